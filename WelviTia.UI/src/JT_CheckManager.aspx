<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_CheckManager" %>
<!DOCTYPE html>
<html>
<head><title>检票</title></head>
<body>
<form id="form1" runat="server">
<h3>检票</h3>
条形码 <asp:TextBox ID="TextBox1" runat="server" />
<asp:Button ID="BtnSelete" runat="server" Text="检票" OnClick="BtnSelete_Click" />
<p><asp:Label ID="Label1" runat="server" /></p>
</form>
</body>
</html>
