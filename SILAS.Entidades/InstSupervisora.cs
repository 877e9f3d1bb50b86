using System.Collections.Generic;

namespace SILAS.Entidades
{
    /// <summary>
    /// Holds an id and a description plus a SAP collection, which is set to an empty list when an
    /// instance is created.
    /// </summary>
    public class InstSupervisora
    {
		 public InstSupervisora()
        {
            this.SAPs = new List<SAP>();
        }

        public int IdInstSupervisora { get; set; }
        public string Descripcion { get; set; }
    
        public virtual ICollection<SAP> SAPs { get; set; }
    }
}
