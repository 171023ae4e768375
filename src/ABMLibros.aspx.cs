/*
 * Adds, deletes and edits PLibro records through a Biblioteca object and shows them in lstLibros.
 * Each button handler reads the text boxes, parses the id and copies as short, creates its own
 * Biblioteca and calls that object's search, add, delete or modify method. After a success, the
 * handler writes a message to lblMensaje. It then calls Limpiar to empty the fields and Listar to
 * rebind the list. The order of those two calls does not matter, because they touch separate
 * controls.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using _2__Obligatorio_AP2_Biblioteca.Dominio;


namespace _2__Obligatorio_AP2_Biblioteca
{
    public class ABMLibros : System.Web.UI.Page
    {
        protected Label Label1;
        protected TextBox TxtId;
        protected Label Label2;
        protected TextBox TxtTitulo;
        protected Label Label3;
        protected TextBox TxtAutor;
        protected Label Label4;
        protected TextBox TxtEditorial;
        protected Label Label5;
        protected TextBox TxtCopias;
        protected Button btnAlta;
        protected Button btnBaja;
        protected Button btnModificar;
        protected Label lblMensaje;
        protected ListBox lstLibros;

        protected void Page_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Adds a record only when Datos finds every field filled and BuscarLibro returns null for
        /// the id. A duplicate id, or a false from AltaLibro, leaves lblMensaje unchanged.
        /// </summary>
        protected void btnAlta_Click(object sender, EventArgs e)
        {
            if (Datos())
            {
                // short.Parse throws a FormatException or OverflowException for text that is not a
                // whole number between -32768 and 32767.
                short Id = short.Parse(TxtId.Text);
                Biblioteca biblioteca = new Biblioteca();

                PLibro LibroEncontrado = biblioteca.BuscarLibro(Id);

                if (LibroEncontrado == null)
                {
                    string Titulo = TxtTitulo.Text;
                    string Autor = TxtAutor.Text;
                    string Editorial = TxtEditorial.Text;
                    short Copias = short.Parse(TxtCopias.Text);

                    PLibro Libro = new PLibro(Id, Titulo, Autor, Editorial, Copias);

                    if (biblioteca.AltaLibro(Libro))
                    {
                        lblMensaje.Text = " Ingresado Con Exito! ";
                        Limpiar();
                        Listar();
                    }
                }
            }
        }
        protected void btnBaja_Click(object sender, EventArgs e)
        {
            if (TxtId.Text == "")
            {
                lblMensaje.Text = "Ingrese un id";
            }
            else
            {
                short Id = short.Parse(TxtId.Text);
                Biblioteca biblioteca = new Biblioteca();
                PLibro Libro = biblioteca.BuscarLibro(Id);

                // The && skips BajaLibro when no book has the id, so a missing id and a delete
                // that returns false both show the same message.
                if (Libro != null && biblioteca.BajaLibro(Libro.Id))
                {
                    lblMensaje.Text = "El Libro con id: " + Id + " fue eliminado con exito";
                    Listar();
                    Limpiar();
                }
                else
                {
                    lblMensaje.Text = "Algo ha salido mal, el Libro con el  id: " + Id + " no existe";
                }
            }
        }

        /// <summary>
        /// Needs an id and a numeric copies value; without them it asks for the data.
        /// </summary>
        protected void btnModificar_Click(object sender, EventArgs e)
        {
            // TryParse both checks Copias and fills it, so text such as "abc" or "40000" gets the
            // prompt instead of an exception. The id is still read later with short.Parse.
            if (TxtId.Text == "" || !short.TryParse(TxtCopias.Text, out short Copias))
            {
                lblMensaje.Text = " Ingrese dato a modificar ";
            }
            else
            {
                short Id = short.Parse(TxtId.Text);
                string Titulo = TxtTitulo.Text;
                string Autor = TxtAutor.Text;
                string Editorial = TxtEditorial.Text;

                Biblioteca biblioteca = new Biblioteca();

                if (biblioteca.ModificarLibro(Id, Titulo, Autor, Editorial, Copias))
                {
                    lblMensaje.Text = "El Libro con el id: " + Id + " modificado con exito";
                    Listar();
                    Limpiar();
                }
                else
                {
                    lblMensaje.Text = "Algo ha salido mal, el Libro con el id: " + Id + " no existe";
                }
            }
        }
        private void Limpiar()
        {
            TxtId.Text = "";
            TxtTitulo.Text = "";
            TxtAutor.Text = "";
            TxtEditorial.Text = "";
            TxtCopias.Text = "";

            TxtId.Focus();
        }
        private void Listar()
        {
            Biblioteca biblioteca = new Biblioteca();

            lstLibros.DataSource = null;

            lstLibros.DataSource = biblioteca.ListaLibros();

            lstLibros.DataBind();

        }
        /// <summary>
        /// Returns true only when all five boxes have text. A single space counts as text, and Id
        /// and Copias are not checked for being numbers.
        /// </summary>
        private bool Datos()
        {
            if (TxtId.Text == "" || TxtTitulo.Text == "" || TxtAutor.Text == "" || TxtEditorial.Text == "" || TxtCopias.Text == "")
            {
                return false;
            }
            return true;
        }
    }
}
