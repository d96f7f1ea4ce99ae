/*
 * Builds the control tree for the group administration page at ~/AdminGroup.aspx. The page runs
 * inside ~/MasterPage.master and inherits its control fields and event handlers from AdminGroup.
 * The constructor fills shared static state once per application domain: the page's string
 * resource and its file dependencies. FrameworkInitialize then uses that state, and
 * __BuildControlTree registers a content template for ContentPlaceHolder1. When that template is
 * instantiated, __BuildControlContent1 interleaves literal markup with a label, a validated
 * group-name text box, three buttons and a paged, sortable GridView keyed on fCodeGroups. Each
 * builder stores its control in the matching base-class field, so the inherited handlers work on
 * the same instances that are rendered.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using System;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admingroup_aspx : global::AdminGroup, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so every instance of this page in the application domain shares it. The first
        /// constructor to run sets it, and later instances skip re-reading the resource and
        /// rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource. FrameworkInitialize hands it to
        /// SetStringResourcePointer, and CreateResourceBasedLiteralControl later reads markup
        /// slices from it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list built once in the constructor, which
        /// FrameworkInitialize attaches to each new instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public admingroup_aspx() {
            string[] dependencies;
            // Set on every instance, outside the one-time block, because it is instance state
            // rather than shared state.
            this.AppRelativeVirtualPath = "~/AdminGroup.aspx";
            if ((ASP.admingroup_aspx.@__initialized == false)) {
                ASP.admingroup_aspx.@__stringResource = this.ReadStringResource();
                // The four entries are the page markup, the master page and the two code-behind
                // files.
                dependencies = new string[4];
                dependencies[0] = "~/AdminGroup.aspx";
                dependencies[1] = "~/MasterPage.master";
                dependencies[2] = "~/MasterPage.master.cs";
                dependencies[3] = "~/AdminGroup.aspx.cs";
                ASP.admingroup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both statics are assigned, so a later instance that sees true
                // finds them already filled.
                ASP.admingroup_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds and is reassigned each time a page instance is
            // constructed, whether or not the statics were just initialized.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Label1 gets black bold styling but no Text here, so it renders empty unless Text is
        /// assigned elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet-theme skin is applied before ID and properties are set, so the
            // explicit values below override anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Links to the text box by the ID string "txtGroup", which must match the ID set in
        /// __BuildControltxtGroup. Input that is empty or only whitespace fails validation, because
        /// the trimmed value is compared against an empty InitialValue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ControlToValidate = "txtGroup";
            @__ctrl.ErrorMessage = "لطفا نام گروه را وارد نمایید";
            return @__ctrl;
        }
        
        /// <summary>
        /// Produces the 180-pixel group-name box, with a DataBinding handler that can fill it from
        /// a data item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtGroup";
            @__ctrl.CssClass = "txt";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingtxtGroup);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when DataBind reaches the text box. It reads the fName field of the current data
        /// item through Eval and converts it with the current culture. For example, an item whose
        /// fName is "Sales" yields Text "Sales".
        /// </summary>
        public void @__DataBindingtxtGroup(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            // When there is no current data item, Text is left unchanged instead of being
            // overwritten.
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("fName"), System.Globalization.CultureInfo.CurrentCulture);
                
            }
        }
        
        /// <summary>
        /// Label25 is the maroon, bold caption placed in the cell beside the group-name box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel25() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label25 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label25";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Maroon;
            @__ctrl.Text = ": نام گروه ";
            return @__ctrl;
        }
        
        /// <summary>
        /// The Cancel button forwards clicks to the inherited Cancel_Click handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Cancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Cancel";
            @__ctrl.CssClass = "ddl";
            @__ctrl.Text = "انصراف";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(71, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new System.EventHandler(this.Cancel_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The delete button forwards clicks to the inherited btnDelete_Click handler. It shares
        /// the 71-pixel width and "ddl" class with the other two buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnDelete() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnDelete = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelete";
            @__ctrl.CssClass = "ddl";
            @__ctrl.Text = "حذف";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(71, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new System.EventHandler(this.btnDelete_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The save button forwards clicks to the inherited btnInsert_Click handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnInsert() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnInsert = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnInsert";
            @__ctrl.CssClass = "ddl";
            @__ctrl.Text = "ذخیره";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(71, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new System.EventHandler(this.btnInsert_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style, using the same blue, bold, white-text settings as the header style in
        /// __BuildControl__control13.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(93, 123, 157);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// First grid column shows fName; sorting on this column passes "fName" as the sort
        /// expression.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control4() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "fName";
            @__ctrl.HeaderText = "نام گروه";
            @__ctrl.SortExpression = "fName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Second grid column shows fCodeGroups. ReadOnly keeps it out of edit input, and
        /// InsertVisible false hides it in insert mode. Its cells are fixed at 90 pixels by
        /// __BuildControl__control6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control5() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "fCodeGroups";
            @__ctrl.HeaderText = "کد گروه";
            @__ctrl.InsertVisible = false;
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "fCodeGroups";
            this.@__BuildControl__control6(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Third grid column renders an image select button using ~/Images/opened.gif. Clicking it
        /// selects that row and raises SelectedIndexChanged on the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control7() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.HeaderText = "انتخاب";
            @__ctrl.SelectImageUrl = "~/Images/opened.gif";
            @__ctrl.ShowSelectButton = true;
            this.@__BuildControl__control8(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// The order of the Add calls fixes the column order: name, code, then the select button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.CommandField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(247, 246, 243);
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(226, 222, 214);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(40, 71, 117);
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(93, 123, 157);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(40, 71, 117);
        }
        
        /// <summary>
        /// Builds the group list grid and assigns it to the dg field before any property is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControldg() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.dg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dg";
            @__ctrl.AllowPaging = true;
            @__ctrl.AllowSorting = true;
            // Automatic column generation is off, so only the three columns added by
            // __BuildControl__control3 appear, whatever fields the data source has.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 4;
            System.Web.UI.WebControls.GridView @__ctrl1;
            @__ctrl1 = @__ctrl;
            // Each row's fCodeGroups value is kept in the grid's DataKeys, so after a selection
            // the row's key is available from SelectedDataKey. The bound data must contain a
            // column with this name.
            string[] keyNames = new string[1];
            keyNames[0] = "fCodeGroups";
            @__ctrl1.DataKeyNames = keyNames;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(429, System.Web.UI.WebControls.UnitType.Pixel);
            // Each helper receives a style object owned by the grid and mutates it in place; none
            // of them create a new style.
            this.@__BuildControl__control2(@__ctrl.FooterStyle);
            this.@__BuildControl__control3(@__ctrl.Columns);
            this.@__BuildControl__control9(@__ctrl.RowStyle);
            this.@__BuildControl__control10(@__ctrl.EditRowStyle);
            this.@__BuildControl__control11(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control12(@__ctrl.PagerStyle);
            this.@__BuildControl__control13(@__ctrl.HeaderStyle);
            this.@__BuildControl__control14(@__ctrl.AlternatingRowStyle);
            // Selecting a row through the image column calls the inherited dg_SelectedIndexChanged
            // handler.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.dg_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the ContentPlaceHolder1 content in render order: literal markup, then a control,
        /// then more literal markup. The literal pieces open and close the table cells around each
        /// control, so moving a control means moving its surrounding markup too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Reads 456 characters at offset 20765 from the string resource, with the ASCII-only
            // flag set. This works only because FrameworkInitialize has already set the resource
            // pointer.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(20765, 456, true));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Closes the label's cell and row, then opens the right-aligned cell that holds the
            // validator and the text box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            </tr>\r\n                            <tr>\r\n                " +
                        "                <td align=\"right\" style=\"width: 65%\">\r\n                                 " +
                        "   "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl2;
            @__ctrl2 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltxtGroup();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes the text box cell and opens the 150-pixel cell for the caption label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                <td align=\"left\" style=\"width: 150px\">\r\n          " +
                        "                          "));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControlLabel25();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Opens the centered, two-column cell that holds the three buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            </tr>\r\n                            <tr>\r\n      " +
                        "                          <td align=\"center\" colspan=\"2\">"));
            System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.@__BuildControlCancel();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlbtnDelete();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Button @__ctrl7;
            @__ctrl7 = this.@__BuildControlbtnInsert();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Another slice of the string resource, 311 characters at offset 21221. It supplies
            // the markup between the buttons and the grid.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(21221, 311, true));
            System.Web.UI.WebControls.GridView @__ctrl8;
            @__ctrl8 = this.@__BuildControldg();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Closes the remaining cells, row and table opened by the earlier literal markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp; &nbsp;\r\n            </td>\r\n            <td>\r\n        " +
                        "    </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        /// <summary>
        /// Sets the master page and title on the page itself and registers the content builder. The
        /// content controls are not created here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(admingroup_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            @__ctrl.Title = "Untitled Page";
            // Runs culture setup before any content template is registered or instantiated.
            this.InitializeCulture();
            // Wraps __BuildControlContent1 in a template keyed by "ContentPlaceHolder1". The key
            // must match a placeholder ID in the master page for the content to appear.
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace is added directly to the page, because a content page may hold
            // markup only inside its content regions.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Order matters: the base initialization runs first, then the string resource pointer is
        /// set before the tree that reads it is built. File dependencies are attached after that,
        /// and request validation is enabled last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before __BuildControlTree, because the resource-based literal controls
            // read their markup through this pointer.
            this.SetStringResourcePointer(ASP.admingroup_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.admingroup_aspx.@__fileDependencies);
            // Turns on validation of the form, query string and cookie collections. Reading a
            // value from them that contains markup-like input then throws
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant rather than computing a value from the type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 977647145;
        }
        
        /// <summary>
        /// Adds no behavior and passes the context straight to the base page's request processing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
