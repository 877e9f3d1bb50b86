/*
 * A route from Desde to Hasta with optional distance and time, optional TipoVia and
 * MedioTransporte links, and a Sector collection that starts empty.
 */
using System;
using System.Collections.Generic;

namespace SILAS.Entidades
{
    public class Ruta
    {
        public Ruta()
        {
            this.Sectors = new List<Sector>();
        }
    
        public int IdRuta { get; set; }
        public string Desde { get; set; }
        public string Hasta { get; set; }
        /// <summary>
        /// Neither Distancia nor Tiempo fixes a unit or range here, and null means no value.
        /// </summary>
        public Nullable<double> Distancia { get; set; }
        public Nullable<double> Tiempo { get; set; }
        public Nullable<int> IdTipoVia { get; set; }
        public Nullable<int> IdMedioTransp { get; set; }

        public virtual MedioTransporte MedioTransporte { get; set; }
        public virtual TipoVia TipoVia { get; set; }
        public virtual ICollection<Sector> Sectors { get; set; }
    }
}
