/*
 * Builds the admin page that lists sales between two dates and lets a row be picked for deletion.
 * The constructor loads the shared markup resource and the file dependency list once for all
 * instances; FrameworkInitialize then builds the control tree, which hands the master page a
 * content template. That template creates the date inputs, a show button, a grid and a SQL data
 * source. The grid binds to the data source by ID. The data source reads its date bounds from the
 * two text boxes and its delete key from the grid's selected value, so the three controls are
 * linked only through these IDs.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// adminmanagesells_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adminmanagesells_aspx : global::AdminManageSells, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set after the first instance fills the two static fields below; every later instance
        /// skips that setup and reuses them.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The page's string resource, loaded once; CreateResourceBasedLiteralControl and
        /// SetStringResourcePointer read static markup out of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the four source files. When any of them changes, the compiled page is
        /// invalidated.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the page's virtual path and, on first use only, loads the shared resources. It also
        /// sets the script timeout for every instance, because that line sits outside the one-time
        /// block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public adminmanagesells_aspx() {
            string[] dependencies;
            // Set before the one-time block, since the dependency paths below are app-relative
            // like this one.
            this.AppRelativeVirtualPath = "~/AdminManageSells.aspx";
            // Only the first instance does this setup. Later ones rely on the static fields
            // already holding the resource and dependencies.
            if ((global::ASP.adminmanagesells_aspx.@__initialized == false)) {
                global::ASP.adminmanagesells_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/AdminManageSells.aspx";
                dependencies[1] = "~/MasterPage.master";
                dependencies[2] = "~/MasterPage.master.cs";
                dependencies[3] = "~/AdminManageSells.aspx.cs";
                // The flag is set only after both statics are assigned, so a later instance never
                // sees it true while a static is still null.
                global::ASP.adminmanagesells_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.adminmanagesells_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 is about 347 days per request.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Creates the bold black label and stores it in Label1. The label has no Text here, so
        /// whatever it shows must be set elsewhere.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme skin is applied before ID and explicit properties, so values set on the
            // following lines override the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the show button. Clicking it posts back; the date parameters read the text
        /// boxes, so changed dates make the data source requery when the grid rebinds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSearch() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSearch";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("90px");
            @__ctrl.CssClass = "ddl";
            @__ctrl.Text = "نمایش";
            return @__ctrl;
        }

        /// <summary>
        /// TextBox2 supplies the ToDate upper bound of the sales query through the control
        /// parameter that names it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTextBox2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TextBox2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox2";
            return @__ctrl;
        }

        /// <summary>
        /// Label3 captions TextBox2 with the Persian text for "to date" and is placed right after
        /// it in the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = ": تا تاریخ ";
            return @__ctrl;
        }

        /// <summary>
        /// TextBox1 supplies the FromDate lower bound of the sales query.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTextBox1() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TextBox1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox1";
            return @__ctrl;
        }

        /// <summary>
        /// Label2 captions TextBox1 with the Persian text for "from date".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = ": از تاریخ ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style, using the same colors and bold font as the header style below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(123)))), ((int)(((byte)(157)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Select command shown as the first grid column. Choosing it sets the grid's
        /// SelectedValue, which the delete parameter reads.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField @__BuildControl__control4() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            @__ctrl.ShowSelectButton = true;
            // The text is raw HTML, so the select link renders as a delete image instead of words.
            @__ctrl.SelectText = "<img src=\"Images/delete.gif\"  border=\"0\"/>";
            return @__ctrl;
        }

        /// <summary>
        /// Price column. Its sort and data field match the fPrice column of the select query.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control5() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.SortExpression = "fPrice";
            @__ctrl.HeaderText = "قیمت";
            @__ctrl.DataField = "fPrice";
            return @__ctrl;
        }

        /// <summary>
        /// Buyer column bound to the Namefamily alias, which the query builds by joining first and
        /// last name with a space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control6() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.SortExpression = "Namefamily";
            // ReadOnly only matters in edit mode, where this computed value cannot be written
            // back.
            @__ctrl.ReadOnly = true;
            @__ctrl.HeaderText = "نام خریدار";
            @__ctrl.DataField = "Namefamily";
            return @__ctrl;
        }

        /// <summary>
        /// Product name column, bound to the NameProduct alias of the joined product name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control7() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.SortExpression = "NameProduct";
            @__ctrl.HeaderText = "نام کالا";
            @__ctrl.DataField = "NameProduct";
            return @__ctrl;
        }

        /// <summary>
        /// Sale date column; the range filter in the query applies to this same field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control8() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.SortExpression = "fDate";
            @__ctrl.HeaderText = "تاریخ";
            @__ctrl.DataField = "fDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns in display order: select or delete, price, buyer, product, date.
        /// Reordering these Add calls reorders the grid columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.CommandField @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Normal row style: light background with dark grey text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
        }
        
        /// <summary>
        /// Edit row style. The grid defines no edit command, so this style shows only if edit mode
        /// is entered from outside this markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
        }
        
        /// <summary>
        /// Selected row style, bold on a beige background, marking the row the delete parameter
        /// would target.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(214)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
        }
        
        /// <summary>
        /// Pager row style, with white centred text on dark blue.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(71)))), ((int)(((byte)(117)))));
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(123)))), ((int)(((byte)(157)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Alternating row style, white with dark blue text, so neighbouring rows differ from the
        /// normal row style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(71)))), ((int)(((byte)(117)))));
        }

        /// <summary>
        /// Creates the sales grid, stores it in dg, sets paging, sorting and styles, and wires
        /// selection to dg_SelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControldg() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.dg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dg";
            // With the data source in its default DataSet mode, paging and sorting run on the
            // fetched rows in memory, so each page change fetches the whole date range again.
            @__ctrl.AllowPaging = true;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.AllowSorting = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("693px");
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.CellPadding = 4;
            // fCode is the key. SelectedValue returns the fCode of the selected row, which is the
            // value the delete command compares against.
            @__ctrl.DataKeyNames = new string[] {
                    "fCode"};
            // Links to the SqlDataSource1 control by ID. If that ID changes, this string must
            // change too.
            @__ctrl.DataSourceID = "SqlDataSource1";
            this.@__BuildControl__control2(@__ctrl.FooterStyle);
            this.@__BuildControl__control3(@__ctrl.Columns);
            this.@__BuildControl__control9(@__ctrl.RowStyle);
            this.@__BuildControl__control10(@__ctrl.EditRowStyle);
            this.@__BuildControl__control11(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control12(@__ctrl.PagerStyle);
            this.@__BuildControl__control13(@__ctrl.HeaderStyle);
            this.@__BuildControl__control14(@__ctrl.AlternatingRowStyle);
            // Row selection, triggered by the delete-image link, is routed to
            // dg_SelectedIndexChanged.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.dg_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Delete parameter Param1, taken from the grid's SelectedValue. For example, selecting a
        /// row whose fCode is 42 makes the delete target fCode 42.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control16() {
            global::System.Web.UI.WebControls.ControlParameter @__parm;
            @__parm = new global::System.Web.UI.WebControls.ControlParameter();
            @__parm.Name = "Param1";
            @__parm.PropertyName = "SelectedValue";
            @__parm.ControlID = "dg";
            return @__parm;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__parm1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__parm1);
        }

        /// <summary>
        /// FromDate parameter from TextBox1.Text. With default settings an empty box becomes null,
        /// and the data source then cancels the select, so the grid shows no rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control18() {
            global::System.Web.UI.WebControls.ControlParameter @__parm;
            @__parm = new global::System.Web.UI.WebControls.ControlParameter();
            @__parm.Name = "FromDate";
            @__parm.PropertyName = "Text";
            @__parm.ControlID = "TextBox1";
            return @__parm;
        }

        /// <summary>
        /// ToDate parameter from TextBox2.Text, with the same empty-box behaviour as FromDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control19() {
            global::System.Web.UI.WebControls.ControlParameter @__parm;
            @__parm = new global::System.Web.UI.WebControls.ControlParameter();
            @__parm.Name = "ToDate";
            @__parm.PropertyName = "Text";
            @__parm.ControlID = "TextBox2";
            return @__parm;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__parm1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__parm1);
            global::System.Web.UI.WebControls.ControlParameter @__parm2 = this.@__BuildControl__control19();
            @__ctrl.Add(@__parm2);
        }

        /// <summary>
        /// Creates the data source that both fills the grid and deletes a single sale by key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            // Deletes exactly the sale whose fCode equals the selected grid key. If no row is
            // selected, Param1 is empty and nothing is matched by value.
            @__ctrl.DeleteCommand = "DELETE FROM tSells WHERE (fCode = @Param1)";
            // Inner joins keep only sales whose user and product both exist. Both date bounds are
            // inclusive, so a FromDate later than ToDate returns no rows.
            @__ctrl.SelectCommand = "SELECT tSells.fCode, tSells.fCodeUser, tSells.fCodeProduct, tSells.fDate, tSells.fPrice, tSells.fIsChecked, tUsers.fName + \' \' + tUsers.fFamily AS Namefamily, tProducts.fName AS NameProduct, tSells.fFishNumber, tSells.fBankName FROM " +
                "tUsers INNER JOIN tSells ON tUsers.fCodeUsers = tSells.fCodeUser INNER JOIN tPro" +
                "ducts ON tSells.fCodeProduct = tProducts.fCodeProducts WHERE (tSells.fDate >= @F" +
                "romDate) AND (tSells.fDate <= @ToDate)";
            // Delete parameters are filled before select parameters; each collection is
            // independent, so the order only affects construction.
            this.@__BuildControl__control15(@__ctrl.DeleteParameters);
            this.@__BuildControl__control17(@__ctrl.SelectParameters);
            // Connection string and provider both come from the DBOnlineShopConnectionString entry
            // in configuration, so both must exist there.
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("DBOnlineShopConnectionString"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ProviderName = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionStringProviderName("DBOnlineShopConnectionString"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the content placed into the master page: a top table with the caption, button and
        /// date inputs, then the grid and its data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%; height: 100%\" dir=\"ltr\">\r\n        <tr>\r\n            <td>\r\n            </td>\r\n            <td>\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Inserts a block of static markup from the shared string resource instead of an
            // inline literal string.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(23919, 293, true));
            global::System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td align=\"right\" style=\"width: 100px\">\r\n                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControlTextBox2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td align=\"left\" style=\"width: 100px\">\r\n                            "));
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td align=\"right\" style=\"width: 100px\">\r\n                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControlTextBox1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td align=\"left\" style=\"width: 100px\">\r\n                            "));
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n            <td>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n            </td>\r\n            <td align=\"center\">\r\n                "));
            // The grid is added before the data source. The DataSourceID lookup happens at data
            // binding, so this order does not break the link.
            global::System.Web.UI.WebControls.GridView @__ctrl7 = this.@__BuildControldg();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl8 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Another stored markup block closes the layout after the data source.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(24212, 283, true));
        }
        
        /// <summary>
        /// Sets the master page and title, lets the page set its culture, and registers the content
        /// template for the master's ContentPlaceHolder1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.adminmanagesells_aspx @__ctrl) {
            // The master page file is set during tree building, before PreInit ends, which is the
            // only time it may be assigned.
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            // The template is built only when the master page instantiates it into
            // ContentPlaceHolder1, so the builders above run then, not here.
            this.AddContentTemplate("ContentPlaceHolder1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace is added at page level, since a page with a master may hold content
            // only inside content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// Runs the base setup, points the page at the shared resource, builds the tree, registers
        /// file dependencies, and turns on request validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must run before the tree is built, because the content template's resource
            // literals read from this pointer.
            this.SetStringResourcePointer(global::ASP.adminmanagesells_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.adminmanagesells_aspx.@__fileDependencies);
            // Turns on validation, so later reads of form, query string or cookie values reject
            // input that looks like markup.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a constant, so every instance of this page reports the same type hash to the
        /// framework.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1089406435;
        }
        
        /// <summary>
        /// Hands the request to the base page pipeline unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
