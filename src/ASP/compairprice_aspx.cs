/*
 * Builds the price comparison page on MasterPage2.master. It is one right-to-left table holding a
 * caption, a product list fed by SqlDataSource1, the compare and clear buttons, and a grid below
 * them. The content template fills the fields of the CompairPrice base class and wires
 * Button1_Click and Button2_Click from it. The grid has no data source control of its own, so its
 * rows appear only when code sets its DataSource and binds it. The class requires session state,
 * so Session can be used during its requests.
 */
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Page class for ~/CompairPrice.aspx: a product list to pick from and the grid of the picked
    /// products ordered by price.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class compairprice_aspx : global::CompairPrice, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public compairprice_aspx() {
            this.AppRelativeVirtualPath = "~/CompairPrice.aspx";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label @__BuildControlLabel1() {
            Label @__ctrl = new Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = ": کالا";
            return @__ctrl;
        }
        
        /// <summary>
        /// The list binds through SqlDataSource1, found by ID. Each item shows a product name and
        /// carries that product's fCodeProducts value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DropDownList @__BuildControlDropDownList1() {
            DropDownList @__ctrl = new DropDownList();
            this.DropDownList1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DropDownList1";
            @__ctrl.CssClass = "ddl";
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.DataTextField = "fName";
            @__ctrl.DataValueField = "fCodeProducts";
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads only the code and name of every product, sorted by name, with the connection
        /// string from the DBOnlineShopConnectionString configuration entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private SqlDataSource @__BuildControlSqlDataSource1() {
            SqlDataSource @__ctrl = new SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            @__ctrl.SelectCommand = "SELECT [fCodeProducts], [fName] FROM [tProducts] ORDER BY [fName]";
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("DBOnlineShopConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Both buttons share the btn class and differ only in ID, caption and click handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Button @__BuildControlButton(string id, string text, System.EventHandler click) {
            Button @__ctrl = new Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = text;
            @__ctrl.Click += click;
            return @__ctrl;
        }
        
        /// <summary>
        /// AutoGenerateColumns keeps its default of true, so the grid builds one column per field
        /// of whatever table is bound to it. With nothing bound it renders nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridView @__BuildControlGridView1() {
            GridView @__ctrl = new GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            @__ctrl.CellPadding = 4;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            @__ctrl.GridLines = GridLines.None;
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(93, 123, 157);
            @__ctrl.HeaderStyle.Font.Bold = true;
            @__ctrl.HeaderStyle.ForeColor = System.Drawing.Color.White;
            @__ctrl.RowStyle.BackColor = System.Drawing.Color.FromArgb(247, 246, 243);
            @__ctrl.AlternatingRowStyle.BackColor = System.Drawing.Color.White;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(Control @__ctrl) {
            // First row, three cells: the caption; the list with its data source, which emits no
            // markup; and the two buttons. The second row spans all three cells and holds the
            // grid.
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    <table dir=\"rtl\" align=\"center\">\r\n        <tr><td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlLabel1());
            @__parser.AddParsedSubObject(new LiteralControl("</td><td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlDropDownList1());
            @__parser.AddParsedSubObject(this.@__BuildControlSqlDataSource1());
            @__parser.AddParsedSubObject(new LiteralControl("</td><td>"));
            // Button1 posts back to Button1_Click and Button2 to Button2_Click; each is stored in
            // its field before it is added to the cell.
            this.Button1 = this.@__BuildControlButton("Button1", "مقایسه", new System.EventHandler(this.Button1_Click));
            @__parser.AddParsedSubObject(this.Button1);
            this.Button2 = this.@__BuildControlButton("Button2", "clear", new System.EventHandler(this.Button2_Click));
            @__parser.AddParsedSubObject(this.Button2);
            @__parser.AddParsedSubObject(new LiteralControl("</td></tr>\r\n        <tr><td colspan=\"3\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlGridView1());
            @__parser.AddParsedSubObject(new LiteralControl("</td></tr>\r\n    </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(compairprice_aspx @__ctrl) {
            // Set here, during FrameworkInitialize, because ASP.NET accepts a master page only up
            // to PreInit; the master must contain a ContentPlaceHolder1.
            @__ctrl.MasterPageFile = "~/MasterPage2.master";
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            this.AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContent1)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Turns on request validation for form, query string and cookie values as they are
            // read.
            this.Request.ValidateInput();
        }
    }
}
