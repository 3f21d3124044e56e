/*
 * Checks a login attempt: rows with a matching username come from the database, and the password
 * is then checked in memory against each row's stored hash.
 */
using System;
using System.Linq;
using System.Web.UI.WebControls;

using Common;

public partial class LoginPage : System.Web.UI.Page
{
    protected void SignIn_Authenticate(object sender, AuthenticateEventArgs e)
    {
        using (var d = new DataModel())
        {
            // AsEnumerable splits the query: the username filter runs in the database, and
            // VerifyPassword runs in memory on each matching row. Any row whose hash verifies
            // authenticates, and no matching row means failure.
            e.Authenticated = d.OperatorLogins.Where(o => o.Username == SignIn.UserName).AsEnumerable().Any(o => OperatorLogin.VerifyPassword(SignIn.Password, o.Password));
        }
    }
}
