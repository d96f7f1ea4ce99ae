/*
 * Builds the page shown after registration on MasterPage2.master. Its content is a single centered
 * paragraph of static text with a link to Login.aspx, so it has no server controls or events.
 */
namespace ASP {
    
    
    /// <summary>
    /// Page class for ~/FinishRegister.aspx, shown after a new member is stored.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class finishregister_aspx : global::FinishRegister, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public finishregister_aspx() {
            this.AppRelativeVirtualPath = "~/FinishRegister.aspx";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The whole content is one literal. The link is relative, so it resolves to Login.aspx
            // in the same folder as this page's URL.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <p align=\"center\">ثبت نام شما انجام شد <a href=\"Login.aspx\">ورود</a></p>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(finishregister_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPage2.master";
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            // The key must match a ContentPlaceHolder ID in MasterPage2.master.
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
    }
}
