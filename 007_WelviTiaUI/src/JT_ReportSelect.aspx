<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_ReportSelect" %>
<!DOCTYPE html>
<html>
<head><title>报表选择</title></head>
<body>
<form id="form1" runat="server">
<h3>报表选择</h3>
</form>
</body>
</html>
