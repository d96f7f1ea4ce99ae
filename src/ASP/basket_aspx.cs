/*
 * Builds the basket page's control tree in code and plugs it into the ContentPlaceHolder1 region
 * of "~/MasterPage2.master". The constructor records the page path and, while a static flag is
 * still false, reads the string resource and the list of files the page depends on into static
 * fields shared by all instances. FrameworkInitialize then sets the master page, registers the
 * content template, attaches those dependencies and turns on request validation. When the master
 * page instantiates the template, it lays out literal HTML and controls in rendering order: a
 * six-column grid of purchased items, an instruction label, a two-choice account list, a
 * receipt-number box with a required-field check, and an accept button. Clicks on the grid's row
 * button and on the accept button go to handlers on the Basket base class.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// basket_aspx 的类
    /// </summary>
    /// <remarks>
    /// 自动生成的类。
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class basket_aspx : global::Basket {
        
        /// <summary>
        /// Control basket_aspx.__BuildControl__control2。
        ///</summary>
        private void __BuildControl__control2(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Footer style is a steel-blue background with bold white text, the same three
            // settings as the header style in __BuildControl__control14, so a colour change here
            // has to be repeated there to keep header and footer alike.
            __ctrl.BackColor = System.Drawing.Color.FromArgb(93, 123, 157);
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds the price column, which reads field "fPrice" from each data row; the same name is
        /// reused as SortExpression, the value the grid passes to its Sorting event when sorting is
        /// enabled.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control4() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "fPrice";
            @__ctrl.HeaderText = "قیمت";
            @__ctrl.SortExpression = "fPrice";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Date column bound to "fDate"; no DataFormatString is set, so a date value renders in the
        /// default format of the request's current culture.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control5() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "fDate";
            @__ctrl.HeaderText = "تاریخ";
            @__ctrl.SortExpression = "fDate";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Column for the purchased product's name, bound to "fNameProduct".
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control6() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "fNameProduct";
            @__ctrl.HeaderText = "نام کالای خریداری شده";
            @__ctrl.SortExpression = "fNameProduct";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Column for the product code, bound to "fCodeProduct"; it is for display only, because
        /// the row key used by commands comes from DataKeyNames "fCode" in __BuildControlGridView1.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control7() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "fCodeProduct";
            @__ctrl.HeaderText = "کد کالا";
            @__ctrl.SortExpression = "fCodeProduct";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Quantity column bound to "fTedad"; unlike the other four bound columns it sets no
        /// SortExpression, so it carries no sort value.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control8() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "fTedad";
            @__ctrl.HeaderText = "تعداد";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Row command column rendered as a push button with the removal caption; clicking it posts
        /// back a Select command, which makes that row the selected row and raises
        /// SelectedIndexChanged, wired to GridView1_SelectedIndexChanged in
        /// __BuildControlGridView1.
        /// </summary>
        private global::System.Web.UI.WebControls.CommandField __BuildControl__control9() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = global::System.Web.UI.WebControls.ButtonType.Button;
            @__ctrl.SelectText = "حذف";
            @__ctrl.ShowSelectButton = true;
            
            return @__ctrl;
        }

        /// <summary>
        /// Fills the grid's column collection in display order: price, date, product name, product
        /// code, quantity, then the button column. Because AutoGenerateColumns is false, these six
        /// are the only columns, and every bound data source must supply all five bound fields or
        /// data binding fails.
        /// </summary>
        private void __BuildControl__control3(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {


            global::System.Web.UI.WebControls.BoundField @__ctrl1 = this.__BuildControl__control4();


            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2 = this.__BuildControl__control5();


            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3 = this.__BuildControl__control6();


            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4 = this.__BuildControl__control7();


            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.BoundField @__ctrl5 = this.__BuildControl__control8();


            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.CommandField @__ctrl6 = this.__BuildControl__control9();


            @__ctrl.Add(@__ctrl6);
        }

        /// <summary>
        /// Control basket_aspx.__BuildControl__control10。
        ///</summary>
        private void __BuildControl__control10(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Normal data-row style, a light warm-grey background with dark grey text; every
            // second row is overridden by __BuildControl__control15.
            __ctrl.BackColor = System.Drawing.Color.FromArgb(247, 246, 243);
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
        }
        
        /// <summary>
        /// Control basket_aspx.__BuildControl__control11。
        ///</summary>
        private void __BuildControl__control11(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Style for a row in edit mode, which applies only while the grid's EditIndex points
            // at a row; the shown columns offer no Edit button.
            __ctrl.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
        }
        
        /// <summary>
        /// Control basket_aspx.__BuildControl__control12。
        ///</summary>
        private void __BuildControl__control12(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Selected-row style, so after a row's button is clicked that row shows bold dark text
            // on a beige background until another row is selected.
            __ctrl.BackColor = System.Drawing.Color.FromArgb(226, 222, 214);
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
        }
        
        /// <summary>
        /// Control basket_aspx.__BuildControl__control13。
        ///</summary>
        private void __BuildControl__control13(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Pager row style, centred white text on dark blue; it takes effect only when the grid
            // splits its rows into pages.
            __ctrl.BackColor = System.Drawing.Color.FromArgb(40, 71, 117);
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Control basket_aspx.__BuildControl__control14。
        ///</summary>
        private void __BuildControl__control14(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Header style, with the same background, bold font and white text as the footer style
            // in __BuildControl__control2.
            __ctrl.BackColor = System.Drawing.Color.FromArgb(93, 123, 157);
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Control basket_aspx.__BuildControl__control15。
        ///</summary>
        private void __BuildControl__control15(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Style for every second data row: a white background with dark blue text, replacing
            // the RowStyle colours on those rows.
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(40, 71, 117);
        }
        
        /// <summary>
        /// Control GridView1。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若修改，请移动到代码隐藏文件。
        /// </remarks>
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            // The grid is stored in the GridView1 field before any property is set, so code in the
            // Basket base class that uses GridView1 works with this same instance.
            this.GridView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme skin is applied first, so every property set explicitly below overrides
            // what the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            // With automatic columns off, only the columns added by __BuildControl__control3
            // appear.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 4;
            // One key field, "fCode": for each bound row the grid keeps that row's fCode value in
            // DataKeys, so a handler can find the record even though no column shows it; a data
            // source without an fCode column makes DataBind throw.
            string[] @__keys = new string[1];
            @__keys[0] = "fCode";
            @__ctrl.DataKeyNames = @__keys;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            // Fixed total width of 650 pixels, independent of the column contents.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(650D, System.Web.UI.WebControls.UnitType.Pixel);
            // Each helper writes into a style object the grid already owns instead of replacing
            // it; no two calls touch the same object, so their order does not matter.
            this.__BuildControl__control2(@__ctrl.FooterStyle);
            this.__BuildControl__control3(@__ctrl.Columns);
            this.__BuildControl__control10(@__ctrl.RowStyle);
            this.__BuildControl__control11(@__ctrl.EditRowStyle);
            this.__BuildControl__control12(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control13(@__ctrl.PagerStyle);
            this.__BuildControl__control14(@__ctrl.HeaderStyle);
            this.__BuildControl__control15(@__ctrl.AlternatingRowStyle);
            // Subscribes the row-button handler; without this line a row's button would still
            // select the row but run no code.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            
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
            // Fixed instruction text that introduces the account list and receipt box placed below
            // it.
            @__ctrl.Text = "لطفا شماره فیش پرداختی و بانک مربوطه را در این قسمت مشخص نمایید";
            return @__ctrl;
        }

        /// <summary>
        /// First account choice: Value holds only the bank name, which is what SelectedValue
        /// returns, while Text adds the account details shown to the user.
        /// </summary>
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control17() {
            
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "بانک صادرات";
            @__ctrl.Text = "بانک صادرات حساب  سپهر شماره 000012345678";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second account choice, built the same way, with only the bank name as its Value.
        /// </summary>
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control18() {
            
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "بانک پارسیان";
            @__ctrl.Text = "بانک پارسیان حساب جاری شماره 00001234567";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the two account items in order. Neither is marked Selected, so SelectedValue stays
        /// an empty string until the user picks one, and no validator in this tree requires a
        /// choice.
        /// </summary>
        private void __BuildControl__control16(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {


            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control17();


            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control18();


            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Control RadioButtonList1。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若修改，请移动到代码隐藏文件。
        /// </remarks>
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlRadioButtonList1() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            // Stored in the RadioButtonList1 field before configuration, so code in the base class
            // reads the selection from this instance.
            this.RadioButtonList1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadioButtonList1";
            this.__BuildControl__control16(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Control txtFish。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若修改，请移动到代码隐藏文件。
        /// </remarks>
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtFish() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtFish = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This ID is the value RequiredFieldValidator1 names in ControlToValidate, so renaming
            // it has to be matched there.
            @__ctrl.ID = "txtFish";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(271D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Control btnAccept。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若修改，请移动到代码隐藏文件。
        /// </remarks>
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAccept() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnAccept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The button's CausesValidation stays at its default of true, so the receipt validator
            // runs before Click; on the server Click is still raised when validation fails, and
            // the handler has to consult Page.IsValid.
            @__ctrl.ID = "btnAccept";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = "تایید نهایی سفارش";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(135D, System.Web.UI.WebControls.UnitType.Pixel);
            // Click goes to btnAccept_Click on the base class.
            @__ctrl.Click += new global::System.EventHandler(this.btnAccept_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Control RequiredFieldValidator1。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若修改，请移动到代码隐藏文件。
        /// </remarks>
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator1() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator1";
            // Targets the receipt box by ID; input that is empty or only whitespace counts as
            // missing and shows ErrorMessage where the validator sits.
            @__ctrl.ControlToValidate = "txtFish";
            @__ctrl.ErrorMessage = "لطفا شماره فیش را وارد نمایید";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the ContentPlaceHolder1 region: literal HTML fragments and controls are added
        /// alternately, and the order of AddParsedSubObject calls is the order in which they
        /// render. Every block sits in the middle cell of a three-column table, one row each: grid,
        /// label, account list, receipt box with button, validator, then a spacer row.
        /// </summary>
        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
    <br />
    <table width=""100%"">
        <tr>
            <td >
            </td>
            <td>
                "));
            // The grid is created, and GridView1 assigned, only when the master page instantiates
            // this template, not while FrameworkInitialize registers it.
            global::System.Web.UI.WebControls.GridView @__ctrl1 = this.__BuildControlGridView1();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            // Ten line breaks put a fixed gap below the grid, whatever its row count.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"<br />
                <br />
                <br />
                <br />
                <br />
                <br />
                <br />
                <br />
                <br />
                <br />
                <br />
            </td>
            <td>
            </td>
        </tr>
        <tr>
            <td>
            </td>
            <td>
                "));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControlLabel1();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"<br />
                &nbsp;</td>
            <td>
            </td>
        </tr>
        <tr>
            <td>
            </td>
            <td>
                "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl3 = this.__BuildControlRadioButtonList1();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"</td>
            <td>
            </td>
        </tr>
        <tr>
            <td>
            </td>
            <td>
                &nbsp;&nbsp;
                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.__BuildControltxtFish();
            
            @__parser.AddParsedSubObject(@__ctrl4);
            // The arrow caption and the accept button share the receipt box's cell, so they render
            // on the same line when the width allows.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"&nbsp;&nbsp; ---> شماره فیش <-------
                "));
            global::System.Web.UI.WebControls.Button @__ctrl5 = this.__BuildControlbtnAccept();
            
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            <td>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n            </td>\r\n            <td style=\"height: 20px\">\r\n                "));
            // The validator gets its own row below the button, so its message appears under the
            // input row.
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6 = this.__BuildControlRequiredFieldValidator1();
            
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"</td>
            <td>
            </td>
        </tr>
        <tr>
            <td>
            </td>
            <td style=""height: 15px"">
            </td>
            <td>
            </td>
        </tr>
    </table>
"));
        }

        private void __BuildControlTree(global::ASP.basket_aspx @__ctrl) {
            // The master page file is set before content is registered because the page builds the
            // master and fills its placeholders from this value later in the request.
            @__ctrl.MasterPageFile = "~/MasterPage2.master";
            @__ctrl.Title = "Untitled Page";
            // Culture setup runs before any control is built, so a culture set by an override of
            // InitializeCulture applies to values formatted later, such as the date column.
            this.InitializeCulture();
            // Registers __BuildControlContent1 as the template for the placeholder named
            // "ContentPlaceHolder1"; that name must match a placeholder ID in the master page, or
            // the page raises an error.
            this.AddContentTemplate("ContentPlaceHolder1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace outside the content block; on a page with a master page only content
            // templates produce output.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        #region Fields
        /// <summary>
        /// Shared by every instance of the page: false until the constructor fills the two fields
        /// below, after which later instances reuse them.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// String resource read once in the constructor and handed to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped list of files the page depends on, built once in the constructor and attached to
        /// each instance.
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
            // Base setup runs first, then the string resource from the constructor is registered,
            // the control tree is built, the file dependencies are attached, and request
            // validation is switched on so later reads of form, query string and cookie values are
            // checked for markup.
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
            // Constant identifying this page type; view state is checked against it on postback,
            // so changing it makes view state from pages rendered before the change unusable.
            return -823023378;
        }
        
        /// <summary>
        /// ProcessRequest 方法
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Hands the request to the base page pipeline unchanged.
            base.ProcessRequest(context);
        }
        #endregion
        
        /// <summary>
        /// basket_aspx 构造函数
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public basket_aspx() {
            // Virtual path of the markup this class represents; the same path heads the dependency
            // list below.
            this.AppRelativeVirtualPath = "~/Basket.aspx";
            // Runs while the static flag is false and fills the shared fields, so later instances
            // skip the resource read and the list build.
            if ((global::ASP.basket_aspx.__initialized == false)) {
                global::ASP.basket_aspx.__stringResource = this.ReadStringResource();
                // Four dependencies: the page markup, the master page markup, and the code files
                // of both.
                string[] @__fileArray = new string[4];
                @__fileArray[0] = "~/Basket.aspx";
                @__fileArray[1] = "~/MasterPage2.master";
                @__fileArray[2] = "~/MasterPage2.master.cs";
                @__fileArray[3] = "~/Basket.aspx.cs";
                global::ASP.basket_aspx.__fileDependencies = this.GetWrappedFileDependencies(@__fileArray);
                global::ASP.basket_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds and is set on every construction; 30000000 seconds is
            // roughly 347 days.
            this.Server.ScriptTimeout = 30000000;
        }
    }
}

#pragma warning restore 1591
