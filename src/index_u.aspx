<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="App_Code/Master.cs" Inherits="myCode.Index_Main" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>车辆检测管理</title>
      <link href="Css/style.css" rel="stylesheet" type="text/css" /><link href="style.css" rel="stylesheet" type="text/css" /></head>
<body>
    <form id="form1" runat="server">
  <table width="100%" border="0" cellpadding="2" cellspacing="1"  class="tableskin">
    <tr><td bgcolor="#FAFAFA">车辆</td><td bgcolor="#FAFAFA"><a href="cl_Manage.aspx" target="_blank">车辆管理</a> <a href="cl_Edit.aspx" target="_blank">添加车辆</a></td></tr>
    <tr><td bgcolor="#FAFAFA">车辆类型</td><td bgcolor="#FAFAFA"><a href="cllx_Manage.aspx" target="_blank">车辆类型管理</a> <a href="cllx_Edit.aspx" target="_blank">添加车辆类型</a></td></tr>
    <tr><td bgcolor="#FAFAFA">发动机型号</td><td bgcolor="#FAFAFA"><a href="fdjxh_Manage.aspx" target="_blank">发动机型号管理</a> <a href="fdjxh_Edit.aspx" target="_blank">添加发动机型号</a></td></tr>
    <tr><td bgcolor="#FAFAFA">零件更换</td><td bgcolor="#FAFAFA"><a href="ljgh_Manage.aspx" target="_blank">零件更换管理</a> <a href="ljgh_Edit.aspx" target="_blank">添加零件更换</a></td></tr>
    <tr><td bgcolor="#FAFAFA">维修厂名称</td><td bgcolor="#FAFAFA"><a href="wxcmc_Manage.aspx" target="_blank">维修厂名称管理</a></td></tr>
    <tr><td bgcolor="#FAFAFA">检测</td><td bgcolor="#FAFAFA"><a href="jc_Manage.aspx" target="_blank">检测管理</a> <a href="jc_Edit.aspx" target="_blank">添加检测</a></td></tr>
    <tr><td bgcolor="#FAFAFA">维修</td><td bgcolor="#FAFAFA"><a href="wx_Manage.aspx" target="_blank">维修管理</a></td></tr>
    <tr><td bgcolor="#FAFAFA">用户</td><td bgcolor="#FAFAFA"><a href="tblAdmin_Manage.aspx" target="_blank">用户管理</a> <a href="tblAdmin_Edit.aspx" target="_blank">添加用户</a></td></tr>
    <tr><td bgcolor="#FAFAFA">统计</td><td bgcolor="#FAFAFA"><a href="TJ.aspx" target="_blank">检测统计</a> <a href="admin_old/tj.aspx" target="_blank">机车配件统计</a></td></tr>
    <tr><td bgcolor="#FAFAFA">数据库</td><td bgcolor="#FAFAFA"><a href="Date_BAk.aspx" target="_blank">数据库备份</a> <a href="Date_Revert.aspx" target="_blank">数据库还原</a></td></tr>
    <tr><td bgcolor="#FAFAFA">&nbsp;</td><td bgcolor="#FAFAFA"><a href="Login.aspx?ac=out">退出登录</a></td></tr>
    </table>
    </form>
</body> 
</html>
