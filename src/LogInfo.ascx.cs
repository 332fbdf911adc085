/// <summary>
/// The logged in employee, on the master page
/// </summary>
public partial class LogInfo : System.Web.UI.UserControl
{
}
