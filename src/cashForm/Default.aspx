<%@ Page Language="C#" Inherits="HttpHandlerJavascript.Default" %>
<html>
<head><script src="Cache.jsx"></script></head>
<body><form id="form1" runat="server"></form></body>
</html>
