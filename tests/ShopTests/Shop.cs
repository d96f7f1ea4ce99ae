/*
 * Starts the shop once for all classes in the "shop" collection and gives them two tools. Shop
 * runs SQL straight against the site's SQLite file, and Browser plays one visitor posting WebForms
 * pages back. The Shop constructor launches start.sh with a fresh temporary folder and database
 * path in its environment, then polls until the site answers and the database file exists. Dispose
 * kills the whole process tree. Tests seed rows with Group, Product and User, act through Browser,
 * then check the outcome with Count or Scalar.
 */
using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Xunit;

namespace ShopTests;

/// <summary>
/// xUnit creates one Shop for all classes marked with this collection and disposes it after the
/// last of them. Classes in the same collection do not run in parallel.
/// </summary>
[CollectionDefinition("shop")]
public class ShopCollection : ICollectionFixture<Shop>
{
}

/// <summary>
/// The running shop: start.sh with a fresh run folder and database, stopped after the tests.
/// </summary>
public class Shop : IDisposable
{
    public const string Url = "http://127.0.0.1:8080/";
    /// <summary>
    /// Precondition: start.sh sits in the test output folder or one of its ancestors.
    /// </summary>
    public static string Root { get; } = FindRoot();
    /// <summary>
    /// Each Shop gets its own new folder, which also receives the server's logs and mail.
    /// </summary>
    public string Run { get; } = Directory.CreateTempSubdirectory("shop-tests").FullName;
    public string Database => Path.Combine(Run, "shop.db");
    readonly Process process;
    int seed;

    public Shop()
    {
        var start = new ProcessStartInfo("bash", Path.Combine(Root, "start.sh")) { WorkingDirectory = Root };
        start.Environment["SHOP_RUN"] = Run;
        start.Environment["SHOP_DB"] = Database;
        process = Process.Start(start);
        using var http = new HttpClient();
        // Polls once a second. If the server exits or five minutes pass, the wait ends in a
        // failure.
        for (var watch = Stopwatch.StartNew(); ; Thread.Sleep(1000))
        {
            if (process.HasExited || watch.Elapsed > TimeSpan.FromMinutes(5))
            {
                // Stops the started processes before failing, so none of them outlives the run.
                Dispose();
                Assert.Fail("the shop did not start; its logs are in " + Run);
            }
            // A refused connection surfaces from .Result as an AggregateException, which is
            // ignored so polling continues.
            try
            {
                // Both conditions must hold: the page answers with success and the database file
                // has been created.
                if (http.GetAsync(Url + "AboutUs.aspx").Result.IsSuccessStatusCode && File.Exists(Database))
                    break;
            }
            catch (AggregateException)
            {
            }
        }
    }

    static string FindRoot()
    {
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "start.sh")))
            dir = Path.GetDirectoryName(dir);
        return dir;
    }

    public void Dispose()
    {
        // Kills the whole tree, so processes that start.sh launched end along with bash.
        process.Kill(entireProcessTree: true);
        process.WaitForExit();
    }

    /// <summary>
    /// Appends a per-fixture counter and the tick count modulo 100000. For example, the third call
    /// at tick count 123456789 turns "reza" into "reza3_56789". Interlocked keeps the counter
    /// distinct when several threads call this.
    /// </summary>
    public string Unique(string name) => name + Interlocked.Increment(ref seed) + "_" + Environment.TickCount % 100000;

    public object Scalar(string sql, params object[] values)
    {
        using var db = new SqliteConnection("Data Source=" + Database);
        db.Open();
        using SqliteCommand command = db.CreateCommand();
        command.CommandText = sql;
        for (int i = 0; i < values.Length; i++)
            command.Parameters.AddWithValue("@p" + i, values[i]);
        return command.ExecuteScalar();
    }

    /// <summary>
    /// Callers pass the text from "from" onward. SQLite returns count(*) as a 64-bit integer, hence
    /// the cast to long.
    /// </summary>
    public long Count(string sql, params object[] values) => (long)Scalar("select count(*) " + sql, values);

    public long Group(string name) => (long)Scalar("insert into tGroups (fName) values (@p0); select last_insert_rowid()", name);

    /// <summary>
    /// Seeds a product with a fixed picture path and date and a stock of 10 unless another is
    /// given, and returns its code.
    /// </summary>
    public long Product(long group, string name, int price, int stock = 10) =>
        (long)Scalar("insert into tProducts (fCodeGroups, fName, fDesc, fPrice, fPic, fDateReg, fMojoodi) values (@p0, @p1, 'desc of ' || @p1, @p2, 'Images/opened.gif', '1405/01/01', @p3); select last_insert_rowid()", group, name, price, stock);

    /// <summary>
    /// The default password "secret" is the one SignedIn signs in with.
    /// </summary>
    public long User(string userName, string password = "secret") =>
        (long)Scalar("insert into tUsers (fName, fFamily, fTell, fAddress, fEmail, fUserName, fPassword, fIp) values ('Sara', 'Ahmadi', '0912', 'Tehran', 'sara@example.com', @p0, @p1, '127.0.0.1'); select last_insert_rowid()", userName, password);

    /// <summary>A new user who has signed in through Login.aspx.</summary>
    public Browser SignedIn(out long user)
    {
        string name = Unique("buyer");
        user = User(name);
        var browser = new Browser();
        browser.Get("Login.aspx");
        browser.Post("Login.aspx", ("txtUserName", name), ("txtPass", "secret"), ("btnLogin", "ورود"));
        // Fails unless the login redirected to Default.aspx.
        Assert.EndsWith("/Default.aspx", browser.Location);
        return browser;
    }
}

/// <summary>
/// One visitor: keeps the session cookie, and posts a page back with its hidden fields as a
/// browser does. Field names are the content controls' IDs.
/// </summary>
public class Browser
{
    /// <summary>
    /// The name prefix of controls in the content placeholder. Short field names get it prepended.
    /// </summary>
    public const string Prefix = "ctl00$ContentPlaceHolder1$";
    /// <summary>
    /// Each Browser has its own cookie container, so separate instances hold separate sessions.
    /// </summary>
    readonly HttpClient http = new(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Shop.Url) };

    public string Html { get; private set; }
    public string Location { get; private set; }
    /// <summary>
    /// Replaces tags with spaces, collapses whitespace and decodes entities, so cell values end up
    /// between single spaces.
    /// </summary>
    public string Text => WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(Html, "<[^>]+>", " "), @"\s+", " "));

    public string Get(string path) => Take(http.GetAsync(path).Result);

    /// <summary>Posts the current page back with the given fields (IDs of content controls, or full names).</summary>
    public string Post(string path, params (string Name, string Value)[] fields) => Post(path, null, fields);

    public string Post(string path, (string Field, string FileName, byte[] Data)? file, params (string Name, string Value)[] fields)
    {
        var form = new MultipartFormDataContent();
        // Precondition: a page has already been fetched, since Html is the source. Only hidden
        // inputs whose attributes come in the order type, name, id, value are carried over, and
        // their values are entity-decoded.
        var values = Regex.Matches(Html, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
            .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
        foreach (var (name, value) in fields)
            values[name.StartsWith("__") ? name : Prefix + name] = value;
        foreach (var (name, value) in values)
            form.Add(new StringContent(value), name);
        if (file is var (field, fileName, data))
            form.Add(new ByteArrayContent(data), Prefix + field, fileName);
        // HttpClient follows redirects, so Take records the final page and its address.
        return Take(http.PostAsync(path, form).Result);
    }

    /// <summary>Raises a postback event as a link or grid button does.</summary>
    public string Event(string path, string target, string argument = "", params (string Name, string Value)[] fields) =>
        Post(path, [("__EVENTTARGET", Prefix + target), ("__EVENTARGUMENT", argument), .. fields]);

    /// <summary>The grid row (ctlNN) whose control holds the given text.</summary>
    public string Row(string grid, string text)
    {
        // Matches an element whose ID is the grid's client ID plus a row segment and a control
        // name, and whose text is exactly text. For an ID ending "_GridView1_ctl03_LinkButton1" it
        // returns "ctl03". The first matching element wins.
        Match row = Regex.Match(Html, $"ctl00_ContentPlaceHolder1_{grid}_(ctl\\d+)_\\w+\"[^>]*>{Regex.Escape(text)}<");
        Assert.True(row.Success, $"no row of {grid} shows {text}");
        return row.Groups[1].Value;
    }

    /// <summary>The index of the grid's data row that shows the given text in a cell.</summary>
    public int DataRow(string grid, string text)
    {
        string table = Regex.Match(Html, $"<table[^>]*id=\"ctl00_ContentPlaceHolder1_{grid}\".*?</table>", RegexOptions.Singleline).Value;
        // Splits the table on "<tr", drops the text before the first row and every header row
        // holding "<th", and returns the zero-based index of the first row whose element text
        // equals text. With one header row and the text in the third data row, it returns 2.
        int index = Array.FindIndex(table.Split("<tr").Skip(1).Where(r => !r.Contains("<th")).ToArray(), r => r.Contains($">{text}<"));
        Assert.True(index >= 0, $"no row of {grid} shows {text}");
        return index;
    }

    string Take(HttpResponseMessage response)
    {
        // Html and Location are set before the status check so the failure message can quote the
        // page. The message shows up to 200 characters of text before "Description:".
        Html = response.Content.ReadAsStringAsync().Result;
        Location = response.RequestMessage.RequestUri.ToString();
        Assert.True(response.IsSuccessStatusCode, $"{Location}: {(int)response.StatusCode} {Regex.Match(Text, ".{0,200}Description:").Value}");
        return Html;
    }
}
