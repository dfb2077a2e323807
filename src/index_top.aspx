<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="App_Code/Master.cs" Inherits="myCode.Index_Top" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>车辆检测管理</title>
      <link href="Css/style.css" rel="stylesheet" type="text/css" /><link href="style.css" rel="stylesheet" type="text/css" /></head>
<body>
    <form id="form1" runat="server">
    <font size="4" color="#AB2E3E">车辆检测管理</font>
    </form>
</body> 
</html>
