public partial class FinishRegister : System.Web.UI.Page
{
}
