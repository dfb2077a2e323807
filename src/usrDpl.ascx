<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="usrDpl.ascx.cs" Inherits="usrDpl" %>
<asp:DropDownList ID="DropDownList1" runat="server"></asp:DropDownList>
