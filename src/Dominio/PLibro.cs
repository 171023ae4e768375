/*
 * Book type built on Productos: id, title and copies go to the base constructor, author and
 * publisher are added, ToString appends them to the base text, and a title comparison supports
 * sorting.
 */
using System;

namespace _2__Obligatorio_AP2_Biblioteca.Dominio
{
    public class PLibro : Productos
    {
        private string _autor;
        private string _editorial ;

        public string Autor
        {
            get { return _autor; }
            set { _autor = value; }
        }

        public string Editorial
        {
            get { return _editorial; }
            set { _editorial = value; }
        }
        public PLibro(short pId, string pTitulo, string pAutor, string pEditorial, short pCopias) : base(pId, pTitulo, pCopias)
        {
            Autor = pAutor;
            Editorial = pEditorial;
        }

        public override string ToString()
        {
            return base.ToString() + "  Autor: " + Autor + "  Editorial: " + Editorial;
        }
        /// <summary>
        /// True only when this title, upper-cased, sorts strictly before the other's under the
        /// current culture; equal titles give false.
        /// </summary>
        public bool MayorTituloLibro(PLibro pLibro)
        {
            return Titulo.ToUpper().CompareTo(pLibro.Titulo.ToUpper()) < 0;
        }
    }
}
