<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_TitleAdd" %>
<!DOCTYPE html>
<html>
<head><title>演出信息</title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="sm" runat="server" />
<h3>演出信息</h3>
<input type="hidden" id="titlecode" runat="server" />
</form>
</body>
</html>
