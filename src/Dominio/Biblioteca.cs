/*
 * Keeps the library's students, teachers, books, magazines, videos and loans in memory and offers
 * add, remove, edit, lookup and sorted-list operations over them. Each collection is a static
 * list, so all Biblioteca instances share one store that starts empty and lasts as long as the
 * application domain. Add, remove and edit first look the item up by its short id through the
 * matching Buscar method. The bool they return says whether the id was absent (for add) or present
 * (for remove and edit). Edits change the stored object in place, and the sorted lists are
 * bubble-sorted copies that leave the stored order untouched.
 */
using System.Collections.Generic;

namespace _2__Obligatorio_AP2_Biblioteca.Dominio
{
    public class Biblioteca
    {
        /// <summary>
        /// Static so that the page, which creates a new Biblioteca on every click, keeps seeing the
        /// same students across requests and users.
        /// </summary>
        private static List<pEstudiante> _listEstudiantes = new List<pEstudiante>();
        private static List<PLibro> _listLibros = new List<PLibro>();
        private static List<Prestamo> _listPrestamos = new List<Prestamo>();
        private static List<PRevista> _listRevistas = new List<PRevista>();
        private static List<PVideo> _listVideos = new List<PVideo>();
        private static List<pProfesor> _listProfesores = new List<pProfesor>();


        /// <summary>
        /// Returns the stored list itself, not a copy, so a caller that adds to it or removes from
        /// it changes the store directly without going through the id check.
        /// </summary>
        public List<pEstudiante> ListaEstudiantes()
        {
            return _listEstudiantes;
        }

        public List<PRevista> ListaRevistas()
        {
            return _listRevistas;
        }

        public List<PVideo> ListaVideos()
        {
            return _listVideos;
        }

        public List<pProfesor> ListaProfesores()
        {
            return _listProfesores;
        }

        public List<PLibro> ListaLibros()
        {
            return _listLibros;
        }

        public List<Prestamo> ListaPrestamos()
        {
            return _listPrestamos;
        }


        #region AltaBajaModificar
        /// <summary>
        /// Refuses an id that is already present, so ids stay unique while items enter only through
        /// this method; on a duplicate it returns false and the list is unchanged.
        /// </summary>
        public bool AltaEstudiante(pEstudiante pEstudiante)
        {
            pEstudiante estudiante = BuscarEstudiante(pEstudiante.Id);
            if (estudiante == null)
            {
                _listEstudiantes.Add(pEstudiante);
                return true;

            }

            return false;
        }

        /// <summary>
        /// Removes the object returned by the lookup; List.Remove drops its first equal occurrence,
        /// and the method returns false when no student has that id.
        /// </summary>
        public bool BajaEstudiante(short pId)
        {
            pEstudiante estudiante = BuscarEstudiante(pId);
            if (estudiante != null)
            {
                _listEstudiantes.Remove(estudiante);
                return true;

            }
            return false;
        }

        /// <summary>
        /// The id only selects the student and is not changed; the four other fields are
        /// overwritten on the stored object, so every list holding that object shows the change.
        /// </summary>
        public bool ModificarEstudiante(short pId, string pNombre, string pApellido, short pEdad, short pClase) 
        {
            pEstudiante estudiante = BuscarEstudiante(pId);
            if (estudiante != null)
            {
                estudiante.Nombre = pNombre;
                estudiante.Apellido = pApellido;
                estudiante.Edad = pEdad;
                estudiante.Clase = pClase;
                return true;


            }
            return false;

        }

        /// <summary>
        /// Scans the whole list without stopping at a hit, so if two items shared an id the last
        /// one would be returned; with no match or an empty list the result is null. The other
        /// Buscar methods follow the same pattern.
        /// </summary>
        public pEstudiante BuscarEstudiante(short pId)
        {
            pEstudiante lEstudiante = null;
            if (_listEstudiantes.Count > 0)
            {
                foreach (pEstudiante pEstudiante in _listEstudiantes)
                {
                    if (pEstudiante.Id == pId)
                    {
                        lEstudiante = pEstudiante;
                    }
                }
            }
            else
            {
                return lEstudiante;
            }
            
            return lEstudiante;
        }

        /// <summary>
        /// Bubble sort on a copy: each of n passes walks the adjacent pairs and swaps a pair when
        /// MayorApellido on the left one returns false. With n items this always makes n × (n − 1)
        /// comparisons, so an empty or one-item list comes back unchanged.
        /// </summary>
        public List<pEstudiante> ListaOrdenadaXNombreEstudiante()
        {
            // Copying first means the page's list box, which binds the stored list, keeps
            // insertion order.
            List<pEstudiante> listaEstudiantes = new List<pEstudiante>(_listEstudiantes);


            for (int i = 0; i < listaEstudiantes.Count; i++)
            {
                for (int j = 0; j < listaEstudiantes.Count - 1; j++)
                {

                    if (listaEstudiantes[j].MayorApellido(listaEstudiantes[j + 1]) == false)
                    {
                        var aux = listaEstudiantes[j];
                        listaEstudiantes[j] = listaEstudiantes[j + 1];
                        listaEstudiantes[j + 1] = aux;
                    }


                }
            }
            return listaEstudiantes;
        }

        /// <summary>
        /// Magazines, videos, teachers and books repeat the student add, remove, edit and lookup
        /// pattern over their own static lists.
        /// </summary>
        public bool AltaRevista(PRevista pRevista)
        {
            PRevista revista = BuscarRevista(pRevista.Id);
            if (revista == null)
            {
                _listRevistas.Add(pRevista);
                return true;

            }

            return false;
        }

        public bool BajaRevista(short pId)
        {
            PRevista revista = BuscarRevista(pId);
            if (revista != null)
            {
                _listRevistas.Remove(revista);
                return true;

            }
            return false;
        }

        /// <summary>
        /// Title, copies, genre and year are overwritten; the id is used only to find the magazine.
        /// </summary>
        public bool ModificarRevista(short pId, string pTitulo, short pCopias, string pGenero, short pAño)
        {
            PRevista revista = BuscarRevista(pId);
            if (revista != null)
            {
                revista.Titulo = pTitulo;
                revista.Copias = pCopias;
                revista.Genero = pGenero;
                revista.Año = pAño;
                return true;


            }
            return false;

        }

        public PRevista BuscarRevista(short pId)
        {
            PRevista lRevista = null;
            if (_listRevistas.Count > 0)
            {
                foreach (PRevista pRevista in _listRevistas)
                {
                    if (pRevista.Id == pId)
                    {
                        lRevista = pRevista;
                    }
                }
            }
            else
            {
                return lRevista;
            }
            
            return lRevista;
        }

        /// <summary>
        /// Same full-pass bubble sort on a copy, driven by MayorTitulo; a pair is swapped whenever
        /// the left magazine's call returns false.
        /// </summary>
        public List<PRevista> ListaOrdenadaXTituloRevista()
        {
            List<PRevista> listaRevistas = new List<PRevista>(_listRevistas);


            for (int i = 0; i < listaRevistas.Count; i++)
            {
                for (int j = 0; j < listaRevistas.Count - 1; j++)
                {

                    if (listaRevistas[j].MayorTitulo(listaRevistas[j + 1]) == false)
                    {
                        var aux = listaRevistas[j];
                        listaRevistas[j] = listaRevistas[j + 1];
                        listaRevistas[j + 1] = aux;
                    }


                }
            }
            return listaRevistas;
        }

        public bool AltaVideo(PVideo pVideo)
        {
            PVideo video = BuscarVideo(pVideo.Id);
            if (video == null)
            {
                _listVideos.Add(pVideo);
                return true;

            }

            return false;
        }

        public bool BajaVideo(short pId)
        {
            PVideo video = BuscarVideo(pId);
            if (video != null)
            {
                _listVideos.Remove(video);
                return true;

            }
            return false;
        }

        
        /// <summary>
        /// Title, copies and producer are replaced on the stored video found by id.
        /// </summary>
        public bool ModificarVideo(short pId, string pTitulo, short pCopias, string pProductor) 
        {
            PVideo video = BuscarVideo(pId);
            if (video != null)
            {
                video.Titulo = pTitulo;
                video.Copias = pCopias;
                video.Productor = pProductor;
                return true;


            }
            return false;

        }

        public PVideo BuscarVideo(short pId)
        {
            PVideo lVideo = null;
            if (_listVideos.Count > 0)
            {
                foreach (PVideo pVideo in _listVideos)
                {
                    if (pVideo.Id == pId)
                    {
                        lVideo = pVideo;
                    }
                }
            }
            else
            {
                return lVideo;
            }
            
            return lVideo;
        }

        /// <summary>
        /// Same full-pass bubble sort on a copy, swapping a pair whenever MayorTituloVideo on the
        /// left video returns false.
        /// </summary>
        public List<PVideo> ListaOrdenadaXTituloVideo()
        {
            List<PVideo> listaVideos = new List<PVideo>(_listVideos);


            for (int i = 0; i < listaVideos.Count; i++)
            {
                for (int j = 0; j < listaVideos.Count - 1; j++)
                {

                    if (listaVideos[j].MayorTituloVideo(listaVideos[j + 1]) == false)
                    {
                        var aux = listaVideos[j];
                        listaVideos[j] = listaVideos[j + 1];
                        listaVideos[j + 1] = aux;
                    }


                }
            }
            return listaVideos;
        }

        public bool AltaProfesor(pProfesor pProfesor)
        {
            pProfesor profesor = BuscarProfesor(pProfesor.Id);
            if (profesor == null)
            {
                _listProfesores.Add(pProfesor);
                return true;

            }

            return false;
        }

        public bool BajaProfesor(short pId)
        {
            pProfesor profesor = BuscarProfesor(pId);
            if (profesor != null)
            {
                _listProfesores.Remove(profesor);
                return true;

            }
            return false;
        }

        /// <summary>
        /// Assigning Id writes back the value the teacher was found by, so the id stays the same;
        /// name, surname and city are replaced.
        /// </summary>
        public bool ModificarProfesor(short pId, string pNombre, string pApellido, string pCiudad)
        {
            pProfesor profesor = BuscarProfesor(pId);
            if (profesor != null)
            {
                profesor.Id = pId;
                profesor.Nombre = pNombre;
                profesor.Apellido = pApellido;
                profesor.Ciudad = pCiudad;
                return true;
               

            }
            return false;

        }

        public pProfesor BuscarProfesor(short pId)
        {
            pProfesor lProfesor = null;
            if (_listProfesores.Count > 0)
            {
                foreach (pProfesor pProfesor in _listProfesores)
                {
                    if (pProfesor.Id == pId)
                    {
                        lProfesor = pProfesor;
                    }
                }
            }
            else
            {
                return lProfesor;
            }
            
            return lProfesor;
        }

        /// <summary>
        /// This orders by surname. MayorApellido on pProfesor is true when the left surname,
        /// upper-cased, sorts strictly before the right one, and a false result swaps the pair.
        /// Example: Ruiz followed by Alvarez compares RUIZ with ALVAREZ, gets false, and becomes
        /// Alvarez, Ruiz, so the result is ascending by surname.
        /// </summary>
        public List<pProfesor> ListaOrdenadaXNombreProfesor()
        {
            List<pProfesor> listaProfesores = new List<pProfesor>(_listProfesores);


            for (int i = 0; i < listaProfesores.Count; i++)
            {
                for (int j = 0; j < listaProfesores.Count - 1; j++)
                {

                    if (listaProfesores[j].MayorApellido(listaProfesores[j + 1]) == false)
                    {
                        var aux = listaProfesores[j];
                        listaProfesores[j] = listaProfesores[j + 1];
                        listaProfesores[j + 1] = aux;
                    }


                }
            }
            return listaProfesores;
        }


        public bool AltaLibro(PLibro pLibro)
        {
            PLibro libro = BuscarLibro(pLibro.Id);
            if (libro == null)
            {
                _listLibros.Add(pLibro);
                return true;

            }

            return false;
        }

        public bool BajaLibro(short pId)
        {
            PLibro libro = BuscarLibro(pId);
            if (libro != null)
            {
                _listLibros.Remove(libro);
                return true;

            }
            return false;
        }

        /// <summary>
        /// Id is written back unchanged; title, author, publisher and copies are replaced on the
        /// stored book.
        /// </summary>
        public bool ModificarLibro(short pId, string pTitulo, string pAutor, string pEditorial, short pCopias)
        {
            PLibro libro = BuscarLibro(pId);
            if (libro != null)
            {
                libro.Id = pId;
                libro.Titulo = pTitulo;
                libro.Autor = pAutor;
                libro.Editorial = pEditorial;
                libro.Copias = pCopias;
                return true;
               

            }
            return false;

        }

        public PLibro BuscarLibro(short pId)
        {
            PLibro lLibro = null;
            if (_listLibros.Count > 0)
            {
                foreach (PLibro pLibro in _listLibros)
                {
                    if (pLibro.Id == pId)
                    {
                        lLibro = pLibro;
                    }
                }
            }
            else
            {
                return lLibro;
            }

            return lLibro;
        }

        /// <summary>
        /// Ascending by upper-cased title through MayorTituloLibro, with the same full-pass bubble
        /// sort on a copy; for titles zeta then Alfa, ZETA against ALFA gives false and the pair is
        /// swapped.
        /// </summary>
        public List<PLibro> ListaOrdenadaXTituloLibro()
        {
            List<PLibro> listaLibros = new List<PLibro>(_listLibros);


            for (int i = 0; i < listaLibros.Count; i++)
            {
                for (int j = 0; j < listaLibros.Count - 1; j++)
                {

                    if (listaLibros[j].MayorTituloLibro(listaLibros[j + 1]) == false)
                    {
                        var aux = listaLibros[j];
                        listaLibros[j] = listaLibros[j + 1];
                        listaLibros[j + 1] = aux;
                    }


                }
            }
            return listaLibros;
        }

        /// <summary>
        /// Unlike the other adds, this one takes only an id and builds the Prestamo itself; an id
        /// already in the loan list returns false without creating anything.
        /// </summary>
        public bool AltaPrestamo(short pId)
        {
            Prestamo buscado = BuscarPrestamo(pId);
            if (buscado != null)
            {
                return false;
            }
            Prestamo nuevo = new Prestamo(pId);

            _listPrestamos.Add(nuevo);
            return true;
        }


        /// <summary>
        /// Removes the loan found by id, or returns false when no loan has it.
        /// </summary>
        public bool BajaPrestamo(short pId)
        {
            var retorno = BuscarPrestamo(pId);
            if (retorno != null)
            {
                _listPrestamos.Remove(retorno);
                return true;
            }
            return false;
        }



        public Prestamo BuscarPrestamo(short pId)
        {
            Prestamo lPrestamo = null;
            if (_listPrestamos.Count > 0)
            {
                foreach (Prestamo pPrestamo in _listPrestamos)
                {
                    if (pPrestamo.Id == pId)
                    {
                        lPrestamo = pPrestamo;
                    }
                }
            }
            else
            {
                return lPrestamo;
            }
            
            return lPrestamo;
        }
        #endregion
    }
}
