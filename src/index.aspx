<%@ Page Language="C#" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head><title>车辆检测管理</title></head>
<frameset rows="40,*" frameborder="0">
    <frame name="top" src="index_top.aspx" scrolling="no" />
    <frame name="main" src="index_u.aspx" />
</frameset>
</html>
