/*
 * A type with an id and a description, holding a collection of SAP objects that starts empty.
 */
using System.Collections.Generic;

namespace SILAS.Entidades
{
    public class TipoSAP
    {
        public TipoSAP()
        {
            this.SAPs = new List<SAP>();
        }
    
        public int IdTipoSAP { get; set; }
        public string Descripcion { get; set; }

        public virtual ICollection<SAP> SAPs { get; set; }
    }
}
