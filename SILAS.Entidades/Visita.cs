/*
 * Records a required date, an optional document as bytes with its extension string, notes,
 * agreements and an optional sector id, plus detail and Sector collections.
 */
using System;
using System.Collections.Generic;

namespace SILAS.Entidades
{
    public class Visita
    {
		public Visita()
        {
            // Only this list is created here, and Sectors stays null until it is assigned.
            this.DetalleVisitas = new List<DetalleVisita>();
        }

        public int Id { get; set; }
        public byte[] Acta { get; set; }
        public System.DateTime Fecha { get; set; }
        public string Observaciones { get; set; }
        public string Acuerdos { get; set; }
        public Nullable<int> IdSector { get; set; }
        public string ExtensionActa { get; set; }
    
        public virtual List<DetalleVisita> DetalleVisitas { get; set; }
        public virtual ICollection<Sector> Sectors { get; set; }
    }
}
