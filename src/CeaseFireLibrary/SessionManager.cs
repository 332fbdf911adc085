using System;
using System.Runtime.CompilerServices;
using System.Web;

namespace CeaseFireLibrary
{
    /// <summary>
    /// Details of the logged in user, kept in the user's ASP.NET session
    /// </summary>
    public static class SessionManager
    {
        #region Session Access
        private static T Get<T>([CallerMemberName] string key = "")
        {
            object value = HttpContext.Current.Session[key];
            return value == null ? default(T) : (T)value;
        }

        private static void Set(object value, [CallerMemberName] string key = "")
        {
            HttpContext.Current.Session[key] = value;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Name of the user's company
        /// </summary>
        public static string CompanyName { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Logo of the user's company
        /// </summary>
        public static string CompanyLogo { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Address of the user's company
        /// </summary>
        public static string CompanyAddress { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// ID of the user's company
        /// </summary>
        public static Guid CompanyID { get { return Get<Guid>(); } set { Set(value); } }
        /// <summary>
        /// Archive date of the user's company
        /// </summary>
        public static DateTime ArchiveDate { get { return Get<DateTime>(); } set { Set(value); } }
        /// <summary>
        /// Code of the logged in employee
        /// </summary>
        public static string EmployeeCode { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Code and name of the logged in employee
        /// </summary>
        public static string EmployeeCodeName { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// E-mail address of the logged in employee
        /// </summary>
        public static string EmployeeEmailID { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// ID of the logged in employee
        /// </summary>
        public static Guid EmployeeID { get { return Get<Guid>(); } set { Set(value); } }
        /// <summary>
        /// IP address the employee logged in from
        /// </summary>
        public static string EmployeeIPAddress { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Name of the logged in employee
        /// </summary>
        public static string EmployeeName { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Photo of the logged in employee
        /// </summary>
        public static string EmployeePhoto { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Whether the employee's office is the head office
        /// </summary>
        public static bool IsHeadOffice { get { return Get<bool>(); } set { Set(value); } }
        /// <summary>
        /// Code of the employee's office
        /// </summary>
        public static string OfficeCode { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Code and name of the employee's office
        /// </summary>
        public static string OfficeCodeName { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// ID of the employee's office
        /// </summary>
        public static Guid OfficeID { get { return Get<Guid>(); } set { Set(value); } }
        /// <summary>
        /// Name of the employee's office
        /// </summary>
        public static string OfficeName { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Code of the office's parent office
        /// </summary>
        public static string ParentOfficeCode { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Code and name of the office's parent office
        /// </summary>
        public static string ParentOfficeCodeName { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// ID of the office's parent office
        /// </summary>
        public static Guid ParentOfficeID { get { return Get<Guid>(); } set { Set(value); } }
        /// <summary>
        /// Name of the office's parent office
        /// </summary>
        public static string ParentOfficeName { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Code of the employee reported to
        /// </summary>
        public static string ReportingEmployeeCode { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Code and name of the employee reported to
        /// </summary>
        public static string ReportingEmployeeCodeName { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// ID of the employee reported to
        /// </summary>
        public static Guid ReportingEmployeeID { get { return Get<Guid>(); } set { Set(value); } }
        /// <summary>
        /// Name of the employee reported to
        /// </summary>
        public static string ReportingEmployeeName { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// City of the logged in employee
        /// </summary>
        public static string EmployeeCityName { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// State of the logged in employee
        /// </summary>
        public static string EmployeeStateName { get { return Get<string>(); } set { Set(value); } }
        #endregion
    }
}
