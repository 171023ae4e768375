/*
 * Adds, deletes and edits pProfesor records (id, Nombre, Apellido, Ciudad) through a Biblioteca
 * object and shows them in lstProfesores. Each handler parses the id as short and creates its own
 * Biblioteca. The add and delete handlers call BuscarProfesor first. A success writes lblMensaje,
 * then Limpiar empties the four text boxes and Listar rebinds the list from ListaProfesores. Apart
 * from the id, no field on this page is parsed as a number.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using _2__Obligatorio_AP2_Biblioteca.Dominio;


namespace _2__Obligatorio_AP2_Biblioteca
{
    public class ABMProfesores : System.Web.UI.Page
    {
        protected Label Label1;
        protected TextBox TxtId;
        protected Label Label2;
        protected TextBox TxtNombre;
        protected Label Label4;
        protected TextBox TxtApellido;
        protected Label Label5;
        protected TextBox TxtCiudad;
        protected Button btnAlta;
        protected Button btnBaja;
        protected Button btnModificar;
        protected Label lblMensaje;
        protected ListBox lstProfesores;

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a record only when Datos sees all four fields filled and no pProfesor has the id.
        /// If either check fails, or AltaProfesor returns false, no message is written.
        /// </summary>
        protected void btnAlta_Click(object sender, EventArgs e)
        {
            if (Datos())
            {
                // short.Parse throws for non-numeric text or for a value outside -32768 to 32767.
                short Id = short.Parse(TxtId.Text);
                Biblioteca biblioteca = new Biblioteca();

                pProfesor ProfesorEncontrado = biblioteca.BuscarProfesor(Id);

                if (ProfesorEncontrado == null)
                {
                    string Nombre = TxtNombre.Text;
                    string Apellido = TxtApellido.Text;
                    string Ciudad = TxtCiudad.Text;

                    pProfesor Profesor = new pProfesor(Id, Nombre, Apellido, Ciudad);

                    if (biblioteca.AltaProfesor(Profesor))
                    {
                        lblMensaje.Text = " Agregado con Exito! ";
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
                pProfesor Profesor = biblioteca.BuscarProfesor(Id);

                // BajaProfesor runs only after BuscarProfesor finds the id, so an unknown id and a
                // false from BajaProfesor share one message.
                if (Profesor != null && biblioteca.BajaProfesor(Profesor.Id))
                {
                    lblMensaje.Text = "El Profesor con id: " + Id + " fue eliminado con exito";
                    Listar();
                    Limpiar();
                }
                else
                {
                    lblMensaje.Text = "Algo ha salido mal, el Profesor con el  id: " + Id + " no existe";
                }
            }

        }

        protected void btnModificar_Click(object sender, EventArgs e)
        {
            // Only the id is required. Empty Nombre, Apellido or Ciudad boxes are passed on to
            // ModificarProfesor as empty strings.
            if (TxtId.Text == "")
            {
                lblMensaje.Text = " Ingrese dato a modificar ";
            }
            else
            {
                short Id = short.Parse(TxtId.Text);
                string Nombre = TxtNombre.Text;
                string Apellido = TxtApellido.Text;
                string Ciudad = TxtCiudad.Text;

                Biblioteca biblioteca = new Biblioteca();

                if (biblioteca.ModificarProfesor(Id, Nombre, Apellido, Ciudad))
                {
                    lblMensaje.Text = "El Profesor con el id: " + Id + " modificado con exito";
                    Listar();
                    Limpiar();

                }
                else
                {
                    lblMensaje.Text = "Algo ha salido mal, el Profesor con el id: " + Id + " no existe";
                }
            }
        }
        private void Limpiar()
        {
            TxtId.Text = "";
            TxtNombre.Text = "";
            TxtApellido.Text = "";
            TxtCiudad.Text = "";

            TxtId.Focus();
        }

        /// <summary>
        /// Clears DataSource, assigns the fresh list from ListaProfesores, then calls DataBind,
        /// which rebuilds the ListBox items.
        /// </summary>
        private void Listar()
        {
            Biblioteca biblioteca = new Biblioteca();

            lstProfesores.DataSource = null;

            lstProfesores.DataSource = biblioteca.ListaProfesores();

            lstProfesores.DataBind();

        }
        /// <summary>
        /// Returns true only when the id and the three text fields are non-empty; whitespace counts
        /// as filled.
        /// </summary>
        private bool Datos()
        {
            if (TxtId.Text == "" || TxtNombre.Text == "" || TxtApellido.Text == "" || TxtCiudad.Text == "")
            {
                return false;
            }
            return true;
        }
    }
}
