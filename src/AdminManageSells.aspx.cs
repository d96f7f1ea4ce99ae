/*
 * Selecting a grid row runs the data source's delete command, then clears the selection and
 * rebinds the grid so it shows only the rows left.
 */
using System;
using System.Web.UI.WebControls;

public partial class AdminManageSells : System.Web.UI.Page
{
    protected Label Label1;
    protected Button btnSearch;
    protected TextBox TextBox2;
    protected Label Label3;
    protected TextBox TextBox1;
    protected Label Label2;
    protected GridView dg;
    protected SqlDataSource SqlDataSource1;

    protected void dg_SelectedIndexChanged(object sender, EventArgs e)
    {
        SqlDataSource1.Delete();
        dg.SelectedIndex = -1;
        dg.DataBind();
    }
}
