using System.IO;
using System.Reflection;
using System.Web;
using System.Web.UI;

/// <summary>
/// Serves *.aspx: a precompiled page comes from its Create_ASP_name_aspx creator in
/// FastObjectFactory_app_web_ke_zmi5h; a page with markup (Shop.aspx, Search.aspx) is compiled
/// by the runtime.
/// </summary>
public class PageHandlerFactory : IHttpHandlerFactory
{
    public IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated)
    {
        string name = Path.GetFileNameWithoutExtension(pathTranslated).ToLowerInvariant();
        MethodInfo creator = typeof(__ASP.FastObjectFactory_app_web_ke_zmi5h).GetMethod("Create_ASP_" + name + "_aspx", BindingFlags.NonPublic | BindingFlags.Static);
        if (creator != null)
            return (IHttpHandler)creator.Invoke(null, null);
        return PageParser.GetCompiledPageInstance(url, pathTranslated, context);
    }

    public void ReleaseHandler(IHttpHandler handler)
    {
    }
}
