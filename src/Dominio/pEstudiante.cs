/*
 * A pEstudiante is a Persona with short Edad and Clase fields, which ToString appends to the base
 * id and name text.
 */
using System;

namespace _2__Obligatorio_AP2_Biblioteca.Dominio
{
    public class pEstudiante: Persona
    {
        private short _edad;

        public short Edad
        {
            get { return _edad; }
            set { _edad = value; }
        }
        private short _clase;

        public short Clase
        {
            get { return _clase; }
            set { _clase = value; }
        }
        public pEstudiante(short pId, string pNombre, string pApellido, short pEdad, short pClase)
            : base(pId, pNombre, pApellido)
        {
            Edad = pEdad;
            Clase = pClase;
        }

        public override string ToString()
        {
            return base.ToString() + "  Edad: " + Edad + "  Clase: " + Clase;
        }
        /// <summary>
        /// Upper-cases both Apellido values and returns true only when this one sorts first. A null
        /// Apellido on either side throws.
        /// </summary>
        public bool MayorApellido(pEstudiante pEstudiante)
        {
            return Apellido.ToUpper().CompareTo(pEstudiante.Apellido.ToUpper()) < 0;
        }
    }
}
