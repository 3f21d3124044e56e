/*
 * Lists operator logins other than id 1, with their role names, on first load, and adds new
 * operators from the Username and Password boxes. NewOperator_Click checks length and uniqueness,
 * stores the password through OperatorLogin.HashPassword with role id 2, and then redirects to the
 * admin-operators route. Any failure is shown as a browser alert.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Common;

public partial class AdminOperators : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack)
            return;

        using (var d = new DataModel())
        {
            // Logins with an id of 1 or below are left out of the list.
            var users = d.OperatorLogins.Where(o => o.OperatorLoginId > 1);
            // The projection pulls in RoleName, so the table binds to plain values and does not
            // need the navigation property after the DataModel is disposed.
            var projected = users.Select(s => new { 
                s.OperatorLoginId, 
                s.Username, 
                s.OperatorRoleId,
                s.OperatorRole.RoleName
            }).ToList();

            OperatorsTable.DataSource = projected;
            OperatorsTable.DataBind();
        }
    }

    protected void NewOperator_Click(object sender, EventArgs e)
    {
        try
        {
            // Both fields need at least four characters; "abc", for example, throws before any
            // database access.
            if (string.IsNullOrEmpty(Username.Text) || Username.Text.Length < 4)
                throw new Exception("Username too short");
            if (string.IsNullOrEmpty(Password.Text) || Password.Text.Length < 4)
                throw new Exception("Password too short");

            using (var d = new DataModel())
            {
                // Usernames must be unique, checked by exact match before the insert.
                if (d.OperatorLogins.Any(o => o.Username == this.Username.Text))
                    throw new Exception("Username already exists");

                d.OperatorLogins.Add(new OperatorLogin { 
                    Username = Username.Text, 
                    Password = OperatorLogin.HashPassword(Password.Text), 
                    OperatorRoleId = 2 
                });

                d.SaveChanges();

                Response.RedirectToRoute("admin-operators");
            }
        }
        catch (Exception ex)
        {
            // Every validation or save failure ends here and is shown as a JavaScript alert when
            // the page renders.
            ScriptManager.RegisterStartupScript(this, typeof(Page), "AlertMessage", String.Format("alert('{0}');", ex.Message), true);
        }
    }
}
