<%@ Page Language="C#" MasterPageFile="~/PersonalMaster.master" AutoEventWireup="true" CodeFile="Operators.aspx.cs" Inherits="AdminOperators" %>
<asp:Content runat="server" ID="head" ContentPlaceHolderID="head">
</asp:Content>
<asp:Content runat="server" ID="body" ContentPlaceHolderID="body">
    <h1>Operators</h1>

    <table class="table">
        <thead>
            <tr>
                <th>Username</th>
                <th>Password</th>
                <th>Role</th>
                <th></th>
            </tr>
        </thead>
        <tbody>
            <tr>
                <td>
                    <asp:TextBox runat="server" ID="Username" CssClass="form-control" placeholder="Username" AutoCompleteType="None" />
                </td>
                <td>
                    <asp:TextBox runat="server" ID="Password" CssClass="form-control" placeholder="Password" AutoCompleteType="None" />
                </td>
                <td>
                    <asp:Button runat="server" ID="NewOperator" CssClass="btn btn-primary" Text="Create New Operator" OnClick="NewOperator_Click" />
                </td>
            </tr>
            <asp:Repeater runat="server" ID="OperatorsTable">
                <ItemTemplate>
                    <tr>
                        <td><%# Eval("Username") %></td>
                        <td><a href="#" data-name="Password" data-pk="<%# Eval("OperatorLoginId") %>" data-type="password"></a></td>
                        <td><a href="#" data-name="Role" data-pk="<%# Eval("OperatorLoginId") %>" data-value="<%# Eval("OperatorRoleId") %>"><%# Eval("RoleName") %></a></td>
                    </tr>
                </ItemTemplate>
            </asp:Repeater>
        </tbody>
    </table>
</asp:Content>
