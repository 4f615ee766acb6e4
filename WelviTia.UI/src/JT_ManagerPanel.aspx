<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_ManagerPanel" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>管理</title></head>
<body>
<form id="form1" runat="server">
</form>
</body>
</html>
