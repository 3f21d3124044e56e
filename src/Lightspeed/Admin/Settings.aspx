<%@ Page Language="C#" MasterPageFile="~/PersonalMaster.master" AutoEventWireup="true" CodeFile="AdminSettings.aspx.cs" Inherits="Admin.AdminSettings" validateRequest="false" %>
<asp:Content runat="server" ID="Content1" ContentPlaceHolderID="head">
    <style type="Text/css">
    </style>
</asp:Content>
<asp:Content runat="server" ID="Content2" ContentPlaceHolderID="body">
    <h1>Settings</h1>
    <div class="row">
        <div class="col-md-12">
            <h3>Organisation <small>Used for printed documents and exported data</small></h3>
        </div>
    </div>
    <div class="row">
        <div class="col-md-4 form-group">
            <label for="CompanyNameText">Organisation Name</label>
            <asp:TextBox runat="server" ID="CompanyNameText" CssClass="form-control" placeholder="Name" AutoCompleteType="None" />
        </div>
        <div class="col-md-8 form-group">
            <label for="CompanyAddressText">Organisation Address</label>
            <asp:TextBox runat="server" ID="CompanyAddressText" CssClass="form-control" placeholder="Address" AutoCompleteType="None" />
        </div>
    </div>
    <div class="row">
        <div class="col-md-4 form-group">
            <label for="CompanyPhoneText">Telephone</label>
            <asp:TextBox runat="server" ID="CompanyPhoneText" CssClass="form-control" placeholder="Telephone" AutoCompleteType="None" />
        </div>
        <div class="col-md-8 form-group">
            <label for="CompanyEmailText">Email</label>
            <asp:TextBox runat="server" ID="CompanyEmailText" CssClass="form-control" placeholder="Email" AutoCompleteType="None" />
        </div>
    </div>
    <div class="row">
        <div class="col-md-4 form-group">
            <label for="CompanyVATNumberText">VAT Number</label>
            <asp:TextBox runat="server" ID="CompanyVATNumberText" CssClass="form-control" placeholder="Company VAT Number" AutoCompleteType="None" />
        </div>
        <div class="col-md-8">

        </div>
    </div>

    <div class="row">
        <div class="col-md-4 form-group">
            <h3>Export</h3>
            <label for="ServiceUrlText">Export Service URL</label>
            <asp:TextBox runat="server" ID="ServiceUrlText" CssClass="form-control" placeholder="Export Service URL" AutoCompleteType="None" />
        </div>
        <div class="col-md-8 form-group"></div>
    </div>

    <div class="row">
        <div class="col-md-12">
            <h3>Email <small>Used to automatically send custom emails to your customers</small></h3>

            <div class="panel panel-default">
                <div class="panel-heading">Recon Issue</div>
                <div class="panel-body form-horizontal">
                    <div class="form-group">
                        <div class="col-md-6">
                            <label for="EmailSubjectCountReconIssueText">Email Subject</label>
                            <asp:TextBox runat="server" CssClass="form-control" ID="EmailSubjectCountReconIssueText" placeholder="Email Subject" />
                        </div>
                    </div>
                    <div class="form-group">
                        <div class="col-md-6">
                            <label for="EmailBodyCountReconIssueText">Email Body</label>
                            <asp:TextBox runat="server" CssClass="form-control" ID="EmailBodyCountReconIssueText" placeholder="Email Body" TextMode="MultiLine" Rows="10" />
                        </div>
                    </div>
                </div>
            </div>

            <div class="panel panel-default">
                <div class="panel-heading">Condemn Issue</div>
                <div class="panel-body form-horizontal">
                    <div class="form-group">
                        <div class="col-md-6">
                            <label for="EmailSubjectCondemnIssue">Email Subject</label>
                            <asp:TextBox runat="server" CssClass="form-control" ID="EmailSubjectCondemnIssue" placeholder="Email Subject" />
                        </div>
                    </div>
                    <div class="form-group">
                        <div class="col-md-6">
                            <label for="EmailBodyCondemnIssue">Email Body</label>
                            <asp:TextBox runat="server" CssClass="form-control" ID="EmailBodyCondemnIssue" placeholder="Email Body" TextMode="MultiLine" Rows="10" />
                        </div>
                    </div>
                </div>
            </div>
        </div>
    </div>
    <div class="row">
        <div class="col-md-2">
            <br />
            <asp:Button ID="SaveButton" runat="server" OnClick="SaveButton_Click" Text="Save" CssClass="btn btn-block btn-lg btn-primary" />
        </div>
        <div class="col-md-10"></div>
    </div>

    <br /><br /><br /><br />
</asp:Content>
