public partial class Register
{
    protected System.Web.UI.WebControls.Label Label5;
    protected System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
    protected System.Web.UI.WebControls.TextBox txtName;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
    protected System.Web.UI.WebControls.TextBox txtFamily;
    protected System.Web.UI.WebControls.Label Label2;
    protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
    protected System.Web.UI.WebControls.TextBox UserName;
    protected System.Web.UI.WebControls.Label UserNameLabel;
    protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;
    protected System.Web.UI.WebControls.TextBox Password;
    protected System.Web.UI.WebControls.Label PasswordLabel;
    protected System.Web.UI.WebControls.CompareValidator CompareValidator1;
    protected System.Web.UI.WebControls.TextBox ConfirmPassword;
    protected System.Web.UI.WebControls.Label ConfirmPasswordLabel;
    protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator5;
    protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
    protected System.Web.UI.WebControls.TextBox Email;
    protected System.Web.UI.WebControls.Label EmailLabel;
    protected System.Web.UI.WebControls.TextBox txtTell;
    protected System.Web.UI.WebControls.Label Label3;
    protected System.Web.UI.WebControls.TextBox txtAddress;
    protected System.Web.UI.WebControls.Label Label4;
    protected System.Web.UI.WebControls.Button btnInser;
}
