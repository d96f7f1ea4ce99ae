/*
 * Compares the trimmed name and password typed in against two appSettings entries and redirects to
 * the sell-management page on a match.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


public partial class AdminLogin : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void btnLogin_Click(object sender, EventArgs e)
    {
        // Trimmed text is never null, so a missing setting fails the login.
        if (txtUserName.Text.Trim() == System.Configuration.ConfigurationManager.AppSettings["AdminUserName"] && txtPass.Text.Trim() == System.Configuration.ConfigurationManager.AppSettings["AdminPassword"])
        {
            Response.Redirect("AdminManageSells.aspx");
        }
        else
        {
            // On a mismatch, a Persian error shows in Label3.
            Label3.Text = "نام کاربری یا کلمه عبور نادرست است";
        }
    }
}
