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
