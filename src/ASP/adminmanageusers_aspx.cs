/*
 * Builds the admin page that lists site members and lets them be deleted. The constructor fills
 * static fields once: the string resource and the list of files the page depends on.
 * FrameworkInitialize then applies both to each instance and builds the control tree. That tree
 * places a caption label, a paged, sortable GridView and a SqlDataSource inside the master page's
 * ContentPlaceHolder1. The grid reaches the data source through DataSourceID, shows each tUsers
 * row as a template of HTML-encoded labels, and sends deletes keyed by fCodeUsers back through the
 * data source.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Page handler for ~/AdminManageUsers.aspx, derived from AdminManageUsers. The builders below
    /// store controls into that class's Label1, dg and SqlDataSource1 members, so its code can
    /// reach the live controls.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adminmanageusers_aspx : AdminManageUsers, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true after the first constructor run, so later instances skip reading the
        /// resource and building the dependency list. It and the two fields below are static and
        /// shared by every instance of the page.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource passed to SetStringResourcePointer in FrameworkInitialize. The
        /// CreateResourceBasedLiteralControl calls in the item template read chunks of markup from
        /// it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list built from the four paths in the constructor.
        /// AddWrappedFileDependencies registers it as the file dependencies of each response.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public adminmanageusers_aspx() {
            string[] dependencies;
            // Set on every instance, not just the first, because ~/ paths such as the master page
            // file are resolved against it.
            this.AppRelativeVirtualPath = "~/AdminManageUsers.aspx";
            // Only an instance that finds the flag false reads the resource and wraps the
            // dependencies. Every later one reuses the static values.
            if ((ASP.adminmanageusers_aspx.@__initialized == false)) {
                ASP.adminmanageusers_aspx.@__stringResource = this.ReadStringResource();
                // Four entries: this page, its master page, and the code files of both.
                dependencies = new string[4];
                dependencies[0] = "~/AdminManageUsers.aspx";
                dependencies[1] = "~/MasterPage.master";
                dependencies[2] = "~/MasterPage.master.cs";
                dependencies[3] = "~/AdminManageUsers.aspx.cs";
                ASP.adminmanageusers_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.adminmanageusers_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds. It is assigned on every construction, including runs
            // that skip the static setup above.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Any stylesheet-theme skin is applied before the explicit property values below, so
            // Bold and ForeColor set here win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("لیست اعضای سایت"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(93)), ((int)(123)), ((int)(157)));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control4() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.DeleteText = "<img src=\"Images/Delete.gif\"  border =\"0\" />";
            @__ctrl.ShowDeleteButton = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when a grid row binds. Eval reads fTell from that row's current data item,
        /// Convert.ToString turns null or DBNull into an empty string, and HtmlEncode escapes the
        /// result. For example, a stored value a&lt;b is written to the page as a&amp;lt;b, so it
        /// shows as text, not markup.
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // CurrentCulture applies to non-string values, so a number stored in fTell is
            // formatted by the culture that InitializeCulture leaves on the request thread.
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("fTell"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same steps as the fTell handler, applied to the fEmail column of the current row.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("fEmail"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the HTML-encoded fUserName of the current row. An empty or null value leaves an
        /// empty label.
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("fUserName"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the HTML-encoded fFamily of the current row, using the same Eval, ToString and
        /// encode steps as the other handlers.
        /// </summary>
        public void @__DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("fFamily"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control12() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the HTML-encoded fName of the current row.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("fName"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label7";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the HTML-encoded fAddress of the current row. An address containing HTML tags is
        /// shown as literal text.
        /// </summary>
        public void @__DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("fAddress"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(18000, 1280, false));
            // Each call creates new label instances, so every row gets its own Label2 to Label7
            // inside that row's naming container. That keeps the IDs unique on the rendered page.
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                            <td>\r\n                                                "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                            <td>\r\n                                                "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                            <td>\r\n                                                "));
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                            <td>\r\n                                                "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The markup between the fName and fAddress labels comes from the resource. Reordering
            // the labels therefore means changing which resource chunk lands between them, not
            // just moving lines.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(19280, 843, true));
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(20123, 642, false));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control5() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // Both templates pass null as the method that extracts values, so no bound values are
            // read back out of these templates.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6), null);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7), null);
            @__ctrl.HeaderText = "لیست اعضاء";
            @__ctrl.SortExpression = "fName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.CommandField @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TemplateField @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(247)), ((int)(246)), ((int)(243)));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(153)), ((int)(153)), ((int)(153)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(226)), ((int)(222)), ((int)(214)));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(40)), ((int)(71)), ((int)(117)));
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(93)), ((int)(123)), ((int)(157)));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(40)), ((int)(71)), ((int)(117)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControldg() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.dg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dg";
            @__ctrl.AllowPaging = true;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 4;
            string[] @__keys = new string[1];
            @__keys[0] = "fCodeUsers";
            @__ctrl.DataKeyNames = @__keys;
            // The grid looks up SqlDataSource1 by ID when it data-binds, not now. So it does not
            // matter that the data source is created after the grid in BuildControlContent1.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(717, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AllowSorting = true;
            @__ctrl.ShowHeader = false;
            // Each style builder fills the grid's existing style object in place, so property
            // values set earlier on the same object are kept.
            this.@__BuildControl__control2(@__ctrl.FooterStyle);
            this.@__BuildControl__control3(@__ctrl.Columns);
            this.@__BuildControl__control14(@__ctrl.RowStyle);
            this.@__BuildControl__control15(@__ctrl.EditRowStyle);
            this.@__BuildControl__control16(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control17(@__ctrl.PagerStyle);
            this.@__BuildControl__control18(@__ctrl.HeaderStyle);
            this.@__BuildControl__control19(@__ctrl.AlternatingRowStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control21() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "fCodeUsers";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__parameter1 = this.@__BuildControl__control21();
            @__ctrl.Add(@__parameter1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control23() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "fName";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control24() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "fFamily";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control25() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "fTell";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control26() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "fAddress";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "fEmail";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control28() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "fUserName";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control29() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "fPassword";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control30() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "fCodeUsers";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__parameter1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__parameter1);
            System.Web.UI.WebControls.Parameter @__parameter2 = this.@__BuildControl__control24();
            @__ctrl.Add(@__parameter2);
            System.Web.UI.WebControls.Parameter @__parameter3 = this.@__BuildControl__control25();
            @__ctrl.Add(@__parameter3);
            System.Web.UI.WebControls.Parameter @__parameter4 = this.@__BuildControl__control26();
            @__ctrl.Add(@__parameter4);
            System.Web.UI.WebControls.Parameter @__parameter5 = this.@__BuildControl__control27();
            @__ctrl.Add(@__parameter5);
            System.Web.UI.WebControls.Parameter @__parameter6 = this.@__BuildControl__control28();
            @__ctrl.Add(@__parameter6);
            System.Web.UI.WebControls.Parameter @__parameter7 = this.@__BuildControl__control29();
            @__ctrl.Add(@__parameter7);
            System.Web.UI.WebControls.Parameter @__parameter8 = this.@__BuildControl__control30();
            @__ctrl.Add(@__parameter8);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control32() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "fName";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control33() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "fFamily";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control34() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "fTell";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control35() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "fAddress";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control36() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "fEmail";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control37() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "fUserName";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control38() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "fPassword";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__parameter1 = this.@__BuildControl__control32();
            @__ctrl.Add(@__parameter1);
            System.Web.UI.WebControls.Parameter @__parameter2 = this.@__BuildControl__control33();
            @__ctrl.Add(@__parameter2);
            System.Web.UI.WebControls.Parameter @__parameter3 = this.@__BuildControl__control34();
            @__ctrl.Add(@__parameter3);
            System.Web.UI.WebControls.Parameter @__parameter4 = this.@__BuildControl__control35();
            @__ctrl.Add(@__parameter4);
            System.Web.UI.WebControls.Parameter @__parameter5 = this.@__BuildControl__control36();
            @__ctrl.Add(@__parameter5);
            System.Web.UI.WebControls.Parameter @__parameter6 = this.@__BuildControl__control37();
            @__ctrl.Add(@__parameter6);
            System.Web.UI.WebControls.Parameter @__parameter7 = this.@__BuildControl__control38();
            @__ctrl.Add(@__parameter7);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            @__ctrl.SelectCommand = "SELECT * FROM [tUsers] ORDER BY [fFamily]";
            @__ctrl.DeleteCommand = "DELETE FROM [tUsers] WHERE [fCodeUsers] = @fCodeUsers";
            @__ctrl.InsertCommand = "INSERT INTO [tUsers] ([fName], [fFamily], [fTell], [fAddress], [fEmail], [fUserName" +
                "], [fPassword]) VALUES (@fName, @fFamily, @fTell, @fAddress, @fEmail, @fUserName" +
                ", @fPassword)";
            @__ctrl.UpdateCommand = @"UPDATE [tUsers] SET [fName] = @fName, [fFamily] = @fFamily, [fTell] = @fTell, [fAddress] = @fAddress, [fEmail] = @fEmail, [fUserName] = @fUserName, [fPassword] = @fPassword WHERE [fCodeUsers] = @fCodeUsers";
            // Each command gets its own parameter collection. Delete and update each build a
            // separate fCodeUsers parameter instead of sharing one object.
            this.@__BuildControl__control20(@__ctrl.DeleteParameters);
            this.@__BuildControl__control22(@__ctrl.UpdateParameters);
            this.@__BuildControl__control31(@__ctrl.InsertParameters);
            // The connection string is looked up by name in the connectionStrings section of the
            // configuration each time this data source is built.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("DBOnlineShopConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%; height: 100%\" dir=\"ltr\">\r\n        <tr>\r\n            <td>" +
                        "\r\n            </td>\r\n            <td align=\"right\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp; &nbsp; &nbsp; &nbsp;\r\n            </td>\r\n    " +
                        "        <td>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n      " +
                        "      <td>\r\n            </td>\r\n            <td align=\"center\">\r\n  " +
                        "              "));
            System.Web.UI.WebControls.GridView @__ctrl2 = this.@__BuildControldg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            // The data source is added to the tree so it takes part in the page lifecycle and can
            // be found by the grid. It renders no visible markup of its own.
            System.Web.UI.WebControls.SqlDataSource @__ctrl3 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp; &nbsp;\r\n            </td>\r\n            <td>\r\n  " +
                        "          </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(adminmanageusers_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            @__ctrl.Title = "Untitled Page";
            // Runs before any content control exists, so the culture it sets is the CurrentCulture
            // used later by the Convert.ToString calls in the binding handlers.
            this.InitializeCulture();
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.adminmanageusers_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.adminmanageusers_aspx.@__fileDependencies);
            // From here on, reads of Form, QueryString and Cookies on this request are checked for
            // values that look like markup. A match throws when that collection is read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1634418223;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
