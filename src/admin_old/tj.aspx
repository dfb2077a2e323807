<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="tj.aspx.cs" Inherits="myCode.tj" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>机车配件统计</title>
      <link href="../Css/style.css" rel="stylesheet" type="text/css" /><link href="../style.css" rel="stylesheet" type="text/css" /></head>
<body>
    <form id="form1" runat="server">
    <asp:PlaceHolder ID="pageFill1" runat="server"></asp:PlaceHolder>
                    <asp:DataGrid ID="DataGrid1" runat="server" CellPadding="4" ForeColor="#333333" GridLines="None" Width="760px">
                        <AlternatingItemStyle BackColor="White" ForeColor="#284775" />
                        <ItemStyle BackColor="#F7F6F3" ForeColor="#333333" />
                        <HeaderStyle BackColor="#5D7B9D" Font-Bold="True" ForeColor="White" Wrap="False" />
                    </asp:DataGrid>
    <asp:PlaceHolder ID="pageFill2" runat="server"></asp:PlaceHolder>
    </form>
</body> 
</html>
