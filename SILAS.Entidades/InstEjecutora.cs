using System.Collections.Generic;

namespace SILAS.Entidades
{
    /// <summary>
    /// Pairs an id and a description with a SAP collection that the constructor starts as an empty
    /// list.
    /// </summary>
    public class InstEjecutora
    {
        public InstEjecutora()
        {
            this.SAPs = new List<SAP>();
        }

        public int IdInstEjecutora { get; set; }
        public string Descripcion { get; set; }
    
        public virtual ICollection<SAP> SAPs { get; set; }
    }
}
