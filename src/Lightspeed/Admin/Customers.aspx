<%@ Page Language="C#" MasterPageFile="~/PersonalMaster.master" AutoEventWireup="true" CodeFile="Customers.aspx.cs" Inherits="AdminCustomers" %>
<asp:Content runat="server" ID="head" ContentPlaceHolderID="head">
</asp:Content>
<asp:Content runat="server" ID="body" ContentPlaceHolderID="body">
    <h1>Customers
        <button id="NewCustomerButton" type="button" class="btn btn-info pull-right">New Customer</button></h1>
    <asp:Repeater runat="server" id="CustomersTable">
        <HeaderTemplate>
            <table class="table">
                <thead>
                    <tr>
                        <th>Name
                        </th>
                    </tr>
                </thead>
                <tbody>
        </HeaderTemplate>
        <ItemTemplate>
            <tr>
                <td><a href="/Admin/Customers/<%# Eval("CustomerId") %>"><%# Eval("Name") %></a></td>
            </tr>
        </ItemTemplate>
        <FooterTemplate>
            </tbody>
    </table>
        </FooterTemplate>
    </asp:Repeater>
</asp:Content>
