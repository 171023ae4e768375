/*
 * Calls Biblioteca and Prestamo directly, without the Sitio collection, so these tests do not need
 * the running site. Propios picks out each test's own items by id while keeping list order. That
 * lets the same helper check both the sorted listings and the plain ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using _2__Obligatorio_AP2_Biblioteca.Dominio;
using Xunit;

namespace _2__Obligatorio_AP2_Biblioteca.Tests
{
    /// <summary>
    /// Biblioteca's calls that no page uses. Its lists are static and shared, so each test uses ids
    /// of its own and looks only at its own items.
    /// </summary>
    public class DominioTests
    {
        private readonly Biblioteca _biblioteca = new Biblioteca();

        /// <summary>
        /// Keeps items with ids 900 through 909, in the order the list gives them, and maps each
        /// one to the compared text.
        /// </summary>
        private static List<string> Propios<T>(IEnumerable<T> lista, Func<T, short> id, Func<T, string> clave)
        {
            return lista.Where(x => id(x) >= 900 && id(x) < 910).Select(clave).ToList();
        }

        [Fact]
        public void LosListadosOrdenadosVuelvenOrdenadosSinDistinguirMayusculas()
        {
            string[] desordenados = { "perez", "Alvarez", "gomez", "Zapata", "alonso" };
            // The order ignores case: "alonso" comes before "Alvarez" because "alo" sorts below
            // "alv". An ordinal sort would put all capitalised words first.
            string[] ordenados = { "alonso", "Alvarez", "gomez", "perez", "Zapata" };
            for (short i = 0; i < desordenados.Length; i++)
            {
                string texto = desordenados[i];
                // Ids 900 to 904 are used for every kind, since each kind has a list of its own.
                _biblioteca.AltaEstudiante(new pEstudiante((short)(900 + i), "N", texto, 20, 1));
                _biblioteca.AltaProfesor(new pProfesor((short)(900 + i), "N", texto, "Salto"));
                _biblioteca.AltaLibro(new PLibro((short)(900 + i), texto, "A", "E", 1));
                _biblioteca.AltaRevista(new PRevista((short)(900 + i), texto, 1, "G", 2000));
                _biblioteca.AltaVideo(new PVideo((short)(900 + i), texto, 1, "P"));
            }

            Assert.Equal(ordenados, Propios(_biblioteca.ListaOrdenadaXNombreEstudiante(), e => e.Id, e => e.Apellido));
            Assert.Equal(ordenados, Propios(_biblioteca.ListaOrdenadaXNombreProfesor(), p => p.Id, p => p.Apellido));
            Assert.Equal(ordenados, Propios(_biblioteca.ListaOrdenadaXTituloLibro(), l => l.Id, l => l.Titulo));
            Assert.Equal(ordenados, Propios(_biblioteca.ListaOrdenadaXTituloRevista(), r => r.Id, r => r.Titulo));
            Assert.Equal(ordenados, Propios(_biblioteca.ListaOrdenadaXTituloVideo(), v => v.Id, v => v.Titulo));
            // The unsorted listings are expected back in insertion order.
            Assert.Equal(desordenados, Propios(_biblioteca.ListaEstudiantes(), e => e.Id, e => e.Apellido));
            Assert.Equal(desordenados, Propios(_biblioteca.ListaVideos(), v => v.Id, v => v.Titulo));
        }

        [Fact]
        public void UnPrestamoSeCreaUnaVezGuardaSusProductosYSeBorra()
        {
            Assert.True(_biblioteca.AltaPrestamo(950));
            // A second loan with the same id is refused.
            Assert.False(_biblioteca.AltaPrestamo(950));
            Prestamo prestamo = _biblioteca.BuscarPrestamo(950);
            Assert.Contains(prestamo, _biblioteca.ListaPrestamos());

            var libro = new PLibro(1, "Ficciones", "Borges", "Sur", 1);
            prestamo.PrestarLibro(new List<PLibro> { libro, new PLibro(2, "Rayuela", "Cortazar", "Sudamericana", 1) });
            prestamo.PrestarVideo(new List<PVideo> { new PVideo(3, "Metropolis", 1, "UFA") });
            var revista = new PRevista(4, "Gente", 1, "Moda", 1999);
            prestamo.PrestarRevistas(new List<PRevista> { revista });

            Assert.Same(libro, prestamo.BuscarLibro(1));
            // Id 3 belongs to a video, so looking it up as a book gives null; each kind is
            // searched on its own.
            Assert.Null(prestamo.BuscarLibro(3));
            Assert.Equal("Metropolis", prestamo.BuscarVideo(3).Titulo);
            // Assert.Same checks that the loan returns the very objects it was given.
            Assert.Same(revista, prestamo.BuscarRevistas(4));
            Assert.Equal(2, prestamo.LibrosPrestados());
            Assert.Equal(1, prestamo.VideosPrestados());

            prestamo.QuitarLibro(libro);
            prestamo.QuitarRevistas(revista);
            Assert.Equal(1, prestamo.LibrosPrestados());
            Assert.Null(prestamo.BuscarLibro(1));
            Assert.Equal(0, prestamo.RevistasPrestadas());

            Assert.True(_biblioteca.BajaPrestamo(950));
            Assert.Null(_biblioteca.BuscarPrestamo(950));
            // Loan 951 was never created, so removing it gives false.
            Assert.False(_biblioteca.BajaPrestamo(951));
        }
    }
}
