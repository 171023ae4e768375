/*
 * Every application and session event handler is empty, so nothing is loaded at start-up and the
 * static lists in Biblioteca begin empty each time the application starts.
 */
using System;
using System.Web;
using System.Web.SessionState;

namespace _2__Obligatorio_AP2_Biblioteca
{
    public class Global : System.Web.HttpApplication
    {

        private void Application_Start(object sender, EventArgs e)
        {

        }

        private void Application_End(object sender, EventArgs e)
        {

        }

        private void Application_Error(object sender, EventArgs e)
        {

        }

        private void Session_Start(object sender, EventArgs e)
        {

        }

        private void Session_End(object sender, EventArgs e)
        {

        }
    }
}
