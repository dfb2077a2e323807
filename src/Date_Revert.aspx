<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Date_Revert.aspx.cs" Inherits="myCode.Date_Revert" %>

<%@ Register Src="_head.ascx" TagName="head" TagPrefix="uc1" %>
<%@ Register Src="_bottom.ascx" TagName="bottom" TagPrefix="uc1" %>
<html xmlns="http://www.w3.org/1999/xhtml">
    <head runat="server" id="Head11">
        <title>viwIS管理</title>
        <link rel="stylesheet" type="text/css" href="Css/style.css" />
        <link rel="stylesheet" type="text/css" href="style.css" />
 <script src="js/calendar.js"></script> 
    <script src="js/Main.js"></script>

    </head>
<body>
    <form id="form1" runat="server">
        <uc1:head ID="_head1" runat="server" />
              <div style="height: 525px;width:95%; margin-left:10px;">
                    还原文件(.bak)
                    <asp:FileUpload ID="FileUpload1" runat="server" Width="404px" />
                    <asp:Button ID="Button1" runat="server" Text="开始还原" OnClick="Button1_Click" />
            <br />
           </div>             
        <uc1:bottom ID="_bottom1" runat="server" />
    </form>
</body>
</html>
