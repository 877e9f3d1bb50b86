/*
 * A road type with an id and a description, holding a collection of Ruta objects that starts
 * empty.
 */
using System.Collections.Generic;

namespace SILAS.Entidades
{
    public class TipoVia
    {
        public TipoVia()
        {
            this.Rutas = new List<Ruta>();
        }
    
        public int IdTipoVia { get; set; }
        public string Descripcion { get; set; }

        public virtual ICollection<Ruta> Rutas { get; set; }
    }
}
