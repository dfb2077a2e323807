<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="_bottom.ascx.cs" Inherits="bottom" %>
<div class="buttom">
    <table width="995" height="25" border="0" align="center" cellpadding="0" cellspacing="0" background="images/touzi/foot_bg.jpg">
      <tr>
        <td width="625" height="25" class="bottom_text">&nbsp;&nbsp;<asp:Label ID="ControlVersion" runat="server" 
                Text="10.15.1 (Apr 26 2013 15:50:50)"></asp:Label>  copyright 星河软件 </td>
        <td width="370" align="right" class="bottom_text">建议 IE8以上浏览器，分辨率 1024 x 768</td>
      </tr>
    </table>
</div>
