/*
 * A test helper that acts like one user's browser on either site. It keeps cookies across
 * requests, remembers the last response and its HTML, and rebuilds that page's form for the next
 * post. SignIn chains Get and Post through the login page. Sql shells out to psql so that tests
 * can seed and inspect the shared database. Unique makes collision-free names.
 */
using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;

// Both sites share one database and one set of settings: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A user's browser on one site: keeps its cookies, follows redirects and posts back the page's form.
public class Browser
{
    /// <summary>
    /// Base addresses of the two sites under test; both use the one database that Sql reaches.
    /// </summary>
    public const string Lightspeed = "http://127.0.0.1:8081";
    public const string CountRecon = "http://127.0.0.1:8082";

    /// <summary>
    /// The cookie container keeps the sign-in cookie between calls. The default handler follows
    /// redirects, so Response ends on the final page's URL.
    /// </summary>
    readonly HttpClient client;
    public string Html;
    /// <summary>
    /// Set by every Get and Post; Post needs a previous response because it posts back to that
    /// response's URL.
    /// </summary>
    public HttpResponseMessage Response;

    public Browser(string site)
    {
        client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() })
        {
            BaseAddress = new Uri(site),
            Timeout = TimeSpan.FromMinutes(3)
        };
    }

    public string Get(string path)
    {
        return Read(client.GetAsync(path).Result);
    }

    // Posts the current page's form (hidden fields, text boxes, the selected options), with the fields given by control ID.
    public string Post(params (string id, string value)[] fields)
    {
        var form = new Dictionary<string, string>();
        // Only hidden, text and password inputs are gathered, so submit buttons, checkboxes and
        // textareas are sent only when passed in fields.
        foreach (Match m in Regex.Matches(Html, "<input[^>]*type=\"(?:hidden|text|password)\"[^>]*>"))
            form[Attribute(m.Value, "name")] = WebUtility.HtmlDecode(Attribute(m.Value, "value") ?? "");
        foreach (Match m in Regex.Matches(Html, "<select name=\"([^\"]+)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
        {
            // A list with no selected option falls back to its first option, as a browser would.
            var option = Regex.Match(m.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
            if (!option.Success) option = Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\"");
            if (option.Success) form[m.Groups[1].Value] = option.Groups[1].Value;
        }
        // ASP.NET renders nested controls with names such as ctl00$body$CompanyNameText, so a
        // field id is matched to the first name that ends in "$" plus that id. A full name such as
        // ctl00$body$SignIn$LoginButton matches nothing and is used as given.
        var names = Regex.Matches(Html, " name=\"([^\"]+)\"").Select(m => m.Groups[1].Value).ToList();
        foreach (var (id, value) in fields)
            form[names.FirstOrDefault(n => n.EndsWith("$" + id)) ?? id] = value;
        // Posts to the URL where the last response ended, after any redirects.
        return Read(client.PostAsync(Response.RequestMessage.RequestUri, new FormUrlEncodedContent(form)).Result);
    }

    public string SignIn(string user, string password)
    {
        // The ReturnUrl sends a successful sign-in on to the Settings page, so the returned HTML
        // is that page.
        Get("/Login.aspx?ReturnUrl=%2fAdmin%2fSettings.aspx");
        return Post(("UserName", user), ("Password", password), ("ctl00$body$SignIn$LoginButton", "Log In"));
    }

    string Read(HttpResponseMessage response)
    {
        Response = response;
        return Html = response.Content.ReadAsStringAsync().Result;
    }

    /// <summary>
    /// Matches only double-quoted attributes preceded by a space; returns null when the attribute
    /// is absent.
    /// </summary>
    static string Attribute(string tag, string name)
    {
        var m = Regex.Match(tag, " " + name + "=\"([^\"]*)\"");
        return m.Success ? m.Groups[1].Value : null;
    }

    // Runs SQL on the sites' database and returns what it prints.
    public static string Sql(string sql)
    {
        // -qtA prints bare unaligned rows with no headers, so a single value comes back alone and
        // several rows come back one per line. ON_ERROR_STOP makes a failing statement give a
        // non-zero exit code.
        var psi = new ProcessStartInfo("psql", new[] { "-h", "127.0.0.1", "-U", "countrecon", "-d", "countrecon", "-v", "ON_ERROR_STOP=1", "-qtAc", sql })
        {
            RedirectStandardOutput = true,
            RedirectStandardError = true
        };
        psi.Environment["PGPASSWORD"] = "countrecon";
        using (var p = Process.Start(psi))
        {
            var output = p.StandardOutput.ReadToEnd();
            var error = p.StandardError.ReadToEnd();
            p.WaitForExit();
            // Fails the test with psql's error text when any statement fails.
            Assert.True(p.ExitCode == 0, error);
            return output.Trim();
        }
    }

    public static string Unique(string prefix)
    {
        // The first 8 hex digits of a new Guid, so names like op- followed by eight hex digits
        // don't clash across runs of the shared database.
        return prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
    }
}
