/*
 * Code-behind for a page hosting a ChangePassword control; the control does the work and Page_Load
 * adds nothing.
 */
using System;
using System.Web.UI;

namespace _2__Obligatorio_AP2_Biblioteca.Account
{
    public class ChangePassword : Page
    {
        protected System.Web.UI.WebControls.ChangePassword ChangeUserPassword;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
