/*
 * Shows one customer, chosen by the "customer" route value, on first load, filling text fields
 * from its record and four lookup dropdowns from the DataModel. UpdateButton_Click fetches the
 * same customer again, copies the dropdown selections and some of the text fields back onto it,
 * and saves. Name, address and phone are only displayed and are never written back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Common;

public partial class AdminEditCustomer : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack)
            return;

        using (var d = new DataModel())
        {
            // Single throws unless exactly one customer has the id taken from the route.
            var c = d.Customers.Single(u => u.CustomerId == Convert.ToInt32(Page.RouteData.Values["customer"]));
            CustomerNameText.Text = c.Name;
            // The address is joined into one HTML string with <br /> breaks, and city and post
            // code share a line, so an empty AddressLine2 still leaves a blank line.
            CustomerAddressText.Text = string.Format("{0}<br />{1}<br />{2} {3}<br />{4}",
                c.AddressLine1,
                c.AddressLine2,
                c.AddressCity,
                c.AddressPostCode,
                c.Country
                );
            CustomerPhoneText.Text = c.TelephoneNumber;
            EmailAddressText.Text = c.EmailAddress;

            OrganisationReferenceText.Text = c.OrganisationReference;

            CustomerReferenceText.Text = c.CustomerReference;
            ContactNameText.Text = c.ContactName;
            ContactMobilePhoneText.Text = c.ContactPhoneNumber;

            // Prepare lookups so that nothing untoward are select
            CustomerRegionList.Items.Clear();
            // Each lookup starts with a blank item valued "0", so no real entry is preselected and
            // the update handler reads 0 when nothing is chosen.
            CustomerRegionList.Items.Add(new ListItem("", "0"));
            // ToList runs the query first, so the ListItem projection happens in memory rather
            // than inside the query.
            CustomerRegionList.Items.AddRange(d.CustomerRegions.ToList().Select(r => new ListItem(r.Name, r.CustomerRegionId.ToString())).ToArray());

            IssueFrequencyList.Items.Clear();
            IssueFrequencyList.Items.Add(new ListItem("", "0"));
            IssueFrequencyList.Items.AddRange(d.IssueFrequencies.ToList().Select(r => new ListItem(r.Name, r.IssueFrequencyId.ToString())).ToArray());

            PricingList.Items.Clear();
            PricingList.Items.Add(new ListItem("", "0"));
            PricingList.Items.AddRange(d.Pricings.ToList().Select(r => new ListItem(r.Name, r.PricingId.ToString())).ToArray());

            OrganisationList.Items.Clear();
            OrganisationList.Items.Add(new ListItem("", "0"));
            OrganisationList.Items.AddRange(d.Organisations.ToList().Select(r => new ListItem(r.Name, r.OrganisationId.ToString())).ToArray());
        }
    }

    protected void UpdateButton_Click(object sender, EventArgs e)
    {
        using (var d = new DataModel())
        {
            // The customer is loaded again rather than kept from Page_Load, because each request
            // uses its own DataModel.
            var c = d.Customers.Single(u => u.CustomerId == Convert.ToInt32(Page.RouteData.Values["customer"]));


            // A blank selection stores 0 as the id. The lists are filled only on first load, so on
            // postback they rely on view state to keep their items.
            c.CustomerRegionId = Convert.ToInt32(CustomerRegionList.SelectedValue);

            c.IssueFrequencyId = Convert.ToInt32(IssueFrequencyList.SelectedValue);
            c.PricingId = Convert.ToInt32(PricingList.SelectedValue);
            c.OrganisationId = Convert.ToInt32(OrganisationList.SelectedValue);
            c.EmailAddress = EmailAddressText.Text;

            c.OrganisationReference = OrganisationReferenceText.Text;
            c.CustomerReference = CustomerReferenceText.Text;
            c.ContactName = ContactNameText.Text;
            c.ContactPhoneNumber = ContactMobilePhoneText.Text;

            // Only the properties assigned above change, and SaveChanges writes them before the
            // DataModel is disposed.
            d.SaveChanges();
        }
    }
}
