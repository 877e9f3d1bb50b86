/*
 * Reads and writes Empleado rows through the context inherited from MasterDAO. Searches compare
 * surnames in upper case, so matching ignores case, and each write calls SaveChanges before
 * returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SILAS.Entidades;
using PagedList;

namespace SILAS.DAO
{
    public class EmpleadoDAO : MasterDAO, IEmpleadoDAO
    {
        public IPagedList<Empleado> GetAllFromEmpleado(int page, int size)
        {
            var listado = (from d in context.Empleadoes
                           orderby d.ApPaterno
                           select d);
            // Entity Framework needs this sort before the Skip that paging uses; PagedList page
            // numbers start at 1.
            return listado.OrderBy(p => p.ApPaterno).ToPagedList(page, size);
        }

        public List<Empleado> GetAllFromEmpleadoByCriterio(string criterio)
        {
            var listado = (from p in context.Empleadoes
                           select p);
            if (criterio != null)
            {
                listado = listado.Where(
                                         p => p.ApPaterno.ToUpper().StartsWith(criterio.ToUpper())
                                         || p.ApPaterno.ToUpper().Contains(criterio.ToUpper())
                                       );
            }
            // At most 10 matches; a null criterio yields the first 10 employees by surname.
            return listado.OrderBy(p => p.ApPaterno).Skip(0).Take(10).ToList();
        }

        /// <summary>
        /// The same surname filter as the list above, as a page; a null criterio pages through
        /// every employee.
        /// </summary>
        public IPagedList<Empleado> GetAllFromEmpleadoByCriterio(string criterio, int page, int size)
        {
            var listado = (from p in context.Empleadoes
                           select p);
            if (criterio != null)
            {
                listado = listado.Where(p => p.ApPaterno.ToUpper().Contains(criterio.ToUpper()));
            }
            return listado.OrderBy(p => p.ApPaterno).ToPagedList(page, size);
        }

        public void agregarEmpleado(Empleado empleado)
        {
            context.Empleadoes.Add(empleado);
            context.SaveChanges();
        }

        public void modificarEmpleado(Empleado empleado)
        {
            // Marks every property modified, so SaveChanges writes all columns of the passed
            // object to the row with its key.
            context.Entry(empleado).State = System.Data.Entity.EntityState.Modified;
            context.SaveChanges();
        }

        /// <summary>
        /// Callable only through an IEmpleadoDAO reference; an unknown id does nothing.
        /// </summary>
        void IEmpleadoDAO.eliminarEmpleado(int id)
        {
            Empleado empleado = context.Empleadoes.Find(id);
            if (empleado != null)
            {
                context.Empleadoes.Remove(empleado);
                context.SaveChanges();
            }
        }

        public Empleado getEmpleadobyId(int id)
        {
            // Find serves an entity this context already tracks without a query; null when no row
            // has the id.
            return context.Empleadoes.Find(id);
        }        
    }
}
