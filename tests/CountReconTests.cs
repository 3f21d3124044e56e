// The CountRecon site's jobs: sign-in, customers, the compiled Settings page and the Pastel export.
public class CountReconTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts with an empty cookie jar.
    /// </summary>
    readonly Browser browser = new Browser(Browser.CountRecon);

    [Fact]
    public void SignIn_AsAnOperatorMadeOnLightspeedReturnsToThePageAskedFor()
    {
        var user = Browser.Unique("op");
        var lightspeed = new Browser(Browser.Lightspeed);
        lightspeed.Get("/Admin/Operators.aspx");
        // The operator is made through the other site, so signing in here checks that both sites
        // share operator rows and the password format.
        lightspeed.Post(("Username", user), ("Password", "pass1"), ("NewOperator", "Create New Operator"));

        var html = browser.SignIn(user, "pass1");

        Assert.Equal("/Admin/Settings.aspx", browser.Response.RequestMessage.RequestUri.AbsolutePath);
        Assert.Contains("Update Settings", html);
    }

    [Fact]
    public void SignIn_RefusesAWrongPassword()
    {
        // Precondition: no stored password equals its username, so the admin's password is not
        // kept as plain text.
        Assert.Equal("0", Browser.Sql("SELECT count(*) FROM \"OperatorLogins\" WHERE \"Password\" = \"Username\""));
        var html = browser.SignIn("admin", "wrong");

        Assert.Equal("/Login.aspx", browser.Response.RequestMessage.RequestUri.AbsolutePath);
        Assert.Contains("Login failed.", html);
        // The failed attempt left no auth cookie, so an admin page still redirects to the login
        // page.
        browser.Get("/Admin/Customers/new");
        Assert.Equal("/Login.aspx", browser.Response.RequestMessage.RequestUri.AbsolutePath);
    }

    [Fact]
    public void AnAnonymousRequestForAnAdminPageLandsOnTheLoginPage()
    {
        browser.Get("/Admin/Settings.aspx");

        Assert.Equal("/Login.aspx", browser.Response.RequestMessage.RequestUri.AbsolutePath);
        // The requested path is carried in the redirect with percent-encoded slashes.
        Assert.Contains("ReturnUrl=%2fAdmin%2fSettings.aspx", browser.Response.RequestMessage.RequestUri.Query);
    }

    [Fact]
    public void NewCustomer_CreateStoresItWithTheOperatorAndBillingProfile()
    {
        // RETURNING makes psql print just the new id, which is also the option value the page
        // should list.
        var profile = Browser.Sql($"INSERT INTO \"BillingProfiles\" (\"ProfileName\") VALUES ('{Browser.Unique("profile")}') RETURNING \"BillingProfileId\"");
        var name = Browser.Unique("new customer");
        browser.SignIn("admin", "admin");

        var html = browser.Get("/Admin/Customers/new");
        Assert.Contains(">New Customer</h1>", html);
        Assert.Contains("value=\"Create\"", html);
        Assert.Contains($"<option value=\"{profile}\">", html);

        // BillingProfile takes the option value, which is the profile id.
        browser.Post(("CustomerName", name), ("ContactName", "Bob"), ("EmailAddress", "bob@example.com"), ("AddressLine1", "2 Mill Rd"),
            ("City", "York"), ("PostCode", "YO1"), ("VATNumber", "VAT1"), ("PastelReference", "PAS01"), ("BillingProfile", profile),
            ("SaveButton", "Create"));

        // The unique name selects exactly the row the post created.
        var id = Browser.Sql($"SELECT \"CustomerId\" FROM \"Customers\" WHERE \"Name\" = '{name}'");
        Assert.Equal($"/Admin/Customers/{id}", browser.Response.RequestMessage.RequestUri.AbsolutePath);
        Assert.Contains(">Update Customer</h1>", browser.Html);
        // concat_ws joins columns with "|"; the leading 1 is the OperatorLoginId the test expects
        // the signed-in admin to have.
        Assert.Equal($"1|{profile}|PAS01|York|YO1|VAT1", Browser.Sql("SELECT concat_ws('|', \"OperatorLoginId\", \"BillingProfileId\", \"PastelCode\", " +
            $"\"AddressCity\", \"AddressPostCode\", \"VATNumber\") FROM \"Customers\" WHERE \"CustomerId\" = {id}"));
    }

    [Fact]
    public void Customer_ShowsItsFieldsLoginsAndInventoryAndUpdateStoresChanges()
    {
        // BillingProfileId 1 is what the page should show as the selected option below.
        var id = Browser.Sql("INSERT INTO \"Customers\" (\"Name\", \"AddressCity\", \"PastelCode\", \"BillingProfileId\") VALUES ('Mill', 'Hull', 'PAS02', 1) RETURNING \"CustomerId\"");
        var late = Browser.Unique("late");
        var early = Browser.Unique("early");
        // Two categories with priorities 1000 and -1000; of the two returned ids the first is
        // kept, which the assertions expect to be the late category.
        var category = Browser.Sql($"INSERT INTO \"InventoryItemTypeCategories\" (\"Category\", \"OrderPriority\") VALUES ('{late}', 1000), ('{early}', -1000) RETURNING \"InventoryItemTypeCategoryId\"").Split('\n')[0];
        // Two statements in one psql call: a login for the customer and a Crate item in the late
        // category with size 1.
        Browser.Sql($"INSERT INTO \"CustomerLogin\" (\"CustomerId\", \"EmailAddress\") VALUES ({id}, 'login@mill.com');" +
            $"INSERT INTO \"InventoryItemTypes\" (\"CustomerId\", \"Name\", \"InventoryItemTypeCategoryId\", \"InventoryItemTypeSizeId\") VALUES ({id}, 'Crate', {category}, 1)");
        browser.SignIn("admin", "admin");

        var html = browser.Get($"/Admin/Customers/{id}");

        Assert.Contains(">Update Customer</h1>", html);
        Assert.Contains("value=\"Update\"", html);
        Assert.Contains("value=\"Hull\"", html);
        Assert.Contains("value=\"PAS02\"", html);
        Assert.Contains("<option selected=\"selected\" value=\"1\">", html);
        Assert.Contains("login@mill.com", html);
        // Size id 1 is expected to show as Medium in the inventory table.
        Assert.Matches($"Crate</td>\\s*<td>{late}</td>\\s*<td>Medium</td>", html);
        // The category drop-down must place early (priority -1000) before late (1000).
        Assert.True(html.IndexOf($">{early}</option>") < html.IndexOf($">{late}</option>"));

        // Only City and PastelReference change; the other fields go back with the values the form
        // was loaded with.
        browser.Post(("City", "Leeds"), ("PastelReference", "PAS03"), ("SaveButton", "Update"));

        Assert.Equal("Leeds|PAS03", Browser.Sql($"SELECT concat_ws('|', \"AddressCity\", \"PastelCode\") FROM \"Customers\" WHERE \"CustomerId\" = {id}"));
    }

    [Fact]
    public void Settings_TheCompiledPageShowsAndStoresTheSettingsOfBothSites()
    {
        var name = Browser.Unique("Recon Ltd");
        browser.SignIn("admin", "admin");

        // SignIn left the browser on the Settings page, so this posts that page's form.
        browser.Post(("CompanyNameText", name), ("SaveButton", "Update Settings"));

        Assert.Contains($"value=\"{name}\"", browser.Get("/Admin/Settings.aspx"));
        // A fresh, signed-out Lightspeed browser reads the same value, showing the two sites share
        // settings.
        Assert.Contains($"value=\"{name}\"", new Browser(Browser.Lightspeed).Get("/Admin/Settings.aspx"));
    }

    // Deliveries of March 2001 for two customers: on the start date, inside, without lines, late on the end date;
    // and one on each side of the range. Returns the two customers' names.
    static string[] MakeDeliveries()
    {
        // Lines go first because they refer to deliveries; clearing everything before May 2001
        // keeps earlier runs out of the March export.
        Browser.Sql("DELETE FROM \"DeliveryLines\" WHERE \"DeliveryId\" IN (SELECT \"DeliveryId\" FROM \"Deliveries\" WHERE \"DateDelivered\" < '2001-05-01');" +
            "DELETE FROM \"Deliveries\" WHERE \"DateDelivered\" < '2001-05-01'");
        var names = new[] { Browser.Unique("Alpha"), Browser.Unique("Beta") };
        // One statement per name adds the customer and a Crate item for it. The Pastel code is P
        // plus the first letter, so Alpha gives PA and Beta gives PB.
        var items = names.Select(n => Browser.Sql($"WITH c AS (INSERT INTO \"Customers\" (\"Name\", \"PastelCode\") VALUES ('{n}', 'P{n[0]}') RETURNING \"CustomerId\") " +
            "INSERT INTO \"InventoryItemTypes\" (\"CustomerId\", \"Name\", \"InventoryItemTypeCategoryId\", \"InventoryItemTypeSizeId\") " +
            "SELECT \"CustomerId\", 'Crate', 1, 1 FROM c RETURNING \"InventoryItemTypeId\"")).ToArray();
        // Each tuple holds an index into items, a delivery time, a reference and comma-separated
        // line quantities. R0 and R5 fall outside the range, and R3's empty list gives it no
        // lines.
        foreach (var (item, date, reference, quantities) in new[] { (0, "2001-02-28 23:59", "R0", "1"), (0, "2001-03-01 00:00", "R1", "2,3"),
            (1, "2001-03-10 12:00", "R2", "4"), (0, "2001-03-15 12:00", "R3", ""), (1, "2001-03-31 23:30", "R4", "5"), (0, "2001-04-01 00:00", "R5", "6") })
            Browser.Sql($"WITH d AS (INSERT INTO \"Deliveries\" SELECT gen_random_uuid(), \"CustomerId\", '{date}', '{reference}' FROM \"InventoryItemTypes\" " +
                $"WHERE \"InventoryItemTypeId\" = {items[item]} RETURNING \"DeliveryId\") INSERT INTO \"DeliveryLines\" (\"DeliveryId\", \"InventoryItemTypeId\", \"Quantity\", \"UnitPrice\") " +
                $"SELECT \"DeliveryId\", {items[item]}, q::int, 1.5 FROM d, unnest(string_to_array('{quantities}', ',')) q");
        return names;
    }

    string ExportMarch2001(string button)
    {
        browser.SignIn("admin", "admin");
        browser.Get("/Admin/Export.aspx");
        // The button's id is also sent as its value, e.g. ("Export", "Export"), so the page sees
        // which button was pressed.
        return browser.Post(("StartDate", "2001-03-01"), ("EndDate", "2001-03-31"), (button, button));
    }

    [Fact]
    public void Export_DownloadsOneDocumentPerDeliveryWithLinesFromTheStartThroughTheWholeEndDate()
    {
        MakeDeliveries();
        browser.SignIn("admin", "admin");
        var page = browser.Get("/Admin/Export.aspx");
        // The range defaults to the last 30 days, shown as month-name dates.
        Assert.Contains(DateTime.Now.AddDays(-30).ToString("MMMM d, yyyy", System.Globalization.CultureInfo.InvariantCulture), page);
        Assert.Contains(DateTime.Now.ToString("MMMM d, yyyy", System.Globalization.CultureInfo.InvariantCulture), page);

        var csv = ExportMarch2001("Export");

        Assert.Equal("pastel.csv", browser.Response.Content.Headers.ContentDisposition.FileName.Trim('"'));
        // Expected output: R0 and R5 are outside the range and R3 has no lines. R4 at 23:30 on 31
        // March is kept, so the end date counts as a whole day. Headers are numbered 0, 1, 2 with
        // dd/MM/yyyy dates, and each delivery line becomes a Detail with quantity and price 1.50.
        Assert.Equal(string.Join("\n", "Header,0,\"PA\",01/03/2001,\"R1\"", "Detail,2,1.50,\"Crate General Medium\"", "Detail,3,1.50,\"Crate General Medium\"",
            "Header,1,\"PB\",10/03/2001,\"R2\"", "Detail,4,1.50,\"Crate General Medium\"",
            "Header,2,\"PB\",31/03/2001,\"R4\"", "Detail,5,1.50,\"Crate General Medium\""), csv);
    }

    [Fact]
    public void ExportLog_DownloadsTheLogSheetOfTheRange()
    {
        var names = MakeDeliveries();

        var log = ExportMarch2001("ExportLog");

        Assert.Equal("pastel_export_log.xls", browser.Response.Content.Headers.ContentDisposition.FileName.Trim('"'));
        // The log names the range, lists the same three deliveries as the CSV and ends with their
        // count.
        Assert.Equal(string.Join("\n", "Pastel export\t2001-03-01\t2001-03-31", "Date\tReference\tCustomer\tPastel Code",
            $"01/03/2001\tR1\t{names[0]}\tPA", $"10/03/2001\tR2\t{names[1]}\tPB", $"31/03/2001\tR4\t{names[1]}\tPB", "Batches exported\t3"), log);
    }

    [Fact]
    public void Export_AStartDateThatDoesNotParseDownloadsNothing()
    {
        MakeDeliveries();
        browser.SignIn("admin", "admin");
        browser.Get("/Admin/Export.aspx");

        var html = browser.Post(("StartDate", "not a date"), ("EndDate", "2001-03-31"), ("Export", "Export"));

        // No attachment header means the page was rendered again instead of a download.
        Assert.Null(browser.Response.Content.Headers.ContentDisposition);
        Assert.Contains("<h1>Pastel Export</h1>", html);
    }

    [Fact]
    public void Export_SendsTheTestUserBackToTheLoginPage()
    {
        var lightspeed = new Browser(Browser.Lightspeed);
        lightspeed.Get("/Admin/Operators.aspx");
        lightspeed.Post(("Username", "test@test.com"), ("Password", "test"), ("NewOperator", "Create New Operator"));
        browser.SignIn("test@test.com", "test");

        browser.Get("/Admin/Export.aspx");

        Assert.Equal("/Login.aspx", browser.Response.RequestMessage.RequestUri.AbsolutePath);
        // This user is signed in yet is still sent to the login page, with RequireAuth=true in the
        // query.
        Assert.Contains("RequireAuth=true", browser.Response.RequestMessage.RequestUri.Query);
    }
}
