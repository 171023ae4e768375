/*
 * Exercises the account pages, using a fresh Navegador in each helper so that every session starts
 * without cookies. Registrar posts the CreateUserWizard's first step, and Ingresar posts the Login
 * control with a ReturnUrl of /ABMVideos.aspx. Conectado checks whether that session's cookie
 * opens ChangePassword.aspx. A successful post shows as a redirect read from Destino, and a failed
 * one as a null Destino with the message in Html. Users last for the shared site's life, so each
 * test registers names of its own.
 */
using Xunit;

namespace _2__Obligatorio_AP2_Biblioteca.Tests
{
    /// <summary>
    /// Register, log in and change password through the Membership controls and the site's provider.
    /// </summary>
    [Collection("Sitio")]
    public class CuentaTests
    {
        /// <summary>
        /// These prefixes must match the name attributes rendered by the three controls' templates.
        /// Otherwise the values are not read and the post does nothing.
        /// </summary>
        private const string Registro = "ctl00$MainContent$RegisterUser$ctl02$";
        private const string Ingreso = "ctl00$MainContent$LoginUser$";
        private const string Cambio = "ctl00$MainContent$ChangeUserPassword$ChangePasswordContainerID$";

        private static Navegador Registrar(string usuario, string clave, string returnUrl)
        {
            var navegador = new Navegador();
            // Escaped so that a value such as "//other.example/x" arrives as one query value.
            navegador.Get("/Account/Register.aspx?ReturnUrl=" + System.Uri.EscapeDataString(returnUrl));
            navegador.Post(Registro + "UserName", usuario, Registro + "Password", clave, Registro + "ConfirmPassword", clave,
                Registro + "Email", usuario + "@example.com",
                "ctl00$MainContent$RegisterUser$CustomNavigationTemplateContainerID0$StepNextButtonButton", "x");
            return navegador;
        }

        private static Navegador Ingresar(string usuario, string clave)
        {
            var navegador = new Navegador();
            navegador.Get("/Account/Login.aspx?ReturnUrl=%2fABMVideos.aspx");
            navegador.Post(Ingreso + "UserName", usuario, Ingreso + "Password", clave, Ingreso + "LoginButton", "x");
            return navegador;
        }

        private static bool Conectado(Navegador navegador)
        {
            navegador.Get("/Account/ChangePassword.aspx");
            // A null Destino means the page rendered rather than redirecting, so the session is
            // signed in. An anonymous session is redirected to the login page instead, as
            // CambiarLaClave checks.
            return navegador.Destino == null;
        }

        [Fact]
        public void ElRegistroConectaYVuelveSoloAUnaDireccionLocal()
        {
            var local = Registrar("ana", "clave1", "/ABMLibros.aspx");
            Assert.Equal("/ABMLibros.aspx", local.Destino);
            Assert.True(Conectado(local));

            // A ReturnUrl starting with "//" points at another host, so the site is expected to
            // send the user to "/" instead.
            var ajena = Registrar("beto", "clave1", "//other.example/x");
            Assert.Equal("/", ajena.Destino);

            // A repeated name is expected to render the page again with an error and no redirect.
            var repetido = Registrar("ana", "otra", "/ABMLibros.aspx");
            Assert.Null(repetido.Destino);
            Assert.Contains("Ese nombre de usuario ya está en uso.", repetido.Html);
        }

        [Fact]
        public void ElIngresoAceptaSoloLaClaveCorrecta()
        {
            Registrar("carla", "clave1", "/");

            var errado = Ingresar("carla", "mala");
            Assert.Contains("El usuario o la contraseña no son correctos.", errado.Html);
            // The failed login page is expected to keep the ReturnUrl in its link to registration.
            Assert.Contains("href=\"Register.aspx?ReturnUrl=%2fABMVideos.aspx\"", errado.Html);
            Assert.False(Conectado(errado));

            var correcto = Ingresar("carla", "clave1");
            Assert.Equal("/ABMVideos.aspx", correcto.Destino);
            Assert.True(Conectado(correcto));
        }

        [Fact]
        public void CambiarLaClave()
        {
            var anonimo = new Navegador();
            anonimo.Get("/Account/ChangePassword.aspx");
            // The root is stripped so that the check holds whether Location is absolute or
            // relative.
            Assert.StartsWith("/Account/Login.aspx?ReturnUrl=", anonimo.Destino.Replace(Sitio.Raiz, ""));

            var navegador = Registrar("dora", "vieja1", "/");
            navegador.Get("/Account/ChangePassword.aspx");
            navegador.Post(Cambio + "CurrentPassword", "mala", Cambio + "NewPassword", "nueva1", Cambio + "ConfirmNewPassword", "nueva1",
                Cambio + "ChangePasswordPushButton", "x");
            // With a wrong current password, the success view with its Continue button must not
            // appear.
            Assert.DoesNotContain("ContinuePushButton", navegador.Html);

            navegador.Post(Cambio + "CurrentPassword", "vieja1", Cambio + "NewPassword", "nueva1", Cambio + "ConfirmNewPassword", "nueva1",
                Cambio + "ChangePasswordPushButton", "x");
            // The Continue button is posted back with the hidden fields of the success view that
            // the previous post returned.
            navegador.Post("ctl00$MainContent$ChangeUserPassword$SuccessContainerID$ContinuePushButton", "x");
            Assert.Equal("/Account/ChangePasswordSuccess.aspx", navegador.Destino);
            Assert.Contains("Su contraseña ha sido cambiada con éxito.", navegador.Get(navegador.Destino));

            // A failed login gives no redirect, so the old password is rejected and the new one
            // accepted.
            Assert.Null(Ingresar("dora", "vieja1").Destino);
            Assert.Equal("/ABMVideos.aspx", Ingresar("dora", "nueva1").Destino);
        }
    }
}
