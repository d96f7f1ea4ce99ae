/*
 * Builds the contact page on top of ContactUs. The constructor fills shared static state on the
 * first instance, then FrameworkInitialize sets the string resource pointer, builds the tree and
 * adds file dependencies. The content template holds a single span of literal HTML taken from the
 * string resource and no server controls, so code-behind has no controls to reach.
 */
using System.Diagnostics;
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
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class contactus_aspx : global::ContactUs, IHttpHandler {
        
        /// <summary>
        /// This flag guards the one-time setup, and all instances of this page type share it.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;

        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public contactus_aspx() {
            System.Collections.Generic.List<string> dependencies;
            this.AppRelativeVirtualPath = "~/ContactUs.aspx";
            // Only the first instance runs this block; every later instance reuses the resource
            // and dependency list.
            if ((global::ASP.contactus_aspx.@__initialized == false)) {
                global::ASP.contactus_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new System.Collections.Generic.List<string>();
                dependencies.Add("~/ContactUs.aspx");
                dependencies.Add("~/MasterPage2.master");
                dependencies.Add("~/MasterPage2.master.cs");
                dependencies.Add("~/ContactUs.aspx.cs");
                global::ASP.contactus_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies.ToArray());
                global::ASP.contactus_aspx.@__initialized = true;
            }
            // Set on each construction, in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The whole content area is one resource span, read through the pointer set in
            // FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(16297, 1703, true));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.contactus_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.MasterPageFile = "~/MasterPage2.master";
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            // This whitespace literal is added to the page itself, outside the content template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Set before the tree is built so the resource literal can be read when the template
            // runs.
            this.SetStringResourcePointer(global::ASP.contactus_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.contactus_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed value for this page type.
            return -1005266328;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
