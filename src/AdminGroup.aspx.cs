/*
 * Manages product groups in tGroups. The grid lists them, and the text box with a required
 * validator adds one. Selecting a row loads its name and switches the page to delete mode. Delete
 * and cancel both redirect to the same URL, so the next request is a fresh first load that resets
 * the buttons and the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

public partial class AdminGroup : System.Web.UI.Page
{
    protected Label Label1;
    protected RequiredFieldValidator RequiredFieldValidator1;
    protected TextBox txtGroup;
    protected Label Label25;
    protected Button Cancel;
    protected Button btnDelete;
    protected Button btnInsert;
    protected GridView dg;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // First load only; later postbacks keep the button states and grid rows from view
            // state.
            btnDelete.Enabled = false;
            this.LoadGridData();
        }
    }

    void LoadGridData()
    {
        dg.DataSource = DB.ExecuteDataTable("select * from tGroups");
        dg.DataBind();
    }

    protected void btnInsert_Click(object sender, EventArgs e)
    {
        // If any of the page's validators failed, nothing is inserted.
        if (!Page.IsValid)
            return;

        SqlConnection con = new SqlConnection(Config.SqlConStr);
        con.Open();
        SqlCommand cmd = new SqlCommand("insert into tGroups ([fName]) values (@Name)", con);
        cmd.Parameters.AddWithValue("@Name", txtGroup.Text);
        cmd.ExecuteNonQuery();
        con.Close();
        this.LoadGridData();
        txtGroup.Text = "";
    }

    protected void dg_SelectedIndexChanged(object sender, EventArgs e)
    {
        SqlDataAdapter sda = new SqlDataAdapter("select [fName] from tGroups where [fCodeGroups]=@CodeGroups", Config.SqlConStr);
        // SelectedValue is the data key of the selected row. When no group matches it, the box
        // keeps its text, but delete is still enabled.
        sda.SelectCommand.Parameters.AddWithValue("@CodeGroups", dg.SelectedValue);
        DataTable dt = new DataTable();
        sda.Fill(dt);
        if (dt.Rows.Count > 0)
            txtGroup.Text = dt.Rows[0]["fName"].ToString();
        btnDelete.Enabled = true;
        // Insert stays disabled until a redirect reloads the page.
        btnInsert.Enabled = false;
    }

    protected void btnDelete_Click(object sender, EventArgs e)
    {
        SqlConnection con = new SqlConnection(Config.SqlConStr);
        con.Open();
        SqlCommand cmd = new SqlCommand("Delete from [tGroups] where [fCodeGroups]=@CodeGroups", con);
        cmd.Parameters.AddWithValue("@CodeGroups", dg.SelectedValue);
        cmd.ExecuteNonQuery();
        con.Close();
        // The redirect makes a fresh request, which reloads the grid without the deleted group and
        // restores the starting button states.
        Response.Redirect(Request.RawUrl);
    }

    protected void Cancel_Click(object sender, EventArgs e)
    {
        Response.Redirect(Request.RawUrl);
    }
}
