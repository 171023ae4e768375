/*
 * Holds three lists, of PLibro, PVideo and PRevista, under a short Id. Each list has the same
 * operations: return the list, find by Id, replace the whole list, remove one item, and count. The
 * Prestar methods store the caller's list reference rather than adding to it. The List methods
 * hand out the stored list, so changes made through either reference show on both sides. Every
 * Prestar and Quitar method returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using _2__Obligatorio_AP2_Biblioteca.Dominio;

namespace _2__Obligatorio_AP2_Biblioteca.Dominio
{
    public class Prestamo
    {
        private short _id;
        public short Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private List<PLibro> _listalibros = new List<PLibro>();

        private List<PVideo> _listavideos = new List<PVideo>();

        private List<PRevista> _listarevistas = new List<PRevista>();

        public Prestamo(short pId)
        {
            Id = pId;
        }

        public List<PLibro> ListaLibros()
        {
            return _listalibros;
        }

        public PLibro BuscarLibro(short pId)
        {
            // Linear search that returns the first item with a matching Id, or null when none
            // matches or the list is empty.
            for (short i = 0; i < _listalibros.Count; i++)
            {
                if (_listalibros[i].Id == pId)
                    return _listalibros[i];
            }
            return null;
        }

        public bool PrestarLibro(List<PLibro> pLibro)
        {
            _listalibros = pLibro;
            return true;
        }

        public bool QuitarLibro(PLibro pLibro)
        {
            _listalibros.Remove(pLibro);
            return true;
        }

        public short LibrosPrestados()
        {
            // Convert.ToInt16 throws an OverflowException if the count exceeds 32767.
            return Convert.ToInt16(_listalibros.Count);
        }

        public List<PVideo> ListaVideo()
        {
            return _listavideos;
        }

        public PVideo BuscarVideo(short pId)
        {
            for (short i = 0; i < _listavideos.Count; i++)
            {
                if (_listavideos[i].Id == pId)
                    return _listavideos[i];
            }
            return null;
        }

        public bool PrestarVideo(List<PVideo> pVideo)
        {
            _listavideos = pVideo;
            return true;
        }

        public bool QuitarVideo(PVideo pVideo)
        {
            // Remove compares with Equals, which PVideo and its base leave as reference equality,
            // so only that exact instance is removed. An absent item leaves the list unchanged,
            // and true is still returned.
            _listavideos.Remove(pVideo);
            return true;
        }

        public short VideosPrestados()
        {
            return Convert.ToInt16(_listavideos.Count);
        }

        public List<PRevista> ListaRevistas()
        {
            return _listarevistas;
        }

        public PRevista BuscarRevistas(short pId)
        {
            for (short i = 0; i < _listarevistas.Count; i++)
            {
                if (_listarevistas[i].Id == pId)
                    return _listarevistas[i];
            }
            return null;
        }

        public bool PrestarRevistas(List<PRevista> pRevistas)
        {
            _listarevistas = pRevistas;
            return true;
        }

        public bool QuitarRevistas(PRevista pRevista)
        {
            _listarevistas.Remove(pRevista);
            return true;
        }

        public short RevistasPrestadas()
        {
            return Convert.ToInt16(_listarevistas.Count);
        }
    }
}
