<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ljgh_Edit.aspx.cs" Inherits="myCode.ljgh_Edit" %><%@ Register src="_head.ascx" tagname="_head" tagprefix="uc1" %>

<%@ Register src="_bottom.ascx" tagname="_bottom" tagprefix="uc2" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>零件更换维护</title>
 <script src="js/calendar.js"></script> 
      <link href="Css/style.css" rel="stylesheet" type="text/css" /><link href="style.css" rel="stylesheet" type="text/css" /></head>
<body>
    <form id="form1" runat="server">
 <uc1:_head ID="_head1" runat="server" />
 
  <table width="100%" border="0" cellpadding="2" cellspacing="1"  class="tableskin">
      
      <tr>
        <td bgcolor="#FAFAFA" style="width: 130px; height: 26px;">零件更换</td>
		<td bgcolor="#FAFAFA" style="height: 26px"><asp:TextBox ID="TextBox2" runat="server"></asp:TextBox><font color=#FF0000>*</font>  </td>		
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
