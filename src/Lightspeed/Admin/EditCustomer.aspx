<%@ Page Language="C#" MasterPageFile="~/PersonalMaster.master" AutoEventWireup="true" CodeFile="EditCustomer.aspx.cs" Inherits="AdminEditCustomer" %>
<asp:Content runat="server" ID="head" ContentPlaceHolderID="head">
</asp:Content>
<asp:Content runat="server" ID="body" ContentPlaceHolderID="body">
    <h1>Customer</h1>

    <div class="row">
        <div class="col-md-12">
            <h3>Details</h3>
            <div class="panel panel-default">
                <div class="panel-heading">Organisation Name</div>
                <div class="panel-body">
                    <asp:Label runat="server" ID="OrganisationReferenceText"></asp:Label>
                </div>
            </div>
            <div class="panel panel-default">
                <div class="panel-heading">Depot Name</div>
                <div class="panel-body">
                    <asp:Label runat="server" ID="CustomerReferenceText"></asp:Label>
                </div>
            </div>
            <div class="panel panel-default">
                <div class="panel-heading">Contact Name</div>
                <div class="panel-body">
                    <asp:Label runat="server" ID="ContactNameText"></asp:Label>
                </div>
            </div>
            <div class="panel panel-default">
                <div class="panel-heading">Contact Telephone Number</div>
                <div class="panel-body">
                    <asp:Label runat="server" ID="ContactMobilePhoneText"></asp:Label>
                </div>
            </div>
            <div class="panel panel-default">
                <div class="panel-heading">Email Address</div>
                <div class="panel-body">
                    <asp:Label runat="server" ID="CustomerNameText"></asp:Label>
                    <asp:TextBox runat="server" ID="EmailAddressText" CssClass="form-control" placeholder="Email Address" />
                </div>
            </div>
            <div class="panel panel-default">
                <div class="panel-heading">Address</div>
                <div class="panel-body">
                    <asp:Label runat="server" ID="CustomerAddressText"></asp:Label>
                </div>
            </div>
            <div class="panel panel-default">
                <div class="panel-heading">Telephone Number</div>
                <div class="panel-body">
                    <asp:Label runat="server" ID="CustomerPhoneText"></asp:Label>
                </div>
            </div>
        </div>
        <div class="col-md-12">
            <h3>Reporting</h3>

            <div class="panel panel-default">
                <div class="panel-heading">Region</div>
                <div class="panel-body">
                    <asp:DropDownList runat="server" ID="CustomerRegionList" CssClass="form-control"></asp:DropDownList>
                </div>
            </div>

            <div class="panel panel-default">
                <div class="panel-heading">Organisation</div>
                <div class="panel-body">
                    <asp:DropDownList runat="server" ID="OrganisationList" CssClass="form-control"></asp:DropDownList>
                </div>
            </div>

            <div class="panel panel-default">
                <div class="panel-heading">Billing Frequency</div>
                <div class="panel-body">
                    <asp:DropDownList runat="server" ID="IssueFrequencyList" CssClass="form-control"></asp:DropDownList>
                </div>
            </div>

            <div class="panel panel-default">
                <div class="panel-heading">Pricing</div>
                <div class="panel-body">
                    <asp:DropDownList runat="server" ID="PricingList" CssClass="form-control"></asp:DropDownList>
                </div>
            </div>
        </div>
    </div>

    <br />
    <button id="UpdateButton" type="button" class="btn btn-block btn-lg btn-info" onserverclick="UpdateButton_Click" runat="server">Update</button>
</asp:Content>
