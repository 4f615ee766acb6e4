<%@ WebHandler Language="C#" Class="WelviTia.UI.Extention.IHandler.BoardListTop6Handler" %>
