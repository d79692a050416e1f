<%@ Page Language="C#" Inherits="TemplateDetails" %>
<%@ Register TagPrefix="uc" TagName="Template" Src="~/TemplateUC.ascx" %>
<%@ Register TagPrefix="ft" Namespace="FTWebControl" Assembly="Program" %>
<html>
<body>
<form id="frmTemplateDetails" runat="server">
<asp:ValidationSummary ID="vsTemplateValidations" runat="server" />
<span id="spnTemplateError" runat="server"></span>
<uc:Template ID="templateUC" runat="server" />
<br />
<ft:FTWebButton ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click" />
<ft:FTWebButton ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" CausesValidation="false" />
</form>
</body>
</html>
