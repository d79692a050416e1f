using System;
using System.IO;
using System.Web.UI.WebControls;

public class TemplateList : FT.BasePage
{
    protected ListBox lstTemplates;

    // Read by TemplateDetails.aspx after a cross-page post; null when no template is chosen.
    public string TemplateName
    {
        get { return lstTemplates.SelectedItem == null ? null : lstTemplates.SelectedValue; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Page.IsPostBack == false)
        {
            foreach (string file in Directory.GetFiles(Server.MapPath("~/App_Data"), "*.txt"))
                lstTemplates.Items.Add(Path.GetFileNameWithoutExtension(file));
        }
    }
}
