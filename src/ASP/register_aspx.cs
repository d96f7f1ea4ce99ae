/*
 * Builds the member registration page on MasterPage2.master. The content template creates eight
 * text boxes with their captions, plus the required, compare and e-mail pattern validators tied to
 * them by ID. It also creates a message label with a ValidationSummary and the btnInser button,
 * storing each control in its field of the Register base class. The rows array drives a two-column
 * right-to-left table: caption in one cell, box and its validators in the other. The summary sits
 * above and the button below. A click on btnInser validates the whole form and then posts to
 * btnInser_Click.
 */
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Page class for ~/Register.aspx: the new-member form, each box with its validators.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class register_aspx : global::Register, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public register_aspx() {
            this.AppRelativeVirtualPath = "~/Register.aspx";
        }
        
        /// <summary>
        /// No width is set here, so these boxes take their size from the txt class or the theme's
        /// skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TextBox @__BuildControlTextBox(string id) {
            TextBox @__ctrl = new TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.CssClass = "txt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label @__BuildControlLabel(string id, string text) {
            Label @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            return @__ctrl;
        }
        
        /// <summary>
        /// The validator marks its box with * and sends its ErrorMessage to ValidationSummary1. Its
        /// value is trimmed before the check, so a box holding only spaces fails like an empty one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RequiredFieldValidator @__BuildControlRequiredFieldValidator(string id, string controlToValidate, string errorMessage) {
            RequiredFieldValidator @__ctrl = new RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ControlToValidate = controlToValidate;
            @__ctrl.ErrorMessage = errorMessage;
            @__ctrl.Text = "*";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks ConfirmPassword against Password with the default Equal operator on strings, so
        /// the two must match exactly. An empty ConfirmPassword is not checked, because only
        /// RequiredFieldValidator acts on empty input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CompareValidator @__BuildControlCompareValidator1() {
            CompareValidator @__ctrl = new CompareValidator();
            this.CompareValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CompareValidator1";
            @__ctrl.ControlToCompare = "Password";
            @__ctrl.ControlToValidate = "ConfirmPassword";
            @__ctrl.ErrorMessage = "کلمه عبور و تکرار آن یکسان نیستند";
            @__ctrl.Text = "*";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RegularExpressionValidator @__BuildControlRegularExpressionValidator1() {
            RegularExpressionValidator @__ctrl = new RegularExpressionValidator();
            this.RegularExpressionValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegularExpressionValidator1";
            @__ctrl.ControlToValidate = "Email";
            @__ctrl.ErrorMessage = "پست الکترونیک نادرست است";
            @__ctrl.Text = "*";
            @__ctrl.ValidationExpression = "\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";
            return @__ctrl;
        }
        
        /// <summary>
        /// CausesValidation stays at its default of true, so a click runs every validator on the
        /// page before btnInser_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Button @__BuildControlbtnInser() {
            Button @__ctrl = new Button();
            this.btnInser = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnInser";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = "ثبت نام";
            @__ctrl.Click += new System.EventHandler(this.btnInser_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            // Label5 is red and starts empty; it shares the top row with ValidationSummary1.
            this.Label5 = this.@__BuildControlLabel("Label5", "");
            this.Label5.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.ValidationSummary1 = new ValidationSummary();
            this.ValidationSummary1.ID = "ValidationSummary1";
            this.txtName = this.@__BuildControlTextBox("txtName");
            this.txtFamily = this.@__BuildControlTextBox("txtFamily");
            this.UserName = this.@__BuildControlTextBox("UserName");
            // Password mode keeps the typed value out of the rendered page, so after any postback
            // both password boxes come back empty.
            this.Password = this.@__BuildControlTextBox("Password");
            this.Password.TextMode = TextBoxMode.Password;
            this.ConfirmPassword = this.@__BuildControlTextBox("ConfirmPassword");
            this.ConfirmPassword.TextMode = TextBoxMode.Password;
            this.Email = this.@__BuildControlTextBox("Email");
            this.txtTell = this.@__BuildControlTextBox("txtTell");
            this.txtAddress = this.@__BuildControlTextBox("txtAddress");
            // Five required checks cover name, family name, user name, password and e-mail; phone,
            // address and the confirm box have none.
            this.RequiredFieldValidator1 = this.@__BuildControlRequiredFieldValidator("RequiredFieldValidator1", "txtName", "نام را وارد نمایید");
            this.RequiredFieldValidator2 = this.@__BuildControlRequiredFieldValidator("RequiredFieldValidator2", "txtFamily", "نام خانوادگی را وارد نمایید");
            this.RequiredFieldValidator3 = this.@__BuildControlRequiredFieldValidator("RequiredFieldValidator3", "UserName", "نام کاربری را وارد نمایید");
            this.RequiredFieldValidator4 = this.@__BuildControlRequiredFieldValidator("RequiredFieldValidator4", "Password", "کلمه عبور را وارد نمایید");
            this.RequiredFieldValidator5 = this.@__BuildControlRequiredFieldValidator("RequiredFieldValidator5", "Email", "پست الکترونیک را وارد نمایید");
            this.Label1 = this.@__BuildControlLabel("Label1", ": نام");
            this.Label2 = this.@__BuildControlLabel("Label2", ": نام خانوادگی");
            this.UserNameLabel = this.@__BuildControlLabel("UserNameLabel", ": نام کاربری");
            this.PasswordLabel = this.@__BuildControlLabel("PasswordLabel", ": کلمه عبور");
            this.ConfirmPasswordLabel = this.@__BuildControlLabel("ConfirmPasswordLabel", ": تکرار کلمه عبور");
            this.EmailLabel = this.@__BuildControlLabel("EmailLabel", ": پست الکترونیک");
            this.Label3 = this.@__BuildControlLabel("Label3", ": تلفن");
            this.Label4 = this.@__BuildControlLabel("Label4", ": آدرس");
            // One table row a box: the validators, the box, then its caption.
            Control[][] rows = new Control[][] {
                new Control[] { this.RequiredFieldValidator1, this.txtName, this.Label1 },
                new Control[] { this.RequiredFieldValidator2, this.txtFamily, this.Label2 },
                new Control[] { this.RequiredFieldValidator3, this.UserName, this.UserNameLabel },
                new Control[] { this.RequiredFieldValidator4, this.Password, this.PasswordLabel },
                new Control[] { this.@__BuildControlCompareValidator1(), this.ConfirmPassword, this.ConfirmPasswordLabel },
                new Control[] { this.RequiredFieldValidator5, this.@__BuildControlRegularExpressionValidator1(), this.Email, this.EmailLabel },
                new Control[] { this.txtTell, this.Label3 },
                new Control[] { this.txtAddress, this.Label4 } };
            // The top row spans both columns and holds the message label and the validation
            // summary.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    <table dir=\"rtl\" align=\"center\">\r\n        <tr><td colspan=\"2\">"));
            @__parser.AddParsedSubObject(this.Label5);
            @__parser.AddParsedSubObject(this.ValidationSummary1);
            @__parser.AddParsedSubObject(new LiteralControl("</td></tr>\r\n"));
            // In each row, the last control (the caption) fills the left-aligned cell and the rest
            // go in the right cell in reverse order. For the e-mail row the result is EmailLabel,
            // then Email, RegularExpressionValidator1, RequiredFieldValidator5; for {txtTell,
            // Label3} it is Label3, then txtTell.
            foreach (Control[] row in rows) {
                @__parser.AddParsedSubObject(new LiteralControl("        <tr><td align=\"left\">"));
                // Every row needs at least one control; an empty array would make the index -1 and
                // throw IndexOutOfRangeException.
                @__parser.AddParsedSubObject(row[row.Length - 1]);
                @__parser.AddParsedSubObject(new LiteralControl("</td><td align=\"right\">"));
                // i runs from 0 to Length-2, which picks row[Length-2] down to row[0].
                for (int i = 0; i < row.Length - 1; i++) {
                    @__parser.AddParsedSubObject(row[row.Length - 2 - i]);
                }
                @__parser.AddParsedSubObject(new LiteralControl("</td></tr>\r\n"));
            }
            // The last row centers btnInser across both columns; it is built only here, after all
            // the rows.
            @__parser.AddParsedSubObject(new LiteralControl("        <tr><td align=\"center\" colspan=\"2\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlbtnInser());
            @__parser.AddParsedSubObject(new LiteralControl("</td></tr>\r\n    </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(register_aspx @__ctrl) {
            // ASP.NET accepts the master page only up to PreInit, which is why it is set during
            // FrameworkInitialize.
            @__ctrl.MasterPageFile = "~/MasterPage2.master";
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            this.AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContent1)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Turns on request validation, so form, query string and cookie values that look like
            // markup throw HttpRequestValidationException when read.
            this.Request.ValidateInput();
        }
    }
}
