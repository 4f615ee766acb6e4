<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_CompanyAdd" %>
<!DOCTYPE html>
<html>
<head><title>公司信息</title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="sm" runat="server" />
<h3>公司信息</h3>
</form>
</body>
</html>
