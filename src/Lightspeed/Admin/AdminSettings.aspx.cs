/*
 * Copies company details, the service URL and two pairs of email subject and body templates from
 * the shared Settings object into text boxes when the page is first shown. SaveButton_Click writes
 * each text box value back to the matching Settings property. Page_Load fills the form only on the
 * initial request, so the values a user posts back are still in the boxes when the click handler
 * reads them.
 */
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
            // This early return matters: refilling the boxes on postback would replace the user's
            // edits with the stored values before SaveButton_Click copies them.
            if (IsPostBack)
                return;

            CompanyNameText.Text = Settings.CompanyName;
            CompanyAddressText.Text = Settings.CompanyAddress;
            CompanyPhoneText.Text = Settings.CompanyPhone;
            CompanyEmailText.Text = Settings.CompanyEmail;
            CompanyVATNumberText.Text = Settings.CompanyVatNumber;
            ServiceUrlText.Text = Settings.ServiceUrl;
            EmailSubjectCountReconIssueText.Text = Settings.EmailSubjectCountReconIssue;
            EmailBodyCountReconIssueText.Text = Settings.EmailBodyCountReconIssue;
            EmailSubjectCondemnIssue.Text = Settings.EmailSubjectCondemnIssue;
            EmailBodyCondemnIssue.Text = Settings.EmailBodyCondemnIssue;
        }

        protected void SaveButton_Click(object sender, EventArgs e)
        {
            // Writes a marker to the ASP.NET page trace and does not change any saved value.
            Trace.Warn("Saved...");
            Settings.CompanyName = CompanyNameText.Text;
            Settings.CompanyAddress = CompanyAddressText.Text;
            Settings.CompanyPhone = CompanyPhoneText.Text;
            Settings.CompanyEmail = CompanyEmailText.Text;
            Settings.CompanyVatNumber = CompanyVATNumberText.Text;

            Settings.ServiceUrl = ServiceUrlText.Text;

            Settings.EmailSubjectCountReconIssue = EmailSubjectCountReconIssueText.Text;
            Settings.EmailBodyCountReconIssue = EmailBodyCountReconIssueText.Text;
            Settings.EmailSubjectCondemnIssue = EmailSubjectCondemnIssue.Text;
            Settings.EmailBodyCondemnIssue = EmailBodyCondemnIssue.Text;
        }
    }
}
