/*
 * Builds the About Us page on MasterPage2.master with nothing of its own to show:
 * FrameworkInitialize sets the master page and title, then registers an empty template for
 * ContentPlaceHolder1, so the page shows only what the master page renders.
 */
namespace ASP {
    
    
    /// <summary>
    /// Page class for ~/AboutUs.aspx: the shop master page with an empty content area.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class aboutus_aspx : global::AboutUs, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public aboutus_aspx() {
            this.AppRelativeVirtualPath = "~/AboutUs.aspx";
        }
        
        /// <summary>
        /// Adds no controls, so the master's ContentPlaceHolder1 renders empty on this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(aboutus_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPage2.master";
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Turns on request validation: form, query string and cookie values are checked for
            // markup-like content when first read.
            this.Request.ValidateInput();
        }
    }
}
