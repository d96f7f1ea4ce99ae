/*
 * Builds the admin login page as a handler derived from AdminLogin. The constructor fills shared
 * static state once, and FrameworkInitialize then points the page at the string resource, builds
 * the control tree and registers file dependencies. The tree sets MasterPageFile and gives
 * ContentPlaceHolder1 a template whose builder interleaves literal HTML with a username box, a
 * password box, a login button, two required-field validators and a summary. Each control builder
 * stores the new control in an inherited field before configuring it, so AdminLogin code such as
 * btnLogin_Click reaches the same instances that render.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Caching;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.XPath;
using ShamsiDate;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ASP {
    using System;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adminlogin_aspx : global::AdminLogin, IHttpHandler {
        
        /// <summary>
        /// Set to true once the first instance has filled __stringResource and __fileDependencies.
        /// It is static, so every instance of this page type shares it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource. CreateResourceBasedLiteralControl reads literal HTML
        /// spans from it once FrameworkInitialize has passed it to SetStringResourcePointer.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the page, master and code files this page depends on.
        /// FrameworkInitialize adds it to each new instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public adminlogin_aspx() {
            System.Collections.Generic.List<string> dependencies;
            this.AppRelativeVirtualPath = "~/AdminLogin.aspx";
            // Only the first constructed instance reads the resource and builds the dependency
            // list. Later instances skip this block and reuse the static values.
            if ((global::ASP.adminlogin_aspx.@__initialized == false)) {
                global::ASP.adminlogin_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new System.Collections.Generic.List<string>();
                dependencies.Add("~/AdminLogin.aspx");
                dependencies.Add("~/MasterPage2.master");
                dependencies.Add("~/MasterPage2.master.cs");
                dependencies.Add("~/AdminLogin.aspx.cs");
                global::ASP.adminlogin_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies.ToArray());
                global::ASP.adminlogin_aspx.@__initialized = true;
            }
            // This runs on every construction, outside the one-time block. ScriptTimeout is
            // measured in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned before the control is configured, so AdminLogin holds the same
            // Label the tree renders.
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            // No Text is set here, so the label renders empty in bold red unless code assigns its
            // Text.
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtUserName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtUserName = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtUserName";
            // At 139 pixels wide, the same as txtPass, the two input boxes line up.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(139, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = ": نام کاربری";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPass() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPass = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPass";
            // Password mode masks input in the browser. ASP.NET also does not write the typed
            // value back into the box after a postback.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(139, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = ": کلمه عبور";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnLogin() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnLogin = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnLogin";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = "ورود به بخش مدیریت";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130, System.Web.UI.WebControls.UnitType.Pixel);
            // Clicking runs btnLogin_Click, inherited from AdminLogin. The button causes
            // validation by default, so the two required-field validators are checked along with
            // the click.
            @__ctrl.Click += new System.EventHandler(this.btnLogin_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator2";
            // ControlToValidate matches by ID, so it must equal the ID set in
            // __BuildControltxtPass. Renaming one without the other breaks validation at runtime.
            @__ctrl.ControlToValidate = "txtPass";
            // Display None hides the validator's own inline text. Its ErrorMessage reaches the
            // user only through ValidationSummary1.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            @__ctrl.ErrorMessage = "کلمه عبور را وارد نمایید";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator1";
            // This must equal the ID given in __BuildControltxtUserName, for the same reason as
            // RequiredFieldValidator2.
            @__ctrl.ControlToValidate = "txtUserName";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            @__ctrl.ErrorMessage = "لطفا نام کاربری را وارد نمایید";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ValidationSummary @__BuildControlValidationSummary1() {
            System.Web.UI.WebControls.ValidationSummary @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ValidationSummary();
            this.ValidationSummary1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ValidationSummary1";
            // With ShowSummary false, messages appear only in a browser alert box and not in the
            // page body.
            @__ctrl.ShowMessageBox = true;
            @__ctrl.ShowSummary = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are added in render order, with each resource literal or LiteralControl
            // being markup placed between controls. Resource-based literals take a span of the
            // string resource set in FrameworkInitialize, so that pointer must be set before this
            // template runs.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8858, 437, true));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                </tr>\r\n                                <tr>\r\n                                " +
                        "    <td align=\"right\">\r\n                                        "));
            // In the username row the text box sits in the right-aligned cell and its caption
            // label in the left-aligned cell. The password row below uses the same layout.
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtUserName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    <td align=\"left\">\r\n                            " +
                            "            "));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                </tr>\r\n                                <tr>\r\n          " +
                            "                          <td align=\"right\">\r\n                                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltxtPass();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    <td align=\"left\">\r\n                            " +
                            "            "));
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9295, 452, true));
            global::System.Web.UI.WebControls.Button @__ctrl6 = this.@__BuildControlbtnLogin();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9747, 262, true));
            // The validators sit in table cells after the button but render no text there, because
            // their Display is None.
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7 = this.@__BuildControlRequiredFieldValidator2();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n      " +
                        "                  <td align=\"center\" style=\"height: 24px\">\r\n                            "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl8 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                </table>\r\n                &" +
                        "nbsp;\r\n                "));
            global::System.Web.UI.WebControls.ValidationSummary @__ctrl9 = this.@__BuildControlValidationSummary1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.adminlogin_aspx @__ctrl) {
            // MasterPageFile has to be set here, during tree building and before the master page
            // is applied; ASP.NET rejects a later change.
            @__ctrl.MasterPageFile = "~/MasterPage2.master";
            this.InitializeCulture();
            // The template is not built at this point. The master page calls
            // __BuildControlContent1 through this delegate when it instantiates the placeholder,
            // and the name must match that placeholder's ID.
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must come before __BuildControlTree, because the resource-based literals in the
            // content template read from this resource.
            this.SetStringResourcePointer(global::ASP.adminlogin_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.adminlogin_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked for
            // markup when first read.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value for this page type instead of computing one on each call.
            return 1659178711;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // This is the handler entry point, and all request processing is left to the Page base
            // class.
            base.ProcessRequest(context);
        }
    }
}
