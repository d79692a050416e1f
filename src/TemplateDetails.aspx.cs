/*
 * Shows and saves one template through the templateUC user control. On the first request, the
 * template name comes from a TemplateList page that posted across, or else from the TempName query
 * string, and the control is asked to display that template. Submit saves through the control and
 * returns to the list with loadMkt=1; if the save fails, it shows an error item instead. Back
 * returns to the list without that parameter. Exceptions are written to ErrorLog rather than
 * shown.
 */
using System;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using FT.GenericBL;

public class TemplateDetails : FT.BasePage, System.Web.SessionState.IRequiresSessionState
{
    protected UserControls_PopupHeader PopupHeader1;
    protected TemplateUC templateUC;
    protected FTWebControl.FTWebButton btnSubmit;
    protected FTWebControl.FTWebButton btnBack;
    protected ValidationSummary vsTemplateValidations;
    protected HtmlGenericControl spnTemplateError;
    protected HtmlForm frmTemplateDetails;

    protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }
    /// <summary>
    /// Assumes any cross-page source is a TemplateList; another page type makes this cast throw,
    /// and Page_Load's catch logs that.
    /// </summary>
    public new TemplateList PreviousPage { get { return (TemplateList)base.PreviousPage; } }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            if (Page.IsPostBack == false)
            {
                // The base PreviousPage is checked first so that TemplateName is never read
                // through a null page.
                if (Page.PreviousPage != null && PreviousPage.TemplateName != null)
                {
                    templateUC.CurrentTemplate = PreviousPage.TemplateName;
                    templateUC.DisplayTemplateDetailsonPageload();
                    return;
                }
                else if (Request.QueryString.Count > 0)
                {
                    if (Request.QueryString["TempName"] != null)
                    {
                        // For example, " abc " becomes "ABC".
                        templateUC.CurrentTemplate = Request.QueryString["TempName"].ToUpper().Trim();
                        templateUC.DisplayTemplateDetailsonPageload();
                        return;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("TemplateDetals.aspx", "Page_Load", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        try
        {
            if (templateUC.SaveTemplateData())
            {
                // Server.Transfer ends the request by throwing ThreadAbortException, which the
                // empty catch below absorbs so it is not logged as an error.
                Server.Transfer("~/Trading/TemplateList.aspx?loadMkt=1", false);
            }
            else
            {
                spnTemplateError.InnerHtml = "<li>Error occured while saving Template</li>";
            }
        }
        catch (System.Threading.ThreadAbortException)
        {
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("TemplateDetals.aspx", "btnSubmit_Click", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        Server.Transfer("~/Trading/TemplateList.aspx", false);
    }
}
