/*
 * Declares empty page, button and application subclasses, a boolean setting read once from
 * AppSettings, and a logger appending one line per exception to App_Data/Error.log.
 */
using System;
using System.Configuration;
using System.IO;
using System.Web;

namespace FT
{
    public class BasePage : System.Web.UI.Page
    {
    }
}

namespace FT.GenericBL
{
    public class GenericConfigManager
    {
        /// <summary>
        /// A missing key gives false; text other than true or false throws on first use of the
        /// class.
        /// </summary>
        public static readonly bool EXCEPTION_STACKTRACE_STATUS = Convert.ToBoolean(ConfigurationManager.AppSettings["EXCEPTION_STACKTRACE_STATUS"]);
    }

    public class ErrorLog
    {
        public static void WriteLog(string page, string method, bool stackTrace, Exception ex)
        {
            // MapPath needs a current request; the flag chooses full exception text, stack trace
            // included, over Message alone.
            File.AppendAllText(HttpContext.Current.Server.MapPath("~/App_Data/Error.log"), DateTime.Now + " " + page + " " + method + " " + (stackTrace ? ex.ToString() : ex.Message) + Environment.NewLine);
        }
    }
}

namespace FTWebControl
{
    public class FTWebButton : System.Web.UI.WebControls.Button
    {
    }
}

namespace ASP
{
    public class global_asax : HttpApplication
    {
    }
}
