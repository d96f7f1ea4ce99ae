/*
 * Adds products to a logged-in member's order table from a product grid, and offers links to the
 * basket page. Selecting a GridView2 row reads that row's quantity box and the product's unit
 * price. It then either raises the member's existing tProdOrder row for that product or inserts a
 * new one. SqlDataSource1, which also feeds the group grid, is borrowed for these queries and
 * reset afterwards.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class _Default : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void LinkButton3_Click(object sender, EventArgs e)
    {
        Response.Redirect("Basket.aspx");
    }
    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
        GridViewRow gvr = GridView2.SelectedRow;
        string pc = GridView2.DataKeys[gvr.RowIndex].Value.ToString();
        TextBox t1 = (TextBox)gvr.FindControl("TextBox2");
        // Anyone whose LoginState is not 1 is sent to the login page and nothing is stored.
        if (Convert.ToInt32(Session["LoginState"]) == 1)
        {
            // Non-numeric text makes Convert.ToInt32 throw, and a count of zero or less ends the
            // handler with nothing changed.
            int count = Convert.ToInt32(t1.Text);
            if (count <= 0)
            {
                return;
            }
            // ProdOrders goes up once per accepted add, even when an existing row is only updated.
            Session["ProdOrders"] = Convert.ToInt32(Session["ProdOrders"]) + 1;
            SqlDataSource1.SelectParameters.Clear();
            SqlDataSource1.SelectParameters.Add("fProdCode", pc);
            SqlDataSource1.SelectCommand = "select fPrice from tProducts where fProdCode=@fProdCode";
            DataView dv1 = (DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty);
            // The unit price comes from the first returned row, so an unknown product code fails
            // here.
            int fiyat = Convert.ToInt32(dv1[0]["fPrice"]);
            // The fProdCode parameter from the price query stays in the list, so this query
            // matches both member and product.
            SqlDataSource1.SelectParameters.Add("fMemberloginname", Session["LoginName"].ToString());
            SqlDataSource1.SelectCommand = "select * from tProdOrder where fMemberloginname = @fMemberloginname and fProdCode=@fProdCode";
            DataView dv = (DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty);
            if (dv.Count > 0)
            {
                int teadad;
                teadad = Convert.ToInt32(dv[0]["fNumRequest"]);
                teadad = teadad + count;
                int tprice;
                // The total is recomputed from the new quantity: 2 already ordered plus 3 at a
                // unit price of 50 gives 5 and 250.
                tprice = teadad * fiyat;
                SqlDataSource1.UpdateParameters.Clear();
                SqlDataSource1.UpdateParameters.Add("fNumRequest", TypeCode.Int32, teadad.ToString());
                SqlDataSource1.UpdateParameters.Add("fPrice", TypeCode.Int32, tprice.ToString());
                SqlDataSource1.UpdateParameters.Add("fBasket", TypeCode.Int32, Convert.ToInt32(Session["fCodeUser"]).ToString());
                SqlDataSource1.UpdateParameters.Add("fProdCode", pc);
                SqlDataSource1.UpdateParameters.Add("fMemberloginname", Session["LoginName"].ToString());
                SqlDataSource1.UpdateCommand = "update tProdOrder set fState =1, fNumRequest =@fNumRequest,fPrice=@fPrice, fBasket=@fBasket where fProdCode =@fProdCode and fMemberloginname=@fMemberloginname";
                SqlDataSource1.Update();
            }
            else
            {
                SqlDataSource1.InsertParameters.Clear();
                SqlDataSource1.InsertParameters.Add("fMemberloginname", Session["LoginName"].ToString());
                SqlDataSource1.InsertParameters.Add("fProdCode", pc);
                SqlDataSource1.InsertParameters.Add("fNumRequest", TypeCode.Int32, count.ToString());
                SqlDataSource1.InsertParameters.Add("fPrice", TypeCode.Int32, (fiyat * count).ToString());
                SqlDataSource1.InsertParameters.Add("fBasket", TypeCode.Int32, Convert.ToInt32(Session["fCodeUser"]).ToString());
                SqlDataSource1.InsertCommand = "insert into tProdOrder (fCodeOrder,fMemberloginname,fProdCode,fNumRequest,fPrice,fCountTax,fPrintInVoice,fPrintBarBarged,fState,fBasket) values ( newid(),@fMemberloginname,@fProdCode,@fNumRequest,@fPrice,1,0,1,0,@fBasket)";
                SqlDataSource1.Insert();

            }
            // This restores the groups query, so GridView1, which binds to this data source, lists
            // groups again.
            SqlDataSource1.SelectParameters.Clear();
            SqlDataSource1.SelectCommand = "SELECT * FROM [tGroups] ORDER BY [fName]";
            lbOk.Visible = true;
            lbOk.Text = "این نوع کالا به سبد خرید شما افزوده شد";
            Label7.Visible = true;
            Label7.Text = "مشاهده سبد خرید";
        }
        else
        {
            Response.Redirect("Login.aspx?xxa=1");
        }
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    protected void Label7_Click(object sender, EventArgs e)
    {
        Response.Redirect("Basket.aspx");
    }
}
