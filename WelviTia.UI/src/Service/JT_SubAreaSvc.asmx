<%@ WebService Language="C#" Class="WelviTia.UI.Service.JT_SubAreaSvc" %>
