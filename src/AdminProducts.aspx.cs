/*
 * Admin page that lists every row of tProducts in a grid and lets an operator add, look up and
 * delete products. An insert takes the form fields and an optional image upload, and each data
 * change reloads the grid through LoadGridData. Selecting a grid row or pressing Show fills the
 * form from the database and switches the buttons so Delete is enabled and Insert disabled. Delete
 * and Cancel end by redirecting to the same URL, which restores the starting layout.
 */
using System;
using System.Data;
#region (<<<====[ Namespaces ]====>>>)
using System.Data.SqlClient;
using System.Configuration;
using System.Security.Permissions;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ShamsiDate;
#endregion
public partial class AdminProducts : System.Web.UI.Page {
    /// <summary>
    /// Picks the connection string by position (the second configured entry), not by name; each
    /// handler opens its own connection with it.
    /// </summary>
    string str = System.Configuration.ConfigurationManager.ConnectionStrings[1].ConnectionString;

    protected void Page_Load(object sender, EventArgs e) {
        // The grid is filled only on the first GET; on postbacks it keeps its view state, and
        // handlers that change data reload it themselves.
        if (!IsPostBack) {
            this.LoadGridData();
        }
    }

    void LoadGridData() {
        SqlConnection con = new SqlConnection(str);
        con.Open(); 
    
        SqlDataAdapter sda = new SqlDataAdapter("select * from tProducts", con);
        DataTable dt = new DataTable();
        sda.Fill(dt);
        dg.DataSource = dt;
        dg.DataBind();  
      
        con.Close();
    }

    /// <summary>
    /// A new page object serves each request, so this is null unless the current click saved an
    /// image, and the insert then stores an empty string.
    /// </summary>
    string PicUrl;
    protected void btnInsert_Click(object sender, EventArgs e) 
    {
        // The extension is lower-cased before the whitelist check, so "cat.PNG" gives ".png" and
        // is accepted; any other type is skipped without error and the product is still inserted.
        string ext = System.IO.Path.GetExtension(FileUpload1.FileName).ToLower();
        if (FileUpload1.HasFile && Array.IndexOf(new string[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp" }, ext) >= 0) {
            // A random 32-digit hex name keeps uploads from overwriting each other; this relative
            // URL is what goes into fPic.
            PicUrl = "Uploads/AdPics/" + Guid.NewGuid().ToString("N") + ext;
            FileUpload1.SaveAs(Server.MapPath("~/" + PicUrl));
        }

        SqlConnection con = new SqlConnection(str);
        con.Open();
        SqlCommand cmd = new SqlCommand("insert into tProducts " +
               "    ( " +
                "   [fCodeGroups] " +
                " ,[fName] " +
                " ,[fDesc]" +
                " ,[fPrice]" +
                " ,[fPic]" +
                " ,[fDateReg])" +
                "values (" +
                "@CodeGroups " +
                ",@Name " +
                ",@Desc " +
                ",@Price " +
                ",@Pic " +
                ",@DateReg)", con);
        cmd.Parameters.AddWithValue("@CodeGroups", ddlGroups.SelectedValue);
        cmd.Parameters.AddWithValue("@Name", txtName.Text);
        cmd.Parameters.AddWithValue("@Desc", txtDesc.Text);
        cmd.Parameters.AddWithValue("@Price", txtPrice.Text);
        cmd.Parameters.AddWithValue("@Pic", PicUrl ?? "");
        cmd.Parameters.AddWithValue("@DateReg", DateValue.CurrentDate);
        cmd.ExecuteNonQuery();
        con.Close();
        this.LoadGridData();

        txtName.Text = "";
        txtDesc.Text = "";

        // Name and description are cleared, while the price box goes back to "0".
        txtPrice.Text = "0";
      
   }
    protected void dg_RowDeleting(object sender, GridViewDeleteEventArgs e) {
        SqlConnection con = new SqlConnection(str);
        con.Open();
        SqlCommand cmd = new SqlCommand("Delete from [tProducts] where [fCodeProducts]=@CodeProducts", con);
        // The data key of the clicked row identifies the product, so this delete does not depend
        // on which row is selected.
        cmd.Parameters.AddWithValue("@CodeProducts", dg.DataKeys[e.RowIndex].Value ?? DBNull.Value);
        cmd.ExecuteNonQuery();

        this.LoadGridData();
        con.Close();
    }
    protected void dg_SelectedIndexChanged(object sender, EventArgs e) {
        SqlConnection con = new SqlConnection(str);
        con.Open();
        SqlDataAdapter sda = new SqlDataAdapter("select [fName],[fDesc],[fPrice],[fCodeGroups] from tProducts where [fCodeProducts]=@CodeProducts", con);
        sda.SelectCommand.Parameters.AddWithValue("@CodeProducts", dg.SelectedValue ?? DBNull.Value);
        DataTable dt = new DataTable();
        sda.Fill(dt);
        // Only the first matching row is used; with no match the form keeps its contents, but the
        // buttons still switch to delete mode.
        if (dt.Rows.Count > 0) {
            txtName.Text = dt.Rows[0]["fName"].ToString();
            txtDesc.Text = dt.Rows[0]["fDesc"].ToString();
            txtPrice.Text = dt.Rows[0]["fPrice"].ToString();
            ddlGroups.SelectedValue = dt.Rows[0]["fCodeGroups"].ToString();

        }
        con.Close();

        btnDelete.Enabled = true; 
        btnInsert.Enabled = false;
        // Hiding the grid and the group picker leaves only the form; the redirects in Delete and
        // Cancel bring them back.
        dg.Visible = btnShow.Visible = Label6.Visible = ddlGroups.Visible = false;
    }
    protected void btnDelete_Click(object sender, EventArgs e){
        SqlConnection con = new SqlConnection(str);
        con.Open();
        SqlCommand cmd = new SqlCommand("Delete from [tProducts] where [fCodeProducts]=@CodeProducts", con);
        cmd.Parameters.AddWithValue("@CodeProducts", dg.SelectedValue ?? DBNull.Value);
        cmd.ExecuteNonQuery();

        this.LoadGridData();
        con.Close();

        // The redirect makes the next request a fresh GET, so the grid reloads and the buttons and
        // visibility return to their markup defaults.
        Response.Redirect(Request.RawUrl);
    }

    protected void Cancel_Click(object sender, EventArgs e){
        Response.Redirect(Request.RawUrl);
    }
    protected void btnShow_Click(object sender, EventArgs e) {
        SqlConnection con = new SqlConnection(str);
        con.Open();
        SqlCommand cmd = new SqlCommand("select count(*) from tProducts where[fCodeGroups]=@CodeGroups", con);
        cmd.Parameters.AddWithValue("@CodeGroups", ddlGroups.SelectedValue);

        int i = Convert.ToInt32(cmd.ExecuteScalar());
        // With no products in the group, the form is left as typed and only insert is allowed.
        if (i == 0) {
            con.Close();
            btnInsert.Enabled = true;
            btnDelete.Enabled = false;
            return;
        }
        // There is no ORDER BY, so which product of the group fills the form depends on the order
        // in which the server returns rows.
        SqlDataAdapter sda = new SqlDataAdapter("select [fCodeProducts],[fName],[fDesc],[fPrice],[fCodeGroups] from tProducts where [fCodeGroups]=@CodeGroups", con);
        sda.SelectCommand.Parameters.AddWithValue("@CodeGroups", ddlGroups.SelectedValue);
        DataTable dt = new DataTable();
        sda.Fill(dt);
        if (dt.Rows.Count > 0) {
            txtName.Text = dt.Rows[0]["fName"].ToString();
            txtDesc.Text = dt.Rows[0]["fDesc"].ToString();
            txtPrice.Text = dt.Rows[0]["fPrice"].ToString();
            ddlGroups.SelectedValue = dt.Rows[0]["fCodeGroups"].ToString();
            // The grid lists all products, so the matching row is found by comparing the data keys
            // of the rendered rows; if none matches, the selection stays as it was.
            foreach (GridViewRow row in dg.Rows)
                if (dg.DataKeys[row.RowIndex].Value.ToString() == dt.Rows[0]["fCodeProducts"].ToString())
                    dg.SelectedIndex = row.RowIndex;
        }
        con.Close();

        btnInsert.Enabled = false;
        btnDelete.Enabled = true;
    }
}
