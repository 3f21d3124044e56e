<%@ Page Language="C#" MasterPageFile="~/PersonalMaster.master" AutoEventWireup="true" CodeFile="Export.aspx.cs" Inherits="AdminExport" %>
<asp:Content runat="server" ID="body" ContentPlaceHolderID="body">
    <h1>Export Lightspeed Data</h1>

    <div class="row">
        <div class="col-md-3">
            <h3>Export</h3>
            <a class="list-group-item" href="/Services/Exporter.asmx/CustomersCsv" download="Customers.csv">Customers</a>
        </div>
    </div>
</asp:Content>
