/// <summary>
/// Menu at the left of the master page
/// </summary>
public partial class Leftmenu : System.Web.UI.UserControl
{
}
