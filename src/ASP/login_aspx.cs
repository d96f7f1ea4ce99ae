/*
 * Builds the login page's control tree and hooks it into the ContentPlaceHolder1 region of
 * "~/MasterPage2.master". Inside a right-to-left table, the template places a dark-red message
 * label with no text of its own, a user-name box, a masked password box, their caption labels, a
 * login button whose click goes to btnLogin_Click on the Login base class, and a link to
 * Register.aspx. As on the basket page, the constructor caches the string resource and file
 * dependencies in static fields while a flag is false. FrameworkInitialize then builds the tree,
 * attaches the dependencies and turns on request validation.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// login_aspx 的类
    /// </summary>
    /// <remarks>
    /// 自动生成的类。
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class login_aspx : global::Login {
        
        /// <summary>
        /// Control Label3。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若修改，请移动到代码隐藏文件。
        /// </remarks>
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the Label3 field so code in the base class can write to this label.
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            // Dark red and with no Text here, so the label renders nothing until Text is set
            // elsewhere.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Control txtUserName。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若修改，请移动到代码隐藏文件。
        /// </remarks>
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtUserName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Stored in the txtUserName field before configuration, so the click handler reads
            // Text from this instance.
            this.txtUserName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtUserName";
            // 190 pixels, the same width as the password box, so the two input rows line up.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(190D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Control Label2。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若修改，请移动到代码隐藏文件。
        /// </remarks>
        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            // Caption with a leading colon; in the right-to-left table it sits in the cell after
            // the user-name box.
            @__ctrl.Text = ": نام کاربری ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control txtPass。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若修改，请移动到代码隐藏文件。
        /// </remarks>
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPass() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Stored in the txtPass field so the click handler reads the typed password from this
            // instance.
            this.txtPass = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPass";
            // Password mode makes the browser mask the input, and the box does not write its value
            // back into the page after a postback, so the field comes back empty after each
            // submit.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(190D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Control Label1。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若修改，请移动到代码隐藏文件。
        /// </remarks>
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            // Caption for the password row, placed in the cell after the password box.
            @__ctrl.Text = ": کلمه عبور";
            return @__ctrl;
        }
        
        /// <summary>
        /// Control btnLogin。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若修改，请移动到代码隐藏文件。
        /// </remarks>
        private global::System.Web.UI.WebControls.Button __BuildControlbtnLogin() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnLogin = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnLogin";
            // Uses the "btn" CSS class, the same class as the accept button on the basket page.
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = "ورود";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(79D, System.Web.UI.WebControls.UnitType.Pixel);
            // Click goes to btnLogin_Click on the base class; this tree adds no validator, so the
            // handler runs with whatever the boxes hold, empty strings included.
            @__ctrl.Click += new global::System.EventHandler(this.btnLogin_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the ContentPlaceHolder1 region: literal HTML and controls are added alternately,
        /// and the order of the calls is the rendering order. The rows are the heading with the
        /// message label, user name, password, the login button, then the registration link.
        /// </summary>
        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the right-to-left outer table and the grey, beige-bordered inner table, and
            // writes the heading; the message label follows directly under it in the same cell.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"

    <table dir=""rtl"">
        <tr>
            <td align=""center"" style=""height: 304px"">
                <table cellspacing=""10"" style=""width: 265px; border-right: beige 1px solid; border-top: beige 1px solid; border-left: beige 1px solid; border-bottom: beige 1px solid;
                    background-color: #e0e0e0"" border=""1"" cellpadding=""15"">
                    <tr>
                        <td align=""center"" colspan=""2"">
                            <span style=""font-size: 12pt; font-family: B Nazanin"">ورود به سیستم فروشگاهی آنلاین
                                <br />
                            </span>
                            "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControlLabel3();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            // Closes the heading row and opens the user-name row, with the box in the first cell.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td align=\"center\">\r\n                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.__BuildControltxtUserName();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            // The user-name caption gets its own left-aligned cell next to the box.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                            <td align=\"left\">\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControlLabel2();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            // Opens the password row, with the box in a right-aligned cell.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td align=\"right\">\r\n                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.__BuildControltxtPass();
            
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                            <td align=\"left\">\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.__BuildControlLabel1();
            
            @__parser.AddParsedSubObject(@__ctrl5);
            // Opens the button row, which spans both columns and is centred.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td align=\"center\" colspan=\"2\">\r\n                                <br />\r\n                                "));
            global::System.Web.UI.WebControls.Button @__ctrl6 = this.__BuildControlbtnLogin();
            
            @__parser.AddParsedSubObject(@__ctrl6);
            // Closes the form rows and adds a centred row with a plain link to Register.aspx for
            // new users.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                            </td>
                    </tr>
                    <tr>
                        <td align=""center"" colspan=""2"">
                            <span style=""font-size: 10pt; font-family: B Nazanin""><strong>
                                <br />
                                کاربر جدید
                                <br />
                                <a href=""Register.aspx"">ثبت نام کن</a>
                                </strong>
                                <br />
                            </span>
                        </td>
	                </tr>
                </table>
            </td>
    </tbody>
  </table>
"));
        }

        private void __BuildControlTree(global::ASP.login_aspx @__ctrl) {
            // The master page file is set before content is registered because the master page is
            // built from this value later in the request.
            @__ctrl.MasterPageFile = "~/MasterPage2.master";
            @__ctrl.Title = "Untitled Page";
            // Culture setup runs before any control is built, so a culture chosen in an override
            // of InitializeCulture applies to everything after it.
            this.InitializeCulture();
            // Registers __BuildControlContent1 as the template for "ContentPlaceHolder1"; the name
            // must match a placeholder ID in the master page, or the page raises an error.
            this.AddContentTemplate("ContentPlaceHolder1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace outside the content block; with a master page only content templates
            // produce output.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        #region Fields
        /// <summary>
        /// Shared by all instances of this page: false until the constructor fills the two fields
        /// below.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// String resource read once in the constructor and registered for each instance.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped dependency list built once in the constructor and attached to each instance.
        /// </summary>
        private static object __fileDependencies;
        #endregion

        #region Autogenerated Methods

        /// <summary>
        /// FrameworkInitialize 方法
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void FrameworkInitialize() {
            // Base setup first, then the string resource, the control tree, the file dependencies,
            // and request validation on form, query string and cookie values.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            this.Request.ValidateInput();
		}
        
        /// <summary>
        /// GetTypeHashCode 方法
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetTypeHashCode() {
            // Constant identifying this page type for view state checks on postback; changing it
            // makes view state from earlier renders unusable.
            return 1546972847;
        }
        
        /// <summary>
        /// ProcessRequest 方法
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes the request to the base page pipeline unchanged.
            base.ProcessRequest(context);
        }
        #endregion
        
        /// <summary>
        /// login_aspx 构造函数
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public login_aspx() {
            // Virtual path of the markup this class represents; the same path heads the dependency
            // list below.
            this.AppRelativeVirtualPath = "~/Login.aspx";
            // Runs while the static flag is false; later instances skip the resource read and the
            // list build.
            if ((global::ASP.login_aspx.__initialized == false)) {
                global::ASP.login_aspx.__stringResource = this.ReadStringResource();
                // Four dependencies: the login markup, the master page markup, and the code files
                // of both.
                string[] @__fileArray = new string[4];
                @__fileArray[0] = "~/Login.aspx";
                @__fileArray[1] = "~/MasterPage2.master";
                @__fileArray[2] = "~/MasterPage2.master.cs";
                @__fileArray[3] = "~/Login.aspx.cs";
                global::ASP.login_aspx.__fileDependencies = this.GetWrappedFileDependencies(@__fileArray);
                global::ASP.login_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds and is set on every construction; 30000000 seconds is
            // roughly 347 days.
            this.Server.ScriptTimeout = 30000000;
        }
    }
}

#pragma warning restore 1591
