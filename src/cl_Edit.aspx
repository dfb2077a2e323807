<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="cl_Edit.aspx.cs" Inherits="myCode.cl_Edit" EnableEventValidation="False" %><%@ Register src="_head.ascx" tagname="_head" tagprefix="uc1" %>

<%@ Register src="_bottom.ascx" tagname="_bottom" tagprefix="uc2" %>

<%@ Register src="usrDpl.ascx" tagname="usrdpl" tagprefix="uc3" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=GB2312" />
    <title>车辆维护</title>
    <link href="Css/style.css" rel="stylesheet" type="text/css" /> 
 <script src="js/calendar.js"></script> 
      <link href="style.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
 <uc1:_head ID="_head1" runat="server" />
 
  <table width="100%" border="0" cellpadding="2" cellspacing="1"  class="tableskin">
      
      <tr>
        <td bgcolor="#FAFAFA">车牌号</td>		
	<td bgcolor="#FAFAFA"><asp:TextBox ID="TextBox2" runat="server"></asp:TextBox>
              <font color=#FF0000>*</font>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">座位数</td>		
	<td bgcolor="#FAFAFA"><asp:TextBox ID="TextBox3" runat="server"></asp:TextBox>
              <font color=#FF0000>*</font>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">车辆类型</td>		
	<td bgcolor="#FAFAFA"><uc3:usrdpl ID="TextBox4" runat="server" TableName="车辆类型" />
              <font color=#FF0000>*</font>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">驾驶员</td>		
	<td bgcolor="#FAFAFA"><asp:TextBox ID="TextBox5" runat="server"></asp:TextBox>
                 </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">联系电话</td>		
	<td bgcolor="#FAFAFA"><asp:TextBox ID="TextBox6" runat="server"></asp:TextBox>
              <font color=#FF0000>*</font>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">购置日期</td>		
	<td bgcolor="#FAFAFA"><asp:TextBox ID="TextBox7" runat="server" Width="135px" 
              onclick="setday(this)"></asp:TextBox>
              <font color=#FF0000>*</font>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">载重量</td>		
	<td bgcolor="#FAFAFA"><asp:TextBox ID="TextBox8" runat="server"></asp:TextBox>
              <font color=#FF0000>*</font>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">发动机型号</td>		
	<td bgcolor="#FAFAFA"><uc3:usrdpl ID="TextBox9" runat="server" TableName="发动机型号" />
              <font color=#FF0000>*</font>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">车辆所在单位</td>		
	<td bgcolor="#FAFAFA"><asp:TextBox ID="TextBox10" runat="server"></asp:TextBox>
                 </td>		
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
