<%@ Page Language="C#" MasterPageFile="~/PersonalMaster.master" AutoEventWireup="true" Inherits="AdminExport" %>
<asp:Content runat="server" ID="body" ContentPlaceHolderID="body">
    <h1>Pastel Export</h1>
    <p>Deliveries from <asp:Literal runat="server" ID="StartDateText" /> to <asp:Literal runat="server" ID="EndDateText" /></p>
    <asp:HiddenField runat="server" ID="StartDate" />
    <asp:HiddenField runat="server" ID="EndDate" />
    <asp:Button runat="server" ID="Export" Text="Export" OnClick="Export_Click" CssClass="btn btn-primary" />
    <asp:Button runat="server" ID="ExportLog" Text="Export Log" OnClick="ExportLog_Click" CssClass="btn btn-default" />
</asp:Content>
