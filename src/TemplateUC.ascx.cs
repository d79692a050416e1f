/*
 * Loads and saves a template's text as an App_Data file named by the trimmed, upper-cased name
 * box.
 */
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;

public class TemplateUC : UserControl
{
    protected TextBox txtTemplateName;
    protected TextBox txtTemplateDetails;

    public string CurrentTemplate
    {
        get { return txtTemplateName.Text.ToUpper().Trim(); }
        set { txtTemplateName.Text = value; }
    }

    public void DisplayTemplateDetailsonPageload()
    {
        txtTemplateDetails.Text = File.ReadAllText(Server.MapPath("~/App_Data/" + CurrentTemplate + ".txt"));
    }

    public bool SaveTemplateData()
    {
        if (Page.IsValid == false)
            return false;
        // Returns false without writing when any validator failed; otherwise the file is created
        // or overwritten.
        File.WriteAllText(Server.MapPath("~/App_Data/" + CurrentTemplate + ".txt"), txtTemplateDetails.Text);
        return true;
    }
}
