// Stand-in for the two outside servers that Back end calls and that can't be reached from here,
// a small HTTP server on 127.0.0.1:5080:
// - the sign-in service, GET .../Account/Login?username=...&password=..., which checks the user
//   against the Employee table of the database file it is given, whose passwords are hashes;
// - the SMS gateway, GET /SMS/Send?mobileno=...&message=..., which writes each message it accepts,
//   with its number, to sms.log in the outbox folder it is given.
// Usage: mono ServiceStandIn.exe <database file> <outbox folder>
using System;
using System.Data.Common;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace ServiceStandIn
{
    /// <summary>
    /// Answers the sign-in service's and the SMS gateway's requests
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Serves until the process is stopped
        /// </summary>
        public static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:5080/");
            listener.Start();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string path = context.Request.Url.AbsolutePath, answer;
                try
                {
                    if (path.EndsWith("/Account/Login"))
                        answer = Login(args[0], context.Request.QueryString["username"], context.Request.QueryString["password"]);
                    else if (path == "/SMS/Send")
                        answer = SendSMS(args[1], context.Request.QueryString["mobileno"], context.Request.QueryString["message"]);
                    else
                    {
                        context.Response.StatusCode = 404;
                        answer = "Not found";
                    }
                }
                catch (Exception ex)
                {
                    context.Response.StatusCode = 500;
                    answer = ex.Message;
                }
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private static string Login(string database, string userName, string password)
        {
            DbProviderFactory factory = DbProviderFactories.GetFactory("Mono.Data.Sqlite");
            using (DbConnection connection = factory.CreateConnection())
            using (DbCommand command = connection.CreateCommand())
            {
                connection.ConnectionString = "Data Source=" + database;
                connection.Open();
                command.CommandText = "SELECT Password, EmployeeName, MobileNo, EmailID, EmployeeCode FROM Employee WHERE LoginName = @LoginName";
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@LoginName";
                parameter.Value = userName ?? string.Empty;
                command.Parameters.Add(parameter);
                using (DbDataReader reader = command.ExecuteReader())
                {
                    object result;
                    if (!reader.Read())
                        result = new { Status = false, Message = "User name is not registered !" };
                    else if (!CeaseFireLibrary.InformationManager.VerifyPassword(password, reader.GetString(0)))
                        result = new { Status = false, Message = "Invalid password !" };
                    else
                        result = new
                        {
                            Status = true,
                            Message = "Success",
                            Data = new { Name = reader["EmployeeName"] as string, Mobile = reader["MobileNo"] as string, Email = reader["EmailID"] as string, EmpCode = reader["EmployeeCode"] as string }
                        };
                    return new JavaScriptSerializer().Serialize(result);
                }
            }
        }

        private static string SendSMS(string outbox, string mobileNo, string message)
        {
            if (mobileNo == null || !Regex.IsMatch(mobileNo, @"^\d{10}$"))
                return "SMS can be sent to a mobile no. of ten digits only !";
            File.AppendAllText(Path.Combine(outbox, "sms.log"), "To: " + mobileNo + Environment.NewLine + message + Environment.NewLine + Environment.NewLine);
            return "Success";
        }
    }
}
