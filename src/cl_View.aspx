<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="cl_View.aspx.cs" Inherits="myCode.cl_View" %><%@ Register src="_head.ascx" tagname="_head" tagprefix="uc1" %>

<%@ Register src="_bottom.ascx" tagname="_bottom" tagprefix="uc2" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>车辆详情</title>
 <script src="js/calendar.js"></script> 
      <link href="Css/style.css" rel="stylesheet" type="text/css" /><link href="style.css" rel="stylesheet" type="text/css" /></head>
<body>
    <form id="form1" runat="server">
 <uc1:_head ID="_head1" runat="server" />
 
   <table width=100% border="0" cellpadding="1" cellspacing="1" class="tabletitle1">

<tr>
	<td bgcolor="#FAFAFA">车牌号</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label2" runat="server"></asp:Label>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">座位数</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label3" runat="server"></asp:Label>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">车辆类型</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label4" runat="server"></asp:Label>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">驾驶员</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label5" runat="server"></asp:Label>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">联系电话</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label6" runat="server"></asp:Label>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">购置日期</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label7" runat="server"></asp:Label>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">载重量</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label8" runat="server"></asp:Label>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">发动机型号</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label9" runat="server"></asp:Label>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">车辆所在单位</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label10" runat="server"></asp:Label>  </td>		
 </tr>
 
</table>
  <uc2:_bottom ID="_bottom1" runat="server" />
    </form>
</body> 
</html>
