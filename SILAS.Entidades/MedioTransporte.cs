/*
 * A means of transport with an id and a description, holding a collection of Ruta objects that
 * starts empty.
 */
using System.Collections.Generic;

namespace SILAS.Entidades
{
    public class MedioTransporte
    {
        public MedioTransporte()
        {
            this.Rutas = new List<Ruta>();
        }
    
        public int IdMedioTransp { get; set; }
        public string Descripcion { get; set; }

        public virtual ICollection<Ruta> Rutas { get; set; }
    }
}
