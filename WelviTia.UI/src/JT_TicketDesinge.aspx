<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_TicketDesinge" %>
<%@ Register Src="~/Btm.ascx" TagName="Btm" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>门票模板</title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="sm" runat="server" />
    <table>
        <tr>
            <td>下载门票模板：</td>
            <td><asp:Button ID="xz" runat="server" Text="下载" OnClick="xz_Click" /></td>
        </tr>
        <tr>
            <td>上传门票模板：</td>
            <td>
                <asp:FileUpload ID="FileUpload1" runat="server" />
                <asp:Button ID="btup" runat="server" Text="上传" OnClick="btup_Click" />
            </td>
        </tr>
    </table>
    <uc1:Btm ID="Btm1" runat="server" />
    </form>
</body>
</html>
