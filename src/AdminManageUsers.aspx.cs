/*
 * Declares only the page's label, grid and data source; it has no handlers.
 */
using System.Web.UI.WebControls;

public partial class AdminManageUsers : System.Web.UI.Page
{
    protected Label Label1;
    protected GridView dg;
    protected SqlDataSource SqlDataSource1;
}
