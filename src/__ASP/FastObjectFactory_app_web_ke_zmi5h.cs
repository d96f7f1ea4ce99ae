/*
 * Holds one private static method per page type, each returning a new instance of that page as an
 * object. Each call runs the page's constructor, which for adminlogin_aspx, contactus_aspx and
 * tanx_aspx fills their shared static resource and dependency fields the first time.
 */
namespace __ASP {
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


    internal class FastObjectFactory_app_web_ke_zmi5h {
        
        /// <summary>
        /// The private constructor stops outside code from creating an instance, and every other
        /// member is static.
        /// </summary>
        private FastObjectFactory_app_web_ke_zmi5h() {
        }
        private static object Create_ASP_finishregister_aspx() {
            // Each call returns a fresh page instance; this class caches nothing.
            return new ASP.finishregister_aspx();
        }
        private static object Create_ASP_compairprice_aspx() {
            return new ASP.compairprice_aspx();
        }
        private static object Create_ASP_login_aspx() {
            return new ASP.login_aspx();
        }
        private static object Create_ASP_basket_aspx() {
            return new ASP.basket_aspx();
        }
        private static object Create_ASP_adminproducts_aspx() {
            return new ASP.adminproducts_aspx();
        }
        private static object Create_ASP_register_aspx() {
            return new ASP.register_aspx();
        }
        private static object Create_ASP_adminlogin_aspx() {
            return new ASP.adminlogin_aspx();
        }
        private static object Create_ASP_default_aspx() {
            return new ASP.default_aspx();
        }
        private static object Create_ASP_contactus_aspx() {
            return new ASP.contactus_aspx();
        }
        private static object Create_ASP_adminmanageusers_aspx() {
            return new ASP.adminmanageusers_aspx();
        }
        private static object Create_ASP_admingroup_aspx() {
            return new ASP.admingroup_aspx();
        }
        private static object Create_ASP_tanx_aspx() {
            return new ASP.tanx_aspx();
        }
        private static object Create_ASP_aboutus_aspx() {
            return new ASP.aboutus_aspx();
        }
        private static object Create_ASP_adminmanagesells_aspx() {
            return new ASP.adminmanagesells_aspx();
        }
    }
}
