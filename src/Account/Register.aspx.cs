/*
 * Passes a ReturnUrl query value on to the CreateUserWizard only when IsLocalUrl accepts it. After
 * a user is created, it signs them in with a non-persistent forms cookie. It then redirects to
 * that URL, or to the site root when the URL is not local.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _2__Obligatorio_AP2_Biblioteca.Account
{
    public class Register : Page
    {
        protected CreateUserWizard RegisterUser;
        protected CreateUserWizardStep RegisterUserWizardStep;

        protected void Page_Load(object sender, EventArgs e)
        {
            string returnUrl = Request.QueryString["ReturnUrl"];
            RegisterUser.ContinueDestinationPageUrl = IsLocalUrl(returnUrl) ? returnUrl : null;
        }

        private static bool IsLocalUrl(string url)
        {
            if (String.IsNullOrEmpty(url))
            {
                return false;
            }
            if (url[0] == '/')
            {
                return url.Length == 1 || (url[1] != '/' && url[1] != '\\');
            }
            if (url.Length > 1 && url[0] == '~' && url[1] == '/')
            {
                return url.Length == 2 || (url[2] != '/' && url[2] != '\\');
            }
            return false;
        }

        protected void RegisterUser_CreatedUser(object sender, EventArgs e)
        {
            FormsAuthentication.SetAuthCookie(RegisterUser.UserName, false /* createPersistentCookie */);

            string continueUrl = RegisterUser.ContinueDestinationPageUrl;
            if (!IsLocalUrl(continueUrl))
            {
                continueUrl = "~/";
            }
            Response.Redirect(continueUrl);
        }
    }
}
