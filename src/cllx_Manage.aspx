<%@ Page Language="C#" EnableEventValidation="false" AutoEventWireup="true"  CodeBehind="cllx_Manage.aspx.cs" Inherits="myCode.cllx_Manage" %>
<%@ Register src="_head.ascx" tagname="_head" tagprefix="uc1" %>
<%@ Register src="_bottom.ascx" tagname="_bottom" tagprefix="uc2" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
<title>车辆类型管理</title>
    <link href="Css/style.css" rel="stylesheet" type="text/css" />
    <link href="style.css" rel="stylesheet" type="text/css" />
<script src="js/Main.js"></script>
 <script src="js/calendar.js"></script> 
</head>
<body>
   <form id="form1" runat="server">
 <uc1:_head ID="_head1" runat="server" />

 <table cellspacing="0" cellpadding="4" rules="all" border="1" id="EXP_HTABLE5272" class="par" style="color:#333333;border-color:#DCE5EE;width:908px;border-collapse:collapse;top: 0px; left: 0px;">
                <tr>
                    <td colspan="2" style="width: 889px; height: 27px; background-color: #FAFAFA"> 
                        <a href="#" id="WebHelpButtonWnd_E2KP047MQVVQC_SUPER_RREG_SRCH6">
                            <img id="WebHelpButtonWnd_E2KP047MQVVQC_WebHelpProofWnd_SEARCH6." onmouseover="ButtonMouseOver(event);" onmouseout="ButtonMouseOut(event);"
                        onmouseup="ButtonMouseUp(event);" onmousedown="ButtonMouseDown(event,true); ns6drag(event); return false;" src="images/button.gif" style="cursor: hand"
                        alt="I need more help with search" border="0"></a>
                        <div id="WebHelpButtonWnd_E2KP047MQVVQC_SUPER_RREG_SRCH6folder" class="helpfolder">
                            <a onmouseover="JavaScript:ButtonMouseOver(event);" onmouseout="JavaScript:ButtonMouseOut(event);" href="#" onclick="JavaScript:openHelpProofWindow(window.event);return false;">
                                I need more help with search</a>
                            <br>
                            <a onmouseover="JavaScript:ButtonMouseOver(event);" onmouseout="JavaScript:ButtonMouseOut(event);" href="#" onclick="JavaScript:openHelpProofWindow(window.event);return false;">
                                I can't find what I'm looking for</a>
                            <br>
                            <a onmouseover="JavaScript:ButtonMouseOver(event);" onmouseout="JavaScript:ButtonMouseOut(event);" href="#" onclick="JavaScript:openHelpProofWindow(window.event);return false;">
                                I want to see more search results</a>
                        </div>
                       <asp:LinkButton ID="pageLinkButton1" runat="server" CommandArgument="0" OnClick="Pager">首页</asp:LinkButton>
                    <asp:LinkButton ID="pageLinkButton2" runat="server" CommandArgument="next" OnClick="Pager">下一页</asp:LinkButton>
                    <asp:LinkButton ID="pageLinkButton3" runat="server" CommandArgument="pre" OnClick="Pager">前一页</asp:LinkButton>
                    <asp:LinkButton ID="pageLinkButton4" runat="server" CommandArgument="last" Width="38px" OnClick="Pager">后页</asp:LinkButton>
                    &nbsp;
                    <asp:Label ID="pagela" runat="server" Width="219px"></asp:Label>
                    跳转到<asp:DropDownList ID="pageDropDownList1" runat="server" AutoPostBack="True" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged">
                    </asp:DropDownList>
                    &nbsp; 每页记录数<asp:DropDownList ID="pageDropDownListPer" runat="server" OnSelectedIndexChanged="pageDropDownListPer_SelectedIndexChanged"
                        AutoPostBack="True">
                    <Items>
                        <asp:ListItem Text="20" />
                        <asp:ListItem Text="50" />
                        <asp:ListItem Text="100" />
                    </Items>
                    </asp:DropDownList>
                    <br />
                    <asp:Button ID="cmdSelectAll" runat="server" onclick="cmdSelectAll_Click" Text="全选" />
                    &nbsp; &nbsp;<asp:Button ID="cmdSelectAll1" runat="server" 
                        onclick="cmdSelectAll1_Click" Text="反选" />
                    &nbsp;&nbsp;
                    <asp:Button ID="cmdDelALL" runat="server" Text="批量删除" 
                        onclick="cmdDelALL_Click" />
                    &nbsp;&nbsp;
                    <asp:DropDownList ID="dplField" runat="server">
                         <asp:ListItem  Value="车辆类型">车辆类型</asp:ListItem>  
                    </asp:DropDownList>
            <asp:TextBox ID="txtWhereValue" runat="server"></asp:TextBox>
                    &nbsp;
                    <asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="查询" />&nbsp;
                    <asp:Button ID="Button2" runat="server" OnClick="Button2_Click" Text="返回" />&nbsp;<input name="print" onclick="preview()" type="button" value="打印" /></td>
            </tr>
            <tr>
                <td bgcolor="#fafafa" colspan="2" style="height: 21px; width: 889px;">
				<!--startprint-->
                    <asp:DataGrid ID="DataGrid1" runat="server" AllowPaging="True" 
                        CellPadding="4" ForeColor="#333333" AllowSorting="True" AutoGenerateColumns="False" 
                        GridLines="None" Width="760px" 
                        onpageindexchanged="DataGrid1_PageIndexChanged" 
                        onsortcommand="DataGrid1_SortCommand" 
                        onitemdatabound="DataGrid1_ItemDataBound" ondeletecommand="DataGrid1_DeleteCommand">
                        <FooterStyle BackColor="#5D7B9D" Font-Bold="True" ForeColor="White" />
                        <EditItemStyle BackColor="#999999" Font-Bold="False" Font-Italic="False" 
                            Font-Overline="False" Font-Strikeout="False" Font-Underline="False" 
                            Wrap="False" />
                        <SelectedItemStyle BackColor="#E2DED6" Font-Bold="True" ForeColor="#333333" 
                            Font-Italic="False" Font-Overline="False" Font-Strikeout="False" 
                            Font-Underline="False" Wrap="False" />
                        <PagerStyle BackColor="#284775" ForeColor="White" 
                            HorizontalAlign="Center" Visible="False" />
                        <AlternatingItemStyle BackColor="White" ForeColor="#284775" Font-Bold="False" 
                            Font-Italic="False" Font-Overline="False" Font-Strikeout="False" 
                            Font-Underline="False" Wrap="False" />
                        <ItemStyle BackColor="#F7F6F3" ForeColor="#333333" Font-Bold="False" 
                            Font-Italic="False" Font-Overline="False" Font-Strikeout="False" 
                            Font-Underline="False" Wrap="False" />
                        <HeaderStyle BackColor="#5D7B9D" Font-Bold="True" ForeColor="White" 
                            Wrap="False" />
                        <Columns>
                             <asp:TemplateColumn>
                                <ItemTemplate>
                                    <asp:CheckBox id="chkExport" runat="server"></asp:CheckBox>
                                </ItemTemplate> 
                            </asp:TemplateColumn>
                            <asp:BoundColumn DataField="ID" HeaderText="ID" SortExpression="ID">
                            <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:BoundColumn DataField="车辆类型" HeaderText="车辆类型" SortExpression="车辆类型">
                            <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:BoundColumn DataField="怠速CO" HeaderText="怠速CO" SortExpression="怠速CO">
                            <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                            <asp:BoundColumn DataField="怠速HC" HeaderText="怠速HC" SortExpression="怠速HC">
                            <ItemStyle Wrap="False" />
                            </asp:BoundColumn>
                             <asp:BoundColumn DataField="高怠速CO" HeaderText="高怠速CO" SortExpression="高怠速CO">
                             <ItemStyle Wrap="False" />
                             </asp:BoundColumn>
                             <asp:BoundColumn DataField="高怠速HC" HeaderText="高怠速HC" SortExpression="高怠速HC">
                             <ItemStyle Wrap="False" />
                             </asp:BoundColumn>
                                <asp:BoundColumn DataField="灯光强度" HeaderText="灯光强度" SortExpression="灯光强度">
                                <ItemStyle Wrap="False" />
                                </asp:BoundColumn>
                              <asp:TemplateColumn>
                                <ItemTemplate>
                        <a href='cllx_View.aspx?ID=<%#Server.UrlEncode(DataBinder.Eval(Container.DataItem, "ID").ToString())%>'
                            target="_blank">查看详情</a>
                    </ItemTemplate>
                                <ItemStyle Wrap="False" />
                            </asp:TemplateColumn>
                             <asp:TemplateColumn>
                                <ItemTemplate>
                        <a href='cllx_Edit.aspx?ID=<%#Server.UrlEncode(DataBinder.Eval(Container.DataItem, "ID").ToString())%>'>
                            修改</a>
                    </ItemTemplate>
                                <ItemStyle Wrap="False" />
                            </asp:TemplateColumn>
                              <asp:ButtonColumn  CommandName="Delete" Text="删除">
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
