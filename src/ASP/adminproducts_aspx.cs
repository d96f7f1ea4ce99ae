/*
 * Builds the product admin page inside MasterPage.master. FrameworkInitialize sets the master
 * page, then registers @__BuildControlContent1 as the template for ContentPlaceHolder1. When the
 * template is instantiated, that method creates the labels, text boxes, validators, buttons, the
 * group list with its SqlDataSource and the products grid. It stores each control in its field of
 * the AdminProducts base class and lays them out as a right-to-left table. The small
 * @__BuildControl helpers give each kind of control its shared look. The event handlers wired here
 * are inherited from AdminProducts, so field and handler names must match that class.
 */
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Page class for ~/AdminProducts.aspx: the group chooser, the product form with its
    /// validators and picture upload, and the products grid whose select and delete reach
    /// dg_SelectedIndexChanged and dg_RowDeleting.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adminproducts_aspx : global::AdminProducts, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public adminproducts_aspx() {
            this.AppRelativeVirtualPath = "~/AdminProducts.aspx";
        }
        
        /// <summary>
        /// Shared label builder: every caption on this form is bold and maroon. TemplateControl and
        /// ApplyStyleSheetSkin come first, so the theme's skin is applied before the explicit
        /// properties below override it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label @__BuildControlLabel(string id, string text) {
            Label @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Maroon;
            @__ctrl.Text = text;
            return @__ctrl;
        }
        
        /// <summary>
        /// Every text box gets the txt class and a fixed 180-pixel width; the caller changes
        /// TextMode where a box needs more than one line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TextBox @__BuildControlTextBox(string id) {
            TextBox @__ctrl = new TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.CssClass = "txt";
            @__ctrl.Width = new Unit(180, UnitType.Pixel);
            return @__ctrl;
        }
        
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
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Button @__BuildControlButton(string id, string text, bool causesValidation, System.EventHandler click) {
            Button @__ctrl = new Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.CssClass = "ddl";
            @__ctrl.Text = text;
            // Only the insert reads the typed boxes, so only it runs the validators.
            @__ctrl.CausesValidation = causesValidation;
            @__ctrl.Click += click;
            return @__ctrl;
        }
        
        /// <summary>
        /// The list gets its items when it data-binds through SqlDataSource1, which it finds by ID
        /// in the same container; fName is the shown text and fCodeGroups is each item's value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DropDownList @__BuildControlddlGroups() {
            DropDownList @__ctrl = new DropDownList();
            this.ddlGroups = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlGroups";
            @__ctrl.CssClass = "ddl";
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.DataTextField = "fName";
            @__ctrl.DataValueField = "fCodeGroups";
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects every column of tGroups, ordered by name, with the connection string read from
        /// the DBOnlineShopConnectionString configuration entry each time the control is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private SqlDataSource @__BuildControlSqlDataSource1() {
            SqlDataSource @__ctrl = new SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            @__ctrl.SelectCommand = "SELECT * FROM [tGroups] ORDER BY [fName]";
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("DBOnlineShopConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private BoundField @__BuildControlBoundField(string dataField, string headerText) {
            BoundField @__ctrl = new BoundField();
            @__ctrl.DataField = dataField;
            @__ctrl.HeaderText = headerText;
            return @__ctrl;
        }
        
        /// <summary>
        /// With AutoGenerateColumns off, the grid shows only the three bound fields and the select
        /// and delete image columns added below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridView @__BuildControldg() {
            GridView @__ctrl = new GridView();
            this.dg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dg";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 4;
            // DataKeyNames makes fCodeProducts the row key. SelectedValue returns it after a
            // select, and the Keys of the delete event arguments carry it.
            @__ctrl.DataKeyNames = new string[] { "fCodeProducts" };
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            @__ctrl.GridLines = GridLines.None;
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(93, 123, 157);
            @__ctrl.HeaderStyle.Font.Bold = true;
            @__ctrl.HeaderStyle.ForeColor = System.Drawing.Color.White;
            @__ctrl.RowStyle.BackColor = System.Drawing.Color.FromArgb(247, 246, 243);
            @__ctrl.AlternatingRowStyle.BackColor = System.Drawing.Color.White;
            @__ctrl.Columns.Add(this.@__BuildControlBoundField("fName", "نام کالا"));
            @__ctrl.Columns.Add(this.@__BuildControlBoundField("fPrice", "قیمت"));
            @__ctrl.Columns.Add(this.@__BuildControlBoundField("fDateReg", "تاریخ ثبت"));
            // A click on the select image raises SelectedIndexChanged, and a click on the delete
            // image raises RowDeleting; both post back with the row's index.
            CommandField @__select = new CommandField();
            @__select.ButtonType = ButtonType.Image;
            @__select.HeaderText = "انتخاب";
            @__select.SelectImageUrl = "~/Images/opened.gif";
            @__select.ShowSelectButton = true;
            @__ctrl.Columns.Add(@__select);
            CommandField @__delete = new CommandField();
            @__delete.ButtonType = ButtonType.Image;
            @__delete.HeaderText = "حذف";
            @__delete.DeleteImageUrl = "~/Images/delete.gif";
            @__delete.ShowDeleteButton = true;
            @__ctrl.Columns.Add(@__delete);
            // The handlers are attached on every build, postbacks included, which is what lets the
            // posted row commands reach them.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.dg_SelectedIndexChanged);
            @__ctrl.RowDeleting += new GridViewDeleteEventHandler(this.dg_RowDeleting);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates each form control and stores it in its field, then places all of them through
        /// the rows array at the end.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.Label6 = this.@__BuildControlLabel("Label6", ": گروه");
            this.Label5 = this.@__BuildControlLabel("Label5", "");
            this.ValidationSummary1 = new ValidationSummary();
            this.ValidationSummary1.ID = "ValidationSummary1";
            this.txtName = this.@__BuildControlTextBox("txtName");
            this.txtPrice = this.@__BuildControlTextBox("txtPrice");
            this.txtDesc = this.@__BuildControlTextBox("txtDesc");
            // Only the description box is multi-line; name and price stay single-line.
            this.txtDesc.TextMode = TextBoxMode.MultiLine;
            this.FileUpload1 = new FileUpload();
            this.FileUpload1.ID = "FileUpload1";
            // Each required validator names its box by ID. When btnInsert posts back, a name,
            // price or description that is empty or only spaces makes the page invalid.
            this.RequiredFieldValidator1 = this.@__BuildControlRequiredFieldValidator("RequiredFieldValidator1", "txtName", "نام کالا را وارد نمایید");
            this.RequiredFieldValidator2 = this.@__BuildControlRequiredFieldValidator("RequiredFieldValidator2", "txtPrice", "قیمت را وارد نمایید");
            this.RequiredFieldValidator3 = this.@__BuildControlRequiredFieldValidator("RequiredFieldValidator3", "txtDesc", "توضیحات را وارد نمایید");
            this.Label1 = this.@__BuildControlLabel("Label1", ": نام کالا");
            this.Label2 = this.@__BuildControlLabel("Label2", ": قیمت");
            this.Label4 = this.@__BuildControlLabel("Label4", ": تصویر");
            this.Label3 = this.@__BuildControlLabel("Label3", ": توضیحات");
            // Passing false here lets show, cancel and delete post back while the form boxes are
            // still empty.
            this.btnShow = this.@__BuildControlButton("btnShow", "نمایش", false, new System.EventHandler(this.btnShow_Click));
            this.Cancel = this.@__BuildControlButton("Cancel", "انصراف", false, new System.EventHandler(this.Cancel_Click));
            this.btnDelete = this.@__BuildControlButton("btnDelete", "حذف", false, new System.EventHandler(this.btnDelete_Click));
            // This sets only the starting state; after a postback changes it, the enabled state
            // comes back from view state.
            this.btnDelete.Enabled = false;
            this.btnInsert = this.@__BuildControlButton("btnInsert", "ذخیره", true, new System.EventHandler(this.btnInsert_Click));
            // Each inner array becomes one table row with a single cell, its controls added in
            // array order. For example, the first row renders Label6, the group list, its data
            // source (which emits no markup) and btnShow side by side.
            Control[][] rows = new Control[][] {
                new Control[] { this.Label6, this.@__BuildControlddlGroups(), this.@__BuildControlSqlDataSource1(), this.btnShow },
                new Control[] { this.Label5, this.ValidationSummary1 },
                new Control[] { this.Label1, this.txtName, this.RequiredFieldValidator1 },
                new Control[] { this.Label2, this.txtPrice, this.RequiredFieldValidator2 },
                new Control[] { this.Label4, this.FileUpload1 },
                new Control[] { this.Label3, this.txtDesc, this.RequiredFieldValidator3 },
                new Control[] { this.Cancel, this.btnDelete, this.btnInsert },
                new Control[] { this.@__BuildControldg() } };
            // The order of these AddParsedSubObject calls fixes the render order and also each
            // child's position in the container. By default ASP.NET uses that position to match a
            // control with its saved view state.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    <table dir=\"rtl\" align=\"center\">\r\n"));
            foreach (Control[] row in rows) {
                @__parser.AddParsedSubObject(new LiteralControl("        <tr><td>"));
                foreach (Control control in row) {
                    @__parser.AddParsedSubObject(control);
                }
                @__parser.AddParsedSubObject(new LiteralControl("</td></tr>\r\n"));
            }
            @__parser.AddParsedSubObject(new LiteralControl("    </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(adminproducts_aspx @__ctrl) {
            // Uses MasterPage.master, unlike the About Us, compare, finish and register pages,
            // which use MasterPage2.master.
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            // The key must equal a ContentPlaceHolder ID in the master page, where ASP.NET
            // instantiates @__BuildControlContent1.
            this.AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContent1)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Runs after the base setup and assigns the master page file, which ASP.NET accepts
            // only up to the PreInit stage.
            this.@__BuildControlTree(this);
            // Turns on request validation, so form, query string and cookie values that look like
            // markup throw HttpRequestValidationException when read.
            this.Request.ValidateInput();
        }
    }
}
