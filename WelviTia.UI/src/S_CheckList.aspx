<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.S_CheckList" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>确认选座</title>
</head>
<body>
    <form id="form1" runat="server">
    <table border="1" cellpadding="2" cellspacing="0">
        <thead>
            <tr>
                <th>序号</th>
                <th>票类</th>
                <th>票价</th>
                <th>数量</th>
                <th>排</th>
                <th>座</th>
                <th>说明</th>
                <th>折扣</th>
            </tr>
        </thead>
        <tbody id="lb1" runat="server">
        </tbody>
    </table>
    </form>
</body>
</html>
