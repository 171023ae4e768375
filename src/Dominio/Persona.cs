/*
 * Base person record with a short Id, Nombre and Apellido, all set by the constructor and exposed
 * as read-write properties; pEstudiante extends it.
 */
namespace _2__Obligatorio_AP2_Biblioteca.Dominio
{
    public class Persona
    {
        private short _id;

        public short Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _nombre;

        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }
        private string _apellido;

        public string Apellido
        {
            get { return _apellido; }
            set { _apellido = value; }
        }
        public Persona(short pId, string pNombre, string pApellido)
        {
            Id = pId;
            Nombre = pNombre;
            Apellido = pApellido;
        }

        /// <summary>
        /// For Id 7 this gives "Id: 7  Nombre: ..." with two spaces between fields. pEstudiante
        /// builds on this format through base.ToString().
        /// </summary>
        public override string ToString()
        {
            return "Id: " + Id + "  Nombre: " + Nombre + "  Apellido: " + Apellido;
        }
    }
}
