<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Date_BAk.aspx.cs" Inherits="myCode.Date_BAk" %>

<%@ Register Src="_head.ascx" TagName="head" TagPrefix="uc1" %>
<%@ Register Src="_bottom.ascx" TagName="bottom" TagPrefix="uc1" %>
<html xmlns="http://www.w3.org/1999/xhtml">
    <head runat="server" id="Head11">
        <title>数据库备份</title>
        <link rel="stylesheet" type="text/css" href="Css/style.css" />
        <link rel="stylesheet" type="text/css" href="style.css" />
        <script src="js/calendar.js"></script> 
    <script src="js/Main.js"></script>

    </head>
    <body>

    <form id="form1" runat="server">
             <uc1:head ID="_head1" runat="server" />
              <div style="height: 525px;width:95%; margin-left:10px;">
            
              <asp:Button ID="Button1" 
                    runat="server" Text="数库备份" onclick="Button1_Click" />
            
            <br />
           </div>             
       
       <uc1:bottom ID="_bottom1" runat="server" />
    </form>
    </body>
</html>
