using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using DstUsersTableAdapters;


public partial class Register : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        
    }
    protected void btnInser_Click(object sender, EventArgs e)
    {
        tUsersTableAdapter adp = new tUsersTableAdapter();
        adp.Insert(txtName.Text, txtFamily.Text, txtTell.Text, txtAddress.Text, Email.Text, UserName.Text.Trim(), Password.Text.Trim());
        Response.Redirect("FinishRegister.aspx");
    }
}
