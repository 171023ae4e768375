namespace _2__Obligatorio_AP2_Biblioteca
{
    public partial class ABMEstudiantes
    {
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.TextBox TxtId;
        protected global::System.Web.UI.WebControls.Label Label6;
        protected global::System.Web.UI.WebControls.TextBox TxtNombre;
        protected global::System.Web.UI.WebControls.Label Label7;
        protected global::System.Web.UI.WebControls.TextBox TxtApellido;
        protected global::System.Web.UI.WebControls.Label Label8;
        protected global::System.Web.UI.WebControls.TextBox TxtEdad;
        protected global::System.Web.UI.WebControls.Label Label9;
        protected global::System.Web.UI.WebControls.TextBox TxtClase;
        protected global::System.Web.UI.WebControls.Button btnAlta;
        protected global::System.Web.UI.WebControls.Button btnBaja;
        protected global::System.Web.UI.WebControls.Button btnModificar;
        protected global::System.Web.UI.WebControls.Label lblMensaje;
        protected global::System.Web.UI.WebControls.ListBox lstEstudiante;
    }
}
