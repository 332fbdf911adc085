using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class MasterPage : System.Web.UI.MasterPage
{
    #region Protected Partial Data Declaration
    /// <summary>
    /// Control for Head
    /// </summary>
    protected global::System.Web.UI.WebControls.ContentPlaceHolder head;
    /// <summary>
    /// Control for ScriptManager1
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    /// <summary>
    /// Control for LeftMenu1
    /// </summary>
    protected global::Leftmenu LeftMenu1;
    /// <summary>
    /// Control for ImgCompanyLogo
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlImage ImgCompanyLogo;
    /// <summary>
    /// Control for login
    /// </summary>
    protected global::LogInfo login;
    /// <summary>
    /// Control for ContentPlaceHolder1
    /// </summary>
    protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
    /// <summary>
    /// Control for form1
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    /// <summary>
    ///     <see cref="profile"/>
    ///     <p>To access this property dynamically in ASPX, use &lt;%= Profile["MyProperty"] %&gt; or for early-binding in CodeFile &lt;%= Profile.MyProperty %&gt;</p>
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    ///     <see cref="Application">Current Web Application</see>
    ///     <p>To access this property dynamically in ASPX, use &lt;%= ApplicationInstance["MyProperty"] %&gt; or for early-binding in CodeFile &lt;%= ApplicationInstance.MyProperty %&gt;</p>
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {

        try
        {
                // The logo comes from the session and is filled at login from the company row. It
                // is empty when no row was found, so it falls back to the default image.
                if (!string.IsNullOrEmpty(CeaseFireLibrary.SessionManager.CompanyLogo))
                {
                    ImgCompanyLogo.Src = CeaseFireLibrary.SessionManager.CompanyLogo;
                }
                else
                {
                    ImgCompanyLogo.Src = "~/images/logo/CeaseFireLogo.jpg";
                }
            
            string path = System.Web.HttpContext.Current.Request.Url.AbsolutePath;
            // AbsolutePath includes the application root and is compared with case-sensitive
            // equality. The startup script is skipped only for a request whose path is exactly
            // "/FMS/VendorMaster.aspx", so a different root or different casing gets the script.
            if (path != "/FMS/VendorMaster.aspx")
            {
                // The fixed type and key pair lets ASP.NET emit this script once per request even
                // if it is registered again. addScriptTags is false because the string already
                // carries its own script tags.
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Key", "<script>TableStyle();</script>", false);
          
            }
        }
        catch (Exception)
        {
            // Any failure here, such as session access throwing, sends the user to the login page.
            // The relative URL resolves against the folder of the current page.
            Response.Redirect("LogIn.aspx");
        }
    }
}
