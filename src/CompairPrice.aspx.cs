/*
 * Builds a price comparison one product at a time. Each click of Button1 adds the product chosen
 * in DropDownList1 to a session list and appends a matching OR clause to a session query, then
 * reruns the whole query and shows the products ordered by price. Button2, or a fresh non-postback
 * load, blanks the stored query, so the next click starts a new list.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;

public partial class CompairPrice : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack == false)
        {
            if (Session["cmp"] != null)
            {
                Session["cmp"] = "";
            }
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
         string sqlStr = @"SELECT     fCodeProducts, fName, fPrice  FROM  tProducts  GROUP BY fName, fPrice, fCodeProducts  HAVING ";
         string sqlStr2 = " ORDER BY fPrice";
         List<string> codes = Session["CMPCodes"] as List<string>;
         // Session keys are case-insensitive, so "cmp" and "CMP" name one entry; a missing or
         // blank query, or no code list, restarts with a new list and only @p0.
         if ((Session["CMP"] == null) || (Session["cmp"].ToString().Trim() == "") || (codes == null))
         {
             codes = new List<string>();
             Session.Add("CMP", sqlStr + " (fCodeProducts = @p0)");
         }
         else 
         {
             sqlStr = Session["cmp"].ToString();
             // The parameter index equals the count before this code is added: with two codes
             // stored, the clause is " OR (fCodeProducts = @p2)" and the new code becomes
             // codes[2].
             sqlStr += " OR (fCodeProducts = @p" + codes.Count + ")";
             Session.Add("CMP", sqlStr);
         }
         codes.Add(DropDownList1.SelectedValue);
         Session["CMPCodes"] = codes;
         sqlStr = Session["cmp"].ToString();
         sqlStr += sqlStr2;
         GridView1.DataSource = grdFill(sqlStr, codes);
         GridView1.DataBind();
    }
    DataTable grdFill(string sql, List<string> codes)
    {
        SqlConnection con = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["DBOnlineShopConnectionString"].ConnectionString);
        SqlCommand cmd = new SqlCommand(sql);
        cmd.Connection = con;
        for (int i = 0; i < codes.Count; i++)
        {
            // Binds @p0 to @pN-1 to the codes in list order, matching the clauses built in
            // Button1_Click.
            cmd.Parameters.AddWithValue("@p" + i, codes[i]);
        }
        DataTable dt = new DataTable();
        SqlDataAdapter da = new SqlDataAdapter(cmd);
        con.Open();
        da.Fill(dt);
        con.Close();
        return dt;
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        Session["CMP"] = "";
    }
}
