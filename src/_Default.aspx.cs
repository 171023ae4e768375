/*
 * Code-behind for the start page; it has no server-side logic.
 */
using System;
using System.Web.UI;

namespace _2__Obligatorio_AP2_Biblioteca
{
    public class _Default : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
