/*
 * Lets an admin download dispatch data for a date range, either as per-dispatch CSV or as an
 * export log. Page_Load sends one specific authenticated account back to the login page. For
 * everyone else, the first request defaults the range to the last 30 days, written both as display
 * text and as hidden yyyy-MM-dd values that the button handlers read. Both handlers fetch the
 * dispatches in the range and build a PastelExport for each one, passing a running batch number
 * that advances only for non-empty results. They then stream a download and end the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Common;

public class AdminExport : System.Web.UI.Page
{
    protected HiddenField StartDate;
    protected HiddenField EndDate;
    protected Literal StartDateText;
    protected Literal EndDateText;
    protected Button Export;
    protected Button ExportLog;

    protected void Page_Load(object sender, EventArgs e)
    {
        // This account is redirected with "RequireAuth=true" added to the login URL, so it never
        // reaches the export controls.
        if (User.Identity.IsAuthenticated && User.Identity.Name == "test@test.com")
        {
            FormsAuthentication.RedirectToLoginPage("RequireAuth=true");
        }
        else
        {
            Trace.Warn(User.Identity.IsAuthenticated.ToString(),
                User.Identity.IsAuthenticated ? User.Identity.Name : "N/A");

            if (!IsPostBack)
            {
                // The literals show dates as "MMMM d, yyyy", while the hidden fields hold the
                // sortable "yyyy-MM-dd" form that is posted back.
                StartDateText.Text = DateTime.Now.AddDays(-30).ToString("MMMM d, yyyy");
                StartDate.Value = DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd");
                EndDateText.Text = DateTime.Now.ToString("MMMM d, yyyy");
                EndDate.Value = DateTime.Now.ToString("yyyy-MM-dd");
            }
        }
    }

    protected void Export_Click(object sender, EventArgs e)
    {
        Trace.Warn("[Export_Click]");

        DateTime startDate;
        DateTime endDate;

        Trace.Warn("StartDate", StartDate.Value);
        Trace.Warn("EndDate", EndDate.Value);
        
        // Both hidden values must parse as dates, or the handler returns with no output.
        if (!DateTime.TryParse(StartDate.Value, out startDate)) return;
        if (!DateTime.TryParse(EndDate.Value, out endDate)) return;
        endDate = endDate.AddDays(1);

        using (var db = new Common.DataModel())
        {
            // The stored procedure receives the raw hidden-field strings.
            List<GetDispatchesReadyToExport_Result> invoices = db.GetDispatchesReadyToExport(StartDate.Value, EndDate.Value).ToList();

            Trace.Warn("invoices.Count", invoices.Count.ToString());

            if (invoices.Count > 0){
                List<string> csvFileData = new List<string>();
                // The batch number advances after each non-empty result. For three dispatches
                // where only the second yields nothing, the numbers passed are 0, 1, 1 and the
                // loop ends at 2.
                int batchNumber = 0;
                foreach (var invoice in invoices)
                {
                    Trace.Warn("InvoiceId", invoice.DeliveryId.ToString());
                    // The casts need DeliveryId and DateDelivered to have values; casting a null
                    // nullable throws InvalidOperationException.
                    PastelExport pe = new PastelExport((Guid)invoice.DeliveryId, (DateTime)invoice.DateDelivered, invoice.CustomerId, invoice.Reference, batchNumber);
                    Trace.Warn("Count", pe.Rows.Count.ToString());
                    if (pe.Result != null && !string.IsNullOrEmpty(pe.Result))
                    {
                        batchNumber += 1;
                        csvFileData.Add(pe.Result);
                    }
                }
                // When no dispatch produced output, nothing is written and the page renders as
                // usual.
                if (csvFileData.Count > 0)
                {
                    Response.ContentType = "Application/x-msexcel";
                    Response.AddHeader("content-disposition", "attachment; filename=\"pastel.csv\"");
                    // The results are joined with newlines, and Response.End stops the page so no
                    // page HTML follows the CSV.
                    Response.Write(string.Join("\n", csvFileData));
                    Response.End();
                }
            }
        }
    }

    protected void ExportLog_Click(object sender, EventArgs e)
    {
        DateTime startDate;
        DateTime endDate;

        if (!DateTime.TryParse(StartDate.Value, out startDate)) return;
        if (!DateTime.TryParse(EndDate.Value, out endDate)) return;
        endDate = endDate.AddDays(1);

        using (var db = new Common.DataModel())
        {
            
            List<GetDispatchesReadyToExport_Result> invoices = db.GetDispatchesReadyToExport(StartDate.Value, EndDate.Value).ToList();
            
            if (invoices.Count > 0){
            
                List<string> csvFileData = new List<string>();
                List<string> toWrite = new List<string>();
                int batchNumber = 0;
                foreach (var invoice in invoices)
                {
                    Trace.Warn("InvoiceId", invoice.DeliveryId.ToString());
                    PastelExport pe = new PastelExport((Guid)invoice.DeliveryId, (DateTime)invoice.DateDelivered, invoice.CustomerId, invoice.Reference, batchNumber);
                    Trace.Warn("Count", pe.Rows.Count.ToString());
                    if (pe.Result != null && !string.IsNullOrEmpty(pe.Result))
                    {
                        batchNumber += 1;
                        csvFileData.Add(pe.Result);
                    }
                }

                if (csvFileData.Count > 0)
                {
                    // The log is built from the final batch number, which counts the non-empty
                    // results, together with the range strings. The per-dispatch CSV text is used
                    // only for this count.
                    toWrite = PastelExport.createPastelExportLog(batchNumber, StartDate.Value, EndDate.Value);
                    Response.ContentType = "application/ms-excel";
                    // The file is named .xls, but its body is the newline-joined lines returned by
                    // createPastelExportLog.
                    Response.AddHeader("content-disposition", "attachment; filename=\"pastel_export_log.xls\"");
                    Response.Write(string.Join("\n", toWrite));
                    Response.End();
                }

            }
        }
    }
}
