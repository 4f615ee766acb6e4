<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_ReportJs" %>
<!DOCTYPE html>
<html>
<head><title>结算报表</title></head>
<body>
<form id="form1" runat="server">
<h3>结算报表</h3>
</form>
</body>
</html>
