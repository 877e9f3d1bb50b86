/*
 * Records a named entry with a construction date, counts, an investment amount and a SeClora flag,
 * linked by nullable ids to a TipoSAP and two institutions. It also holds FuenteAgua and Sector
 * collections that start empty.
 */
using System;
using System.Collections.Generic;

namespace SILAS.Entidades
{
    public class SAP
    {
        public SAP()
        {
            this.FuenteAguas = new List<FuenteAgua>();
            this.Sectors = new List<Sector>();
        }

        public int IdSAP { get; set; }
        public string Nombre { get; set; }
        public Nullable<System.DateTime> FecConstruccion { get; set; }
        public Nullable<int> NroPilPublicas { get; set; }
        public Nullable<int> NroFamBenef { get; set; }
        /// <summary>
        /// MontoInversion is a double, so sums of amounts can pick up binary rounding.
        /// </summary>
        public Nullable<double> MontoInversion { get; set; }
        /// <summary>
        /// A nullable bool gives three states: true, false or not recorded.
        /// </summary>
        public Nullable<bool> SeClora { get; set; }
        public Nullable<int> IdInstSupervisora { get; set; }
        public Nullable<int> IdTipoSAP { get; set; }
        public Nullable<int> IdInstEjecutora { get; set; }

        public virtual InstEjecutora InstEjecutora { get; set; }
        public virtual InstSupervisora InstSupervisora { get; set; }
        public virtual TipoSAP TipoSAP { get; set; }
        public virtual ICollection<FuenteAgua> FuenteAguas { get; set; }
        public virtual ICollection<Sector> Sectors { get; set; }
    }
}
