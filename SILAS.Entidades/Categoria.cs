/*
 * Holds an id and a description with a Sector collection, which the constructor starts empty
 * rather than null.
 */
using System.Collections.Generic;

namespace SILAS.Entidades
{
  public class Categoria
    {
       public Categoria()
        {
            this.Sectors = new List<Sector>();
        }

        public int IdCategoria { get; set; }
        public string Descripcion { get; set; }
        public virtual ICollection<Sector> Sectors { get; set; }
    }
}
