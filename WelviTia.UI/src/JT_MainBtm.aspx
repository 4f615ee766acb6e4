<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_MainBtm" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>状态</title></head>
<body>
<form id="Form1" runat="server">
操作员：<span id="OperName" runat="server"></span> (<span id="OperCode" runat="server"></span>)
</form>
</body>
</html>
