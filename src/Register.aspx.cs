/*
 * Registers a new user. Once the page's validators pass, it looks the user name up with GetUser;
 * if any row comes back, it shows a message and stops. Otherwise it inserts the form values
 * through InserUser and redirects to FinishRegister.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class Register : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void btnInser_Click(object sender, EventArgs e)
    {
        // Stops when any validator on the page failed, so nothing is queried for incomplete input.
        if (!Page.IsValid)
            return;

        DataTable dt = new DataTable();
        SqlDataAdapter da = new SqlDataAdapter("GetUser @UserName", Config.SqlConStr);
        da.SelectCommand.Parameters.AddWithValue("@UserName", UserName.Text);
        da.Fill(dt);

        // One or more matching rows means the user name is taken, and no insert happens.
        if (dt.Rows.Count > 0)
            Label5.Text = "نام کاربری قبلا استفاده شده ";
        else
        {
            SqlConnection con = new SqlConnection(Config.SqlConStr);
            con.Open();
            SqlCommand cmd = new SqlCommand("InserUser @UserName,@Password,@Email,@Name,@Family,@Tell,@Address,@Ip", con);
            cmd.Parameters.AddWithValue("@UserName", UserName.Text);
            cmd.Parameters.AddWithValue("@Password", Password.Text);
            cmd.Parameters.AddWithValue("@Email", Email.Text);
            cmd.Parameters.AddWithValue("@Name", txtName.Text);
            cmd.Parameters.AddWithValue("@Family", txtFamily.Text);
            cmd.Parameters.AddWithValue("@Tell", txtTell.Text);
            cmd.Parameters.AddWithValue("@Address", txtAddress.Text);
            // The client address falls back to an empty string, so @Ip never receives a null
            // value.
            cmd.Parameters.AddWithValue("@Ip", Request.UserHostAddress ?? string.Empty);
            cmd.ExecuteNonQuery();
            con.Close();
            Label5.Text = "اطلاعات ثبت گردیدند";
            Response.Redirect("FinishRegister.aspx");
        }
    }
}
