// The Lightspeed admin site's jobs: customers, a customer's details, the customers CSV, operators and settings.
public class LightspeedTests
{
    /// <summary>
    /// No test in this class signs in on this site.
    /// </summary>
    readonly Browser browser = new Browser(Browser.Lightspeed);

    static string NewCustomer(string name)
    {
        // Fills twelve text columns with fixed values and returns the new CustomerId; the tests
        // check those values in pages and in the CSV.
        return Browser.Sql("INSERT INTO \"Customers\" (\"Name\", \"AddressLine1\", \"AddressLine2\", \"AddressCity\", \"AddressPostCode\", \"Country\", " +
            "\"TelephoneNumber\", \"EmailAddress\", \"OrganisationReference\", \"CustomerReference\", \"ContactName\", \"ContactPhoneNumber\") " +
            $"VALUES ('{name}', '1 High St', 'Unit 2', 'Leeds', 'LS1 4AB', 'UK', '0113 1', 'old@example.com', 'ORG-7', 'DEPOT-9', 'Ann', '0777') " +
            "RETURNING \"CustomerId\"");
    }

    [Fact]
    public void Customers_ListsEveryCustomerByNameWithItsLink()
    {
        var b = Browser.Unique("b-customer");
        var a = Browser.Unique("a-customer");
        var bId = NewCustomer(b);
        // b is inserted before a, so finding a first proves the list is sorted by name rather than
        // by insertion.
        var aId = NewCustomer(a);

        var html = browser.Get("/Admin/Customers.aspx");

        var aAt = html.IndexOf($"<a href=\"/Admin/Customers/{aId}\">{a}</a>");
        var bAt = html.IndexOf($"<a href=\"/Admin/Customers/{bId}\">{b}</a>");
        Assert.True(aAt >= 0 && bAt > aAt, html);
    }

    [Fact]
    public void Customer_ShowsTheCustomerAndUpdateSavesLookupsAndEmail()
    {
        var id = NewCustomer(Browser.Unique("customer"));

        var html = browser.Get($"/Admin/Customers/{id}");
        // The address lines are joined with <br /> and the city and post code share one line; the
        // lookup lists are expected to offer these option texts.
        foreach (var shown in new[] { "1 High St<br />Unit 2<br />Leeds LS1 4AB<br />UK", "0113 1", "old@example.com", "ORG-7", "DEPOT-9", "Ann", "0777",
            ">North</option>", ">Monthly</option>", ">Standard</option>", ">Head Office</option>" })
            Assert.Contains(shown, html);

        // Setting __EVENTTARGET to the Update button's full name makes the server treat the post
        // as that button's postback, a field normally filled in by the page's script.
        browser.Post(("__EVENTTARGET", "ctl00$body$UpdateButton"), ("CustomerRegionList", "1"), ("IssueFrequencyList", "1"),
            ("PricingList", "1"), ("OrganisationList", "1"), ("EmailAddressText", "new@example.com"));

        Assert.True(browser.Response.IsSuccessStatusCode);
        // Fields not posted, such as the references and contact, must keep their values.
        Assert.Equal("1|1|1|1|new@example.com|ORG-7|DEPOT-9|Ann|0777", Browser.Sql("SELECT concat_ws('|', \"CustomerRegionId\", \"IssueFrequencyId\", " +
            $"\"PricingId\", \"OrganisationId\", \"EmailAddress\", \"OrganisationReference\", \"CustomerReference\", \"ContactName\", \"ContactPhoneNumber\") FROM \"Customers\" WHERE \"CustomerId\" = {id}"));
    }

    [Fact]
    public void Export_CustomersLinkDownloadsTheCustomersCsv()
    {
        // Double quotes in the name test CSV escaping: each one is expected doubled inside the
        // quoted field.
        var name = Browser.Unique("csv \"customer\"");
        NewCustomer(name);
        // "a " + name sorts before name, so the row order below shows the CSV is sorted by name.
        NewCustomer("a " + name);
        Assert.Contains("href=\"/Services/Exporter.asmx/CustomersCsv\" download=\"Customers.csv\"", browser.Get("/Admin/Export.aspx"));

        // CSV rows end with CRLF.
        var lines = browser.Get("/Services/Exporter.asmx/CustomersCsv").Split("\r\n");
        var quoted = name.Replace("\"", "\"\"");

        Assert.Equal("\"Name\",\"AddressLine1\",\"AddressLine2\",\"AddressCity\",\"AddressPostCode\",\"Country\",\"TelephoneNumber\",\"EmailAddress\"," +
            "\"OrganisationReference\",\"CustomerReference\",\"ContactName\",\"ContactPhoneNumber\"", lines[0]);
        Assert.Contains($"\"{quoted}\",\"1 High St\",\"Unit 2\",\"Leeds\",\"LS1 4AB\",\"UK\",\"0113 1\",\"old@example.com\",\"ORG-7\",\"DEPOT-9\",\"Ann\",\"0777\"", lines);
        Assert.True(Array.FindIndex(lines, l => l.StartsWith($"\"a {quoted}\"")) < Array.FindIndex(lines, l => l.StartsWith($"\"{quoted}\"")));
    }

    [Fact]
    public void Operators_CreateNewOperatorAddsOneWithRoleTwoAndListsIt()
    {
        var user = Browser.Unique("operator");
        browser.Get("/Admin/Operators.aspx");
        Assert.DoesNotContain(">admin</td>", browser.Html);

        var html = browser.Post(("Username", user), ("Password", "secret"), ("NewOperator", "Create New Operator"));

        Assert.Contains($"<td>{user}</td>", html);
        Assert.Contains(">Operator</a>", html);
        // psql prints a false boolean as f, so the stored password does not contain the plain
        // text, and the new operator gets role 2.
        Assert.Equal("2|f", Browser.Sql($"SELECT concat_ws('|', \"OperatorRoleId\", \"Password\" LIKE '%secret%') FROM \"OperatorLogins\" WHERE \"Username\" = '{user}'"));
    }

    /// <summary>
    /// Three refusals: a 3-letter username, a 3-letter password, and the existing admin username.
    /// </summary>
    [Theory]
    [InlineData("abc", "secret", "Username too short")]
    [InlineData("new-user", "abc", "Password too short")]
    [InlineData("admin", "secret", "Username already exists")]
    public void Operators_RefusesAShortOrExistingUsernameOrAShortPassword(string user, string password, string alert)
    {
        browser.Get("/Admin/Operators.aspx");
        var before = Browser.Sql("SELECT count(*) FROM \"OperatorLogins\"");

        var html = browser.Post(("Username", user), ("Password", password), ("NewOperator", "Create New Operator"));

        Assert.Contains($"alert('{alert}');", html);
        // The row count must stay unchanged: a refusal inserts nothing.
        Assert.Equal(before, Browser.Sql("SELECT count(*) FROM \"OperatorLogins\""));
    }

    [Fact]
    public void Settings_ShowsTheStoredSettingsAndSaveStoresThem()
    {
        var name = Browser.Unique("Company");
        browser.Get("/Admin/Settings.aspx");

        // EmailBodyCondemnIssue is passed explicitly because Post gathers only inputs and selects,
        // not textareas.
        browser.Post(("CompanyNameText", name), ("EmailBodyCondemnIssue", "Body of " + name), ("SaveButton", "Save"));

        var html = new Browser(Browser.Lightspeed).Get("/Admin/Settings.aspx");
        Assert.Contains($"value=\"{name}\"", html);
        // A textarea's value sits just before its closing tag.
        Assert.Contains("Body of " + name + "</textarea>", html);
    }
}
