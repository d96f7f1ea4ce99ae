/*
 * Walks a shopper through the storefront: adding from the group grids on Default.aspx and
 * Shop.aspx, searching, the basket and checkout, and price comparison. Each test seeds its own
 * group and products under unique names. It clicks through Browser by raising the postbacks of
 * grid rows found with Row or DataRow. It then checks the order, sell, factor and basket tables,
 * the stock and the mail folder through Shop. A bare Browser plays an anonymous visitor, and
 * shop.SignedIn plays a logged-in buyer.
 */
using Xunit;

namespace ShopTests;

[Collection("shop")]
public class StorefrontTests(Shop shop)
{
    [Fact]
    public void DefaultAddsAQuantityToTheSignedInUsersOrder()
    {
        string groupName = shop.Unique("Tools");
        string productName = shop.Unique("Hammer");
        long product = shop.Product(shop.Group(groupName), productName, 1200);

        // An anonymous visitor who chooses a quantity is sent to Login.aspx with xxa=1 in the
        // query.
        var visitor = new Browser();
        visitor.Get("Default.aspx");
        visitor.Event("Default.aspx", $"GridView1${visitor.Row("GridView1", groupName)}$LinkButton1");
        string row = visitor.Row("GridView2", productName);
        // The quantity travels in the row's TextBox2, posted together with the LinkButton2 event.
        visitor.Event("Default.aspx", $"GridView2${row}$LinkButton2", "", ($"GridView2${row}$TextBox2", "2"));
        Assert.EndsWith("/Login.aspx?xxa=1", visitor.Location);

        Browser browser = shop.SignedIn(out long user);
        string userName = (string)shop.Scalar("select fUserName from tUsers where fCodeUsers = @p0", user);
        browser.Get("Default.aspx");
        browser.Event("Default.aspx", $"GridView1${browser.Row("GridView1", groupName)}$LinkButton1");
        // Reuses the row name the visitor found, which relies on both sessions listing the group's
        // products in the same order. A quantity of 0 must store no order line.
        browser.Event("Default.aspx", $"GridView2${row}$LinkButton2", "", ($"GridView2${row}$TextBox2", "0"));
        Assert.Equal(0L, shop.Count("from tProdOrder where fMemberloginname = @p0", userName));

        browser.Event("Default.aspx", $"GridView2${row}$LinkButton2", "", ($"GridView2${row}$TextBox2", "2"));
        Assert.Contains("این نوع کالا به سبد خرید شما افزوده شد", browser.Html);
        Assert.Contains(groupName, browser.Html);
        browser.Event("Default.aspx", $"GridView2${row}$LinkButton2", "", ($"GridView2${row}$TextBox2", "3"));
        // Adding 2 and then 3 leaves a single line. It holds 2 + 3 = 5 requested at 1200 each,
        // giving 6000, and fBasket holds the user's code.
        Assert.Equal(1L, shop.Count("from tProdOrder where fMemberloginname = @p0 and fProdCode = @p1 and fNumRequest = 5 and fPrice = 6000 and fBasket = @p2", userName, product, user));
    }

    [Fact]
    public void ShopAddsOneAtATimeUpToTheStock()
    {
        string groupName = shop.Unique("Paper");
        long group = shop.Group(groupName);
        string productName = shop.Unique("Ream"), emptyName = shop.Unique("Sold");
        // Gives a stock of 2 to the product added below and 0 to one that can never be added.
        long product = shop.Product(group, productName, 500, stock: 2);
        long empty = shop.Product(group, emptyName, 700, stock: 0);
        var visitor = new Browser();
        visitor.Get("Shop.aspx");
        visitor.Event("Shop.aspx", $"GridView1${visitor.Row("GridView1", groupName)}$LinkButton1");
        visitor.Event("Shop.aspx", $"GridView2${visitor.Row("GridView2", productName)}$LinkButton2");
        // An anonymous click adds no order.
        Assert.Equal(0L, shop.Count("from tOrder where fCodeProducts = @p0", product));

        Browser browser = shop.SignedIn(out long user);

        browser.Get("Shop.aspx");
        browser.Event("Shop.aspx", $"GridView1${browser.Row("GridView1", groupName)}$LinkButton1");
        // Looks the row up again on the latest page each time, since every add returns a new page.
        string Add() => browser.Event("Shop.aspx", $"GridView2${browser.Row("GridView2", productName)}$LinkButton2");
        // The first add creates the line, the second raises its quantity, and the third is refused
        // because 3 would exceed the stock of 2. The line ends at 2 × 500 = 1000.
        Add();
        Assert.Contains("کالای مورد نظر شما به سبد خرید افزوده شد", browser.Html);
        Add();
        Assert.Contains("مقدار این کالا به سبد خرید شما افزوده شد", browser.Html);
        Add();
        Assert.Contains("متاسفانه تعداد سفارش شما از تعداد موجودی کالا در انبار بیشتر است", browser.Html);
        Assert.Equal(1L, shop.Count("from tOrder where fCodeUser = @p0 and fCodeProducts = @p1 and fNumber = 2 and fSumPrice = 1000", user, product));

        browser.Get("Shop.aspx");
        browser.Event("Shop.aspx", $"GridView1${browser.Row("GridView1", groupName)}$LinkButton1");
        browser.Event("Shop.aspx", $"GridView2${browser.Row("GridView2", emptyName)}$LinkButton2");
        // An out-of-stock product gets its message and a link to keep shopping, and no order line
        // is stored.
        Assert.Contains("متاسفانه این کالا در حال حاضر در انبار موجود نمی باشد", browser.Html);
        Assert.Contains("ادامه خرید", browser.Html);
        Assert.Equal(0L, shop.Count("from tOrder where fCodeProducts = @p0", empty));
    }

    [Fact]
    public void SearchFindsByWordOrGroupAndAddsTheChosenProduct()
    {
        string groupName = shop.Unique("Lamps");
        long group = shop.Group(groupName);
        string word = shop.Unique("Desklamp");
        // The product's name contains word, so a search for word finds it and not Floorlamp.
        long product = shop.Product(group, word + " white", 900);
        shop.Product(group, shop.Unique("Floorlamp"), 1900);
        Browser browser = shop.SignedIn(out long user);

        browser.Get("Search.aspx");
        // A word that matches nothing in the group shows the not-found text.
        browser.Post("Search.aspx", ("txtName", "nothing-like-this"), ("DropDownList1", group.ToString()), ("btnSearch", "جستجو"));
        Assert.Contains("محصولی یافت نشد", browser.Html);

        // An empty word lists every product of the chosen group.
        browser.Post("Search.aspx", ("txtName", ""), ("DropDownList1", group.ToString()), ("btnSearch", "جستجو"));
        Assert.Contains("Floorlamp", browser.Html);
        Assert.Contains(word, browser.Html);

        browser.Post("Search.aspx", ("txtName", word), ("DropDownList1", group.ToString()), ("btnSearch", "جستجو"));
        Assert.DoesNotContain("Floorlamp", browser.Html);
        // Choosing the product adds it and sends the buyer to Basket.aspx. The direct
        // AddBasket.ashx call then adds a second one, giving 2 × 900 = 1800.
        browser.Event("Search.aspx", $"GridView2${browser.Row("GridView2", word + " white")}$LinkButton2");
        Assert.EndsWith("/Basket.aspx", browser.Location);
        browser.Get("AddBasket.ashx?CodeProducts=" + product);
        Assert.Equal(1L, shop.Count("from tOrder where fCodeUser = @p0 and fCodeProducts = @p1 and fNumber = 2 and fSumPrice = 1800", user, product));

        var visitor = new Browser();
        // Without a session, the handler sends the visitor to Login.aspx.
        visitor.Get("AddBasket.ashx?CodeProducts=" + product);
        Assert.EndsWith("/Login.aspx", visitor.Location);
    }

    [Fact]
    public void BasketListsDeletesAndChecksOutWithTheOrderMail()
    {
        long group = shop.Group(shop.Unique("Bags"));
        string keep = shop.Unique("Backpack"), drop = shop.Unique("Purse");
        long kept = shop.Product(group, keep, 2500, stock: 5);
        long dropped = shop.Product(group, drop, 400);
        Browser browser = shop.SignedIn(out long user);
        // Adds the kept product twice and the other product once. The last response is the basket
        // page, which shows 2 × 2500 = 5000.
        browser.Get("AddBasket.ashx?CodeProducts=" + kept);
        browser.Get("AddBasket.ashx?CodeProducts=" + kept);
        browser.Get("AddBasket.ashx?CodeProducts=" + dropped);
        Assert.Contains(keep, browser.Html);
        Assert.Contains("5000", browser.Html);

        // The grid's Select command on the dropped product's row removes it from both the page and
        // the order table.
        browser.Event("Basket.aspx", "GridView1", "Select$" + browser.DataRow("GridView1", drop));
        Assert.DoesNotContain(drop, browser.Html);
        Assert.Equal(0L, shop.Count("from tOrder where fCodeUser = @p0 and fCodeProducts = @p1", user, dropped));

        // With txtFish empty, checkout stays on Basket.aspx and records no sell.
        browser.Post("Basket.aspx", ("txtFish", ""), ("RadioButtonList1", "بانک صادرات"), ("btnAccept", "تایید نهایی سفارش"));
        Assert.EndsWith("/Basket.aspx", browser.Location);
        Assert.Equal(0L, shop.Count("from tSells where fCodeUser = @p0", user));

        // With txtFish filled and a bank chosen, checkout goes to Shop.aspx. It records the sell,
        // a factor of 5000 and its basket line, lowers the stock from 5 to 3 and empties the order
        // table.
        browser.Post("Basket.aspx", ("txtFish", "778899"), ("RadioButtonList1", "بانک پارسیان"), ("btnAccept", "تایید نهایی سفارش"));
        Assert.EndsWith("/Shop.aspx", browser.Location);
        Assert.Equal(1L, shop.Count("from tSells where fCodeUser = @p0 and fCodeProduct = @p1 and fTedad = 2 and fPrice = 5000 and fFishNumber = '778899' and fBankName = 'بانک پارسیان' and fDate like '14__/__/__'", user, kept));
        long factor = (long)shop.Scalar("select fCodeFactor from tFactor where fCodeUser = @p0 and fValue = 5000", user);
        Assert.Equal(1L, shop.Count("from tBasket where fCodeFactor = @p0 and fCodeProducts = @p1 and fNumber = 2", factor, kept));
        Assert.Equal(3L, shop.Scalar("select fMojoodi from tProducts where fCodeProducts = @p0", kept));
        Assert.Equal(0L, shop.Count("from tOrder where fCodeUser = @p0", user));
        // Mail lands under mail/new in the run folder passed to the server.
        string mail = Path.Combine(shop.Run, "mail", "new");
        // Some mail must be addressed to the seeded user's email. Its body, the part after the
        // first blank line, is joined from base64 lines and decoded as UTF-8, and must hold the
        // factor label, the factor number and a following "<".
        Assert.Contains(Directory.GetFiles(mail), file => File.ReadAllText(file).Contains("\nTo: sara@example.com") && System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(
            string.Concat(File.ReadAllText(file).Split("\n\n", 2)[1].Split('\n')))).Contains("فاکتور: " + factor + "<"));
    }

    [Fact]
    public void BasketNeedsASignedInUser()
    {
        var visitor = new Browser();
        visitor.Get("Basket.aspx");
        Assert.EndsWith("/Login.aspx", visitor.Location);
    }

    [Fact]
    public void CompairPriceListsTheChosenProductsByPrice()
    {
        long group = shop.Group(shop.Unique("Phones"));
        long dear = shop.Product(group, shop.Unique("Phone"), 9000), cheap = shop.Product(group, shop.Unique("Cable"), 100);
        var browser = new Browser();
        browser.Get("CompairPrice.aspx");
        // Two posts add two products to the comparison, the dearer one first.
        browser.Post("CompairPrice.aspx", ("DropDownList1", dear.ToString()), ("Button1", "مقایسه"));
        browser.Post("CompairPrice.aspx", ("DropDownList1", cheap.ToString()), ("Button1", "مقایسه"));
        // Takes the text from the fPrice header onward. Spaces around " 100 " keep it from
        // matching inside another number, and finding 100 before 9000 shows the list is in
        // ascending price order.
        string grid = browser.Text[browser.Text.IndexOf("fPrice")..];
        Assert.True(grid.IndexOf(" 100 ") >= 0 && grid.IndexOf(" 100 ") < grid.IndexOf(" 9000 "), grid);

        // Button2 clears the list, so once only the dear product is added again, the cheap one's
        // price is gone.
        browser.Post("CompairPrice.aspx", ("Button2", "clear"));
        browser.Post("CompairPrice.aspx", ("DropDownList1", dear.ToString()), ("Button1", "مقایسه"));
        Assert.DoesNotContain(" 100 ", browser.Text[browser.Text.IndexOf("fPrice")..]);
    }
}
