/*
 * Code-behind for a page with no server-side logic; its Page_Load is empty.
 */
using System;
using System.Web.UI;

namespace _2__Obligatorio_AP2_Biblioteca.Account
{
    public class ChangePasswordSuccess : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
