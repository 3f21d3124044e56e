// The CountRecon site's jobs (C1-C4): sign-in, customers and the compiled Settings page.
public class CountReconTests
{
    readonly Browser browser = new Browser(Browser.CountRecon);

    [Fact]
    public void SignIn_AsAnOperatorMadeOnLightspeedReturnsToThePageAskedFor()
    {
        var user = Browser.Unique("op");
        var lightspeed = new Browser(Browser.Lightspeed);
        lightspeed.Get("/Admin/Operators.aspx");
        lightspeed.Post(("Username", user), ("Password", "pass1"), ("NewOperator", "Create New Operator"));

        var html = browser.SignIn(user, "pass1");

        Assert.Equal("/Admin/Settings.aspx", browser.Response.RequestMessage.RequestUri.AbsolutePath);
        Assert.Contains("Update Settings", html);
    }

    [Fact]
    public void SignIn_RefusesAWrongPassword()
    {
        var html = browser.SignIn("admin", "wrong");

        Assert.Equal("/Login.aspx", browser.Response.RequestMessage.RequestUri.AbsolutePath);
        Assert.Contains("Login failed.", html);
        browser.Get("/Admin/Customers/new");
        Assert.Equal("/Login.aspx", browser.Response.RequestMessage.RequestUri.AbsolutePath);
    }

    [Fact]
    public void AnAnonymousRequestForAnAdminPageLandsOnTheLoginPage()
    {
        browser.Get("/Admin/Settings.aspx");

        Assert.Equal("/Login.aspx", browser.Response.RequestMessage.RequestUri.AbsolutePath);
        Assert.Contains("ReturnUrl=%2fAdmin%2fSettings.aspx", browser.Response.RequestMessage.RequestUri.Query);
    }

    [Fact]
    public void NewCustomer_CreateStoresItWithTheOperatorAndBillingProfile()
    {
        var profile = Browser.Sql($"INSERT INTO \"BillingProfiles\" (\"ProfileName\") VALUES ('{Browser.Unique("profile")}') RETURNING \"BillingProfileId\"");
        var name = Browser.Unique("new customer");
        browser.SignIn("admin", "admin");

        var html = browser.Get("/Admin/Customers/new");
        Assert.Contains(">New Customer</h1>", html);
        Assert.Contains("value=\"Create\"", html);
        Assert.Contains($"<option value=\"{profile}\">", html);

        browser.Post(("CustomerName", name), ("ContactName", "Bob"), ("EmailAddress", "bob@example.com"), ("AddressLine1", "2 Mill Rd"),
            ("City", "York"), ("PostCode", "YO1"), ("VATNumber", "VAT1"), ("PastelReference", "PAS01"), ("BillingProfile", profile),
            ("SaveButton", "Create"));

        var id = Browser.Sql($"SELECT \"CustomerId\" FROM \"Customers\" WHERE \"Name\" = '{name}'");
        Assert.Equal($"/Admin/Customers/{id}", browser.Response.RequestMessage.RequestUri.AbsolutePath);
        Assert.Contains(">Update Customer</h1>", browser.Html);
        Assert.Equal($"1|{profile}|PAS01|York|YO1|VAT1", Browser.Sql("SELECT concat_ws('|', \"OperatorLoginId\", \"BillingProfileId\", \"PastelCode\", " +
            $"\"AddressCity\", \"AddressPostCode\", \"VATNumber\") FROM \"Customers\" WHERE \"CustomerId\" = {id}"));
    }

    [Fact]
    public void Customer_ShowsItsFieldsLoginsAndInventoryAndUpdateStoresChanges()
    {
        var id = Browser.Sql("INSERT INTO \"Customers\" (\"Name\", \"AddressCity\", \"PastelCode\", \"BillingProfileId\") VALUES ('Mill', 'Hull', 'PAS02', 1) RETURNING \"CustomerId\"");
        var late = Browser.Unique("late");
        var early = Browser.Unique("early");
        var category = Browser.Sql($"INSERT INTO \"InventoryItemTypeCategories\" (\"Category\", \"OrderPriority\") VALUES ('{late}', 1000), ('{early}', -1000) RETURNING \"InventoryItemTypeCategoryId\"").Split('\n')[0];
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
        Assert.Matches($"Crate</td>\\s*<td>{late}</td>\\s*<td>Medium</td>", html);
        Assert.True(html.IndexOf($">{early}</option>") < html.IndexOf($">{late}</option>"));

        browser.Post(("City", "Leeds"), ("PastelReference", "PAS03"), ("SaveButton", "Update"));

        Assert.Equal("Leeds|PAS03", Browser.Sql($"SELECT concat_ws('|', \"AddressCity\", \"PastelCode\") FROM \"Customers\" WHERE \"CustomerId\" = {id}"));
    }

    [Fact]
    public void Settings_TheCompiledPageShowsAndStoresTheSettingsOfBothSites()
    {
        var name = Browser.Unique("Recon Ltd");
        browser.SignIn("admin", "admin");

        browser.Post(("CompanyNameText", name), ("SaveButton", "Update Settings"));

        Assert.Contains($"value=\"{name}\"", browser.Get("/Admin/Settings.aspx"));
        Assert.Contains($"value=\"{name}\"", new Browser(Browser.Lightspeed).Get("/Admin/Settings.aspx"));
    }
}
