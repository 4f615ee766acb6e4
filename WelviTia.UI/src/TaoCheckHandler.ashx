<%@ WebHandler Language="C#" Class="WelviTia.UI.Extention.IHandler.TaoCheckHandler" %>
