/*
 * Drives the shop's public and admin pages over HTTP through Browser and checks the results in the
 * shared database through the Shop fixture. Each test calls Get before it posts, because Browser
 * builds a postback from the hidden fields of the last page it received. User names come from
 * shop.Unique, so rows left by other tests never match these counts.
 */
using Xunit;

namespace ShopTests;

[Collection("shop")]
public class AccountTests(Shop shop)
{
    [Fact]
    public void EveryPageAnswersWithItsControls()
    {
        // One browser, and so one session, visits every page in turn. Each entry pairs a page with
        // a control ID that its markup must contain.
        var browser = new Browser();
        (string Page, string Control)[] pages =
        [
            ("Default.aspx", "GridView1"), ("Shop.aspx", "GridView1"), ("Search.aspx", "btnSearch"), ("CompairPrice.aspx", "DropDownList1"),
            ("AboutUs.aspx", "form1"), ("ContactUs.aspx", "form1"), ("Tanx.aspx", "Label1"), ("Login.aspx", "btnLogin"),
            ("Register.aspx", "btnInser"), ("AdminLogin.aspx", "btnLogin"), ("FinishRegister.aspx", "form1"), ("AdminGroup.aspx", "btnInsert"),
            ("AdminProducts.aspx", "btnInsert"), ("AdminManageSells.aspx", "btnSearch"), ("AdminManageUsers.aspx", "form1"),
        ];
        string[] store = ["Default", "Shop", "Search", "CompairPrice", "Basket", "Login", "Register", "AboutUs", "ContactUs"];
        string[] admin = ["AdminGroup", "AdminProducts", "AdminManageSells", "AdminManageUsers"];
        foreach (var (page, control) in pages)
        {
            string html = browser.Get(page);
            Assert.Contains(control, html);
            Assert.Contains("charset=utf-8", html);
            // Pages named in admin must carry the four admin links, and every other page must
            // carry the nine store links. For example, "AdminGroup.aspx" becomes "AdminGroup" and
            // is checked for the admin set. "AdminLogin.aspx" is not in that list, so it is
            // checked for the store set.
            foreach (string link in admin.Contains(page.Replace(".aspx", "")) ? admin : store)
                Assert.Contains($"<a href=\"{link}.aspx\">", html);
        }
        Assert.Contains("با تشکر", browser.Get("Tanx.aspx"));
    }

    [Fact]
    public void AdminLoginLetsOnlyAdminIn()
    {
        var browser = new Browser();
        browser.Get("AdminLogin.aspx");
        // A wrong password leaves the browser on AdminLogin.aspx showing the error text, and that
        // page feeds the next Post.
        browser.Post("AdminLogin.aspx", ("txtUserName", "admin"), ("txtPass", "wrong"), ("btnLogin", "ورود"));
        Assert.EndsWith("/AdminLogin.aspx", browser.Location);
        Assert.Contains("نام کاربری یا کلمه عبور نادرست است", browser.Html);

        browser.Post("AdminLogin.aspx", ("txtUserName", "admin"), ("txtPass", "admin"), ("btnLogin", "ورود"));
        // Location is the address after redirects, so this shows that the right pair was sent on
        // to AdminManageSells.aspx.
        Assert.EndsWith("/AdminManageSells.aspx", browser.Location);
    }

    [Fact]
    public void RegisterStoresANewUserOnce()
    {
        string name = shop.Unique("reza");
        var browser = new Browser();
        (string, string)[] form =
        [
            ("txtName", "Reza"), ("txtFamily", "Karimi"), ("UserName", name), ("Password", "pw"), ("ConfirmPassword", "pw"),
            ("Email", "reza@example.com"), ("txtTell", "0935"), ("txtAddress", "Shiraz"), ("btnInser", "ثبت نام"),
        ];
        browser.Get("Register.aspx");
        browser.Post("Register.aspx", form);
        Assert.EndsWith("/FinishRegister.aspx", browser.Location);
        // The stored row must hold the posted values and the loopback address that the test client
        // connects from.
        Assert.Equal(1L, shop.Count("from tUsers where fUserName = @p0 and fPassword = 'pw' and fFamily = 'Karimi' and fIp = '127.0.0.1'", name));

        // Reloading the form gives fresh hidden fields. Posting the same user name again must show
        // the duplicate message and leave the count at one.
        browser.Get("Register.aspx");
        browser.Post("Register.aspx", form);
        Assert.Contains("نام کاربری قبلا استفاده شده", browser.Html);
        Assert.Equal(1L, shop.Count("from tUsers where fUserName = @p0", name));
    }

    [Fact]
    public void RegisterRefusesAnInvalidForm()
    {
        string name = shop.Unique("bad");
        var browser = new Browser();
        browser.Get("Register.aspx");
        // The password and its confirmation differ and the email is malformed, so the page must
        // stay on Register.aspx and store nothing.
        browser.Post("Register.aspx", ("txtName", "A"), ("txtFamily", "B"), ("UserName", name), ("Password", "pw"), ("ConfirmPassword", "other"),
            ("Email", "not-a-mail"), ("btnInser", "ثبت نام"));
        Assert.EndsWith("/Register.aspx", browser.Location);
        Assert.Equal(0L, shop.Count("from tUsers where fUserName = @p0", name));
    }

    [Fact]
    public void LoginSignsInWithTheRightPasswordOnly()
    {
        string name = shop.Unique("mina");
        // The user goes straight into the database with the password "right", without passing
        // through Register.
        shop.User(name, "right");
        var browser = new Browser();
        browser.Get("Login.aspx");
        browser.Post("Login.aspx", ("txtUserName", name), ("txtPass", "wrong"), ("btnLogin", "ورود"));
        Assert.Contains("نام کاربری یا کلمه عبور نادرست است", browser.Html);

        browser.Post("Login.aspx", ("txtUserName", name), ("txtPass", "right"), ("btnLogin", "ورود"));
        Assert.EndsWith("/Default.aspx", browser.Location);
        // A signed-in session reaches Basket.aspx and is not sent to Login.aspx.
        browser.Get("Basket.aspx");
        Assert.EndsWith("/Basket.aspx", browser.Location);
    }
}
