/*
 * Drives the login screen and its password-recovery panel. On every request it sets the company
 * label and the Enter-key script handlers, hides the message control and shows the login panel;
 * the click handlers run after that and may change the layout. A login calls a remote service over
 * HTTP GET and reads its JSON into API_Data. Only when the service reports success and the
 * session-save row says "Success" does it fill SessionManager and redirect to Home.aspx. Recovery
 * looks up the login name by email or by mobile number, resets the password and sends the result.
 * Each handler catches its own exceptions and shows their text in MessageBox.
 */
using CeaseFireLibrary;
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Login : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Protected Partial Data Declaration
    /// <summary>
    /// Control for Head1
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    /// <summary>
    /// Control for scmLogin
    /// </summary>
    protected global::System.Web.UI.ScriptManager scmLogin;
    /// <summary>
    /// Control for MessageBox
    /// </summary>
    protected global::Message MessageBox;
    /// <summary>
    /// Control for lblCompanyName
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblCompanyName;
    /// <summary>
    /// Control for divError
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divError;
    /// <summary>
    /// Control for txtUserName
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtUserName;
    /// <summary>
    /// Control for rfv_txtUserName
    /// </summary>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtUserName;
    /// <summary>
    /// Control for vce_txtUserName
    /// </summary>
    protected global::AjaxControlToolkit.ValidatorCalloutExtender vce_txtUserName;
    /// <summary>
    /// Control for txtPassword
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtPassword;
    /// <summary>
    /// Control for rfv_txtPassword
    /// </summary>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtPassword;
    /// <summary>
    /// Control for vce_txtPassword
    /// </summary>
    protected global::AjaxControlToolkit.ValidatorCalloutExtender vce_txtPassword;
    /// <summary>
    /// Control for btnLogin
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnLogin;
    /// <summary>
    /// Control for lbtnfgtpwd
    /// </summary>
    protected global::System.Web.UI.WebControls.LinkButton lbtnfgtpwd;
    /// <summary>
    /// Control for lbtnchgpwd
    /// </summary>
    protected global::System.Web.UI.WebControls.LinkButton lbtnchgpwd;

    /// <summary>
    /// Control for lnkForgetPassword
    /// </summary>
    protected global::System.Web.UI.WebControls.LinkButton lnkForgetPassword;
    /// <summary>
    /// Control for pnlLogin
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlLogin;
    /// <summary>
    /// Control for ddlRecoveryBy
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddlRecoveryBy;
    /// <summary>
    /// Control for txtEmailID
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtEmailID;
    /// <summary>
    /// Control for rfv_txtEmailID
    /// </summary>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtEmailID;
    /// <summary>
    /// Control for rev_Email
    /// </summary>
    protected global::System.Web.UI.WebControls.RegularExpressionValidator rev_Email;
    /// <summary>
    /// Control for vce_EmailID
    /// </summary>
    protected global::AjaxControlToolkit.ValidatorCalloutExtender vce_EmailID;
    /// <summary>
    /// Control for trMail
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl trMail;
    /// <summary>
    /// Control for txtMobileNo
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtMobileNo;
    /// <summary>
    /// Control for rfv_txtMobileNo
    /// </summary>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator rfv_txtMobileNo;
    /// <summary>
    /// Control for fte_txtMobileNo
    /// </summary>
    protected global::AjaxControlToolkit.FilteredTextBoxExtender fte_txtMobileNo;
    /// <summary>
    /// Control for trSMS
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl trSMS;
    /// <summary>
    /// Control for btnSendPassword
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnSendPassword;
    /// <summary>
    /// Control for lnkLogin
    /// </summary>
    protected global::System.Web.UI.WebControls.LinkButton lnkLogin;
    /// <summary>
    /// Control for tblForgetPasswors
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl tblForgetPasswors;
    /// <summary>
    /// Control for UpdateProgress1
    /// </summary>
    protected global::System.Web.UI.UpdateProgress UpdateProgress1;
    /// <summary>
    /// Control for uppLogin
    /// </summary>
    protected global::System.Web.UI.UpdatePanel uppLogin;
    /// <summary>
    /// Control for form1
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    /// <summary>
    ///     <see cref="profile"/>
    ///     <p>To access this property dynamically in ASPX, use &lt;%= Profile["MyProperty"] %&gt; or for early-binding in CodeFile &lt;%= Profile.MyProperty %&gt;</p>
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        // Casts the request's profile to DefaultProfile; the cast throws InvalidCastException if
        // the configured profile is of another type.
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
        // Casts the running HttpApplication to the site's global_asax class; the cast throws
        // InvalidCastException if the instance is of another type.
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    #endregion

    #region Events
    /// <summary>
    /// There is no IsPostBack check, so this runs on postbacks too. It runs before any control
    /// event handler, so a handler can still hide pnlLogin or show a message later in the same
    /// request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // A missing or empty CompanyName setting falls back to "Welcome". The label's text is
            // also the sign-off in the recovery email and SMS bodies.
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["CompanyName"]))
            {
                lblCompanyName.Text = ConfigurationManager.AppSettings["CompanyName"];
            }
            else
            {
                lblCompanyName.Text = "Welcome";
            }

            SetCntrlFocus();
            // Hidden at the start of each request, so a message from an earlier postback is not
            // carried into this one.
            MessageBox.Visible = false;
            txtUserName.Focus();
            // The forgot-password handlers set this back to false after Page_Load, so they decide
            // the final layout for their request.
            pnlLogin.Visible = true;
            AddAttributes();
        }
        catch (Exception ex)
        {
            MessageBox.Show(Message.MessageType.Error, ex.Message);
        }
    }

    /// <summary>
    /// Authenticates in two steps: first the remote login service must return Status true, then the
    /// local session record must answer "Success". Only then does it fill the session and redirect.
    /// </summary>
    protected void btnLogin_Click(object sender, EventArgs e)
    {
        try
        {
            API_Data API_Detail = null;
            // "Account/Login" is appended directly to the LoginServiceURL setting, so that setting
            // must end with a slash. EscapeDataString percent-encodes the inputs; for example a
            // password "a&b" is sent as "a%26b" and cannot split into an extra query parameter.
            string APIURL = ConfigurationManager.AppSettings["LoginServiceURL"] + "Account/Login?tocken=YOUR_API_TOKEN&username=" + Uri.EscapeDataString(txtUserName.Text) + "&password=" + Uri.EscapeDataString(txtPassword.Text);
            System.Net.HttpWebRequest request =
                (System.Net.HttpWebRequest)System.Net.WebRequest.Create(APIURL);
            request.Method = "GET";
            request.ContentType = "application/json";
            // GetResponse throws WebException for non-success HTTP status codes and for connection
            // failures. That exception reaches the outer catch, which shows its message.
            using (System.Net.WebResponse response = request.GetResponse())
            {
                System.IO.Stream dataStream = response.GetResponseStream();
                System.IO.StreamReader reader =
                    new System.IO.StreamReader(dataStream);
                string jsonresult = reader.ReadToEnd();
                dataStream.Dispose();
                reader.Dispose();
                // A JSON body of "null" deserializes to null. Missing properties keep their
                // defaults, so a body without Status reads as a failed login.
                API_Detail = Newtonsoft.Json.JsonConvert.DeserializeObject<API_Data>(jsonresult);
            }


            // The result has three cases: a successful service reply, a reply that carries the
            // service's own failure Message, or no parsable reply, which gets the generic text.
            if (API_Detail != null && API_Detail.Status)
            {
                string loginIP = GetIPAddress();
                // Saves this session ID and IP against the typed user name. The returned row's Msg
                // column decides whether the login goes on.
                DataRow dr = InformationManager.GetAndSaveActiveUserSession(txtUserName.Text, this.Session.SessionID, loginIP);
                // Stored before the Msg check, so the IP is kept even when the login is then
                // refused. SetSessionManager writes it again on success.
                SessionManager.EmployeeIPAddress = loginIP;
                if (dr != null && dr["Msg"].ToString() == "Success")
                {
                    // Session details are loaded by the typed user name, not by any value in the
                    // service's Data.
                    SetSessionManager(txtUserName.Text);

                    if (API_Detail.Data!=null && API_Detail.Data.EmployeePhoto!=null)
                    {
                        SessionManager.EmployeePhoto = API_Detail.Data.EmployeePhoto;
                    }
                    else
                    {
                        // Fallback image used when the service sends no Data or no EmployeePhoto.
                        SessionManager.EmployeePhoto = "../assets/img/user-profile.png";
                    }

                    // Passing false does not end the response immediately, so no
                    // ThreadAbortException reaches the catch below, and the rest of the page
                    // lifecycle still runs.
                    Response.Redirect("Home.aspx", false);
                }
                else
                {
                    // A null row gets the generic text; any other Msg value is shown word for
                    // word.
                    MessageBox.Show(Message.MessageType.Error, dr != null ? dr["Msg"].ToString() : "You are not authorised !");
                }
            }
            else if (API_Detail != null)
            {
                MessageBox.Show(Message.MessageType.Error, API_Detail.Message);
            }
            else
            {
                MessageBox.Show(Message.MessageType.Error, "You are not authorised !");
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(Message.MessageType.Error, ex.Message);
        }
    }

    /// <summary>
    /// Adds client onkeypress handlers that pass the next control's ClientID to the script function
    /// controlEnter. This forms the chain user name, then password, then the login button.
    /// </summary>
    private void AddAttributes()
    {
        txtUserName.Attributes.Add("onkeypress", "return controlEnter('" + txtPassword.ClientID + "', event)");
        txtPassword.Attributes.Add("onkeypress", "return controlEnter('" + btnLogin.ClientID + "', event)");

    }

    /// <summary>
    /// Copies the first row of the first table from GetSeesionDetail into SessionManager,
    /// converting the ID, date and flag columns through GenericConversion. When no rows come back,
    /// the fields are reset to empty values instead.
    /// </summary>
    public void SetSessionManager(string UserName)
    {
        try
        {
            DataSet dsSessionDetail = InformationManager.GetSeesionDetail(UserName);
            // Rows after the first are ignored. A DataSet with no tables makes Tables[0] throw,
            // and that exception is rethrown below.
            if (dsSessionDetail != null && dsSessionDetail.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dsSessionDetail.Tables[0].Rows[0];
                SessionManager.CompanyName = dr["CompanyName"].ToString();
                SessionManager.CompanyLogo = dr["CompanyLogo"].ToString();
                SessionManager.CompanyAddress = dr["CompanyAddress"].ToString();
                SessionManager.CompanyID = GenericConversion.ConvertToGUID(dr["CompanyID"].ToString());
                SessionManager.ArchiveDate = GenericConversion.ConvertToDateTime(dr["ArchiveDate"].ToString());
                SessionManager.EmployeeCode = dr["EmployeeCode"].ToString();
                SessionManager.EmployeeCodeName = dr["EmployeeCodeName"].ToString();
                SessionManager.EmployeeEmailID = dr["EmployeeEmailID"].ToString();
                SessionManager.EmployeeID = GenericConversion.ConvertToGUID(dr["EmployeeID"].ToString());
                // The IP is read from the request again here rather than taken from the caller.
                SessionManager.EmployeeIPAddress = GetIPAddress();
                SessionManager.EmployeeName = dr["EmployeeName"].ToString();
                SessionManager.IsHeadOffice = GenericConversion.ConvertToBoolean(dr["IsHeadOffice"].ToString());
                SessionManager.OfficeCode = dr["OfficeCode"].ToString();
                SessionManager.OfficeCodeName = dr["OfficeCodeName"].ToString();
                SessionManager.OfficeID = GenericConversion.ConvertToGUID(dr["OfficeID"].ToString());
                SessionManager.OfficeName = dr["OfficeName"].ToString();
                SessionManager.ParentOfficeCode = dr["ParentOfficeCode"].ToString();
                SessionManager.ParentOfficeCodeName = dr["ParentOfficeCodeName"].ToString();
                SessionManager.ParentOfficeID = GenericConversion.ConvertToGUID(dr["ParentOfficeID"].ToString());
                SessionManager.ParentOfficeName = dr["ParentOfficeName"].ToString();
                SessionManager.ReportingEmployeeCode = dr["ReportingEmployeeCode"].ToString();
                SessionManager.ReportingEmployeeCodeName = dr["ReportingEmployeeCodeName"].ToString();
                SessionManager.ReportingEmployeeID = GenericConversion.ConvertToGUID(dr["ReportingEmployeeID"].ToString());
                SessionManager.ReportingEmployeeName = dr["ReportingEmployeeName"].ToString();
                SessionManager.EmployeeCityName = dr["EmployeeCityName"].ToString();
                SessionManager.EmployeeStateName = dr["EmployeeStateName"].ToString();
            }
            else
            {
                // Clears the session fields so values from an earlier login in the same session
                // are not kept.
                SessionManager.CompanyName = string.Empty;
                SessionManager.CompanyLogo = string.Empty;
                SessionManager.CompanyAddress = string.Empty;
                SessionManager.CompanyID = Guid.Empty;
                SessionManager.EmployeeCode = string.Empty;
                SessionManager.EmployeeCodeName = string.Empty;
                SessionManager.EmployeeEmailID = string.Empty;
                SessionManager.EmployeeID = Guid.Empty;
                SessionManager.EmployeeIPAddress = string.Empty;
                SessionManager.EmployeeName = string.Empty;
                SessionManager.IsHeadOffice = false;
                SessionManager.OfficeCode = string.Empty;
                SessionManager.OfficeCodeName = string.Empty;
                SessionManager.OfficeID = Guid.Empty;
                SessionManager.OfficeName = string.Empty;
                SessionManager.ParentOfficeCode = string.Empty;
                SessionManager.ParentOfficeCodeName = string.Empty;
                SessionManager.ParentOfficeID = Guid.Empty;
                SessionManager.ParentOfficeName = string.Empty;
                SessionManager.ReportingEmployeeCode = string.Empty;
                SessionManager.ReportingEmployeeCodeName = string.Empty;
                SessionManager.ReportingEmployeeID = Guid.Empty;
                SessionManager.ReportingEmployeeName = string.Empty;
                SessionManager.EmployeeCityName = string.Empty;
                SessionManager.EmployeeStateName = string.Empty;
            }
        }
        catch (Exception ex)
        {
            // Wraps only the message, so the original exception type and stack trace are dropped.
            // btnLogin_Click's catch then shows this text.
            throw new Exception(ex.Message);
        }
    }

    private string GetIPAddress()
    {
        try
        {
            HttpContext context = HttpContext.Current;
            string ipAddress = String.Empty;

            if (context.Request.ServerVariables["HTTP_X_FORWARDED_FOR"] != null)
                ipAddress = context.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
            else if (!String.IsNullOrWhiteSpace(context.Request.UserHostAddress))
                ipAddress = context.Request.UserHostAddress;

            if (ipAddress == "::1")
                ipAddress = "127.0.0.1";

            return ipAddress;
        }
        catch (System.Exception)
        {
            return string.Empty;
        }
    }
    #endregion
    #region Events

    /// <summary>
    /// Only re-applies the keypress attributes; it does not set focus itself.
    /// </summary>
    private void SetCntrlFocus()
    {
        AddAttributes();
    }

    /// <summary>
    /// Switches to the recovery view. Because this runs after Page_Load, setting pnlLogin to false
    /// here overrides the true set there.
    /// </summary>
    protected void lnkForgetPassword_Click(object sender, EventArgs e)
    {
        try
        {
            txtEmailID.Text = string.Empty;
            this.SetCntrlFocus();
            txtEmailID.Focus();
            pnlLogin.Visible = false;
            tblForgetPasswors.Visible = true;
        }
        catch (Exception ex)
        {
            MessageBox.Show(Message.MessageType.Error, ex.Message);
        }
    }

    /// <summary>
    /// Hides only the recovery table; Page_Load has already made pnlLogin visible in this request.
    /// </summary>
    protected void lnkLogin_Click(object sender, EventArgs e)
    {
        try
        {
            tblForgetPasswors.Visible = false;

        }
        catch (Exception ex)
        {
            MessageBox.Show(Message.MessageType.Error, ex.Message);
        }
    }

    /// <summary>
    /// Dropdown index 0 means recovery by email; any other index means recovery by SMS. Each branch
    /// checks its input, finds the login name, resets the password and sends the new one.
    /// </summary>
    protected void btnSendPassword_Click(object sender, EventArgs e)
    {
        try
        {
            if (ddlRecoveryBy.SelectedIndex == 0)
            {
                // Checked again on the server, so an empty address is caught even if client
                // validation did not run.
                if (string.IsNullOrEmpty(txtEmailID.Text))
                {
                    MessageBox.Show(Message.MessageType.Error, "Please enter email address !");
                    txtEmailID.Focus();
                    return;
                }
                // Looks up the user by email with an empty mobile number; the SMS branch passes
                // the arguments the other way round.
                DataRow userRow = InformationManager.GetLoginName(txtEmailID.Text, string.Empty);

                // The row must exist and have columns before LoginName is read.
                if (userRow != null && userRow.ItemArray.Length > 0)
                {
                    //Data Found : Send email And Display Message
                    string Subject = "Password Recovery";
                    string UserName = userRow["LoginName"].ToString();
                    // ResetPassword is called before anything is sent, so it has already run even
                    // if sending the email then fails.
                    string UserPassword = InformationManager.ResetPassword(UserName);
                    // HTML line breaks suit the email body; the SMS body uses CRLF instead.
                    string Body = string.Format("Hi {0},<br /><br />Your password is {1}.<br /><br />Thank You.<br />{2}", UserName, UserPassword, lblCompanyName.Text);
                    // Inner try, so a send failure shows its own message and the recovery view
                    // below is still kept.
                    try
                    {
                        Email _email = new Email(Body, Subject);
                        _email.To = txtEmailID.Text;
                        EmailManager.SendMail(_email);
                        txtEmailID.Text = string.Empty;
                        MessageBox.Show(Message.MessageType.Success, "Password has been sent to your email address !");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(Message.MessageType.Error, ex.Message);
                        txtEmailID.Focus();
                    }
                    // Keeps the recovery view after either outcome, overriding Page_Load's
                    // pnlLogin setting.
                    pnlLogin.Visible = false;
                    tblForgetPasswors.Visible = true;
                }
                else
                {
                    MessageBox.Show(Message.MessageType.Error, "This email address does not match in our records !");
                    txtEmailID.Focus();
                }
            }
            else
            {
                if (string.IsNullOrEmpty(txtMobileNo.Text))
                {
                    MessageBox.Show(Message.MessageType.Error, "Please enter mobile no. !");
                    txtMobileNo.Focus();
                    return;
                }

                // Only a minimum length is checked: "98765" (5 characters) is refused and any 10
                // or more characters pass. Filtering the characters is left to the
                // FilteredTextBoxExtender.
                if (txtMobileNo.Text.Length < 10)
                {
                    MessageBox.Show(Message.MessageType.Error, "Invalid mobile no. !");
                    txtMobileNo.Focus();
                    return;
                }
                DataRow userRow = InformationManager.GetLoginName(string.Empty, txtMobileNo.Text);
                if (userRow != null && userRow.ItemArray.Length > 0)
                {
                    //Data Found : Send Message and Display Message
                    string UserName = userRow["LoginName"].ToString();
                    string UserPassword = InformationManager.ResetPassword(UserName);
                    // Plain-text body for SMS. It carries the same values as the email version,
                    // with CRLF breaks.
                    string Body = string.Format("Hi {0},\r\nYour password is {1}.\r\n\r\nThank You.\r\n{2}", UserName, UserPassword, lblCompanyName.Text);
                    try
                    {
                        // SendSMSOnly returns a status text, and ToUpper makes the check
                        // case-insensitive, so "success" and "Success" both pass. Any other text
                        // is shown as the error. A null status throws at ToUpper and is handled by
                        // the catch below.
                        string smsStatus = CeaseFireLibrary.SMSSender.SendSMSOnly(txtMobileNo.Text, Body);
                        if (smsStatus.ToUpper() == "SUCCESS")
                        {
                            MessageBox.Show(Message.MessageType.Success, "Message has been sent to your mobile no !");
                            txtMobileNo.Text = string.Empty;
                        }
                        else
                        {
                            MessageBox.Show(Message.MessageType.Error, smsStatus);
                            txtMobileNo.Focus();
                        }
                        // Keeps the recovery view on either status. An exception skips these two
                        // lines, and the layout then stays as Page_Load left it.
                        pnlLogin.Visible = false;
                        tblForgetPasswors.Visible = true;
                    }
                    catch (Exception ex)
                    {

                        MessageBox.Show(Message.MessageType.Error, ex.Message);
                        txtMobileNo.Focus();
                    }
                }
                else
                {
                    MessageBox.Show(Message.MessageType.Error, "This mobile no. does not match in our records !");
                    txtMobileNo.Focus();
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(Message.MessageType.Error, ex.Message);
        }
    }

    /// <summary>
    /// Shows the email row for index 0 and the SMS row otherwise, matching the branch
    /// btnSendPassword_Click will take. pnlLogin is hidden in both cases because Page_Load turned
    /// it back on.
    /// </summary>
    protected void ddlRecoveryBy_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (ddlRecoveryBy.SelectedIndex == 0)
            {
                trMail.Visible = true;
                trSMS.Visible = false;
                txtEmailID.Focus();
                pnlLogin.Visible = false;
            }
            else
            {
                trSMS.Visible = true;
                trMail.Visible = false;
                pnlLogin.Visible = false;
                txtMobileNo.Focus();
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(Message.MessageType.Error, ex.Message);
            ddlRecoveryBy.Focus();
        }
    }
    #endregion
}





/// <summary>
/// Hold Login Result
/// </summary>
public class API_Data
{
    /// <summary>
    /// Define Result Status
    /// </summary>
    public bool Status { get; set; }

    /// <summary>
    /// Define Result Message 
    /// </summary>
    public string Message { get; set; }

    /// <summary>
    /// Define Data If Any
    /// </summary>
    public Data Data { get; set; }
}

/// <summary>
/// Define Login Response Data
/// </summary>
public class Data
{
    /// <summary>
    /// Define Employee Name
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Define Employee Mobile
    /// </summary>
    public string Mobile { get; set; }

    /// <summary>
    /// Define Employee Email
    /// </summary>
    public string Email { get; set; }

    /// <summary>
    /// Define Employee Code
    /// </summary>
    public string EmpCode { get; set; }

    /// <summary>
    /// Define Employee Role
    /// </summary>
    public string EmpRole { get; set; }

    /// <summary>
    /// Define Empolyee Type
    /// </summary>
    public string EmpType { get; set; }

    /// <summary>
    /// Define Employee Employee Photo
    /// </summary>
    public string EmployeePhoto { get; set; }

    /// <summary>
    /// Define Employee Division
    /// </summary>
    public string Division { get; set; }

    /// <summary>
    /// Define Employee Dept
    /// </summary>
    public string Deptt { get; set; }

    /// <summary>
    /// Define Employee Branch Code
    /// </summary>
    public string BranchCode { get; set; }

    /// <summary>
    /// Employee Reporting Employee Code
    /// </summary>
    public string RepTo { get; set; }

    /// <summary>
    /// Define Employee Type
    /// </summary>
    public string UserType { get; set; }

    /// <summary>
    /// Define Employee Branch
    /// </summary>
    public string BranchName { get; set; }

    /// <summary>
    /// Define Employee Reporting Employee
    /// </summary>
    public string RepToName { get; set; }

    /// <summary>
    /// Define Employee Reporting Employee Email
    /// </summary>
    public string RepToEmail { get; set; }

    /// <summary>
    /// Define Employee Level
    /// </summary>
    public string EmpLevel { get; set; }

    /// <summary>
    /// Define Employee Reporting Employee Level
    /// </summary>
    public string RepToLevel { get; set; }

    /// <summary>
    /// Define API Token
    /// </summary>
    public string Token { get; set; }

    
}
