/*
 * Builds the admin settings page, which sits inside the PersonalMaster.master layout. The page has
 * ten labelled text boxes for company details, a service URL and the subject and body of two
 * notification emails, plus one Update Settings button. The first instance fills shared static
 * state: the string resource and the list of files the page depends on. During FrameworkInitialize
 * the page sets its master, registers two content templates, "head" and "body", and switches on
 * request validation. When the master instantiates the "body" template, it calls one builder per
 * control in markup order, so each label is followed by its text box. The button's click goes to
 * the SaveButton_Click handler inherited from Admin.AdminSettings.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    
    /// <summary>
    /// Page handler for the app-relative path ~/Admin/Settings.aspx. It derives from
    /// Admin.AdminSettings, which supplies the text box and button fields this class fills in and
    /// the SaveButton_Click handler.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_settings_aspx : Admin.AdminSettings, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag that stays false until the first constructor run has filled the two static
        /// fields below. Every later instance reuses those values instead of rebuilding them.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read once by the first constructor and handed to the base page in
        /// FrameworkInitialize at offset 0. It is shared by every instance of the page.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the four files this page depends on. It is built once in the constructor
        /// and added to each request's response in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every request that creates the page. The static setup inside the if block runs
        /// only while __initialized is false, so normally just the first instance does it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public admin_settings_aspx() {
            string[] dependencies;
            // Set on each instance rather than once, because AppRelativeVirtualPath is instance
            // state on the page.
            this.AppRelativeVirtualPath = "~/Admin/Settings.aspx";
            // Static setup: when the flag is already true, the string resource and dependency list
            // from an earlier instance are left as they are.
            if ((ASP.admin_settings_aspx.@__initialized == false)) {
                // Read before the flag is set, so FrameworkInitialize always has a resource to
                // hand to SetStringResourcePointer.
                ASP.admin_settings_aspx.@__stringResource = this.ReadStringResource();
                // The array holds exactly four entries: the page markup, the master page and the
                // two code files behind them. A change to any of them makes cached output of this
                // page stale.
                dependencies = new string[4];
                dependencies[0] = "~/Admin/Settings.aspx";
                dependencies[1] = "~/PersonalMaster.master";
                dependencies[2] = "~/PersonalMaster.master.cs";
                dependencies[3] = "~/Admin/Settings.aspx.cs";
                // Only the wrapped form is stored, because AddWrappedFileDependencies in
                // FrameworkInitialize takes the value as returned here.
                ASP.admin_settings_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last so that the two static fields are filled before any instance sees the
                // flag as true.
                ASP.admin_settings_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 works out to about 347 days, which
            // in practice leaves a request on this page with no time limit. It is set on every
            // construction because it belongs to the current request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Fills the "head" content template registered in __BuildControlTree. It adds only a
        /// single line break, so this page puts nothing of its own in the master's head
        /// placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The control is used through IParserAccessor so the literal is added in the same way
            // as parsed markup.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the "Company Name" label. It has no ID and is not stored in a field, so code in
        /// the base class cannot reach it by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 27 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // Ties the label to this page as its template control before any skin or property is
            // applied.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // The skin is applied before the explicit properties, so the CssClass and text set
            // below override whatever the style sheet theme sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "control-label";
            
            #line 27 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // The Label renders as an HTML label whose for attribute points at the control with
            // this ID. The value must match the ID given in __BuildControlCompanyNameText, or
            // rendering throws an HttpException because the control cannot be found.
            @__ctrl.AssociatedControlID = @"CompanyNameText";
            
            #line default
            #line hidden
            
            #line 27 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.Text = @"Company Name";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the company name text box and stores it in the inherited CompanyNameText field,
        /// which the base class uses to read and fill the value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlCompanyNameText() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // The field is assigned before any property is set, so the same instance placed in the
            // tree is the one the base class sees.
            this.CompanyNameText = @__ctrl;
            
            #line 28 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 28 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // This ID is what the label's AssociatedControlID refers to, and it is also the key
            // under which posted form values are matched back to this box.
            @__ctrl.ID = "CompanyNameText";
            
            #line default
            #line hidden
            // Set after ApplyStyleSheetSkin, so "form-control" wins over any CssClass from the
            // theme. The same order holds in every text box builder below.
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Company Address" label. Like every label here, it uses the "control-label"
        /// class and has no ID of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 32 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "control-label";
            
            #line 32 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // Must match the ID "CompanyAddressText" set in the next builder, or the label cannot
            // resolve its for target when it renders.
            @__ctrl.AssociatedControlID = @"CompanyAddressText";
            
            #line default
            #line hidden
            
            #line 32 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.Text = @"Company Address";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the company address text box and stores it in the inherited CompanyAddressText
        /// field. It is a single-line box; only the two email body boxes are multi-line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlCompanyAddressText() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Assigned right after construction, so the field refers to exactly the control
            // inserted into the "body" template.
            this.CompanyAddressText = @__ctrl;
            
            #line 33 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 33 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.ID = "CompanyAddressText";
            
            #line default
            #line hidden
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Company Phone" label that points at the phone text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 37 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "control-label";
            
            #line 37 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // Has to stay equal to the ID "CompanyPhoneText" set in
            // __BuildControlCompanyPhoneText.
            @__ctrl.AssociatedControlID = @"CompanyPhoneText";
            
            #line default
            #line hidden
            
            #line 37 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.Text = @"Company Phone";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the company phone text box and exposes it through the inherited CompanyPhoneText
        /// field. No input mode or validator is set here, so any text can be posted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlCompanyPhoneText() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Stored before the skin is applied, matching the order used for every other text box.
            this.CompanyPhoneText = @__ctrl;
            
            #line 38 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 38 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.ID = "CompanyPhoneText";
            
            #line default
            #line hidden
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Company Email" label for the email text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 42 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "control-label";
            
            #line 42 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // Refers to the ID "CompanyEmailText", which is assigned to the box in the next
            // builder.
            @__ctrl.AssociatedControlID = @"CompanyEmailText";
            
            #line default
            #line hidden
            
            #line 42 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.Text = @"Company Email";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the company email text box and stores it in the inherited CompanyEmailText
        /// field. It is a plain single-line box with the "form-control" class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlCompanyEmailText() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Assigned before configuration so that the base class and the control tree share one
            // instance.
            this.CompanyEmailText = @__ctrl;
            
            #line 43 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 43 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.ID = "CompanyEmailText";
            
            #line default
            #line hidden
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Company VAT Number" label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 47 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "control-label";
            
            #line 47 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // Must equal the ID "CompanyVATNumberText" given to the VAT text box.
            @__ctrl.AssociatedControlID = @"CompanyVATNumberText";
            
            #line default
            #line hidden
            
            #line 47 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.Text = @"Company VAT Number";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the VAT number text box and stores it in the inherited CompanyVATNumberText
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlCompanyVATNumberText() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Assigned immediately after construction, like the other field-backed controls.
            this.CompanyVATNumberText = @__ctrl;
            
            #line 48 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 48 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.ID = "CompanyVATNumberText";
            
            #line default
            #line hidden
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Service Url" label for the service URL text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control7() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 52 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "control-label";
            
            #line 52 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // Points at the ID "ServiceUrlText" set in __BuildControlServiceUrlText.
            @__ctrl.AssociatedControlID = @"ServiceUrlText";
            
            #line default
            #line hidden
            
            #line 52 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.Text = @"Service Url";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the service URL text box and stores it in the inherited ServiceUrlText field.
        /// Its value is free text, since no URL format is enforced on the control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlServiceUrlText() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Assigned before the skin and ID are set, so the field is never left pointing at a
            // different object.
            this.ServiceUrlText = @__ctrl;
            
            #line 53 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 53 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.ID = "ServiceUrlText";
            
            #line default
            #line hidden
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for the first email's subject line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 57 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "control-label";
            
            #line 57 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // Must match the ID "EmailSubjectCountReconIssueText" set on the subject box below.
            @__ctrl.AssociatedControlID = @"EmailSubjectCountReconIssueText";
            
            #line default
            #line hidden
            
            #line 57 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.Text = @"CountRecon Issue Email, Subject:";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the single-line subject box for the first email and stores it in the inherited
        /// EmailSubjectCountReconIssueText field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlEmailSubjectCountReconIssueText() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Stored right away so that the base class reads the same box the user edits.
            this.EmailSubjectCountReconIssueText = @__ctrl;
            
            #line 58 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 58 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.ID = "EmailSubjectCountReconIssueText";
            
            #line default
            #line hidden
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for the first email's body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control9() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 62 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "control-label";
            
            #line 62 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // Refers to the ID "EmailBodyCountReconIssueText" set in the next builder.
            @__ctrl.AssociatedControlID = @"EmailBodyCountReconIssueText";
            
            #line default
            #line hidden
            
            #line 62 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.Text = @"CountRecon Issue Email, Body:";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the multi-line body box for the first email and stores it in the inherited
        /// EmailBodyCountReconIssueText field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlEmailBodyCountReconIssueText() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.EmailBodyCountReconIssueText = @__ctrl;
            
            #line 63 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 63 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.ID = "EmailBodyCountReconIssueText";
            
            #line default
            #line hidden
            @__ctrl.CssClass = "form-control";
            
            #line 63 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // MultiLine makes the TextBox render as a textarea element instead of a single-line
            // input, so line breaks typed into the body are posted back.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            
            #line 63 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // Rows only sets the visible height to ten lines. It does not limit how much text can
            // be entered.
            @__ctrl.Rows = 10;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for the second email's subject.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control10() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 71 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "control-label";
            
            #line 71 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // Must stay equal to the ID "EmailSubjectCondemnIssue" on the box built next. Unlike
            // the other boxes, this ID has no "Text" suffix.
            @__ctrl.AssociatedControlID = @"EmailSubjectCondemnIssue";
            
            #line default
            #line hidden
            
            #line 71 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.Text = @"Condemn Email, Subject:";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the single-line subject box for the second email and stores it in the inherited
        /// EmailSubjectCondemnIssue field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlEmailSubjectCondemnIssue() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Assigned before any configuration, as with every field-backed control on the page.
            this.EmailSubjectCondemnIssue = @__ctrl;
            
            #line 72 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 72 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.ID = "EmailSubjectCondemnIssue";
            
            #line default
            #line hidden
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for the second email's body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 76 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "control-label";
            
            #line 76 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // Points at the ID "EmailBodyCondemnIssue" assigned in the following builder.
            @__ctrl.AssociatedControlID = @"EmailBodyCondemnIssue";
            
            #line default
            #line hidden
            
            #line 76 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.Text = @"Condemn Email, Body:";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the multi-line body box for the second email and stores it in the inherited
        /// EmailBodyCondemnIssue field. Its size and mode match the first body box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlEmailBodyCondemnIssue() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Stored first so the base class sees this instance when it reads or fills the body
            // text.
            this.EmailBodyCondemnIssue = @__ctrl;
            
            #line 77 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 77 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.ID = "EmailBodyCondemnIssue";
            
            #line default
            #line hidden
            @__ctrl.CssClass = "form-control";
            
            #line 77 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // Renders as a textarea, so the body can span several lines, just like the first email
            // body.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            
            #line 77 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.Rows = 10;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Update Settings" button and stores it in the inherited SaveButton field. On
        /// postback, its Click event runs the inherited SaveButton_Click handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlSaveButton() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.SaveButton = @__ctrl;
            
            #line 88 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            // The Bootstrap-style classes are set after ApplyStyleSheetSkin, so they override any
            // skin class.
            @__ctrl.CssClass = "btn btn-primary";
            
            #line 88 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.ID = "SaveButton";
            
            #line default
            #line hidden
            
            #line 88 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            @__ctrl.Text = @"Update Settings";
            
            #line default
            #line hidden
            
            #line 88 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // The handler is attached while the control tree is built, before postback events are
            // raised, so a click on the button reaches SaveButton_Click on the same request.
            @__ctrl.Click += new System.EventHandler(this.SaveButton_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "body" content template with the whole settings form. It adds 43 children in a
        /// fixed order: an opening literal, then for each of the ten fields a label, a literal, a
        /// text box and a literal, then the button and a closing literal. Any code that finds
        /// children by index depends on this order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the box header with the "Settings" heading, the box content and the first
            // form-group div. That div encloses the company name label and box.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div class=\"box-header\">\r\n        <h2><i class=\"fa fa-cogs\"></i><span class=\"break\">" +
                        "</span>Settings</h2>\r\n    </div>\r\n    <div class=\"box-content\">\r\n        <div class" +
                        "=\"form-group\">\r\n            "));
            
            #line 27 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // Each label builder is called right where its markup sits, so the label renders
            // inside its form-group div ahead of the controls div.
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            // Opens the controls div that wraps the text box added next.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <div class=\"controls\">\r\n                "));
            
            #line 28 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // The text box is added inside the controls div opened by the previous literal.
            global::System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControlCompanyNameText();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            // Closes the controls and form-group divs of the field above and opens the form-group
            // for the next field. The same literal separates each pair of fields.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n        <div class=\"form-group\">\r\n " +
                        "           "));
            
            #line 32 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <div class=\"controls\">\r\n                "));
            
            #line 33 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControlCompanyAddressText();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n        <div class=\"form-group\">\r\n " +
                        "           "));
            
            #line 37 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <div class=\"controls\">\r\n                "));
            
            #line 38 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            global::System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControlCompanyPhoneText();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n        <div class=\"form-group\">\r\n " +
                        "           "));
            
            #line 42 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            global::System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <div class=\"controls\">\r\n                "));
            
            #line 43 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            global::System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControlCompanyEmailText();
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n        <div class=\"form-group\">\r\n " +
                        "           "));
            
            #line 47 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            global::System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <div class=\"controls\">\r\n                "));
            
            #line 48 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            global::System.Web.UI.WebControls.TextBox @__ctrl11 = this.@__BuildControlCompanyVATNumberText();
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n        <div class=\"form-group\">\r\n " +
                        "           "));
            
            #line 52 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            global::System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <div class=\"controls\">\r\n                "));
            
            #line 53 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            global::System.Web.UI.WebControls.TextBox @__ctrl13 = this.@__BuildControlServiceUrlText();
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n        <div class=\"form-group\">\r\n " +
                        "           "));
            
            #line 57 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            global::System.Web.UI.WebControls.Label @__ctrl14 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <div class=\"controls\">\r\n                "));
            
            #line 58 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            global::System.Web.UI.WebControls.TextBox @__ctrl15 = this.@__BuildControlEmailSubjectCountReconIssueText();
            @__parser.AddParsedSubObject(@__ctrl15);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n        <div class=\"form-group\">\r\n " +
                        "           "));
            
            #line 62 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            global::System.Web.UI.WebControls.Label @__ctrl16 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl16);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <div class=\"controls\">\r\n                "));
            
            #line 63 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            global::System.Web.UI.WebControls.TextBox @__ctrl17 = this.@__BuildControlEmailBodyCountReconIssueText();
            @__parser.AddParsedSubObject(@__ctrl17);
            
            #line default
            #line hidden
            // Same role as the other separators between fields, closing the first email body's
            // group and opening the group for the second email subject. Only its whitespace
            // differs.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div> \r\n        <div class" +
                        "=\"form-group\">\r\n            "));
            
            #line 71 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            global::System.Web.UI.WebControls.Label @__ctrl18 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl18);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <div class=\"controls\">\r\n                "));
            
            #line 72 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            global::System.Web.UI.WebControls.TextBox @__ctrl19 = this.@__BuildControlEmailSubjectCondemnIssue();
            @__parser.AddParsedSubObject(@__ctrl19);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n        <div class=\"form-group\">\r\n " +
                        "           "));
            
            #line 76 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            global::System.Web.UI.WebControls.Label @__ctrl20 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl20);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <div class=\"controls\">\r\n                "));
            
            #line 77 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            global::System.Web.UI.WebControls.TextBox @__ctrl21 = this.@__BuildControlEmailBodyCondemnIssue();
            @__parser.AddParsedSubObject(@__ctrl21);
            
            #line default
            #line hidden
            // Closes the last field's divs and opens the form-actions div that holds the button.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n        <div class=\"form" +
                        "-actions\">\r\n            "));
            
            #line 88 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // The button is the last control in the form. It sits after every text box, so all the
            // boxes are in the tree when its postback is handled.
            global::System.Web.UI.WebControls.Button @__ctrl22 = this.@__BuildControlSaveButton();
            @__parser.AddParsedSubObject(@__ctrl22);
            
            #line default
            #line hidden
            // Closes the form markup and adds an inline script that gives the element with ID
            // nav_admin_settings the "active" class once the document is ready. It relies on
            // jQuery's $ already being defined when this script runs.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
        </div>
    </div>
    <script>
        $(document).ready(function () {
            $(""#nav_admin_settings"").addClass(""active"");
        });
    </script>
"));
        }
        
        /// <summary>
        /// Sets the page-level properties and registers the two content templates. The templates
        /// are only stored here, and their builders run when the master page instantiates them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.admin_settings_aspx @__ctrl) {
            #line 1 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // An empty Title means the page adds no text of its own to the title element.
            @__ctrl.Title = "";
            
            #line default
            #line hidden
            
            #line 1 "C:\inetpub\wwwroot\CountReconWebsite\WebSite\Admin\Settings.aspx"
            
            // Set here, inside FrameworkInitialize, because MasterPageFile can only be changed up
            // to PreInit. Setting it any later throws an InvalidOperationException.
            @__ctrl.MasterPageFile = "~/PersonalMaster.master";
            
            #line default
            #line hidden
            // Called after the master page is chosen and before any template is registered, so any
            // culture set by the base class is in place before the controls are created.
            this.InitializeCulture();
            // The "head" key must match the ID of a content placeholder in the master page. The
            // template builds only the line break from __BuildControlContent1.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            // The "body" template builds the settings form through __BuildControlContent2.
            this.AddContentTemplate("body", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // With a master page, only literal text can sit outside the content templates. These
            // two line breaks are the page's only direct children.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Runs before the page lifecycle starts. It wires up the resource, builds the control
        /// tree, adds the file dependencies and turns on request validation, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, so that the string resource and the control tree are
            // applied to an initialized page.
            base.FrameworkInitialize();
            // Hands over the resource read by the first constructor. Because it is static, every
            // instance uses the same one.
            this.SetStringResourcePointer(ASP.admin_settings_aspx.@__stringResource, 0);
            // Builds the page tree before dependencies and validation are applied, which also sets
            // MasterPageFile early enough.
            this.@__BuildControlTree(this);
            // Adds the four files listed in the constructor to this response's dependencies, so
            // cached output of the page is tied to them.
            this.AddWrappedFileDependencies(ASP.admin_settings_aspx.@__fileDependencies);
            // Turns on request validation for this request: reading form, query string or cookie
            // values that look like markup throws an HttpRequestValidationException. For example,
            // an email body box posted with text such as "<b>Hi</b>" would make the read of that
            // value fail.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number that identifies this page type to the framework. Every instance
        /// must return the same value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // The value has no meaning beyond acting as this page type's identifier, so it should
            // not be treated as derived from the page's contents.
            return 564108567;
        }
        
        /// <summary>
        /// IHttpHandler entry point for a request to this page, and the start of the page
        /// lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes the request straight to the base page, which runs the whole lifecycle,
            // including the save button's click handling on postback.
            base.ProcessRequest(context);
        }
    }
}
