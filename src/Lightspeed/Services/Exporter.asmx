<%@ WebService Language="C#" Class="Exporter" %>
using System.Linq;
using System.Web.Services;
using Common;

public class Exporter : WebService
{
    // All customers ordered by name as CSV: a header row, then one quoted row per customer.
    [WebMethod]
    public void CustomersCsv()
    {
        var rows = new[] { new[] { "Name", "AddressLine1", "AddressLine2", "AddressCity", "AddressPostCode", "Country", "TelephoneNumber",
            "EmailAddress", "OrganisationReference", "CustomerReference", "ContactName", "ContactPhoneNumber" } }.ToList();
        using (var d = new DataModel())
        {
            rows.AddRange(d.Customers.OrderBy(c => c.Name).ToList().Select(c => new[] { c.Name, c.AddressLine1, c.AddressLine2, c.AddressCity,
                c.AddressPostCode, c.Country, c.TelephoneNumber, c.EmailAddress, c.OrganisationReference, c.CustomerReference,
                c.ContactName, c.ContactPhoneNumber }));
        }
        Context.Response.ContentType = "text/csv";
        foreach (var row in rows)
            Context.Response.Write(string.Join(",", row.Select(v => "\"" + (v ?? "").Replace("\"", "\"\"") + "\"")) + "\r\n");
        Context.Response.End();
    }
}
