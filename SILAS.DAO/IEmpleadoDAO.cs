/*
 * Contract for employee data access: a paged listing, search by a text criterio returned whole or
 * as one page, and add, update, delete and fetch by integer id.
 */
using System;
using System.Collections.Generic;
using SILAS.Entidades;
using PagedList;

namespace SILAS.DAO
{
    public interface IEmpleadoDAO
    {

        IPagedList<Empleado> GetAllFromEmpleado(int page, int size);
        List<Empleado> GetAllFromEmpleadoByCriterio(String criterio);
        IPagedList<Empleado> GetAllFromEmpleadoByCriterio(String criterio, int page, int size);
        void agregarEmpleado(Empleado empleado);
        void modificarEmpleado(Empleado empleado);
        void eliminarEmpleado(int id);
        Empleado getEmpleadobyId(int id);

    }
}
