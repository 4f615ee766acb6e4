<%@ Application Inherits="Theatre.UI.MvcApplication" Language="C#" %>
