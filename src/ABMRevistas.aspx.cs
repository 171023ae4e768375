/*
 * Adds, deletes and edits PRevista records (id, Titulo, Copias, Genero, Año) through a Biblioteca
 * object and shows them in lstRevista. Id, Copias and Año are read as short. The add path parses
 * them with short.Parse once Datos has checked that no box is empty. The edit path uses
 * short.TryParse for Copias and Año. Each handler builds its own Biblioteca. A success writes
 * lblMensaje, then Limpiar empties the five boxes and Listar rebinds the list from ListaRevistas.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using _2__Obligatorio_AP2_Biblioteca.Dominio;

namespace _2__Obligatorio_AP2_Biblioteca
{
    public class ABMRevistas : System.Web.UI.Page
    {
        protected Label Label5;
        protected TextBox TxtId;
        protected Label Label6;
        protected TextBox TxtTitulo;
        protected Label Label7;
        protected TextBox TxtCopias;
        protected Label Label8;
        protected TextBox TxtGenero;
        protected Label Label9;
        protected TextBox TxtAño;
        protected Button btnAlta;
        protected Button btnBaja;
        protected Button btnModificar;
        protected Label lblMensaje;
        protected ListBox lstRevista;

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a record only when every box is filled and BuscarRevista finds no PRevista with the
        /// id. A duplicate id, or a false from AltaRevista, writes no message.
        /// </summary>
        protected void btnAlta_Click(object sender, EventArgs e)
        {
            
                if (Datos())
                {
                    short Id = short.Parse(TxtId.Text);
                    Biblioteca biblioteca = new Biblioteca();

                    PRevista RevistaEncontrado = biblioteca.BuscarRevista(Id);

                    if (RevistaEncontrado == null)
                    {
                        string Titulo = TxtTitulo.Text;
                        short Copias = short.Parse(TxtCopias.Text);
                        string Genero = TxtGenero.Text;
                        // Año is a short, so a four-digit year fits well below the short maximum
                        // of 32767. Text that is not a whole number throws here.
                        short Año = short.Parse(TxtAño.Text);
                        PRevista Revista = new PRevista(Id, Titulo, Copias, Genero, Año);

                        if (biblioteca.AltaRevista(Revista))
                        {
                            lblMensaje.Text = " Ingresado con Exito ";
                            Limpiar();
                            Listar();
                        }
                    }
                } 
           
        }

        /// <summary>
        /// Returns true only when all five boxes contain text. It does not test whether Id, Copias
        /// or Año parse.
        /// </summary>
        private bool Datos()
        {
            if (TxtId.Text == "" || TxtTitulo.Text == "" || TxtCopias.Text == "" || TxtGenero.Text == "" || TxtAño.Text == "")
            {
                return false;
            }
            return true;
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
                PRevista Revista = biblioteca.BuscarRevista(Id);

                // The && means BajaRevista runs only for an existing id, so a missing id and a
                // failed delete give the same text.
                if (Revista != null && biblioteca.BajaRevista(Revista.Id))
                {
                    lblMensaje.Text = "La Revusta con id: " + Id + " fue eliminado con exito";
                    Listar();
                    Limpiar();
                }
                else
                {
                    lblMensaje.Text = "Algo ha salido mal, la revista con el  id: " + Id + " no existe";
                }
            }

        }

        /// <summary>
        /// Edit requires an id and numeric copies and year; without them it asks for the data.
        /// </summary>
        protected void btnModificar_Click(object sender, EventArgs e)
        {
            // Copias and Año are assigned only by their TryParse calls. The else branch is reached
            // only when both calls succeed, which is why they are definitely assigned there. For
            // example, copies "3" with year "abc" shows the prompt.
            if (TxtId.Text == "" || !short.TryParse(TxtCopias.Text, out short Copias) || !short.TryParse(TxtAño.Text, out short Año))
            {
                lblMensaje.Text = " Ingrese dato a modificar ";
            }
            else
            {
                // The id still goes through short.Parse, so a non-numeric id throws instead of
                // showing the prompt.
                short Id = short.Parse(TxtId.Text);
                string Titulo = TxtTitulo.Text;
                string Genero = TxtGenero.Text;

                Biblioteca biblioteca = new Biblioteca();

                if (biblioteca.ModificarRevista(Id, Titulo, Copias, Genero, Año))
                {
                    lblMensaje.Text = "Revista con el id: " + Id + " modificado con exito";
                    Listar();
                    Limpiar();

                }
                else
                {
                    lblMensaje.Text = "Algo ha salido mal, la revista con el id: " + Id + " no existe";
                }
            }
        }
        private void Limpiar()
        {
            TxtId.Text = "";
            TxtGenero.Text = "";
            TxtCopias.Text = "";
            TxtAño.Text = "";
            TxtTitulo.Text = "";

            TxtId.Focus();
        }

        private void Listar()
        {
            Biblioteca biblioteca = new Biblioteca();
            
            lstRevista.DataSource = null;

            lstRevista.DataSource = biblioteca.ListaRevistas();

            lstRevista.DataBind();

        }
    }
}
