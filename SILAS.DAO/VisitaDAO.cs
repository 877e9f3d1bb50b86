/*
 * Reads and writes Visita rows and unlinks people from DetalleVisita rows through the inherited
 * context. Lists are ordered by Id and paged. The unlink methods clear the citizen or the employee
 * of a detail row and delete the row once both are empty, saving after each step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SILAS.Entidades;
using PagedList;

namespace SILAS.DAO
{
    public class VisitaDAO : MasterDAO, IVisitaDAO
    {
        public IPagedList<Visita> GetAllFromVisita(int page, int size)
        {
            var listado = (from v in context.Visitas
                           orderby v.Id
                           select v);
            // Sorting by Id gives the ordered query that paging with Skip requires.
            return listado.OrderBy(v => v.Id).ToPagedList(page, size);
        }

        /// <summary>
        /// Visits whose Observaciones hold criterio, any case, as a page; a null criterio pages
        /// through every visit.
        /// </summary>
        public IPagedList<Visita> GetAllFromVisitaByCriterio(string criterio, int page, int size)
        {
            var listado = (from v in context.Visitas
                           select v);
            if (criterio != null)
            {
                listado = listado.Where(v => v.Observaciones.ToUpper().Contains(criterio.ToUpper()));
            }
            return listado.OrderBy(v => v.Id).ToPagedList(page, size);
        }

        public Visita getFromVisitabyId(int id)
        {
            return context.Visitas.Find(id);
        }

        public void agregarVisita(Visita visita)
        {
            context.Visitas.Add(visita);
            context.SaveChanges();
        }

        public void modificarVisita(Visita visita)
        {
            context.Entry(visita).State = System.Data.Entity.EntityState.Modified;
            context.SaveChanges();
        }

        public void eliminarVisita(int id)
        {
            Visita visita = context.Visitas.Find(id);
            if (visita != null)
            {
                context.Visitas.Remove(visita);
                context.SaveChanges();
            }
        }

        public void eliminarDetalleciu(int iddeta, int idciu, int idVisi)
        {
            // Find takes iddeta and idVisi as a composite key, in the key's configured order.
            DetalleVisita detalleVisita = context.DetalleVisitas.Find(iddeta, idVisi);
            if (detalleVisita != null)
            {
                var detalle = (from c in context.DetalleVisitas
                               where c.Id == iddeta && c.IdCiudadano == idciu
                               select c).Single();
                detalle.IdCiudadano = null;
                // The cleared citizen is saved first, so it stays cleared even when the row is
                // kept.
                context.SaveChanges();
                // Example: a row with citizen 5 and no employee ends with both null and is
                // deleted; with employee 3 it stays, linked only to the employee.
                if (detalle.IdCiudadano == null && detalle.IdEmpleado == null)
                {
                    context.DetalleVisitas.Remove(detalleVisita);
                    context.SaveChanges();
                }
            }
        }

        public void eliminarDetalleemple(int iddeta, int idemple, int idVisi)
        {
            DetalleVisita detalleVisita = context.DetalleVisitas.Find(iddeta, idVisi);
            if (detalleVisita != null)
            {
                var detalle = (from c in context.DetalleVisitas
                               where c.Id == iddeta && c.IdEmpleado == idemple
                               select c).Single();
                // Mirror of eliminarDetalleciu for the employee link: Single throws unless exactly
                // one row has this Id with this employee, and the row is deleted only if no
                // citizen remains.
                detalle.IdEmpleado = null;
                context.SaveChanges();
                if (detalle.IdCiudadano == null && detalle.IdEmpleado == null)
                {
                    context.DetalleVisitas.Remove(detalleVisita);
                    context.SaveChanges();
                }
            }
        }
    }
}
