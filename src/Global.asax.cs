namespace ASP
{
    /// <summary>
    /// The application class that ASP.NET generates from a Global.asax
    /// </summary>
    public class global_asax : System.Web.HttpApplication
    {
    }
}
