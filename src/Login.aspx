<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="App_Code/Default.cs" Inherits="myCode.Login" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>用户登录</title>
      <link href="Css/style.css" rel="stylesheet" type="text/css" /><link href="style.css" rel="stylesheet" type="text/css" /></head>
<body>
    <form id="form1" runat="server">
  <table width="100%" border="0" cellpadding="2" cellspacing="1"  class="tableskin">
      <tr>
        <td bgcolor="#FAFAFA" style="width: 130px; height: 26px;">用户名称</td>
	<td bgcolor="#FAFAFA"><asp:TextBox ID="TextBox2" runat="server"></asp:TextBox><font color=#FF0000>*</font>  </td>
 </tr>
<tr>
	<td bgcolor="#FAFAFA">密码</td>
	<td bgcolor="#FAFAFA"><asp:TextBox ID="TextBox3" runat="server" TextMode="Password"></asp:TextBox>  </td>
 </tr>
	<tr>
      <td bgcolor="#FAFAFA" style="width: 130px; height: 26px;">&nbsp;</td>
      <td bgcolor="#FAFAFA" style="height: 26px">
          &nbsp; &nbsp;
          <asp:Button ID="Button1" runat="server" Text="登录" 
              onclick="Button1_Click" /></td>
    </tr>
    </table>
    </form>
</body> 
</html>
