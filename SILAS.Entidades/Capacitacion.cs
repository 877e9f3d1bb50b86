/*
 * Holds one record's topic, organizer, audience, optional attendee count, notes and optional date,
 * linked to JASS records through a collection.
 */
using System;
using System.Collections.Generic;

namespace SILAS.Entidades
{
    public class Capacitacion
    {
		 public Capacitacion()
        {
            // The collection starts empty, so callers can add to it without a null check.
            this.JASSes = new List<JASS>();
        }

        public int IdCapacitacion { get; set; }
        public string Tematica { get; set; }
        public string Organizador { get; set; }
        public string DirigidoA { get; set; }
        public Nullable<int> NroAsistentes { get; set; }
        public string Observaciones { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
    
        public virtual ICollection<JASS> JASSes { get; set; }
    }
}
