using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace _2__Obligatorio_AP2_Biblioteca.Tests
{
    /// <summary>
    /// Starts the site once through the README's start script on a port of its own, and stops it
    /// (SIGTERM, so the script ends its fastcgi and nginx processes) when the page tests are done.
    /// </summary>
    public class Sitio : IDisposable
    {
        private const string Puerto = "8181";
        public const string Raiz = "http://127.0.0.1:" + Puerto;
        private readonly Process _proceso;

        public Sitio()
        {
            string carpeta = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(carpeta, "start.sh")))
            {
                carpeta = Path.GetDirectoryName(carpeta);
            }
            var inicio = new ProcessStartInfo("bash", "start.sh") { WorkingDirectory = carpeta, UseShellExecute = false };
            inicio.EnvironmentVariables["PORT"] = Puerto;
            _proceso = Process.Start(inicio);
            for (int intento = 0; intento < 240; intento++)
            {
                try
                {
                    if (new Navegador().Get("/").Contains("NavigationMenu"))
                    {
                        return;
                    }
                }
                catch (HttpRequestException)
                {
                }
                Thread.Sleep(500);
            }
            Dispose();
            throw new TimeoutException("El sitio no respondió en " + Raiz);
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + _proceso.Id).WaitForExit();
            _proceso.WaitForExit(30000);
        }
    }

    [CollectionDefinition("Sitio")]
    public class SitioCollection : ICollectionFixture<Sitio>
    {
    }

    /// <summary>
    /// One browser session: cookies kept, redirects not followed, and each postback sends back the
    /// hidden fields of the page last loaded (view state, event validation).
    /// </summary>
    public class Navegador
    {
        private readonly HttpClient _http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false });
        private string _ruta;

        public string Html { get; private set; }
        public HttpResponseMessage Respuesta { get; private set; }

        public string Get(string ruta)
        {
            _ruta = ruta;
            return Leer(_http.GetAsync(Sitio.Raiz + ruta).Result);
        }

        /// <summary>Posts the last page back with the given fields, as name, value pairs.</summary>
        public string Post(params string[] campos)
        {
            var datos = Regex.Matches(Html, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
                .Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
            for (int i = 0; i < campos.Length; i += 2)
            {
                datos[campos[i]] = campos[i + 1];
            }
            return Leer(_http.PostAsync(Sitio.Raiz + _ruta, new FormUrlEncodedContent(datos)).Result);
        }

        public string Destino
        {
            get { return Respuesta.Headers.Location == null ? null : Respuesta.Headers.Location.OriginalString; }
        }

        private string Leer(HttpResponseMessage respuesta)
        {
            Respuesta = respuesta;
            Html = respuesta.Content.ReadAsStringAsync().Result;
            return Html;
        }
    }
}
