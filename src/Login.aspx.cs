/*
 * Looks up the entered user name through the GetUser procedure and compares the first row's
 * fPassword with the entered text exactly. On a match it stores the login state, the name and
 * fCodeUsers in session, where Basket requires fCodeUser, and redirects to Default.aspx. Otherwise
 * it shows an error in Label3.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

public partial class Login : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected Label Label3;
    protected TextBox txtUserName;
    protected Label Label2;
    protected TextBox txtPass;
    protected Label Label1;
    protected Button btnLogin;

    protected void btnLogin_Click(object sender, EventArgs e)
    {
        DataTable dt = new DataTable();
        SqlDataAdapter da = new SqlDataAdapter("GetUser @UserName", Config.SqlConStr);
        da.SelectCommand.Parameters.AddWithValue("@UserName", txtUserName.Text);
        da.Fill(dt);

        if (dt.Rows.Count > 0 && dt.Rows[0]["fPassword"].ToString() == txtPass.Text)
        {
            Session["LoginState"] = 1;
            Session["LoginName"] = txtUserName.Text;
            Session["fCodeUser"] = dt.Rows[0]["fCodeUsers"];
            Response.Redirect("Default.aspx");
        }
        else
        {
            Label3.Text = "نام کاربری یا کلمه عبور نادرست است";
        }
    }
}
