<%@ Control Language="C#" Inherits="Leftmenu" %>
<a href="Home.aspx">Home</a>
