<%@ Page Language="C#" Debug="true" AutoEventWireup="true" CodeBehind="tblAdmin_View.aspx.cs" Inherits="myCode.tblAdmin_View" Strict="True" EnableEventValidation="false" %>
<%@ Import namespace="System.Data" %>
<%@ Import namespace="System.Data.SqlClient" %>
<%@ Register TagPrefix="uc" TagName="head" Src="_head.ascx" %>
<%@ Register TagPrefix="uc" TagName="bottom" Src="_bottom.ascx" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<title>tblAdmin详情</title>
 <script src="js/calendar.js"></script> 
      <link href="Css/style.css" rel="stylesheet" type="text/css" /><link href="style.css" rel="stylesheet" type="text/css" /></head>
<body>
    <form id="form1" runat="server">
	 <uc:head id="_head1" runat="server"></uc:head>
   <table width=100% border="0" cellpadding="1" cellspacing="1" class="tabletitle1">

<tr>
	<td bgcolor="#FAFAFA">用户名称</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label2" runat="server"></asp:Label>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">密码</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label3" runat="server"></asp:Label>  </td>		
 </tr>
 
<tr>
	<td bgcolor="#FAFAFA">权限</td>		
	<td bgcolor="#FAFAFA"><asp:Label ID="Label4" runat="server"></asp:Label>  </td>		
 </tr>
 </td>
</tr>
</table>
	<uc:bottom id="_bottom1" runat="server"></uc:bottom>
    </form>
</body> 
</html>
