/*
 * Exercises the admin pages: editing groups and products, listing sells between two dates, and
 * listing users. Each test finds grid rows with Browser.DataRow or Browser.Row and turns them into
 * postback names or command arguments. It then confirms each change by counting rows in the
 * database through Shop.
 */
using Xunit;

namespace ShopTests;

[Collection("shop")]
public class AdminTests(Shop shop)
{
    /// <summary>
    /// Upload content. The stored picture file is later compared byte for byte with these bytes.
    /// </summary>
    static readonly byte[] Gif = Convert.FromBase64String("R0lGODlhAQABAIAAAP///wAAACH5BAEAAAAALAAAAAABAAEAAAICRAEAOw==");

    [Fact]
    public void AdminGroupStoresSelectsAndDeletesAGroup()
    {
        // Removes every group that no product refers to, including any left by earlier tests,
        // before the page lists groups.
        shop.Scalar("delete from tGroups where fCodeGroups not in (select fCodeGroups from tProducts)");
        string name = shop.Unique("Toys");
        var browser = new Browser();
        browser.Get("AdminGroup.aspx");
        // An empty name is posted first. The check below that no group has an empty name shows
        // that it was refused.
        browser.Post("AdminGroup.aspx", ("txtGroup", ""), ("btnInsert", "ذخیره"));
        browser.Post("AdminGroup.aspx", ("txtGroup", name), ("btnInsert", "ذخیره"));
        Assert.Equal(1L, shop.Count("from tGroups where fName = @p0", name));
        Assert.Equal(0L, shop.Count("from tGroups where fName = ''"));

        // DataRow counts data rows from zero, and the grid names its first data row ctl02. So
        // index 3 gives "dg$ctl05$ctl00", the row's first control. Posting its .x and .y
        // coordinates is how an image button click arrives.
        string button = $"dg$ctl{browser.DataRow("dg", name) + 2:00}$ctl00";
        // txtGroup is sent empty, so a filled textbox in the response can only come from the
        // selected row.
        browser.Post("AdminGroup.aspx", (button + ".x", "1"), (button + ".y", "1"), ("txtGroup", ""));
        Assert.Contains($"value=\"{name}\"", browser.Html);
        Assert.DoesNotMatch("name=\"[^\"]*btnDelete\"[^>]*disabled", browser.Html);
        browser.Post("AdminGroup.aspx", ("txtGroup", name), ("btnDelete", "حذف"));
        Assert.Equal(0L, shop.Count("from tGroups where fName = @p0", name));

        // Cancel must clear the textbox even though "x" was posted in it.
        browser.Post("AdminGroup.aspx", ("txtGroup", "x"), ("Cancel", "انصراف"));
        Assert.EndsWith("/AdminGroup.aspx", browser.Location);
        Assert.DoesNotContain("value=\"x\"", browser.Html);
    }

    [Fact]
    public void AdminProductsInsertsWithPictureSelectsShowsAndDeletes()
    {
        string groupName = shop.Unique("Garden");
        // Creates two groups: one to hold products and one left without any.
        long group = shop.Group(groupName), empty = shop.Group(shop.Unique("Empty"));
        string name = shop.Unique("Shovel"), spade = shop.Unique("Spade");
        var browser = new Browser();
        browser.Get("AdminProducts.aspx");
        browser.Post("AdminProducts.aspx", ("FileUpload1", "shovel.gif", Gif), ("ddlGroups", group.ToString()), ("txtName", name), ("txtDesc", "steel"), ("txtPrice", "4200"), ("btnInsert", "ذخیره"));
        string picture = (string)shop.Scalar("select fPic from tProducts where fName = @p0 and fCodeGroups = @p1 and fPrice = 4200 and fDateReg like '14__/__/__'", name, group);
        // A second product is uploaded under the same file name with one extra byte. The byte
        // comparison below then shows that the first product's file was not overwritten.
        browser.Post("AdminProducts.aspx", ("FileUpload1", "shovel.gif", Gif.Append((byte)0).ToArray()), ("ddlGroups", group.ToString()), ("txtName", spade), ("txtDesc", "iron"), ("txtPrice", "4300"), ("btnInsert", "ذخیره"));
        Assert.StartsWith("Uploads/AdPics/", picture);
        // fPic is a path relative to the src folder under Root.
        Assert.Equal(Gif, File.ReadAllBytes(Path.Combine(Shop.Root, "src", picture)));

        // A separate browser with its own session checks both storefront pages. After its group is
        // clicked, each page must list the new product with its picture path.
        var buyer = new Browser();
        foreach (string page in new[] { "Default.aspx", "Shop.aspx" })
        {
            buyer.Get(page);
            buyer.Event(page, $"GridView1${buyer.Row("GridView1", groupName)}$LinkButton1");
            Assert.Contains(name, buyer.Html);
            Assert.Contains(picture, buyer.Html);
        }
        // Browser.Get fails the test on a non-success status, so this shows that the picture is
        // served.
        buyer.Get(picture);

        // With the empty group shown, delete must be disabled while insert stays enabled.
        browser.Post("AdminProducts.aspx", ("ddlGroups", empty.ToString()), ("btnShow", "نمایش"));
        Assert.Matches("name=\"[^\"]*btnDelete\"[^>]*disabled", browser.Html);
        Assert.DoesNotMatch("name=\"[^\"]*btnInsert\"[^>]*disabled", browser.Html);
        // Showing the group loads name's product into the form. The delete that follows removes
        // only that product, and spade remains.
        browser.Post("AdminProducts.aspx", ("ddlGroups", group.ToString()), ("btnShow", "نمایش"));
        Assert.Contains($"value=\"{name}\"", browser.Html);
        browser.Post("AdminProducts.aspx", ("btnDelete", "حذف"));
        Assert.Equal(0L, shop.Count("from tProducts where fName = @p0", name));
        Assert.Equal(1L, shop.Count("from tProducts where fName = @p0", spade));

        string select = $"dg$ctl{browser.DataRow("dg", spade) + 2:00}$ctl00";
        browser.Post("AdminProducts.aspx", (select + ".x", "1"), (select + ".y", "1"));
        Assert.Contains("value=\"4300\"", browser.Html);
        browser.Post("AdminProducts.aspx", ("btnDelete", "حذف"));
        Assert.Equal(0L, shop.Count("from tProducts where fName = @p0", spade));

        string otherName = shop.Unique("Rake");
        long other = shop.Product(group, otherName, 100);
        browser.Get("AdminProducts.aspx");
        // ctl01 is the row's second control, which deletes straight from the grid. Here it is used
        // on a product seeded through SQL.
        string delete = $"dg$ctl{browser.DataRow("dg", otherName) + 2:00}$ctl01";
        browser.Post("AdminProducts.aspx", (delete + ".x", "1"), (delete + ".y", "1"));
        Assert.Equal(0L, shop.Count("from tProducts where fCodeProducts = @p0", other));
    }

    [Fact]
    public void AdminManageSellsListsBetweenDatesAndDeletesTheChosenSell()
    {
        long group = shop.Group(shop.Unique("Art"));
        string product = shop.Unique("Brush");
        long code = shop.Product(group, product, 300);
        long user = shop.User(shop.Unique("painter"));
        // Inserts two sells for the same user, one inside and one outside the range searched
        // below.
        shop.Scalar("insert into tSells (fCodeUser, fCodeProduct, fDate, fPrice, fTedad, fIsChecked, fFishNumber, fBankName) values (@p0, @p1, '1399/05/10', 300, 1, 0, '1', 'b'), (@p0, @p1, '1399/08/20', 600, 2, 0, '2', 'b')", user, code);
        var browser = new Browser();
        browser.Get("AdminManageSells.aspx");
        browser.Post("AdminManageSells.aspx", ("TextBox1", "1399/05/01"), ("TextBox2", "1399/06/01"), ("btnSearch", "نمایش"));
        // The seeded user's first and family names appear together in the list.
        Assert.Contains("Sara Ahmadi", browser.Html);
        Assert.Contains(product, browser.Html);
        Assert.Contains("1399/05/10", browser.Html);
        Assert.DoesNotContain("1399/08/20", browser.Html);

        // Sends the grid's Select command for the in-range row, together with the same dates. The
        // page deletes that sell, so only the out-of-range one remains.
        browser.Event("AdminManageSells.aspx", "dg", "Select$" + browser.DataRow("dg", "1399/05/10"), ("TextBox1", "1399/05/01"), ("TextBox2", "1399/06/01"));
        Assert.Equal(0L, shop.Count("from tSells where fCodeUser = @p0 and fDate = '1399/05/10'", user));
        Assert.Equal(1L, shop.Count("from tSells where fCodeUser = @p0", user));
    }

    [Fact]
    public void AdminManageUsersListsAndDeletesAMember()
    {
        string name = shop.Unique("member");
        long user = shop.User(name);
        shop.Scalar("update tUsers set fFamily = 'Aa' where fCodeUsers = @p0", user);
        var browser = new Browser();
        browser.Get("AdminManageUsers.aspx");
        Assert.Contains(name, browser.Html);
        Assert.Contains("sara@example.com", browser.Html);
        // A Delete command on the member's row removes the user, and the returned page no longer
        // lists that user.
        browser.Event("AdminManageUsers.aspx", "dg", "Delete$" + browser.DataRow("dg", name));
        Assert.Equal(0L, shop.Count("from tUsers where fCodeUsers = @p0", user));
        Assert.DoesNotContain(name, browser.Html);
    }
}
