using System.Web.UI.WebControls;

namespace Admin
{
    // The controls of the Settings page, which the compiled page (App_Web_qvgty4qz.cs) creates and assigns.
    public partial class AdminSettings
    {
        protected TextBox CompanyNameText;
        protected TextBox CompanyAddressText;
        protected TextBox CompanyPhoneText;
        protected TextBox CompanyEmailText;
        protected TextBox CompanyVATNumberText;
        protected TextBox ServiceUrlText;
        protected TextBox EmailSubjectCountReconIssueText;
        protected TextBox EmailBodyCountReconIssueText;
        protected TextBox EmailSubjectCondemnIssue;
        protected TextBox EmailBodyCondemnIssue;
        protected Button SaveButton;
    }
}
