using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Runs a query on the shop's database and returns its rows.
/// </summary>
public static class DB
{
    public static DataTable ExecuteDataTable(string query)
    {
        DataTable dt = new DataTable();
        SqlDataAdapter da = new SqlDataAdapter(query, Config.SqlConStr);
        da.Fill(dt);
        return dt;
    }
}
