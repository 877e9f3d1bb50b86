/*
 * Holds counts of families and of access, two yes/no flags, and nullable links to Ruta, Ubigeo,
 * Ubicacion, Categoria and Visita, plus a SAP collection that starts empty.
 */
using System;
using System.Collections.Generic;

namespace SILAS.Entidades
{
    public class Sector
    {
        public Sector()
        {
            // SAP.Sectors and this SAPs list are separate lists, and adding to one does not change
            // the other in this code.
            this.SAPs = new List<SAP>();
        }

        public int IdSector { get; set; }
        public Nullable<int> NroFamilias { get; set; }
        public Nullable<bool> EstaSalud { get; set; }
        public Nullable<bool> EnergElect { get; set; }
        public Nullable<int> NroFamAcceso { get; set; }
        public Nullable<int> IdRuta { get; set; }
        public Nullable<int> IdUbigeo { get; set; }
        public Nullable<int> IdUbicacion { get; set; }
        public Nullable<int> IdCategoria { get; set; }
        public Nullable<int> IdVisita { get; set; }
    
        public virtual Categoria Categoria { get; set; }
        public virtual Ruta Ruta { get; set; }
        public virtual Ubicacion Ubicacion { get; set; }
        public virtual Ubigeo Ubigeo { get; set; }
        public virtual Visita Visita { get; set; }
        public virtual ICollection<SAP> SAPs { get; set; }
    }
}
