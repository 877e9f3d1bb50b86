/*
 * Describes a source with a name, an optional flow value, an owner, optional links to a type and a
 * location, and a collection of SAP records.
 */
using System;
using System.Collections.Generic;

namespace SILAS.Entidades
{
   public class FuenteAgua
    {
       public FuenteAgua()
        {
            this.SAPs = new List<SAP>();
        }
        public int Id { get; set; }
        public string Denominacion { get; set; }
        /// <summary>
        /// Null means no flow value was recorded, which is distinct from zero.
        /// </summary>
        public Nullable<double> Caudal { get; set; }
        public string Duenio { get; set; }
        public Nullable<int> IdTipoFuente { get; set; }
        public Nullable<int> IdUbicacion { get; set; }
    
        public virtual TipoFuenteAgua TipoFuenteAgua { get; set; }
        public virtual Ubicacion Ubicacion { get; set; }
        public virtual ICollection<SAP> SAPs { get; set; }
    }
}
