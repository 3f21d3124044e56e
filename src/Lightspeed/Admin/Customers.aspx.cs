/*
 * Binds all customers, sorted by name, to CustomersTable on first load; ToList runs the query
 * before the DataModel is disposed.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Common;

public partial class AdminCustomers : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack)
            return;

        using (var d = new DataModel())
        {
            CustomersTable.DataSource = d.Customers.OrderBy(u => u.Name).ToList();
            CustomersTable.DataBind();
        }
    }
}
