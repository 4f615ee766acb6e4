<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.S_Board" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>公告</title></head>
<body>
<form id="form1" runat="server">
<h3><span id="spTitle" runat="server"></span></h3>
<p><span id="spTime" runat="server"></span></p>
<div><span id="spContent" runat="server"></span></div>
</form>
</body>
</html>
