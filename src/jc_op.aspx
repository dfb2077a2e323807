<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="jc_op.aspx.cs" Inherits="myCode.jc_op" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>开始检测</title>
 <script src="js/calendar.js"></script> 
      <link href="Css/style.css" rel="stylesheet" type="text/css" /><link href="style.css" rel="stylesheet" type="text/css" /></head>
<body>
    <form id="form1" runat="server">
  <table width="100%" border="0" cellpadding="2" cellspacing="1"  class="tableskin">
<tr>
	<td bgcolor="#FAFAFA">机车号</td>		
	<td bgcolor="#FAFAFA"><asp:TextBox ID="TextBox1" runat="server"></asp:TextBox>  </td>		
 </tr>
<tr>
	<td bgcolor="#FAFAFA">故障检测日期</td>		
	<td bgcolor="#FAFAFA"><asp:TextBox ID="Textbox5" runat="server"></asp:TextBox>  </td>		
 </tr>
<tr>
	<td bgcolor="#FAFAFA">车型</td>		
	<td bgcolor="#FAFAFA"><asp:TextBox ID="TextBox2" runat="server"></asp:TextBox>  </td>		
 </tr>
<tr>
	<td bgcolor="#FAFAFA">局段</td>		
	<td bgcolor="#FAFAFA"><asp:TextBox ID="TextBox3" runat="server"></asp:TextBox>  </td>		
 </tr>
<tr>
	<td bgcolor="#FAFAFA">机务段</td>		
	<td bgcolor="#FAFAFA"><asp:TextBox ID="TextBox4" runat="server"></asp:TextBox>  </td>		
 </tr>
<tr>
	<td bgcolor="#FAFAFA">部件出处</td>		
	<td bgcolor="#FAFAFA"><asp:TextBox ID="TextBox10" runat="server"></asp:TextBox>  </td>		
 </tr>
	<tr>
      <td bgcolor="#FAFAFA" style="width: 130px; height: 26px;">&nbsp;</td>
      <td bgcolor="#FAFAFA" style="height: 26px">
          &nbsp; &nbsp;
          <asp:Button ID="Button1" runat="server" Text="开始检测" /></td>
    </tr>
    </table>
    </form>
</body> 
</html>
