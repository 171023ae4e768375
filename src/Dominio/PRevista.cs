/*
 * A PRevista is a Productos (id, title, copies) with a Genero string and a short Año, and ToString
 * appends both to the base text for display.
 */
using System;

namespace _2__Obligatorio_AP2_Biblioteca.Dominio
{
    public class PRevista : Productos
    {
        private string _genero;

        public string Genero
        {
            get { return _genero; }
            set { _genero = value; }
        }
        private short _añodeedicion;

        public short Año
        {
            get { return _añodeedicion; }
            set { _añodeedicion = value; }
        }
        public PRevista(short pId, string pTitulo, short pCopias, string pGenero, short pAño)
            : base(pId, pTitulo, pCopias)
        {
            Genero = pGenero;
            Año = pAño;
        }

        public override string ToString()
        {
            return base.ToString() + "  Genero: " + Genero + "  Año de Edicion:  " + Año;
        }

        /// <summary>
        /// Returns true when this title sorts before the other's, ignoring case; for example "abc"
        /// against "Abd" gives true. Equal titles give false.
        /// </summary>
        public bool MayorTitulo(PRevista pRevista)
        {
            return Titulo.ToUpper().CompareTo(pRevista.Titulo.ToUpper()) < 0;
        }
    }
}
