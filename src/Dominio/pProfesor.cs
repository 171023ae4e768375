/*
 * Teacher type built on Persona that adds a city, shows it after the base text in ToString, and
 * compares surnames for sorting.
 */
using System;

namespace _2__Obligatorio_AP2_Biblioteca.Dominio
{
    public class pProfesor : Persona
    {
        private string _ciudad;

        public string Ciudad
        {
            get { return _ciudad; }
            set { _ciudad = value; }
        }

        public pProfesor(short pId, string pNombre, string pApellido, string pCiudad) : base(pId, pNombre, pApellido)
        {
            Ciudad = pCiudad;
        }

        public override string ToString()
        {
            return base.ToString() + "  Ciudad: " + Ciudad;
        }
        /// <summary>
        /// Case is ignored by upper-casing both sides; equal surnames return false.
        /// </summary>
        public bool MayorApellido(pProfesor pProfesor)
        {

            return Apellido.ToUpper().CompareTo(pProfesor.Apellido.ToUpper()) < 0;

        }
    }
}
