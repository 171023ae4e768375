/*
 * Runs each of the five ABM pages through one Navegador session in Abm. Enviar posts the form
 * fields, and each outcome is read two ways: the label text through Mensaje and the list box
 * entries through Listado. The steps in Abm depend on one another, because each one sees the items
 * left by the one before. The page tests share one running site through the Sitio collection, so
 * they all act on the same item lists. The expected messages are compared exactly, with their
 * leading and trailing spaces.
 */
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace _2__Obligatorio_AP2_Biblioteca.Tests
{
    /// <summary>
    /// Each ABM page through postbacks: Alta of two items, Modificar of the first, Baja of the second,
    /// Baja with an empty id, and Modificar with only the id.
    /// </summary>
    [Collection("Sitio")]
    public class ABMTests
    {
        /// <summary>
        /// Prefix of the name attributes that the master page's MainContent placeholder gives its
        /// controls. A posted field is only read into a text box if its name carries this prefix
        /// exactly.
        /// </summary>
        private const string Prefijo = "ctl00$MainContent$";

        [Fact]
        public void Estudiantes()
        {
            Abm("ABMEstudiantes", new[] { "TxtNombre", "TxtApellido", "TxtEdad", "TxtClase" },
                new[] { "Ana", "Perez", "20", "3" }, new[] { "Luis", "Gomez", "22", "4" }, new[] { "Ana", "Suarez", "21", "5" },
                " Ingresado Con Exito! ", "Estudiante con el id: 1 modificado con exito", "El Estudiante con id: 2 fue eliminado con exito");
        }

        [Fact]
        public void Profesores()
        {
            Abm("ABMProfesores", new[] { "TxtNombre", "TxtApellido", "TxtCiudad" },
                new[] { "Marta", "Diaz", "Salto" }, new[] { "Jose", "Rios", "Paysandu" }, new[] { "Marta", "Diaz", "Rivera" },
                " Agregado con Exito! ", "El Profesor con el id: 1 modificado con exito", "El Profesor con id: 2 fue eliminado con exito");
        }

        [Fact]
        public void Libros()
        {
            Abm("ABMLibros", new[] { "TxtTitulo", "TxtAutor", "TxtEditorial", "TxtCopias" },
                new[] { "Ficciones", "Borges", "Sur", "2" }, new[] { "Rayuela", "Cortazar", "Sudamericana", "1" },
                new[] { "El Aleph", "Borges", "Losada", "5" },
                " Ingresado Con Exito! ", "El Libro con el id: 1 modificado con exito", "El Libro con id: 2 fue eliminado con exito");
        }

        [Fact]
        public void Revistas()
        {
            Abm("ABMRevistas", new[] { "TxtTitulo", "TxtCopias", "TxtGenero", "TxtAño" },
                new[] { "Gente", "3", "Moda", "1999" }, new[] { "Caras", "4", "Sociedad", "2005" }, new[] { "Gente", "6", "Actualidad", "2001" },
                " Ingresado con Exito ", "Revista con el id: 1 modificado con exito", "La Revusta con id: 2 fue eliminado con exito");
        }

        [Fact]
        public void Videos()
        {
            Abm("ABMVideos", new[] { "TxtTitulo", "TxtCopias", "TxtProductor" },
                new[] { "Metropolis", "1", "UFA" }, new[] { "Nosferatu", "2", "Prana" }, new[] { "Metropolis", "3", "Paramount" },
                " Ingresado con Exito ", "Video con el id: 1 modificado con exito", "El Video con id: 2 fue eliminado con exito");
        }

        /// <summary>
        /// campos holds the text box ids without the prefix, and primero, segundo and modificado
        /// hold their values matched to them by index. alta, modificacion and baja are the exact
        /// label texts expected after each action.
        /// </summary>
        private static void Abm(string pagina, string[] campos, string[] primero, string[] segundo, string[] modificado,
            string alta, string modificacion, string baja)
        {
            var navegador = new Navegador();
            navegador.Get("/" + pagina + ".aspx");

            Enviar(navegador, "btnAlta", "1", campos, primero);
            Assert.Equal(alta, Mensaje(navegador));
            Enviar(navegador, "btnAlta", "2", campos, segundo);
            Assert.Equal(alta, Mensaje(navegador));
            Assert.True(Listado(navegador, "1", primero) && Listado(navegador, "2", segundo));

            Enviar(navegador, "btnModificar", "1", campos, modificado);
            Assert.Equal(modificacion, Mensaje(navegador));
            // The old row must be gone as well. For Profesores, only the city changes from Salto
            // to Rivera, so Listado for id 1 with primero fails because no option still contains "
            // Salto  ".
            Assert.True(Listado(navegador, "1", modificado) && !Listado(navegador, "1", primero));

            // An array of nulls, which Enviar sends as empty strings, so only the id and the
            // button carry data.
            Enviar(navegador, "btnBaja", "2", campos, new string[campos.Length]);
            Assert.Equal(baja, Mensaje(navegador));
            Assert.False(Listado(navegador, "2", segundo));
            Assert.True(Listado(navegador, "1", modificado));

            Enviar(navegador, "btnBaja", "", campos, new string[campos.Length]);
            Assert.Equal("Ingrese un id", Mensaje(navegador));

            // Only teachers have no number besides the id; the other pages ask for the data.
            Enviar(navegador, "btnModificar", "1", campos, new string[campos.Length]);
            Assert.Equal(pagina == "ABMProfesores" ? modificacion : " Ingrese dato a modificar ", Mensaje(navegador));
        }

        private static void Enviar(Navegador navegador, string boton, string id, string[] campos, string[] valores)
        {
            // Builds a flat name, value sequence for Navegador.Post. For example, campos
            // {"TxtNombre"} with values {null}, id "1" and btnBaja give TxtNombre, "", TxtId, "1",
            // btnBaja, "x", each name with the prefix. Sending a button's name with any value
            // makes ASP.NET raise that button's click. valores must be at least as long as campos.
            var datos = campos.SelectMany((campo, i) => new[] { Prefijo + campo, valores[i] ?? "" })
                .Concat(new[] { Prefijo + "TxtId", id, Prefijo + boton, "x" });
            navegador.Post(datos.ToArray());
        }

        private static string Mensaje(Navegador navegador)
        {
            // Takes the text between the label's opening tag and the next '<', without HTML
            // decoding. If no label matches, the group value is the empty string.
            return Regex.Match(navegador.Html, "id=\"ctl00_MainContent_lblMensaje\">([^<]*)<").Groups[1].Value;
        }

        /// <summary>True when the list box shows the item with this id and every one of the values.</summary>
        private static bool Listado(Navegador navegador, string id, string[] valores)
        {
            // Each option's decoded text gets two spaces appended, so the last value ends in "  "
            // like the others. An option counts only if it starts with "Id: 1 ", where the
            // trailing space keeps id 1 from matching "Id: 10". It must also contain " v  " for
            // every value v.
            return Regex.Matches(navegador.Html, "<option[^>]*>([^<]*)</option>").Cast<Match>()
                .Select(m => WebUtility.HtmlDecode(m.Groups[1].Value) + "  ")
                .Any(opcion => opcion.StartsWith("Id: " + id + " ") && valores.All(v => opcion.Contains(" " + v + "  ")));
        }
    }
}
