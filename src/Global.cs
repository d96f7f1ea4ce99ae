namespace ASP
{
    /// <summary>
    /// The application class the pages name; the shop has no Global.asax code.
    /// </summary>
    public class global_asax : System.Web.HttpApplication
    {
    }
}
