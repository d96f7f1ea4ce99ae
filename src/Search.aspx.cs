/*
 * Product search page that builds a SELECT over products left-joined to groups, filtered by a name
 * substring or else by a chosen group code. The query first runs through DB.ExecuteDataTable to
 * test for rows, and the same SQL is then given to SqlDataSource2 so that GridView2 lists the
 * results. Picking a grid row sends that product's key to AddBasket.ashx.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ShamsiDate;

public partial class Search : System.Web.UI.Page
{
    protected void btnSearch_Click(object sender, EventArgs e)
    {
        string query = "SELECT tProducts.fCodeProducts, tProducts.fName, tProducts.fPrice , tProducts.fDesc ,tProducts.fImageName FROM tProducts left outer JOIN tGroups ON tProducts.fCodeGroups = tGroups.fCodeGroups ";
        // A non-empty name wins: when it is set, the group list is ignored.
        if (txtName.Text != "")
        {
            // Quotes are doubled, so O'Neil becomes O''Neil inside the literal, and the % on each
            // side makes a substring match.
            query = query + " where tProducts.fName like '%" + txtName.Text.Trim().Replace("'", "''") + "%'";
        }
        else
        {
            int codeGroups;
            // "0" or a non-numeric value adds no filter, so every product is returned.
            if (DropDownList1.SelectedValue != "0" && int.TryParse(DropDownList1.SelectedValue, out codeGroups))
            {
                query = query + " where tProducts.fCodeGroups =" + codeGroups;
            }
        }
        DataTable dt = DB.ExecuteDataTable(query);
        // When rows exist the query runs a second time, as the data source fetches them for
        // binding.
        if (dt.Rows.Count > 0)
        {
            SqlDataSource2.SelectCommand = query;
            GridView2.DataBind();
        }
        else
        {
            // The grid is not rebound here, so any earlier results stay listed.
            lbOk.Text = "محصولی یافت نشد";
        }
    }
    protected void Label7_Click(object sender, EventArgs e)
    {
        // Only sets a message and runs no search; a whitespace-only name counts as missing in the
        // inner check.
        if (txtName.Text == "" || DropDownList1.SelectedValue == "0")
        {
            if (txtName.Text.Trim() == "")
            {
                lbOk.Text = "نام محصول خالیاست.خالی نباشد";
                txtName.Focus();
            }
            else
            {
                lbOk.Text = "گروه محصول را انتخاب کنید";
            }
        }
    }

    protected void Label9_Click(object sender, EventArgs e)
    {
        Response.Redirect("SearchAdvanced.aspx");
    }
    protected void LinkButton3_Click(object sender, EventArgs e)
    {
        Response.Redirect("Basket.aspx");
    }
    protected void SqlDataSource2_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
    {
        // No search has run yet: there is no query to list.
        e.Cancel = SqlDataSource2.SelectCommand == "";
    }
    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
        string CodeProducts = GridView2.SelectedDataKey.Value.ToString();
        Response.Redirect("AddBasket.ashx?CodeProducts=" + CodeProducts);
    }
}
