/*
 * Base for PRevista and PVideo that holds a short Id, Titulo and short Copias, all set through the
 * constructor and publicly writable.
 */
namespace _2__Obligatorio_AP2_Biblioteca.Dominio
{
    public class Productos
    {
        private short _id;

        public short Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _titulo;

        public string Titulo
        {
            get { return _titulo; }
            set { _titulo = value; }
        }
        private short _copias;

        public short Copias
        {
            get { return _copias; }
            set { _copias = value; }
        }
        public Productos(short pId, string pTitulo, short pCopias)
        {
            Id = pId;
            Titulo = pTitulo;
            Copias = pCopias;
        }

        /// <summary>
        /// Builds "Id: …  Titulo: …  Copias: …" with two spaces between fields; subclasses append
        /// their own fields to it.
        /// </summary>
        public override string ToString()
        {
            return "Id: " + Id + "  Titulo: " + Titulo + "  Copias: " + Copias;
        }

    }
}
