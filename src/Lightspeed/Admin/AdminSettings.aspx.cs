using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

using Common;

namespace Admin
{
    public partial class AdminSettings : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack)
                return;

            CompanyNameText.Text = global::Common.Settings.CompanyName;
            CompanyAddressText.Text = global::Common.Settings.CompanyAddress;
            CompanyPhoneText.Text = global::Common.Settings.CompanyPhone;
            CompanyEmailText.Text = global::Common.Settings.CompanyEmail;
            CompanyVATNumberText.Text = global::Common.Settings.CompanyVatNumber;
            ServiceUrlText.Text = global::Common.Settings.ServiceUrl;
            EmailSubjectCountReconIssueText.Text = global::Common.Settings.EmailSubjectCountReconIssue;
            EmailBodyCountReconIssueText.Text = global::Common.Settings.EmailBodyCountReconIssue;
            EmailSubjectCondemnIssue.Text = global::Common.Settings.EmailSubjectCondemnIssue;
            EmailBodyCondemnIssue.Text = global::Common.Settings.EmailBodyCondemnIssue;
        }

        protected void SaveButton_Click(object sender, EventArgs e)
        {
            Trace.Warn("Saved...");
            global::Common.Settings.CompanyName = CompanyNameText.Text;
            global::Common.Settings.CompanyAddress = CompanyAddressText.Text;
            global::Common.Settings.CompanyPhone = CompanyPhoneText.Text;
            global::Common.Settings.CompanyEmail = CompanyEmailText.Text;
            global::Common.Settings.CompanyVatNumber = CompanyVATNumberText.Text;

            global::Common.Settings.ServiceUrl = ServiceUrlText.Text;

            global::Common.Settings.EmailSubjectCountReconIssue = EmailSubjectCountReconIssueText.Text;
            global::Common.Settings.EmailBodyCountReconIssue = EmailBodyCountReconIssueText.Text;
            global::Common.Settings.EmailSubjectCondemnIssue = EmailSubjectCondemnIssue.Text;
            global::Common.Settings.EmailBodyCondemnIssue = EmailBodyCondemnIssue.Text;
        }
    }
}
