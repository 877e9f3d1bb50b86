/*
 * Holds a name, a nullable count, fee and start date, four documents kept as raw byte arrays, an
 * optional ConsejoDirectivo link, and a Capacitacion collection that starts empty.
 */
using System;
using System.Collections.Generic;

namespace SILAS.Entidades
{
    public class JASS
    {
		 public JASS()
        {
            this.Capacitacions = new List<Capacitacion>();
        }

        public int IdJASS { get; set; }
        public string Nombre { get; set; }
        public Nullable<int> nro_empadronados { get; set; }
        public Nullable<double> Cuota_mensual { get; set; }
        public Nullable<System.DateTime> Fec_inicio { get; set; }
        /// <summary>
        /// Each document array may be null when nothing is stored, and nothing here checks its
        /// format or size.
        /// </summary>
        public byte[] Acta { get; set; }
        public byte[] Reglamento { get; set; }
        public byte[] Croquis { get; set; }
        public byte[] PlanAnual { get; set; }
        public Nullable<int> IdConsejoDirectivo { get; set; }
    
        public virtual ConsejoDirectivo ConsejoDirectivo { get; set; }
        public virtual ICollection<Capacitacion> Capacitacions { get; set; }
    }
}
