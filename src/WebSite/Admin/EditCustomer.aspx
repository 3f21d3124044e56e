<%@ Page Language="C#" MasterPageFile="~/PersonalMaster.master" AutoEventWireup="true" Inherits="AdminEditCustomer" %>
<asp:Content runat="server" ID="body" ContentPlaceHolderID="body">
    <h1 runat="server" id="PageHeading"></h1>
    <div class="form-group">
        <asp:Label runat="server" ID="Label1" AssociatedControlID="CustomerName" Text="Name" />
        <asp:TextBox runat="server" ID="CustomerName" CssClass="form-control" />
        <asp:Label runat="server" ID="Label2" AssociatedControlID="ContactName" Text="Contact Name" />
        <asp:TextBox runat="server" ID="ContactName" CssClass="form-control" />
        <asp:Label runat="server" ID="Label3" AssociatedControlID="EmailAddress" Text="Email Address" />
        <asp:TextBox runat="server" ID="EmailAddress" CssClass="form-control" />
        <asp:Label runat="server" ID="Label4" AssociatedControlID="AddressLine1" Text="Address Line 1" />
        <asp:TextBox runat="server" ID="AddressLine1" CssClass="form-control" />
        <asp:Label runat="server" ID="Label5" AssociatedControlID="AddressLine2" Text="Address Line 2" />
        <asp:TextBox runat="server" ID="AddressLine2" CssClass="form-control" />
        <asp:Label runat="server" ID="Label6" AssociatedControlID="City" Text="City" />
        <asp:TextBox runat="server" ID="City" CssClass="form-control" />
        <asp:Label runat="server" ID="Label7" AssociatedControlID="PostCode" Text="Post Code" />
        <asp:TextBox runat="server" ID="PostCode" CssClass="form-control" />
        <asp:Label runat="server" ID="Label8" AssociatedControlID="VATNumber" Text="VAT Number" />
        <asp:TextBox runat="server" ID="VATNumber" CssClass="form-control" />
        <asp:Label runat="server" ID="Label9" AssociatedControlID="PastelReference" Text="Pastel Reference" />
        <asp:TextBox runat="server" ID="PastelReference" CssClass="form-control" />
        <asp:Label runat="server" ID="Label10" AssociatedControlID="BillingProfile" Text="Billing Profile" />
        <asp:DropDownList runat="server" ID="BillingProfile" CssClass="form-control" />
    </div>
    <asp:Button runat="server" ID="SaveButton" OnClick="SaveButton_Click" CssClass="btn btn-primary" />

    <h3>Logins</h3>
    <asp:Repeater runat="server" ID="CustomerLoginsTable">
        <HeaderTemplate><table class="table"></HeaderTemplate>
        <ItemTemplate><tr><td><%# Eval("EmailAddress") %></td></tr></ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>

    <h3>Inventory</h3>
    <asp:Repeater runat="server" ID="InventoryTable">
        <HeaderTemplate><table class="table"><tr><th>Item Type</th><th>Category</th><th>Size</th></tr></HeaderTemplate>
        <ItemTemplate>
            <tr>
                <td><%# Eval("Name") %></td>
                <td><%# Eval("InventoryItemTypeCategory.Category") %></td>
                <td><%# Eval("InventoryItemTypeSize.Size") %></td>
            </tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:TextBox runat="server" ID="InventoryItemType" CssClass="form-control" placeholder="Item Type" />
    <asp:DropDownList runat="server" ID="InventoryItemCategory" CssClass="form-control" />
    <asp:DropDownList runat="server" ID="InventoryItemSize" CssClass="form-control" />
</asp:Content>
