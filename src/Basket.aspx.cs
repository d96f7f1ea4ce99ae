/*
 * Shows the logged-in user's orders joined with product names, lets the user remove one by
 * selecting its row, and on acceptance copies all of that user's orders into tSells with today's
 * Persian date, the entered slip number and the chosen bank. Page_Load sends visitors with no
 * fCodeUser in session to Login.aspx and fills the grid only on the first request. Both handlers
 * depend on that session value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using ShamsiDate;

public partial class Basket : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected GridView GridView1;
    protected Label Label1;
    protected RadioButtonList RadioButtonList1;
    protected TextBox txtFish;
    protected Button btnAccept;
    protected RequiredFieldValidator RequiredFieldValidator1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Redirect ends the response by throwing, so a visitor with no fCodeUser never reaches the
        // grid query.
        if (Session["fCodeUser"] == null)
            Response.Redirect("Login.aspx");
        if (!IsPostBack)
            LoadGridData();
    }

    void LoadGridData()
    {
        SqlDataAdapter da = new SqlDataAdapter("select tOrder.fCodeOrder as fCode, tOrder.fSumPrice as fPrice, tOrder.fDate, tProducts.fName as fNameProduct, tOrder.fCodeProducts as fCodeProduct, tOrder.fNumber as fTedad from tOrder inner join tProducts on tOrder.fCodeProducts = tProducts.fCodeProducts where tOrder.fCodeUser = @fCodeUser", Config.SqlConStr);
        da.SelectCommand.Parameters.AddWithValue("@fCodeUser", Session["fCodeUser"]);
        DataTable dt = new DataTable();
        da.Fill(dt);
        GridView1.DataSource = dt;
        GridView1.DataBind();
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        SqlConnection con = new SqlConnection(Config.SqlConStr);
        con.Open();
        SqlCommand cmd = new SqlCommand("delete from tOrder where fCodeOrder = @fCodeOrder and fCodeUser = @fCodeUser", con);
        cmd.Parameters.AddWithValue("@fCodeOrder", GridView1.SelectedValue);
        // The fCodeUser condition limits the delete to the session user's own orders, whatever key
        // the postback carries.
        cmd.Parameters.AddWithValue("@fCodeUser", Session["fCodeUser"]);
        cmd.ExecuteNonQuery();
        con.Close();
        // Clearing the selection before rebinding keeps the old index from marking whichever row
        // moves into its place.
        GridView1.SelectedIndex = -1;
        LoadGridData();
    }

    protected void btnAccept_Click(object sender, EventArgs e)
    {
        if (!Page.IsValid)
            return;

        SqlConnection con = new SqlConnection(Config.SqlConStr);
        con.Open();
        // One tSells row is inserted per tOrder row of the user, with fIsChecked set to 0. With no
        // orders nothing is inserted, but the redirect still happens.
        SqlCommand cmd = new SqlCommand("insert into tSells (fCodeUser, fCodeProduct, fDate, fPrice, fTedad, fIsChecked, fFishNumber, fBankName) select fCodeUser, fCodeProducts, @fDate, fSumPrice, fNumber, 0, @fFishNumber, @fBankName from tOrder where fCodeUser = @fCodeUser", con);
        cmd.Parameters.AddWithValue("@fDate", DateValue.CurrentDate);
        cmd.Parameters.AddWithValue("@fFishNumber", txtFish.Text);
        cmd.Parameters.AddWithValue("@fBankName", RadioButtonList1.SelectedValue);
        cmd.Parameters.AddWithValue("@fCodeUser", Session["fCodeUser"]);
        cmd.ExecuteNonQuery();
        con.Close();
        Session["flag"] = 1;
        Response.Redirect("Shop.aspx");
    }
}
