/*
 * Runs a shop page that lists products by group, adds the selected product to the user's pending
 * order and, once flagged, checks that order out. Session["fCodeUser"] identifies the user in
 * every query. Selecting a product inserts a tOrder row of quantity one, or raises the quantity of
 * an existing row up to the stock in tProducts.fMojoodi. On load, while Session["flag"] is set,
 * tOrder rows become tBasket rows under a new tFactor row, stock is decremented, the total is
 * stored, the pending rows are deleted and an email is sent.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Mail;

public partial class Shop : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SqlConnection con = new SqlConnection(Config.SqlConStr);
            
        // Session["flag"] is a one-shot trigger that is cleared right after the tFactor insert, so
        // a later load skips checkout.
        if (Session["flag"] != null)
        {
            con.Open();
            // The batch appends SELECT @@Identity so ExecuteScalar returns the key of the new
            // tFactor row; x carries it into every tBasket row and into the final update.
            SqlCommand cmd = new SqlCommand("insert into tFactor(fDate,fCodeUser)values(@fDate,@fCodeUser)SELECT @@Identity", con);
            cmd.Parameters.AddWithValue("@fDate", DateTime.Now.ToString());
            cmd.Parameters.AddWithValue("@fCodeUser", Session["fCodeUser"]);
            object x = cmd.ExecuteScalar();           
            Session["flag"] = null;
            SqlDataReader reader;
            int Total = 0;
            cmd = new SqlCommand("select * from tOrder where fCodeUser=@fCodeUser", con);
            cmd.Parameters.AddWithValue("@fCodeUser", Session["fCodeUser"]);
            reader = cmd.ExecuteReader();
            // One command object is reused for every row, and the stock update reuses the @fNumber
            // and @fCodeProducts values that were bound for the tBasket insert.
            cmd = new SqlCommand();
            while (reader.Read())
            {
                cmd.CommandText = "insert into tBasket (fCodeUser,fCodeProducts,fNumber,fSumPrice,fCodeFactor) values (@fCodeUser,@fCodeProducts,@fNumber,@fSumPrice,@fCodeFactor)";
                cmd.Connection = con;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@fCodeUser", Session["fCodeUser"]);
                cmd.Parameters.AddWithValue("@fCodeProducts", reader["fCodeProducts"]);
                cmd.Parameters.AddWithValue("@fNumber", reader["fNumber"]);
                cmd.Parameters.AddWithValue("@fSumPrice", reader["fSumPrice"]);
                cmd.Parameters.AddWithValue("@fCodeFactor", Int32.Parse(x.ToString()));
                cmd.ExecuteNonQuery();
                // Total sums each row's fSumPrice; for example, rows of 200 and 350 give 550,
                // which is written to tFactor.fValue.
                Total += int.Parse(reader["fSumPrice"].ToString());
                cmd.CommandText = "update tProducts set fMojoodi=fMojoodi-@fNumber where fCodeProducts=@fCodeProducts";
                cmd.ExecuteNonQuery();
            }
            reader.Close();
            cmd.CommandText = "Update tFactor set fValue=@fValue where fCodeFactor=@fCodeFactor";
            cmd.Connection = con;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@fValue", Total);
            cmd.Parameters.AddWithValue("@fCodeFactor", int.Parse(x.ToString()));
            cmd.ExecuteNonQuery();
            // Parameters are not cleared here, so the delete and the following select both read
            // the @fCodeUser value added on this line.
            cmd.CommandText = "delete tOrder where fCodeUser=@fCodeUser";
            cmd.Connection = con;
            cmd.Parameters.AddWithValue("@fCodeUser", Session["fCodeUser"]);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "Select fEmail from tUser where fCodeUser=@fCodeUser";
            cmd.Connection = con;
            reader = cmd.ExecuteReader();
            string Email = "";
            // When several rows match, the last fEmail wins; when none match, Email keeps its
            // initial value.
            while (reader.Read())
            {
                Email = reader["fEmail"].ToString();
            }
            string FilePath = Server.MapPath("Temp/Email.html");
            StreamReader R = new StreamReader(FilePath);
            string S = R.ReadToEnd();
            // Every occurrence of the text CodeFactor in the template becomes the new factor key.
            S = S.Replace("CodeFactor", x.ToString());
            R.Close();
            MailMessage Msg = new MailMessage();
            Msg.From = new MailAddress("shop@onlineshop.example");
            Msg.To.Add(Email);
            Msg.Subject = "خرید شما از فروشگاه پروژه های دانشگاهی";
            Msg.Body = S;
            // The parameterless SmtpClient takes its host and delivery settings from the
            // application configuration.
            SmtpClient Mailsender = new SmtpClient();
            Mailsender.Send(Msg);
            con.Close();
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The product query is reassigned on every group selection before GridView2 is rebound.
        SqlDataSource2.SelectCommand = "Select * from tProducts where fCodeGroup=@fCodeGroup";
        GridView2.DataBind();
        // Session["Group"] works as a one-shot switch: only the first selection after it is set
        // logs the time and selected group key into tTop.
        if (Session["Group"] != null)
        {
            SqlConnection con = new SqlConnection(Config.SqlConStr);
            con.Open();
            SqlCommand cmd = new SqlCommand("Insert Into tTop(Date,Cod)values(@Date,@Cod)", con);
            cmd.Parameters.AddWithValue("@Date", DateTime.Now.ToString());
            cmd.Parameters.AddWithValue("@Cod", GridView1.SelectedValue);
            cmd.ExecuteNonQuery();
            con.Close();
            Session["Group"] = null;
        }
    }

    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e) 
    {
        SqlConnection Con = new SqlConnection(Config.SqlConStr);
        Con.Open();
        SqlCommand Cmd = new SqlCommand("select fName,fDesc,fPrice,fImageName,fMojoodi from tProducts where fCodeProducts=@fCodeProducts", Con);
        Cmd.Parameters.AddWithValue("@fCodeProducts", GridView2.SelectedValue);
        // MyRead stays open for the rest of the method because fPrice and fMojoodi are read from
        // it again in the increment branch.
        SqlDataReader MyRead = Cmd.ExecuteReader();
        MyRead.Read();
        // Stock is compared as text, so only a value that prints exactly as 0 counts as out of
        // stock.
        if (MyRead["fMojoodi"].ToString().Equals("0"))
        {
            lbOk.Text="متاسفانه این کالا در حال حاضر در انبار موجود نمی باشد";
            lbOk.Visible = true;
            Label7.Text = "ادامه خرید";
            Label7.Visible = true;
            LinkButton3.Visible = false;
            GridView2.Visible = false;
            GridView1.Visible = false;
        }
        else
        {
            Label7.Visible = false;
            try
            {
                // Any exception from the insert is handled as meaning a row for this product and
                // user already exists, and that row's quantity is increased instead.
                try
                {
                    Cmd = new SqlCommand("INSERT INTO tOrder (fCodeProducts,fCodeUser,fNumber,fSumPrice,fDate,fTime) VALUES (@fCodeProducts,@fCodeUser,@fNumber,@fSumPrice,@fDate,@fTime)", Con);
                    Cmd.Parameters.AddWithValue("@fCodeProducts", GridView2.SelectedValue);
                    Cmd.Parameters.AddWithValue("@fCodeUser", Session["fCodeUser"]);
                    Cmd.Parameters.AddWithValue("@fNumber", 1);
                    Cmd.Parameters.AddWithValue("@fSumPrice", Int32.Parse(MyRead["fPrice"].ToString()));
                    Cmd.Parameters.AddWithValue("@fDate", DateTime.Now.ToString());
                    // fTime holds the digits of the current hour and minute, so 09:05 is stored as
                    // 905.
                    Cmd.Parameters.AddWithValue("@fTime", Now().ToString());
                    Cmd.ExecuteNonQuery();
                    lbOk.Text = "کالای مورد نظر شما به سبد خرید افزوده شد";
                    lbOk.Visible = true;
                }
                catch
                {
                    Cmd = new SqlCommand("Select fCodeOrder ,fNumber  from tOrder where fCodeProducts=@fCodeProducts and fCodeUser=@fCodeUser", Con);
                    Cmd.Parameters.AddWithValue("@fCodeProducts", GridView2.SelectedValue);
                    Cmd.Parameters.AddWithValue("@fCodeUser", Session["fCodeUser"]);
                    SqlDataReader Rd = Cmd.ExecuteReader();
                    Rd.Read();
                    // Example: with an existing fNumber of 2, Total becomes 3; if fMojoodi is 5
                    // and fPrice is 100, the row becomes quantity 3 with fSumPrice "300".
                    int Total = Int32.Parse(Rd["fNumber"].ToString());
                    Total += 1;
                    if (Total > Int32.Parse(MyRead["fMojoodi"].ToString()))
                    {
                        lbOk.Text = "متاسفانه تعداد سفارش شما از تعداد موجودی کالا در انبار بیشتر است";
                        lbOk.Visible = true;
                    }
                    else
                    {
                        Cmd = new SqlCommand("update tOrder set fNumber=@fNumber,fSumPrice=@fSumPrice where fCodeOrder=@fCodeOrder", Con);
                        Cmd.Parameters.AddWithValue("@fNumber", Total);
                        Cmd.Parameters.AddWithValue("@fSumPrice", (Total * Int32.Parse(MyRead["fPrice"].ToString())).ToString());
                        Cmd.Parameters.AddWithValue("@fCodeOrder", Rd["fCodeOrder"]);
                        Cmd.ExecuteNonQuery();
                        lbOk.Text = "مقدار این کالا به سبد خرید شما افزوده شد";
                        lbOk.Visible = true;
                    }
                }
                LinkButton3.Visible = false;
            }
            catch (Exception)
            {
            }
        }


        // Every exception is swallowed by the outer catch, so this rebinding always runs, clearing
        // both grids and showing LinkButton3 again whatever the branches set earlier.
        GridView2.DataSource = null;
        GridView2.DataBind();

        LinkButton3.Visible = true;
        GridView1.DataBind();

        GridView1.DataSource = null;
        GridView1.DataBind();
        Con.Close();


        GridView2.DataSource = null;
        GridView2.DataBind();
        MyRead.Close();
    }

    protected void LinkButton3_Click(object sender, EventArgs e)
    {
        Response.Redirect(@"~/Basket.aspx");
    }
    /// <summary>
    /// Keeps only the digit characters of the HH:mm time, so 14:30 becomes "1430" and then 1430.
    /// </summary>
    public long Now()
    {
        string Export = new string((from c in DateTime.Now.ToString("HH:mm") where char.IsDigit(c) select c).ToArray());
        return long.Parse(Export);
    }
    protected void Label7_Click(object sender, EventArgs e)
    {
        // Label7 is made visible only in the out-of-stock branch, and clicking it returns to
        // Default.aspx.
        Response.Redirect(@"~/Default.aspx");
    }
}
