using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Common;

public partial class AdminExport : System.Web.UI.Page
{
}
