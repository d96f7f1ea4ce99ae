/*
 * On every load, Label1 shows a fixed Persian thank-you saying the order ships within 24 hours.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
public partial class Tanx : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Label1.Text = "با تشکر ، کالاهای درخواستی شما در کمتر از 24 ساعت برایتان ارسال خواهد شد";
    }
}
