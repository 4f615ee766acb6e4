<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.S_CustomeAdd" %>
<!DOCTYPE html>
<html>
<head><title>添加客户</title></head>
<body>
<h3>添加客户</h3>
<form id="form1" runat="server" method="get" action="AddCustomInfo.ashx">
<table>
<tr><td>姓名</td><td><input type="text" name="Name" /></td></tr>
<tr><td>职位</td><td><asp:DropDownList ID="work" runat="server" /></td></tr>
<tr><td>性别</td><td><select name="sex"><option>男</option><option>女</option></select></td></tr>
<tr><td>电话</td><td><input type="text" name="Tel" /></td></tr>
<tr><td>客户编号</td><td><input type="text" name="no" /></td></tr>
<tr><td>爱好</td><td><input type="text" name="fav" /></td></tr>
<tr><td>单位</td><td><input type="text" name="Unit" /></td></tr>
<tr><td>Email</td><td><input type="text" name="email" /></td></tr>
<tr><td>QQ</td><td><input type="text" name="qq" /></td></tr>
<tr><td>传真</td><td><input type="text" name="fax" /></td></tr>
<tr><td>地址</td><td><input type="text" name="Address" /></td></tr>
<tr><td>购票信息</td><td><input type="text" name="saleinfo" /></td></tr>
<tr><td>备注</td><td><input type="text" name="Remake" /></td></tr>
<tr><td>客户类型</td><td><input type="text" name="typename" value="普通客户" /></td></tr>
<tr><td></td><td><input type="submit" value="保存" /></td></tr>
</table>
</form>
</body>
</html>
