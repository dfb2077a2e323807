<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="_head.ascx.cs" Inherits="_head" %>
<div id="header" runat="server">  
      	<div>            	
            	<font size="4" color="#AB2E3E">数据库 <span runat="server" id="spanDatabase"></span> </font>
      	</div>
</div>
