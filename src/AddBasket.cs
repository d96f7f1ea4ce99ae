/*
 * Adds one unit of the product given in the query string to the signed-in user's tOrder row, then
 * redirects to Basket.aspx. When the session holds no fCodeUser, it redirects to Login.aspx
 * instead.
 */
using System;
using System.Data.SqlClient;
using System.Web;

/// <summary>
/// AddBasket.ashx?CodeProducts=N (Search's add): puts one more of product N into the signed-in
/// user's cart (tOrder), then shows the cart.
/// </summary>
public class AddBasket : IHttpHandler, System.Web.SessionState.IRequiresSessionState
{
    public bool IsReusable
    {
        get { return false; }
    }

    public void ProcessRequest(HttpContext context)
    {
        object codeUser = context.Session["fCodeUser"];
        if (codeUser == null)
        {
            context.Response.Redirect("Login.aspx");
            return;
        }
        SqlConnection con = new SqlConnection(Config.SqlConStr);
        con.Open();
        // Raises the count of an existing row. SQL Server reads the old fNumber on the right side,
        // so a count of 2 at price 100 becomes 3 with fSumPrice 300.
        SqlCommand cmd = new SqlCommand("update tOrder set fNumber = fNumber + 1, fSumPrice = (fNumber + 1) * (select fPrice from tProducts where fCodeProducts = @fCodeProducts) where fCodeProducts = @fCodeProducts and fCodeUser = @fCodeUser", con);
        // Convert.ToInt32 turns a missing CodeProducts into 0, and a non-numeric value throws
        // FormatException.
        cmd.Parameters.AddWithValue("@fCodeProducts", Convert.ToInt32(context.Request.QueryString["CodeProducts"]));
        cmd.Parameters.AddWithValue("@fCodeUser", codeUser);
        cmd.Parameters.AddWithValue("@fDate", DateTime.Now.ToString());
        // If no row was updated, the product is not yet in this cart, so a row is inserted with
        // count 1 at the current price. Nothing is inserted if the code matches no product.
        if (cmd.ExecuteNonQuery() == 0)
        {
            cmd.CommandText = "insert into tOrder (fCodeProducts, fCodeUser, fNumber, fSumPrice, fDate) select fCodeProducts, @fCodeUser, 1, fPrice, @fDate from tProducts where fCodeProducts = @fCodeProducts";
            cmd.ExecuteNonQuery();
        }
        con.Close();
        context.Response.Redirect("Basket.aspx");
    }
}
