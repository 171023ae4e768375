/*
 * Code-behind for the master page that gives content pages the head and main content placeholders
 * and the navigation menu; Page_Load adds no logic.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _2__Obligatorio_AP2_Biblioteca
{
    public class SiteMaster : MasterPage
    {
        protected ContentPlaceHolder HeadContent;
        protected Menu NavigationMenu;
        protected ContentPlaceHolder MainContent;

        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
