/*
 * Drives the running site over HTTP. SiteFixture starts the site once for the class and seeds rows
 * straight into its database. SiteClient keeps the cookie and posts back the hidden fields of the
 * page it last fetched, so each Post must follow the Get or Post that produced its form. Each test
 * adds its own employee with a fresh login and mobile no., so no test depends on another's rows.
 * The recovery tests check the sent password by reading the outbox files.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

public class SiteTests : IClassFixture<SiteFixture>
{
    private readonly SiteClient browser = new SiteClient();

    private static string NewMobileNo()
    {
        // Next excludes its upper bound, so this gives "9" followed by nine digits; for example, 9
        // and 123456789 make the ten-digit 9123456789.
        return "9" + new Random().Next(100000000, 999999999);
    }

    private static string Outbox(string file, string expected)
    {
        string path = Path.Combine(SiteFixture.Root, "stubs", "outbox", file), text = string.Empty;
        // Polls up to 50 times, sleeping 100 ms after each read (about five seconds), until the
        // expected text appears; if it never does, the last text read is returned and the caller's
        // assertion fails on it.
        for (int i = 0; i < 50 && !text.Contains(expected); i++, Thread.Sleep(100))
            text = File.Exists(path) ? File.ReadAllText(path) : string.Empty;
        return text;
    }

    [Fact]
    public void LoginPageShowsCompanyNameAndFieldsWhoseEnterMovesOn()
    {
        string page = browser.Get("login.aspx");
        Assert.Contains("<span id=\"lblCompanyName\">Back end</span>", page);
        Assert.Contains("id=\"txtUserName\" onkeypress=\"return controlEnter(&#39;txtPassword&#39;, event)\"", page);
        Assert.Contains("id=\"txtPassword\" onkeypress=\"return controlEnter(&#39;btnLogin&#39;, event)\"", page);
        Assert.DoesNotContain("id=\"tblForgetPasswors\"", page);
    }

    [Fact]
    public void SignInSavesTheSessionAndOpensHomeWithTheCompanyLogo()
    {
        // Runs once with a logo and once with none, when Home.aspx must fall back to the default
        // logo image.
        foreach (string logo in new[] { "images/company.png", null })
        {
            string login = SiteFixture.AddEmployee(logo, NewMobileNo());
            browser.Get("login.aspx");
            Assert.Equal("302 /Home.aspx", browser.Post("txtUserName", login, "txtPassword", login + "pw", "btnLogin", "Login"));
            // SQLite's COUNT(*) comes back as a 64-bit integer, so the expected value is 1L.
            Assert.Equal(1L, SiteFixture.Execute("SELECT COUNT(*) FROM ActiveUserSession WHERE LoginName = @p0", login));
            string home = browser.Get("Home.aspx");
            Assert.Contains("<img src=\"" + (logo ?? "images/logo/CeaseFireLogo.jpg") + "\" id=\"ctl00_ImgCompanyLogo\"", home);
            Assert.Contains("E001 - " + login, home);
            Assert.Contains("<script>TableStyle();</script>", home);
        }
    }

    [Fact]
    public void SignInWithAWrongPasswordShowsTheServicesMessage()
    {
        string login = SiteFixture.AddEmployee(null, NewMobileNo());
        browser.Get("login.aspx");
        string page = browser.Post("txtUserName", login, "txtPassword", "wrong", "btnLogin", "Login");
        Assert.Contains("class=\"Error\">Invalid password !<", page);
        Assert.Contains("id=\"pnlLogin\"", page);
    }

    [Fact]
    public void RecoveryPanelShowsTheRowOfTheWayChosenAndGoesBackToLogin()
    {
        browser.Get("login.aspx");
        string page = browser.Post("__EVENTTARGET", "lnkForgetPassword");
        Assert.DoesNotContain("id=\"pnlLogin\"", page);
        Assert.Contains("id=\"tblForgetPasswors\"", page);
        Assert.Contains("id=\"trMail\"", page);
        Assert.DoesNotContain("id=\"trSMS\"", page);
        // ddlRecoveryBy isn't a hidden field, so Post doesn't carry it over, and its value is
        // given on every postback that needs it.
        page = browser.Post("__EVENTTARGET", "ddlRecoveryBy", "ddlRecoveryBy", "SMS");
        Assert.Contains("id=\"trSMS\"", page);
        Assert.DoesNotContain("id=\"trMail\"", page);
        page = browser.Post("__EVENTTARGET", "ddlRecoveryBy", "ddlRecoveryBy", "Email");
        Assert.Contains("id=\"trMail\"", page);
        Assert.DoesNotContain("id=\"trSMS\"", page);
        page = browser.Post("__EVENTTARGET", "lnkLogin", "ddlRecoveryBy", "Email");
        Assert.Contains("id=\"pnlLogin\"", page);
        Assert.DoesNotContain("id=\"tblForgetPasswors\"", page);
    }

    [Fact]
    public void PasswordIsSentByEmailToAnEmployeesAddressOnly()
    {
        string login = SiteFixture.AddEmployee(null, NewMobileNo());
        browser.Get("login.aspx");
        browser.Post("__EVENTTARGET", "lnkForgetPassword");
        // An address that no seeded employee has must give the error.
        string page = browser.Post("ddlRecoveryBy", "Email", "txtEmailID", "nobody" + login + "@example.com", "btnSendPassword", "Send password");
        Assert.Contains("class=\"Error\">This email address does not match in our records !<", page);
        page = browser.Post("ddlRecoveryBy", "Email", "txtEmailID", login + "@example.com", "btnSendPassword", "Send password");
        Assert.Contains("class=\"Success\">Password has been sent to your email address !<", page);
        string mail = Outbox("mail.log", "Hi " + login + ",<br /><br />Your password is ");
        Assert.Contains("b'To: " + login + "@example.com'\nb'Subject: Password Recovery'", mail);
        // The mailed password is a new random one, not the seeded login plus "pw".
        Assert.DoesNotContain(login + "pw", mail);
        browser.Get("login.aspx");
        // ResetPassword's 9 random bytes encode to 12 Base64 characters with no padding and no
        // period, so [^.]+ captures the whole password up to the sentence's period.
        string password = Regex.Match(mail, "Hi " + login + ",<br /><br />Your password is ([^.]+)\\.").Groups[1].Value;
        // Signing in with it proves that the mailed password matches the hash saved in its place.
        Assert.Equal("302 /Home.aspx", browser.Post("txtUserName", login, "txtPassword", password, "btnLogin", "Login"));
    }

    [Fact]
    public void PasswordIsSentBySmsToAMobileNoOfTenDigits()
    {
        string mobileNo = NewMobileNo(), login = SiteFixture.AddEmployee(null, mobileNo);
        browser.Get("login.aspx");
        browser.Post("__EVENTTARGET", "lnkForgetPassword");
        browser.Post("__EVENTTARGET", "ddlRecoveryBy", "ddlRecoveryBy", "SMS");
        // Dropping the leading 9 leaves nine digits, which must be refused.
        string page = browser.Post("ddlRecoveryBy", "SMS", "txtMobileNo", mobileNo.Substring(1), "btnSendPassword", "Send password");
        Assert.Contains("class=\"Error\">Invalid mobile no. !<", page);
        page = browser.Post("ddlRecoveryBy", "SMS", "txtMobileNo", mobileNo, "btnSendPassword", "Send password");
        Assert.Contains("class=\"Success\">Message has been sent to your mobile no !<", page);
        // The \n ends the number line that the outbox log writes, while the \r\n is inside the
        // message itself.
        string expected = "To: " + mobileNo + "\nHi " + login + ",\r\nYour password is ";
        string sms = Outbox("sms.log", expected);
        Assert.Contains(expected, sms);
        Assert.DoesNotContain(login + "pw", sms);
    }
}
