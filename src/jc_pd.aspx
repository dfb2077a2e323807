<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="jc_pd.aspx.cs" Inherits="myCode.jc_pd" %><%@ Register src="_head.ascx" tagname="_head" tagprefix="uc1" %>

<%@ Register src="_bottom.ascx" tagname="_bottom" tagprefix="uc2" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>检测评定</title>
 <script src="js/calendar.js"></script> 
      <link href="Css/style.css" rel="stylesheet" type="text/css" /><link href="style.css" rel="stylesheet" type="text/css" /></head>
<body>
    <form id="form1" runat="server">
 <uc1:_head ID="_head1" runat="server" />
 
  <table width="100%" border="0" cellpadding="2" cellspacing="1"  class="tableskin">
      <tr>
        <td bgcolor="#FAFAFA">车牌号</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label1" runat="server"></asp:Label></td>		
	<td bgcolor="#FAFAFA">车辆类型</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="TextBox2" runat="server"></asp:Label></td>		
 </tr>
      <tr>
        <td bgcolor="#FAFAFA">&nbsp;</td>		
	<td bgcolor="#FAFAFA">标准值</td>		
	<td bgcolor="#FAFAFA" colspan="2">检测值</td>		
 </tr>
<tr>
	<td bgcolor="#FAFAFA">怠速CO</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="TextBox3" runat="server"></asp:Label></td>		
	<td bgcolor="#FAFAFA" colspan="2"><asp:TextBox ID="TextBox1" runat="server"></asp:TextBox><font color=#FF0000>*</font>  </td>		
 </tr>
<tr>
	<td bgcolor="#FAFAFA">怠速HC</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="TextBox4" runat="server"></asp:Label></td>		
	<td bgcolor="#FAFAFA" colspan="2"><asp:TextBox ID="TextBox8" runat="server"></asp:TextBox><font color=#FF0000>*</font>  </td>		
 </tr>
<tr>
	<td bgcolor="#FAFAFA">高怠速CO</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="TextBox5" runat="server"></asp:Label></td>		
	<td bgcolor="#FAFAFA" colspan="2"><asp:TextBox ID="TextBox9" runat="server"></asp:TextBox><font color=#FF0000>*</font>  </td>		
 </tr>
<tr>
	<td bgcolor="#FAFAFA">高怠速HC</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="TextBox6" runat="server"></asp:Label></td>		
	<td bgcolor="#FAFAFA" colspan="2"><asp:TextBox ID="TextBox10" runat="server"></asp:TextBox><font color=#FF0000>*</font>  </td>		
 </tr>
<tr>
	<td bgcolor="#FAFAFA">灯光强度</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="TextBox7" runat="server"></asp:Label></td>		
	<td bgcolor="#FAFAFA" colspan="2"><asp:TextBox ID="TextBox11" runat="server"></asp:TextBox><font color=#FF0000>*</font>  </td>		
 </tr>
<tr>
	<td bgcolor="#FAFAFA">评定结论</td>		
	<td bgcolor="#FAFAFA" colspan="3"><asp:TextBox ID="TextBox12" runat="server" TextMode="MultiLine" Rows="4" Width="400px"></asp:TextBox></td>		
 </tr>
	<tr>
      <td bgcolor="#FAFAFA" style="width: 130px; height: 26px;">&nbsp;</td>
      <td bgcolor="#FAFAFA" style="height: 26px" colspan="3">
          &nbsp; &nbsp;
          <asp:Button ID="Button2" runat="server" Text="评定" 
              onclick="Button1_Click" />
          &nbsp; 
          <input id="Reset1" type="reset" value="重填" /></td>
    </tr>
    </table>
  <uc2:_bottom ID="_bottom1" runat="server" />
    </form>
</body> 
</html>
