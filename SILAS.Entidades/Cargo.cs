/*
 * A position with an id, a description and an abbreviation, tied to a collection of Empleado
 * objects that starts empty.
 */
using System.Collections.Generic;

namespace SILAS.Entidades
{
    public class Cargo
    {
        public Cargo()
        {
            this.Empleadoes = new List<Empleado>();
        }
    
        public int Id { get; set; }
        public string Descripcion { get; set; }
        public string Abreviatura { get; set; }

        public virtual ICollection<Empleado> Empleadoes { get; set; }

        /// <summary>
        /// The text form is the description, or null if it was never set.
        /// </summary>
        public override string ToString()
        {
            return this.Descripcion;
        }
    }
}
