/*
 * Contract for reading all Cargo records as one list.
 */
using SILAS.Entidades;

namespace SILAS.DAO
{
    using System.Collections.Generic;

    public interface ICargoDAO
    {

        List<Cargo> GetAllFromCargo();

    }
}
