/*
 * A PVideo is a Productos with a Productor string, which ToString appends to the id, title and
 * copies text.
 */
using System;

namespace _2__Obligatorio_AP2_Biblioteca.Dominio
{
    public class PVideo:Productos
    {
        private string _productor;

        public string Productor
        {
            get { return _productor; }
            set { _productor = value; }
        }
        public PVideo(short pId, string pTitulo, short pCopias,string pProductor): base(pId, pTitulo, pCopias)
        {
            Productor = pProductor;
        }

        public override string ToString()
        {
            return base.ToString() + "  Productor:  " + Productor;
        }

        /// <summary>
        /// Returns true when this title sorts before pVideo's once both are upper-cased; equal
        /// titles return false.
        /// </summary>
        public bool MayorTituloVideo(PVideo pVideo)
        {
            return Titulo.ToUpper().CompareTo(pVideo.Titulo.ToUpper()) < 0;
        }
    }
 }
