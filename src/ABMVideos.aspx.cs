/*
 * Adds, deletes and edits PVideo records (id, Titulo, Copias, Productor) through a Biblioteca
 * object and shows them in lstVideo. The add path checks for empty boxes with Datos and for a free
 * id with BuscarVideo, then parses Id and Copias with short.Parse. The edit path validates Copias
 * with short.TryParse. The delete path looks the id up before calling BajaVideo. A success writes
 * lblMensaje, then empties the boxes and rebinds the list from ListaVideos.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using _2__Obligatorio_AP2_Biblioteca.Dominio;


namespace _2__Obligatorio_AP2_Biblioteca
{
    public class ABMVideos : System.Web.UI.Page
    {
        protected TextBox TxtId;
        protected TextBox TxtTitulo;
        protected TextBox TxtCopias;
        protected TextBox TxtProductor;
        protected Button btnAlta;
        protected Button btnBaja;
        protected Button btnModificar;
        protected Label lblMensaje;
        protected ListBox lstVideo;

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A duplicate id, or a false from AltaVideo, ends the handler without writing any message.
        /// </summary>
        protected void btnAlta_Click(object sender, EventArgs e)
        {
            if (Datos())
            {
                short Id = short.Parse(TxtId.Text);
                Biblioteca biblioteca = new Biblioteca();

                PVideo VideoEncontrado = biblioteca.BuscarVideo(Id);

                if (VideoEncontrado == null)
                {
                    string Titulo = TxtTitulo.Text;
                    // short.Parse throws for text that is not a whole number between -32768 and
                    // 32767.
                    short Copias = short.Parse(TxtCopias.Text);
                    string Productor = TxtProductor.Text;

                    PVideo Video = new PVideo(Id, Titulo, Copias, Productor);

                    if (biblioteca.AltaVideo(Video))
                    {
                        lblMensaje.Text = " Ingresado con Exito ";
                        Limpiar();
                        Listar();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when all four boxes contain text; whitespace counts as filled.
        /// </summary>
        private bool Datos()
        {
            if (TxtId.Text == "" || TxtTitulo.Text == "" || TxtCopias.Text == "" || TxtProductor.Text == "")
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
                PVideo Video = biblioteca.BuscarVideo(Id);

                // An unknown id skips BajaVideo and shows the same failure text as a delete that
                // returns false.
                if (Video != null && biblioteca.BajaVideo(Video.Id))
                {
                    lblMensaje.Text = "El Video con id: " + Id + " fue eliminado con exito";
                    Listar();
                    Limpiar();
                }
                else
                {
                    lblMensaje.Text = "Algo ha salido mal, el video con el  id: " + Id + " no existe";
                }
            }

        }

        /// <summary>
        /// Needs an id and a numeric copies value; without them it asks for the data.
        /// </summary>
        protected void btnModificar_Click(object sender, EventArgs e)
        {
            // TryParse assigns Copias for use in the else branch, so "" or "abc" in the copies box
            // shows the prompt rather than throwing. The id itself is parsed afterwards with
            // short.Parse.
            if (TxtId.Text == "" || !short.TryParse(TxtCopias.Text, out short Copias))
            {
                lblMensaje.Text = " Ingrese dato a modificar ";
            }
            else
            {
                short Id = short.Parse(TxtId.Text);
                string Titulo = TxtTitulo.Text;
                string Productor = TxtProductor.Text;

                Biblioteca biblioteca = new Biblioteca();

                if (biblioteca.ModificarVideo(Id, Titulo, Copias, Productor))
                {
                    lblMensaje.Text = "Video con el id: " + Id + " modificado con exito";
                    Listar();
                    Limpiar();

                }
                else
                {
                    lblMensaje.Text = "Algo ha salido mal, el video con el id: " + Id + " no existe";
                }
            }
        }

        private void Limpiar()
        {
            TxtId.Text = "";
            TxtTitulo.Text = "";
            TxtCopias.Text = "";
            TxtProductor.Text = "";

            TxtId.Focus();
        }

        /// <summary>
        /// Rebuilds the list from ListaVideos on each call. DataSource is set to null first and
        /// then to the new list, and DataBind replaces the ListBox items.
        /// </summary>
        private void Listar()
        {
            Biblioteca biblioteca = new Biblioteca();

            lstVideo.DataSource = null;

            lstVideo.DataSource = biblioteca.ListaVideos();

            lstVideo.DataBind();

        }
    }
}
