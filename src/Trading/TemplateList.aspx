<%@ Page Language="C#" Inherits="TemplateList" %>
<html>
<body>
<form id="frmTemplateList" runat="server">
<asp:ListBox ID="lstTemplates" runat="server" />
<asp:Button ID="btnOpen" runat="server" Text="Open" PostBackUrl="~/TemplateDetails.aspx" />
</form>
</body>
</html>
