<%@ Control Language="C#" Inherits="TemplateUC" %>
<asp:TextBox ID="txtTemplateName" runat="server" />
<asp:RequiredFieldValidator ID="rfvTemplateName" runat="server" ControlToValidate="txtTemplateName" ErrorMessage="Enter a template name" Display="None" />
<asp:TextBox ID="txtTemplateDetails" runat="server" TextMode="MultiLine" />
