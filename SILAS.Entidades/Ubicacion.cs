/*
 * A place given by optional altitude and X/Y coordinates, with Distrito, FuenteAgua and Sector
 * collections that start empty.
 */
using System;
using System.Collections.Generic;

namespace SILAS.Entidades
{
    public class Ubicacion
    {
        public Ubicacion()
        {
            this.Distritoes = new List<Distrito>();
            this.FuenteAguas = new List<FuenteAgua>();
            this.Sectors = new List<Sector>();
        }

        public int IdUbicacion { get; set; }
        public Nullable<int> Altura { get; set; }
        /// <summary>
        /// CoorX and CoorY are int, so they cannot hold fractional values.
        /// </summary>
        public Nullable<int> CoorX { get; set; }
        public Nullable<int> CoorY { get; set; }

        public virtual ICollection<Distrito> Distritoes { get; set; }
        public virtual ICollection<FuenteAgua> FuenteAguas { get; set; }
        public virtual ICollection<Sector> Sectors { get; set; }
    }
}
