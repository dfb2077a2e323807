<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="jc_View.cs" Inherits="myCode.jc_View" %>
<%@ Register Src="_head.ascx" TagName="_head" TagPrefix="uc1" %>
<%@ Register Src="_bottom.ascx" TagName="_bottom" TagPrefix="uc2" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>检测详情</title>
 <script src="js/calendar.js"></script> 
      <link rel="stylesheet" type="text/css" href="Css/style.css" /><link rel="stylesheet" type="text/css" href="style.css" /></head>
<body>
    <form id="form1" runat="server">
	 <uc1:_head ID="_head1" runat="server" />
   <table width=100% border="0" cellpadding="1" cellspacing="1" class="tabletitle1">

<tr>
	<td bgcolor="#FAFAFA">车牌号</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label2" runat="server"></asp:Label>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">行驶里程</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label3" runat="server"></asp:Label>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">检测人员</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label4" runat="server"></asp:Label>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">评定结论</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label5" runat="server"></asp:Label>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">状态</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label6" runat="server"></asp:Label>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">检测时间</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label7" runat="server"></asp:Label>  </td>		
 </tr>
</table>
<iframe src="<%=ID %>"></iframe>
 <uc2:_bottom ID="_bottom1" runat="server" />
    </form>
</body> 
</html>
