<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="wxcmc_Manage.cs" Inherits="myCode.wxcmc_Manage" %>
<%@ Register Src="_head.ascx" TagName="_head" TagPrefix="uc1" %>
<%@ Register Src="_bottom.ascx" TagName="_bottom" TagPrefix="uc2" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>维修厂名称管理</title>
    <link href="Css/style.css" rel="stylesheet" type="text/css" />
    <link href="style.css" rel="stylesheet" type="text/css" />
<script src="js/Main.js"></script>
 <script src="js/calendar.js"></script> 
</head>
<body>
   <form id="form1" runat="server">
 <uc1:_head ID="_head1" runat="server" />
        <table width="100%" border="0" cellpadding="1" cellspacing="1" class="tabletitle1">
            <tr>
                <td bgcolor="#fafafa" colspan="2" style="height: 21px; width: 889px;">
                    <asp:LinkButton ID="pageLinkButton1" runat="server" CommandArgument="0" OnClick="Pager">首页</asp:LinkButton>
                    <asp:LinkButton ID="pageLinkButton2" runat="server" CommandArgument="next" OnClick="Pager">下一页</asp:LinkButton>
                    <asp:LinkButton ID="pageLinkButton3" runat="server" CommandArgument="pre" OnClick="Pager">前一页</asp:LinkButton>
                    <asp:LinkButton ID="pageLinkButton4" runat="server" CommandArgument="last" Width="38px" OnClick="Pager">后页</asp:LinkButton>
                    &nbsp;
                    <asp:Label ID="pagela" runat="server" Width="219px"></asp:Label>
                    跳转到<asp:DropDownList ID="pageDropDownList1" runat="server" AutoPostBack="True" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged">
                    </asp:DropDownList>
                    &nbsp; 每页记录数<asp:DropDownList ID="pageDropDownListPer" runat="server" AutoPostBack="True"
                        OnSelectedIndexChanged="pageDropDownListPer_SelectedIndexChanged">
                        <asp:ListItem>20</asp:ListItem>
                        <asp:ListItem>50</asp:ListItem>
                        <asp:ListItem>100</asp:ListItem>
                    </asp:DropDownList>
                    <br />
                    <asp:Button ID="cmdSelectAll" runat="server" OnClick="cmdSelectAll_Click" Text="全选" />
                    &nbsp; &nbsp;<asp:Button ID="cmdSelectAll1" runat="server" OnClick="cmdSelectAll1_Click" Text="反选" />
                    &nbsp;&nbsp;
                    <asp:Button ID="cmdDelALL" runat="server" OnClick="cmdDelALL_Click" Text="批量删除" />
                    &nbsp;&nbsp;
                    <asp:DropDownList ID="dplField" runat="server">
                        <asp:ListItem Value="维修厂名称">维修厂名称</asp:ListItem>
                    </asp:DropDownList>
            <asp:TextBox ID="txtWhereValue" runat="server"></asp:TextBox>
                    &nbsp;
                    <asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="查询" />&nbsp;
                    <asp:Button ID="Button2" runat="server" OnClick="Button2_Click" Text="返回" />&nbsp;<input name="print" onclick="preview()" type="button" value="打印" /></td>
            </tr>
            <tr>
                <td bgcolor="#fafafa" colspan="2" style="height: 21px; width: 889px;">
				<!--startprint-->
                    <asp:DataGrid ID="DataGrid1" runat="server" AllowPaging="True" CellPadding="4" ForeColor="#333333"
                        AllowSorting="True" AutoGenerateColumns="False" GridLines="None" OnPageIndexChanged="DataGrid1_PageIndexChanged"
                        OnSortCommand="DataGrid1_SortCommand" OnItemDataBound="DataGrid1_ItemDataBound" OnDeleteCommand="DataGrid1_DeleteCommand" Width="760px">
                        <FooterStyle BackColor="#5D7B9D" Font-Bold="True" ForeColor="White" />
                        <EditItemStyle BackColor="#999999" Font-Bold="False" Font-Italic="False" Font-Overline="False"
                            Font-Strikeout="False" Font-Underline="False" Wrap="False" />
                        <SelectedItemStyle BackColor="#E2DED6" Font-Bold="True" ForeColor="#333333" Font-Italic="False"
                            Font-Overline="False" Font-Strikeout="False" Font-Underline="False" Wrap="False" />
                        <PagerStyle BackColor="#284775" ForeColor="White" HorizontalAlign="Center" Visible="False" />
                        <AlternatingItemStyle BackColor="White" ForeColor="#284775" Font-Bold="False" Font-Italic="False"
                            Font-Overline="False" Font-Strikeout="False" Font-Underline="False" Wrap="False" />
                        <ItemStyle BackColor="#F7F6F3" ForeColor="#333333" Font-Bold="False" Font-Italic="False"
                            Font-Overline="False" Font-Strikeout="False" Font-Underline="False" Wrap="False" />
                        <HeaderStyle BackColor="#5D7B9D" Font-Bold="True" ForeColor="White" Wrap="False" />
                        <Columns>
                            <asp:TemplateColumn>
                                <ItemTemplate>
                                    <asp:CheckBox ID="chkExport" runat="server"></asp:CheckBox>
                                </ItemTemplate>
                            </asp:TemplateColumn>
                            <asp:BoundColumn DataField="ID" HeaderText="ID" SortExpression="ID">
                                <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:BoundColumn DataField="维修厂名称" HeaderText="维修厂名称" SortExpression="维修厂名称">
                                <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:TemplateColumn>
                                <ItemTemplate>
                        <a href='wxcmc_View.aspx?ID=<%# Server.UrlEncode(DataBinder.Eval(Container.DataItem, "ID").ToString()) %>'
                            target="_blank">查看详情</a>
                    </ItemTemplate>
                                <ItemStyle Wrap="False" />
                            </asp:TemplateColumn>
                            <asp:ButtonColumn Text="删除" CommandName="Delete">
                                <ItemStyle Wrap="False" />
                            </asp:ButtonColumn>
                        </Columns>
                    </asp:DataGrid><!--endprint--></td>
            </tr>
        </table>
	 <uc2:_bottom ID="_bottom1" runat="server" />
    </form>
</body> 
</html>
