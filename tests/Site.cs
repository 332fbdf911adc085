using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;

/// <summary>
/// Starts the site with run.sh for the tests, and stops it
/// </summary>
public sealed class SiteFixture : IDisposable
{
    public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
    private readonly Process site = Process.Start(new ProcessStartInfo("bash", Path.Combine(Root, "run.sh")) { UseShellExecute = false });

    public SiteFixture()
    {
        for (int second = 0; ; second++)
        {
            try
            {
                new SiteClient().Get("login.aspx");
                return;
            }
            catch (WebException) when (second < 300)
            {
                Thread.Sleep(1000);
            }
        }
    }

    /// <summary>
    /// Adds a company (with the logo, if any), its head office and an employee; returns the employee's login name,
    /// whose password is the login name and "pw", e-mail address the login name and "@example.com"
    /// </summary>
    public static string AddEmployee(string companyLogo, string mobileNo)
    {
        string company = Guid.NewGuid().ToString(), office = Guid.NewGuid().ToString(), login = "u" + company.Substring(0, 8);
        Execute("INSERT INTO Company (CompanyID, CompanyName, CompanyLogo) VALUES (@p0, @p1, @p2)", company, "Company " + login, companyLogo);
        Execute("INSERT INTO Office (OfficeID, CompanyID, OfficeCode, OfficeName, IsHeadOffice) VALUES (@p0, @p1, 'HO', 'Head Office', 1)", office, company);
        Execute(@"INSERT INTO Employee (EmployeeID, OfficeID, EmployeeCode, EmployeeName, LoginName, Password, EmailID, MobileNo)
            VALUES (@p0, @p1, 'E001', @p2, @p2, @p3, @p4, @p5)", Guid.NewGuid().ToString(), office, login, CeaseFireLibrary.InformationManager.HashPassword(login + "pw"), login + "@example.com", mobileNo);
        return login;
    }

    /// <summary>
    /// Runs the SQL on the site's database; returns the first column of its first row
    /// </summary>
    public static object Execute(string sql, params object[] values)
    {
        using (DbConnection connection = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
        using (DbCommand command = connection.CreateCommand())
        {
            connection.ConnectionString = "Data Source=" + Path.Combine(Root, "src", "App_Data", "BackEnd.db");
            connection.Open();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command.ExecuteScalar();
        }
    }

    public void Dispose()
    {
        Process.Start("kill", "-TERM " + site.Id).WaitForExit();
        site.WaitForExit(30000);
    }
}

/// <summary>
/// A browser's place: keeps the cookie and posts the last page's form back
/// </summary>
public class SiteClient
{
    private readonly CookieContainer cookies = new CookieContainer();
    private string page = string.Empty;

    /// <summary>
    /// The page at the path; for a redirect, "302 " and where it leads
    /// </summary>
    public string Get(string path)
    {
        return Send(path, null);
    }

    /// <summary>
    /// Posts the last page's hidden fields with the given names and values back to login.aspx
    /// </summary>
    public string Post(params string[] fields)
    {
        Dictionary<string, string> form = Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
            .Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
        for (int i = 0; i < fields.Length; i += 2)
            form[fields[i]] = fields[i + 1];
        return Send("login.aspx", string.Join("&", form.Select(f => f.Key + "=" + Uri.EscapeDataString(WebUtility.HtmlDecode(f.Value)))));
    }

    private string Send(string path, string body)
    {
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:8080/" + path);
        request.CookieContainer = cookies;
        request.AllowAutoRedirect = false;
        if (body != null)
        {
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                writer.Write(body);
        }
        using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
        using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            page = response.StatusCode == HttpStatusCode.Found ? "302 " + response.Headers["Location"] : reader.ReadToEnd();
        return page;
    }
}
