/*
 * Lets an admin create or edit one customer record, switching between the two modes on the route
 * value "CustomerId". On the first request, Page_Load sets the heading and button text and fills
 * the billing profile list. When the route value is the id of an existing customer, it also fills
 * the text boxes, the logins and inventory repeaters, and the category and size lists.
 * SaveButton_Click first looks up the operator login for the signed-in user. In "new" mode it
 * inserts a customer and redirects to its page; otherwise it reloads the customer and overwrites
 * its fields. Each handler opens and disposes its own DataModel.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Common;
using System.Web.Routing;

public class AdminEditCustomer : System.Web.UI.Page
{
    protected HtmlGenericControl PageHeading;
    protected Repeater InventoryTable;
    protected Repeater CustomerLoginsTable;
    protected Label Label1;
    protected TextBox CustomerName;
    protected Label Label2;
    protected TextBox ContactName;
    protected Label Label3;
    protected TextBox EmailAddress;
    protected Label Label4;
    protected TextBox AddressLine1;
    protected Label Label5;
    protected TextBox AddressLine2;
    protected Label Label6;
    protected TextBox City;
    protected Label Label7;
    protected TextBox PostCode;
    protected Label Label8;
    protected TextBox VATNumber;
    protected Label Label9;
    protected TextBox PastelReference;
    protected Label Label10;
    protected DropDownList BillingProfile;
    protected Button SaveButton;
    protected TextBox InventoryItemType;
    protected DropDownList InventoryItemCategory;
    protected DropDownList InventoryItemSize;

    /// <summary>
    /// Read from the route on every access, so the route must supply "CustomerId". The value "new",
    /// in any letter case, means create mode; any other value is treated as an integer id.
    /// </summary>
    public string CustomerId
    {
        get { return Page.RouteData.Values["CustomerId"].ToString(); }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // On a postback, view state already holds the controls' values, and binding again here
        // would replace the user's edits before SaveButton_Click reads them.
        if (IsPostBack) return;
        PageHeading.InnerHtml = CustomerId.ToLower().Equals("new") ? "New Customer" : "Update Customer";
        SaveButton.Text = CustomerId.ToLower().Equals("new") ? "Create" : "Update";

        using (var db = new Common.DataModel())
        {
            // Bound before the id check so the list has options in create mode too. Profiles whose
            // id is 0 or less are left out.
            BillingProfile.DataSource = db.BillingProfiles.Where(t => t.BillingProfileId > 0).ToList();
            BillingProfile.DataTextField = "ProfileName";
            BillingProfile.DataValueField = "BillingProfileId";
            BillingProfile.DataBind();

            int customerId;

            // For "new", a non-numeric value or an id with no matching row, the method stops with
            // the form empty. The repeaters and the category and size lists then stay unbound.
            if (!int.TryParse(CustomerId, out customerId)) return;

            Customer cdb = db.Customers.FirstOrDefault(c => c.CustomerId == customerId);
            if (cdb == null) return;

            CustomerName.Text = cdb.Name;
            ContactName.Text = cdb.ContactName;
            EmailAddress.Text = cdb.EmailAddress;
            AddressLine1.Text = cdb.AddressLine1;
            AddressLine2.Text = cdb.AddressLine2;
            City.Text = cdb.AddressCity;
            PostCode.Text = cdb.AddressPostCode;
            VATNumber.Text = cdb.VATNumber;
            PastelReference.Text = cdb.PastelCode;
            // FindByValue returns null when no item has this value, so the customer's stored
            // profile id must be one of the profiles bound above (an id above 0).
            BillingProfile.Items.FindByValue(cdb.BillingProfileId.ToString()).Selected = true;
            
            CustomerLoginsTable.DataSource = cdb.CustomerLogins.OrderBy(c => c.EmailAddress).ToList();
            CustomerLoginsTable.DataBind();

            InventoryTable.DataSource = db.GetCustomerInventory(customerId).ToList();
            InventoryTable.DataBind();

            // The category and size lists are ordered by OrderPriority and are bound only when an
            // existing customer was loaded.
            InventoryItemCategory.DataSource = db.InventoryItemTypeCategories.OrderBy(o=> o.OrderPriority).ToList();
            InventoryItemCategory.DataTextField = "Category";
            InventoryItemCategory.DataValueField = "InventoryItemTypeCategoryId";
            InventoryItemCategory.DataBind();

            InventoryItemSize.DataSource = db.InventoryItemTypeSizes.OrderBy(o => o.OrderPriority).ToList();
            InventoryItemSize.DataTextField = "Size";
            InventoryItemSize.DataValueField = "InventoryItemTypeSizeId";
            InventoryItemSize.DataBind();
        }
    }

    protected void SaveButton_Click(object sender, EventArgs e)
    {
        using (var db = new Common.DataModel())
        {
            Trace.Warn("HttpContext.Current.User.Identity.Name", HttpContext.Current.User.Identity.Name);
            // Matches the login's Username against the authenticated identity name. If nothing
            // matches, neither mode saves and no message is shown.
            var operatorLogin = db.OperatorLogins.FirstOrDefault(f => f.Username == HttpContext.Current.User.Identity.Name);

            if (operatorLogin == null) return;

            if (CustomerId.ToLower().Equals("new"))
            {
                // Every text field is trimmed. OperatorLoginId records which operator created the
                // customer; the update branch never changes it.
                Customer customer = new Customer
                {
                    Name = CustomerName.Text.Trim(),
                    ContactName = ContactName.Text.Trim(),
                    AddressLine1 = AddressLine1.Text.Trim(),
                    AddressLine2 = AddressLine2.Text.Trim(),
                    AddressCity = City.Text.Trim(),
                    AddressPostCode = PostCode.Text.Trim(),
                    BillingProfileId = int.Parse(BillingProfile.SelectedValue),
                    OperatorLoginId= operatorLogin.OperatorLoginId,
                    EmailAddress= EmailAddress.Text.Trim(),
                    VATNumber = VATNumber.Text.Trim(),
                    PastelCode = PastelReference.Text.Trim()
                };

                db.Customers.Add(customer);
                // customer.CustomerId is read for the redirect only after this save.
                db.SaveChanges();

                // Passes the new id to the "admin-customer" route under the key "customerId".
                Response.RedirectToRoute("admin-customer", new RouteValueDictionary { { "customerId", customer.CustomerId} });
            }
            else
            {
                Trace.Warn("CustomerId", CustomerId);

                int customerId;

                // Parsed and loaded again because this request is separate from the one that
                // filled the form. A missing or unknown id returns without saving.
                if (!int.TryParse(CustomerId, out customerId)) return;

                Customer customer = db.Customers.FirstOrDefault(c => c.CustomerId == customerId);
                if (customer == null) return;

                Trace.Warn("BillingProfileId", int.Parse(BillingProfile.SelectedValue).ToString());

                customer.Name = CustomerName.Text.Trim();
                customer.ContactName = ContactName.Text.Trim();
                customer.AddressLine1 = AddressLine1.Text.Trim();
                customer.AddressLine2 = AddressLine2.Text.Trim();
                customer.AddressCity = City.Text.Trim();
                customer.AddressPostCode = PostCode.Text.Trim();
                // int.Parse needs a numeric SelectedValue; the list's values come from
                // BillingProfileId.
                customer.BillingProfileId = int.Parse(BillingProfile.SelectedValue);
                customer.VATNumber = VATNumber.Text.Trim();
                customer.EmailAddress = EmailAddress.Text.Trim();
                customer.PastelCode = PastelReference.Text.Trim();

                // The customer was loaded through this context, so the changed fields are written
                // here. The page then renders again with no redirect.
                db.SaveChanges();
            }
        }
    }
}
