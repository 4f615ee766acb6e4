<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_TheaterAdd" %>
<!DOCTYPE html>
<html>
<head><title>剧场信息</title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="sm" runat="server" />
<h3>剧场信息</h3>
</form>
</body>
</html>
