/*
 * On each load, copies the incoming ReturnUrl query value into the registration link.
 */
using System;
using System.Web;
using System.Web.UI;

namespace _2__Obligatorio_AP2_Biblioteca.Account
{
    public class Login : Page
    {
        protected System.Web.UI.WebControls.HyperLink RegisterHyperLink;
        protected System.Web.UI.WebControls.Login LoginUser;

        protected void Page_Load(object sender, EventArgs e)
        {
            // UrlEncode keeps characters such as & or ? in the return URL from breaking the link's
            // query string.
            RegisterHyperLink.NavigateUrl = "Register.aspx?ReturnUrl=" + HttpUtility.UrlEncode(Request.QueryString["ReturnUrl"]);
        }
    }
}
