<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="carxinxi.cs" inherits="myCode.cl_Manage"  enableEventValidation="false" ValidateRequest="false"  Culture="zh-CN" UICulture="auto"%>
<%@ Register Src="_head.ascx" TagName="_head" TagPrefix="uc1" %>
<%@ Register Src="_bottom.ascx" TagName="_bottom" TagPrefix="uc5" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>车辆管理</title>
    <link rel="stylesheet" type="text/css" href="Css/style.css">
    <link rel="stylesheet" type="text/css" href="style.css">
<script src="js/Main.js"></script>
 <script src="js/calendar.js"></script> 
</head>
<body>
   <form id="form1" runat="server">
 <uc1:_head id="_head1" runat="server" />
            <!--startprint-->
            
            <table width="95%" border="0" bgcolor="#FFFFFF">
              <tr>
              
                <td colspan="2" class="font051"><span class="font042">[车辆管理] </span>&nbsp;- 记录管理</td>
                

              </tr>
              <tr>
                <td class="font060" height="35" colspan="2"><div align="right">&nbsp;<asp:LinkButton CommandArgument="0" id="pageLinkButton1" onclick="Pager" runat="server">首页</asp:LinkButton>
                    <asp:LinkButton id="pageLinkButton2" onclick="Pager" CommandArgument="next" runat="server">下一页</asp:LinkButton>
                    <asp:LinkButton id="pageLinkButton3" onclick="Pager" CommandArgument="pre" runat="server">前一页</asp:LinkButton>
                    <asp:LinkButton CommandArgument="last" id="pageLinkButton4" onclick="Pager" Width="38px" runat="server">后页</asp:LinkButton>
                    &nbsp;
                    <asp:Label id="pagela" Width="219px" runat="server"></asp:Label>
                    跳转到<asp:DropDownList AutoPostBack="True" id="pageDropDownList1"
                     onselectedindexchanged="DropDownList1_SelectedIndexChanged" runat="server">
                    </asp:DropDownList>
                    &nbsp; 每页记录数<asp:DropDownList AutoPostBack="True"
                     id="pageDropDownListPer" onselectedindexchanged="pageDropDownListPer_SelectedIndexChanged" runat="server">
                        <asp:ListItem>20</asp:ListItem>
                        <asp:ListItem>50</asp:ListItem>
                        <asp:ListItem>100</asp:ListItem>
                    </asp:DropDownList>
                    <br />
                    <asp:Button id="cmdSelectAll" runat="server" onclick="cmdSelectAll_Click" Text="全选" />
                    &nbsp; &nbsp;<asp:Button id="cmdSelectAll1" runat="server" onclick="cmdSelectAll1_Click" 
                        Text="反选" />
                    &nbsp;&nbsp;
                    <asp:Button id="cmdDelALL" runat="server" onclick="cmdDelALL_Click" Text="批量删除" />
                    &nbsp;&nbsp;
                    <asp:DropDownList id="dplField" runat="server">
                        <asp:ListItem Value="车牌号">车牌号</asp:ListItem>
                        <asp:ListItem Value="车辆类型">车辆类型</asp:ListItem>
                        <asp:ListItem Value="驾驶员">驾驶员</asp:ListItem>
                        <asp:ListItem Value="联系电话">联系电话</asp:ListItem>
                        <asp:ListItem Value="发动机型号">发动机型号</asp:ListItem>
                        <asp:ListItem Value="车辆所在单位">车辆所在单位</asp:ListItem>
                    </asp:DropDownList>
            <asp:TextBox ID="txtWhereValue" runat="server"></asp:TextBox>
                    &nbsp;
                    <asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="查询" />&nbsp;
                    <asp:Button ID="Button2" runat="server" onclick="Button2_Click" 
                        Text="返回" />&nbsp;<input name="print" onclick="preview()" type="button" value="打印" /></td>
            </tr>
            <tr>
                <td bgcolor="#fafafa" colspan="2" style="height: 21px; width: 889px;">
				<!--startprint-->
                    <asp:DataGrid ID="DataGrid1" runat="server" AllowPaging="True" CellPadding="4" ForeColor="#333333" 
                        AllowSorting="True" AutoGenerateColumns="False" 
                        GridLines="None"  onpageindexchanged="DataGrid1_PageIndexChanged" 
                        onsortcommand="DataGrid1_SortCommand" 
                        onitemdatabound="DataGrid1_ItemDataBound" 
                        ondeletecommand="DataGrid1_DeleteCommand" Width="760px">
                        <FooterStyle BackColor="#5d7b9d" Font-Bold="True" ForeColor="White" />
                        <EditItemStyle BackColor="#999999" Font-Bold="False" Font-Italic="False" 
                            Font-Overline="False" Font-Strikeout="False" Font-Underline="False" Wrap="False" />
                        <SelectedItemStyle BackColor="#E2DED6" Font-Bold="True" ForeColor="#333333" 
                            Font-Italic="False" Font-Overline="False" Font-Strikeout="False" 
                            Font-Underline="False" Wrap="False" />
                        <PagerStyle BackColor="#284775" ForeColor="White" HorizontalAlign="Center" 
                            Visible="False" />
                        <AlternatingItemStyle BackColor="White" ForeColor="#284775" Font-Bold="False" 
                            Font-Italic="False" Font-Overline="False" Font-Strikeout="False" 
                            Font-Underline="False" Wrap="False" />
                        <ItemStyle BackColor="#F7F6F3" ForeColor="#333333" Font-Bold="False" 
                            Font-Italic="False" Font-Overline="False" Font-Strikeout="False" 
                            Font-Underline="False" Wrap="False" />
                        <HeaderStyle BackColor="#5D7B9D" Font-Bold="True" ForeColor="White" Wrap="False" />
                        <Columns>
                            <asp:TemplateColumn>
                                <ItemTemplate>
                                    <asp:CheckBox runat="server" ID="chkExport" />
                                </ItemTemplate>
                            </asp:TemplateColumn>
                            <asp:BoundColumn DataField="ID" HeaderText="ID" SortExpression="ID">
                                <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:BoundColumn DataField="车牌号" HeaderText="车牌号" SortExpression="车牌号">
                                <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:BoundColumn DataField="座位数" HeaderText="座位数" SortExpression="座位数">
                                <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:BoundColumn DataField="车辆类型" HeaderText="车辆类型" SortExpression="车辆类型">
                                <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:BoundColumn DataField="驾驶员" HeaderText="驾驶员" SortExpression="驾驶员">
                                <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:BoundColumn DataField="联系电话" HeaderText="联系电话" SortExpression="联系电话">
                                <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:BoundColumn  DataField="购置日期" HeaderText="购置日期" SortExpression="购置日期" DataFormatString="{0:yyyy-MM-dd}">
                                <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:BoundColumn DataField="载重量" HeaderText="载重量" SortExpression="载重量">
                                <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:BoundColumn DataField="发动机型号" HeaderText="发动机型号" SortExpression="发动机型号">
                                <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:BoundColumn DataField="车辆所在单位" HeaderText="车辆所在单位" SortExpression="车辆所在单位">
                                <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                           
                            <asp:TemplateColumn>
                                <ItemTemplate>
                        <a href='cl_View.aspx?ID=<%# Server.UrlEncode(DataBinder.Eval(Container.DataItem, "ID").ToString()) %>'
                            target="_blank">查看详情</a>
                    </ItemTemplate>
                                <ItemStyle Wrap="False" />
                            </asp:TemplateColumn>
                            
                            <asp:TemplateColumn>
                                <ItemTemplate>
                        <a href='cl_Edit.aspx?ID=<%# Server.UrlEncode(DataBinder.Eval(Container.DataItem, "ID").ToString()) %>'>
                            修改</a>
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
	 <uc5:_bottom id="_bottom1" runat="server" />
    </form>
</body> 
</html>
