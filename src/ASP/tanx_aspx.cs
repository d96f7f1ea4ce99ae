/*
 * Builds the page behind Tanx. On first use the constructor loads the string resource and
 * dependency list into statics, and FrameworkInitialize points at that resource, builds the tree
 * and adds dependencies. The content for ContentPlaceHolder1 is two literal spans from the
 * resource with one Label between them. That Label is stored in the inherited Label1 field so Tanx
 * code can set its text.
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
    public class tanx_aspx : global::Tanx, IHttpHandler {
        
        /// <summary>
        /// This flag guards the one-time setup shared by all instances of this page type.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;

        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tanx_aspx() {
            System.Collections.Generic.List<string> dependencies;
            this.AppRelativeVirtualPath = "~/Tanx.aspx";
            // Only the first instance reads the resource and builds the dependency list; later
            // ones reuse them.
            if ((global::ASP.tanx_aspx.@__initialized == false)) {
                global::ASP.tanx_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new System.Collections.Generic.List<string>();
                dependencies.Add("~/Tanx.aspx");
                dependencies.Add("~/MasterPage2.master");
                dependencies.Add("~/MasterPage2.master.cs");
                dependencies.Add("~/Tanx.aspx.cs");
                global::ASP.tanx_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies.ToArray());
                global::ASP.tanx_aspx.@__initialized = true;
            }
            // Applied on every construction, in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned before configuration, so Tanx and the rendered tree share this
            // instance.
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            // No Text is set, so the label renders empty unless code assigns Text.
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The order of these calls is the render order: a resource span, then the label, then
            // a second resource span.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(21532, 326, true));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The third argument is false here, unlike the first span, so this span is not flagged
            // as ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(21858, 798, false));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.tanx_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Set during tree building, before the master page is applied.
            @__ctrl.MasterPageFile = "~/MasterPage2.master";
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            // This whitespace literal goes on the page itself, outside the content template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The pointer must be set before the tree is built so both resource spans can be read.
            this.SetStringResourcePointer(global::ASP.tanx_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.tanx_aspx.@__fileDependencies);
            // Enables request validation for form, query string and cookie values.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 964418586;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
