/*
 * Runs the student maintenance page. Three buttons add, remove or edit a student by reading the
 * text boxes, creating a new Biblioteca for the click, and writing the outcome to lblMensaje.
 * Biblioteca keeps its data in static lists, so every instance sees the same students and the
 * per-click instance holds no data of its own. After a successful change the list box is rebound
 * from the store and the inputs are cleared; otherwise both stay as they were.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using _2__Obligatorio_AP2_Biblioteca.Dominio;

namespace _2__Obligatorio_AP2_Biblioteca
{
    public partial class ABMEstudiantes : System.Web.UI.Page
    {
        /// <summary>
        /// Nothing is loaded here, so the list box is refilled only after a successful add, remove
        /// or edit.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
        }

       

        protected void btnAlta_Click(object sender, EventArgs e) //Este boton el cual da de alta a un estudiante nuevo 
        {
            if (Datos())
            {
                // Datos only checks that the boxes are not empty, so short.Parse throws here, or
                // on age and class, when the text is not a whole number in -32768..32767; an age
                // of 40000, for example, raises an OverflowException.
                short id = short.Parse(TxtId.Text);
                Biblioteca oBiblioteca = new Biblioteca();
                pEstudiante estudiante = oBiblioteca.BuscarEstudiante(id);

                
                // When the id already exists the click ends with no message; AltaEstudiante
                // repeats the same lookup before adding.
                if (estudiante == null)
                {
                    string nombre = TxtNombre.Text;
                    string apellido = TxtApellido.Text;
                    short edad = short.Parse(TxtEdad.Text);
                    short clase = short.Parse(TxtClase.Text);

                    pEstudiante nuevoEstudiante = new pEstudiante(id, nombre, apellido, edad, clase);
                    

                    if (oBiblioteca.AltaEstudiante(nuevoEstudiante))
                    {
                        this.lblMensaje.Text = " Ingresado Con Exito! ";
                        this.Limpiar();
                        this.Listar();
                    }
                }
            }

        }
                
            
        protected void btnBaja_Click(object sender, EventArgs e) 
        {
            if (TxtId.Text != "")
            {
                // A non-numeric id throws here, since only emptiness is checked above.
                short id = short.Parse(TxtId.Text);
                Biblioteca oBiblioteca = new Biblioteca();

                if (oBiblioteca.BajaEstudiante(id))
                {
                    lblMensaje.Text = "El Estudiante con id: " + id + " fue eliminado con exito";
                    this.Listar();
                    this.Limpiar();
                }
                else
                {
                    lblMensaje.Text = "Algo ha salido mal, el estudiante con el  id: " + id + " no existe";
                }
            }
            else
            {
                lblMensaje.Text = "Ingrese un id";
            }
        }

        /// <summary>
        /// Only the id is checked for emptiness. Name, surname, age and class are overwritten with
        /// whatever the text boxes hold. Age and class must parse as short, or it asks for the data.
        /// </summary>
        protected void btnModificar_Click(object sender, EventArgs e)
        {
            // The && conditions stop at the first false one, so edad and clase are only read
            // inside this branch, where both parses succeeded; a blank age fails TryParse and goes
            // to the else.
            if ( TxtId.Text != "" && short.TryParse(TxtEdad.Text, out short edad) && short.TryParse(TxtClase.Text, out short clase))
            {
                short Id = short.Parse(TxtId.Text);
                string nombre = TxtNombre.Text;
                string apellido = TxtApellido.Text;
                
                
                Biblioteca oBiblioteca = new Biblioteca();

                if (oBiblioteca.ModificarEstudiante(Id, nombre, apellido, edad, clase))
                {
                    this.lblMensaje.Text = "Estudiante con el id: " + Id + " modificado con exito";
                    this.Listar();
                    this.Limpiar();
                }
                else
                {
                    this.lblMensaje.Text = "Algo ha salido mal, el estudiante con el id: " + Id + " no existe";
                }

            }
            else
            {
                this.lblMensaje.Text = " Ingrese dato a modificar ";
            }
        }

        private void Limpiar()
        {
            this.TxtId.Text = "";
            this.TxtNombre.Text = "";
            this.TxtApellido.Text = "";
            this.TxtEdad.Text = "";
            this.TxtClase.Text = "";
            TxtId.Focus();


        }
        /// <summary>
        /// Clearing DataSource before assigning the shared list and calling DataBind makes the list
        /// box show the store's current contents.
        /// </summary>
        private void Listar()
        {

            Biblioteca oBiblioteca = new Biblioteca();
            this.lstEstudiante.DataSource = null;
            this.lstEstudiante.DataSource = oBiblioteca.ListaEstudiantes();
            this.lstEstudiante.DataBind();
        }
        /// <summary>
        /// True only when all five boxes hold text; whitespace counts as text and no number format
        /// is checked.
        /// </summary>
        private bool Datos()
        {
            if (TxtId.Text != "" && TxtNombre.Text != "" && TxtApellido.Text != "" && TxtEdad.Text != "" && TxtClase.Text != "")
            {
                return true;
            }
            return false;
        }


    }
}
