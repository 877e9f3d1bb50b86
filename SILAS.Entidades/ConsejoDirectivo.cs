/*
 * Pairs an optional Ciudadano, held both by IdCiudadano and by the object, with a collection of
 * JASS objects that starts empty.
 */
using System;
using System.Collections.Generic;

namespace SILAS.Entidades
{
    public class ConsejoDirectivo
    {
        public ConsejoDirectivo()
        {
            this.JASSes = new List<JASS>();
        }

        public int IdConsejoDirectivo { get; set; }
        /// <summary>
        /// Null here means no Ciudadano is linked.
        /// </summary>
        public Nullable<int> IdCiudadano { get; set; }

        public virtual Ciudadano Ciudadano { get; set; }
        public virtual ICollection<JASS> JASSes { get; set; }
    }
}
