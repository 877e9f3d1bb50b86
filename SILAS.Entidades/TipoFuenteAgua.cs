using System.Collections.Generic;

namespace SILAS.Entidades
{
    /// <summary>
    /// Holds a type id and a description together with the FuenteAgua records of that type, and
    /// that collection starts empty.
    /// </summary>
    public class TipoFuenteAgua
    {
		 public TipoFuenteAgua()
        {
            this.FuenteAguas = new List<FuenteAgua>();
        }

        public int IdTipoFuente { get; set; }
        public string Descripción { get; set; }
    
        public virtual ICollection<FuenteAgua> FuenteAguas { get; set; }
    }
}
