<%@ Application Language="C#" %>
<%@ Import Namespace="System.Web.Routing" %>
<script runat="server">
    void Application_Start(object sender, EventArgs e)
    {
        RouteTable.Routes.MapPageRoute(null, "Admin/Customers/{customer}", "~/Admin/EditCustomer.aspx");
        RouteTable.Routes.MapPageRoute("admin-operators", "Admin/Operators", "~/Admin/Operators.aspx");
    }
</script>
