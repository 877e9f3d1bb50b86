/*
 * Reads every Cargo row through the inherited context, sorted by Descripcion in descending order,
 * and returns them as a list.
 */
using System.Collections.Generic;
using System.Linq;
using SILAS.Entidades;

namespace SILAS.DAO
{
    public class CargoDAO : MasterDAO, ICargoDAO
    {
        public List<Cargo> GetAllFromCargo()
        {
            var listado = (from c in context.Cargoes
                           orderby c.Descripcion descending
                           select c);
            return listado.ToList();
        }
    }
}
