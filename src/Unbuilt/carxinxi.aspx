<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="../carxinxi.cs" Inherits="myCode.cl_Manage" Strict="True" EnableEventValidation="false" %>
<%@ Register TagPrefix="uc" TagName="head" Src="_head.ascx" %>
<%@ Register TagPrefix="uc" TagName="bottom" Src="_bottom.ascx" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>无标题页</title>
    <link href="making/style.css" type="text/css" rel="stylesheet" />
</head>
<body>
    <form id="form1" runat="server">
	  <uc:head id="_head1" runat="server"></uc:head>    


	 <table width="100%"  border="0" cellpadding="0" cellspacing="0">		
		 <tr>
		    <td>
				<table class=tabletitle align="right" border="0"><tr><td width="50%">

                </td>
				<td >
                      <asp:LinkButton ID="pageLinkButton1" runat="server" Font-Underline="False" CommandArgument="first" OnClick="Pager">首页</asp:LinkButton>
      <asp:LinkButton ID="pageLinkButton2" runat="server" Font-Underline="False" CommandArgument="pre" OnClick="Pager">上一页</asp:LinkButton>
      <asp:LinkButton ID="pageLinkButton3" runat="server" Font-Underline="False" CommandArgument="next" OnClick="Pager">下一页</asp:LinkButton>
      <asp:LinkButton ID="pageLinkButton4" runat="server" Font-Underline="False" CommandArgument="last" OnClick="Pager">
	  </asp:LinkButton>
      <asp:Label ID="pagela" runat="server"></asp:Label>
      <asp:DropDownList ID="pageDropDownList1" runat="server" AutoPostBack="True" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged">
      </asp:DropDownList>
      <asp:DropDownList ID="pageDropDownListPer" runat="server" AutoPostBack="True" OnSelectedIndexChanged="pageDropDownListPer_SelectedIndexChanged">
          <asp:ListItem>20</asp:ListItem>
          <asp:ListItem>30</asp:ListItem>
          <asp:ListItem>50</asp:ListItem>
          <asp:ListItem>80</asp:ListItem>
          <asp:ListItem>100</asp:ListItem>
      </asp:DropDownList>
						</td>
						</tr>					
					</table>
				</td>
			</tr>
			<tr>
				<td  bgcolor="#FFFFFF" class="style1">
				<asp:Button ID="cmdSelectAll" runat="server" Text="全选" OnClick="cmdSelectAll_Click" />
                <asp:Button ID="cmdSelectAll1" runat="server" Text="反选" OnClick="cmdSelectAll1_Click" />
                <asp:Button ID="cmdDelALL" runat="server" OnClick="cmdDelALL_Click" Text="批量删除" />
                搜索：<asp:DropDownList ID="dplField" runat="server">
                    <asp:ListItem Value="[车牌]">车牌</asp:ListItem>
                </asp:DropDownList>
                <asp:TextBox ID="txtWhereValue" MaxLength="20" SkinID="texts"  runat="server"></asp:TextBox>&nbsp;
                <asp:Button ID="Button1" runat="server" onclick="Button1_Click" Text="搜索" />
                <asp:Button ID="Button2" runat="server" onclick="Button2_Click" Text="取消" />
				</td>
			</tr>
			<tr>
				<td width="200" height="18" colspan="2">
				<asp:DataGrid ID="DataGrid1" runat="server" AllowPaging="True"  OnDeleteCommand="DataGrid1_DeleteCommand" OnPageIndexChanged="DataGrid1_PageIndexChanged" OnSortCommand="DataGrid1_SortCommand" OnItemDataBound="DataGrid1_ItemDataBound" AllowSorting="True" CssClass="table">
				<AlternatingItemStyle CssClass="tablebody2" />
				<itemstyle CssClass="tablebody1" />
				<HeaderStyle CssClass="tablehead" />
				<PagerStyle Visible="False" />
				<Columns>
				<asp:TemplateColumn HeaderText="选择"><ItemTemplate><asp:CheckBox ID="chkExport" runat="server" /></ItemTemplate>
</asp:TemplateColumn>
<asp:BoundColumn DataField="ID" HeaderText="ID"  SortExpression="ID" ></asp:BoundColumn>
<asp:BoundColumn DataField="车牌" HeaderText="车牌"  SortExpression="车牌" ></asp:BoundColumn>
<asp:BoundColumn DataField="车型" HeaderText="车型"  SortExpression="车型" ></asp:BoundColumn>
<asp:BoundColumn DataField="生产厂商" HeaderText="生产厂商"  SortExpression="生产厂商" ></asp:BoundColumn>
<asp:BoundColumn DataField="出售情况" HeaderText="出售情况"  SortExpression="出售情况" ></asp:BoundColumn>
<asp:BoundColumn DataField="购入日期" HeaderText="购入日期" DataFormatString="{0:d}" SortExpression="购入日期" ></asp:BoundColumn>
<asp:BoundColumn DataField="购入价格" HeaderText="购入价格"  SortExpression="购入价格" ></asp:BoundColumn>
<asp:BoundColumn DataField="车龄" HeaderText="车龄"  SortExpression="车龄" ></asp:BoundColumn>
		<asp:TemplateColumn HeaderText="操作"  HeaderStyle-ForeColor="White">
			<ItemTemplate>
				<asp:HyperLink NavigateUrl='<%# "cxmanage.aspx?ID="+ DataBinder.Eval(Container.DataItem, "ID") %>' ToolTip="XX" runat="server">
					<img src="Images/b1.gif" border="0" width="16" height="16">
				</asp:HyperLink> 

				<asp:HyperLink NavigateUrl='<%# "cxmanage.aspx?ID="+DataBinder.Eval(Container.DataItem, "ID") %>' ToolTip="编辑" runat="server">
					<img src="Images/b11.gif" border="0" width="16" height="16">
				</asp:HyperLink>
              
                <asp:ImageButton ID="cmdDel" ImageUrl="Images/b3.gif" CommandName="Delete" Width="16" Height="16" runat="server" />
             
			</ItemTemplate>
		</asp:TemplateColumn>
				</Columns>
				</asp:DataGrid>
				</td>
				 
			</tr>			
			<tr>
				<td  width="40%" bgcolor="#FFFFFF">
				
				</td>
			</tr>
			<tr>
				<td height="18" bgcolor="#FFFFFF" align="right">
				
				</td>
			</tr>
				<tr>
				<td height="18" bgcolor="#FFFFFF" align="right">
				
				</td>

				
			</tr>
		</table>

	<uc:bottom id="_bottom1" runat="server"></uc:bottom> 
    </form>
</body>
</html>
