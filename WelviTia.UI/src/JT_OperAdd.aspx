<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_OperAdd" %>
<!DOCTYPE html>
<html>
<head><title>操作员信息</title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="sm" runat="server" />
<h3>操作员信息</h3>
</form>
</body>
</html>
