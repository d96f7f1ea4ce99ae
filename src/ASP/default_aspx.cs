namespace ASP {
    
    
    /// <summary>
    /// Page class for ~/Default.aspx. Its control tree is built by the _Default designer file, so
    /// this class only names the page.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class default_aspx : global::_Default, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public default_aspx() {
            this.AppRelativeVirtualPath = "~/Default.aspx";
        }
    }
}
