/*
 * Loads the home and About pages from the shared site. It checks that the menu links every page in
 * Paginas and that About renders inside the master page, which shows by the menu's client id.
 */
using Xunit;

namespace _2__Obligatorio_AP2_Biblioteca.Tests
{
    [Collection("Sitio")]
    public class PaginasTests
    {
        /// <summary>
        /// The paths are compared with the literal href values, so they must match the menu's
        /// relative URLs, including the Account/ folder.
        /// </summary>
        private static readonly string[] Paginas = { "Default.aspx", "About.aspx", "ABMEstudiantes.aspx", "ABMProfesores.aspx",
            "ABMLibros.aspx", "ABMRevistas.aspx", "ABMVideos.aspx", "Account/Login.aspx", "Account/Register.aspx", "Account/ChangePassword.aspx" };

        [Fact]
        public void LaPortadaAbreYSuMenuEnlazaCadaPagina()
        {
            var navegador = new Navegador();
            string html = navegador.Get("/");

            Assert.Contains("Bienvenido a la Biblioteca", html);
            foreach (string pagina in Paginas)
            {
                Assert.Contains("href=\"" + pagina + "\"", html);
            }
        }

        [Fact]
        public void AcercaDeAbreDentroDeLaPaginaMaestra()
        {
            string html = new Navegador().Get("/About.aspx");

            Assert.Contains("<h2>Acerca de</h2>", html);
            Assert.Contains("ctl00_NavigationMenu", html);
        }
    }
}
