<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TJ.aspx.cs" Inherits="myCode.TJ" %>

<%@ Register Src="AnalyticsGraph.ascx" TagName="AnalyticsGraph" TagPrefix="uc1" %>
<%@ Register Src="_bottom.ascx" TagName="_bottom" TagPrefix="uc4" %>
<%@ Register Src="_head.ascx" TagName="_head" TagPrefix="uc5" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>检测管理</title>
	<link href="Css/style.css" rel="stylesheet" type="text/css" />
    <link href="style.css" rel="stylesheet" type="text/css" />

    <script src="js/Main.js"></script>

    <script src="js/calendar.js"></script>

</head>
<body>
    <form id="form1" runat="server">
        <uc5:_head id="_head1" runat="server" />
        <table width="100%" border="0" cellpadding="1" cellspacing="1" class="tabletitle1">
            <tr>
                <td bgcolor="#fafafa" colspan="2" style="height: 21px; width: 889px;">
                    <asp:LinkButton CommandArgument="0" ID="pageLinkButton1" runat="server" OnClick="Pager">首页</asp:LinkButton>
                    <asp:LinkButton CommandArgument="next" ID="pageLinkButton2" runat="server" OnClick="Pager">下一页</asp:LinkButton>
                    <asp:LinkButton CommandArgument="pre" ID="pageLinkButton3" runat="server" OnClick="Pager">前一页</asp:LinkButton>
                    <asp:LinkButton CommandArgument="last" ID="pageLinkButton4" runat="server" OnClick="Pager"
                        Width="38px">后页</asp:LinkButton>
                    &nbsp;
                    <asp:Label Width="219px" ID="pagela" runat="server"></asp:Label>
                    跳转到<asp:DropDownList AutoPostBack="True" ID="pageDropDownList1" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged"
                        runat="server">
                    </asp:DropDownList>
                    &nbsp; 每页记录数<asp:DropDownList AutoPostBack="True" ID="pageDropDownListPer" OnSelectedIndexChanged="pageDropDownListPer_SelectedIndexChanged"
                        runat="server">
                        <asp:ListItem>20</asp:ListItem>
                        <asp:ListItem>50</asp:ListItem>
                        <asp:ListItem>100</asp:ListItem>
                    </asp:DropDownList>&nbsp;<br />
                    统计分析时间段内的数据 &nbsp; &nbsp;起始 &nbsp;<asp:TextBox ID="T1" runat="server" onfocus="calendar()"></asp:TextBox>
                    终止<asp:TextBox ID="T2" runat="server" onfocus="calendar()"></asp:TextBox>
                    &nbsp; &nbsp; &nbsp;
                    <asp:Button Text="统计" ID="Button1" OnClick="Button1_Click" runat="server" />&nbsp;
                    <asp:Button ID="Button2" Text="返回" runat="server" OnClick="Button2_Click" />
                    <!--startprint-->
                    <asp:DataGrid ID="DataGrid1" runat="server" AutoGenerateColumns="False" Width="760px"
                        CellPadding="4" AllowPaging="True" AllowSorting="True" OnPageIndexChanged="DataGrid1_PageIndexChanged"
                        OnSortCommand="DataGrid1_SortCommand" GridLines="None" OnItemDataBound="DataGrid1_ItemDataBound"
                        ForeColor="#333333">
                        <FooterStyle BackColor="#5D7B9D" Font-Bold="True" ForeColor="White" />
                        <EditItemStyle BackColor="#999999" Font-Bold="False" Font-Italic="False" Font-Overline="False"
                            Font-Strikeout="False" Font-Underline="False" Wrap="False" />
                        <SelectedItemStyle BackColor="#E2DED6" Font-Bold="True" ForeColor="#333333" Font-Italic="False" Font-Overline="False" Font-Strikeout="False" Font-Underline="False" Wrap="False" />
                        <PagerStyle BackColor="#284775" ForeColor="White" HorizontalAlign="Center" Visible="False" />
                        <AlternatingItemStyle BackColor="White" Font-Bold="False" ForeColor="#284775" Font-Italic="False" Font-Overline="False" Font-Strikeout="False" Font-Underline="False" Wrap="False" />
                        <ItemStyle BackColor="#F7F6F3" ForeColor="#333333" Font-Bold="False" Font-Italic="False" Font-Overline="False" Font-Strikeout="False" Font-Underline="False" Wrap="False" />
                        <HeaderStyle BackColor="#5D7B9D" Font-Bold="True" ForeColor="White" Wrap="False" />
                        <Columns>
                            <asp:BoundColumn DataField="车辆类型" HeaderText="车辆类型" SortExpression="车辆类型">
                                <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:BoundColumn DataField="车牌号" HeaderText="车牌号" SortExpression="车牌号">
                                <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:BoundColumn DataField="行驶里程" HeaderText="行驶里程" SortExpression="行驶里程">
                                <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:BoundColumn DataField="检测人员" HeaderText="检测人员" SortExpression="检测人员">
                                <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:BoundColumn DataField="状态" HeaderText="状态" SortExpression="状态">
                                <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:BoundColumn DataField="检测时间" DataFormatString="{0:yyyy-MM-dd}" HeaderText="检测时间" SortExpression="检测时间">
                                <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:TemplateColumn>
                                <ItemTemplate>
                                    <a href='jc_View.aspx?ID=<%# Server.UrlEncode(DataBinder.Eval(Container.DataItem, "ID").ToString()) %>'
                                        target="_blank">查看详情</a>
                                </ItemTemplate>
                                <ItemStyle Wrap="False" />
                            </asp:TemplateColumn>
                            <asp:TemplateColumn>
                                <ItemStyle Wrap="False" />
                            </asp:TemplateColumn>
                        </Columns>
                    </asp:DataGrid>
                    <!--endprint--></td>
            </tr>
            <tr>
                <td bgcolor="#fafafa" colspan="2" style="width: 889px; height: 21px">
                    <asp:Label ID="Label1" runat="server" Text="Label"></asp:Label></td>
            </tr>
            <tr>
                <td bgcolor="#fafafa" colspan="2" style="width: 889px; height: 21px">
                    <uc1:AnalyticsGraph ID="AnalyticsGraph1" runat="server" />
                </td>
            </tr>
            <tr>
                <td bgcolor="#fafafa" colspan="2" style="width: 889px; height: 21px">
                    <uc1:AnalyticsGraph ID="AnalyticsGraph2" runat="server" />
                </td>
            </tr>
        </table>
        <uc4:_bottom id="_bottom1" runat="server" />
    </form>
</body>
</html>
