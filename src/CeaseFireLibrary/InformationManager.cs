using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Security.Cryptography;

namespace CeaseFireLibrary
{
    /// <summary>
    /// Reads and saves the login's data in the database of the BackEnd connection string
    /// </summary>
    public static class InformationManager
    {
        #region Data Access
        private static DataSet GetDataSet(string query, params object[] values)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["BackEnd"];
            DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
            using (DbConnection connection = factory.CreateConnection())
            using (DbCommand command = connection.CreateCommand())
            using (DbDataAdapter adapter = factory.CreateDataAdapter())
            {
                connection.ConnectionString = settings.ConnectionString;
                command.CommandText = query;
                for (int i = 0; i < values.Length; i++)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "@p" + i;
                    parameter.Value = values[i];
                    command.Parameters.Add(parameter);
                }
                adapter.SelectCommand = command;
                DataSet result = new DataSet();
                adapter.Fill(result);
                return result;
            }
        }
        #endregion

        #region Login
        /// <summary>
        /// Saves the registered user's active session; the row's Msg is "Success", or why it wasn't saved
        /// </summary>
        public static DataRow GetAndSaveActiveUserSession(string userName, string sessionId, string ipAddress)
        {
            return GetDataSet(@"INSERT OR REPLACE INTO ActiveUserSession (LoginName, SessionID, IPAddress, LoginTime)
                SELECT LoginName, @p1, @p2, datetime('now') FROM Employee WHERE LoginName = @p0;
                SELECT CASE changes() WHEN 0 THEN 'User is not registered !' ELSE 'Success' END AS Msg;",
                userName, sessionId, ipAddress).Tables[0].Rows[0];
        }

        /// <summary>
        /// Company, office and employee details of the user, for the session
        /// </summary>
        public static DataSet GetSeesionDetail(string userName)
        {
            return GetDataSet("SELECT * FROM SessionDetail WHERE LoginName = @p0", userName);
        }

        /// <summary>
        /// Login name of the employee with the e-mail address, or else the mobile no.; null when there is none
        /// </summary>
        public static DataRow GetLoginName(string emailId, string mobileNo)
        {
            DataTable result = GetDataSet(@"SELECT LoginName FROM Employee
                WHERE (@p0 <> '' AND EmailID = @p0) OR (@p0 = '' AND @p1 <> '' AND MobileNo = @p1) LIMIT 1",
                emailId, mobileNo).Tables[0];
            return result.Rows.Count > 0 ? result.Rows[0] : null;
        }
        #endregion

        #region Password
        /// <summary>
        /// Gives the employee a new random password, of which only a salted hash is saved; returns the new password
        /// </summary>
        public static string ResetPassword(string userName)
        {
            string password = Convert.ToBase64String(RandomBytes(9));
            GetDataSet("UPDATE Employee SET Password = @p1 WHERE LoginName = @p0", userName, HashPassword(password));
            return password;
        }

        /// <summary>
        /// The salted PBKDF2 hash of the password, as Employee.Password holds it
        /// </summary>
        public static string HashPassword(string password)
        {
            byte[] salt = RandomBytes(16);
            return Convert.ToBase64String(salt) + ":" + Hash(password, salt);
        }

        /// <summary>
        /// Whether the password is the one whose hash Employee.Password holds
        /// </summary>
        public static bool VerifyPassword(string password, string savedHash)
        {
            string[] parts = savedHash.Split(':');
            return parts.Length == 2 && Hash(password, Convert.FromBase64String(parts[0])) == parts[1];
        }

        private static string Hash(string password, byte[] salt)
        {
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password, salt, 10000, HashAlgorithmName.SHA256))
                return Convert.ToBase64String(pbkdf2.GetBytes(32));
        }

        private static byte[] RandomBytes(int count)
        {
            byte[] bytes = new byte[count];
            using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
                generator.GetBytes(bytes);
            return bytes;
        }
        #endregion
    }
}
