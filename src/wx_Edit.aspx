<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="wx_Edit.aspx.cs" Inherits="myCode.wx_Edit" %><%@ Register src="_head.ascx" tagname="_head" tagprefix="uc1" %>

<%@ Register src="_bottom.ascx" tagname="_bottom" tagprefix="uc2" %>

<%@ Register src="usrDpl.ascx" tagname="usrdpl" tagprefix="uc3" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>维修维护</title>
 <script src="js/calendar.js"></script> 
      <link href="Css/style.css" rel="stylesheet" type="text/css" /><link href="style.css" rel="stylesheet" type="text/css" /></head>
<body>
    <form id="form1" runat="server">
 <uc1:_head ID="_head1" runat="server" />
 
  <table width="100%" border="0" cellpadding="2" cellspacing="1"  class="tableskin">
      
<tr>
	<td bgcolor="#FAFAFA">更换零件</td>		
	<td bgcolor="#FAFAFA"><uc3:usrdpl ID="TextBox2" runat="server" TableName="零件更换" /><font color=#FF0000>*</font>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">维修厂商</td>		
	<td bgcolor="#FAFAFA"><uc3:usrdpl ID="TextBox3" runat="server" TableName="维修厂名称" /><font color=#FF0000>*</font>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">维修日期</td>		
	<td bgcolor="#FAFAFA"><asp:TextBox ID="TextBox4" runat="server" Width="135px" 
              onclick="setday(this)"></asp:TextBox><font color=#FF0000>*</font>  </td>		
 </tr>
 
	<tr>
      <td bgcolor="#FAFAFA" style="width: 130px; height: 26px;">&nbsp;</td>
      <td bgcolor="#FAFAFA" style="height: 26px">
          &nbsp; &nbsp;
          <asp:Button ID="Button1" runat="server" Text="提交" 
              onclick="Button1_Click" />
          &nbsp; 
          <input id="Reset1" type="reset" value="重填" /></td>
    </tr>
    </table>
  <uc2:_bottom ID="_bottom1" runat="server" />
    </form>
</body> 
</html>
