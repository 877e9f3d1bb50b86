/*
 * Holds a person's name parts, identity and contact strings, a required cargo id with its Cargo
 * reference, and the DetalleVisita records tied to them.
 */
using System.Collections.Generic;

namespace SILAS.Entidades
{
    public class Empleado
    {
		 public Empleado()
        {
            this.DetalleVisitas = new List<DetalleVisita>();
        }

        public int Id { get; set; }
        public string Nombre { get; set; }
        public string ApPaterno { get; set; }
        public string ApMaterno { get; set; }
        public string DNI { get; set; }
        public string Area { get; set; }
        public string Email { get; set; }
        public string Celular { get; set; }
        /// <summary>
        /// This id is not nullable, so it defaults to zero when never set.
        /// </summary>
        public int IdCargo { get; set; }
    
        public virtual Cargo Cargo { get; set; }
        public virtual ICollection<DetalleVisita> DetalleVisitas { get; set; }
    }
}
