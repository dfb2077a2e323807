<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="wxcmc_View.aspx.cs" Inherits="myCode.wxcmc_View" EnableEventValidation="false" %>
<%@ Register src="_bottom.ascx" tagname="_bottom" tagprefix="uc1" %>
<%@ Register src="_head.ascx" tagname="_head" tagprefix="uc2" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title >维修厂名称详情</title>
 <script src="js/calendar.js"></script> 
      <link href="Css/style.css" rel="stylesheet" type="text/css" />
    <link href="style.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
	 <uc2:_head ID="_head1" runat="server" />
   <table width=100% border="0" cellpadding="1" cellspacing="1" class="tabletitle1">

<tr>
	<td bgcolor="#FAFAFA">维修厂名称</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label2" runat="server"></asp:Label></td>
</tr>


</table>
      <uc1:_bottom ID="_bottom1" runat="server" />
    </form>
</body> 
</html>
