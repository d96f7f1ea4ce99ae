using System.Configuration;

/// <summary>
/// The shop's connection string, read from the DBOnlineShopConnectionString entry of web.config.
/// </summary>
public static class Config
{
    public static string SqlConStr
    {
        get { return ConfigurationManager.ConnectionStrings["DBOnlineShopConnectionString"].ConnectionString; }
    }
}

namespace ASP
{
    /// <summary>
    /// The same connection string under the name Shop.aspx.cs uses.
    /// </summary>
    public static class STR_x0064_bQnlineShopConnString
    {
        public static string STR
        {
            get { return Config.SqlConStr; }
        }
    }
}
