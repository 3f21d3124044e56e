<%@ Page Language="C#" MasterPageFile="~/PersonalMaster.master" AutoEventWireup="true" CodeFile="Login.aspx.cs" Inherits="LoginPage" %>
<asp:Content runat="server" ID="body" ContentPlaceHolderID="body">
    <h1>Sign in</h1>
    <asp:Login runat="server" ID="SignIn" OnAuthenticate="SignIn_Authenticate" FailureText="Login failed." />
</asp:Content>
