<%@ Application Inherits="WelviTia.UI.Global" Language="C#" %>
