/*
 * Contract for visits: a paged listing and paged search, add, update, fetch and delete by id, and
 * removal of a visit detail tied to a citizen or to an employee, given detail, person and visit
 * ids.
 */
using System;
using SILAS.Entidades;
using PagedList;

namespace SILAS.DAO
{
   public interface IVisitaDAO
    {
       IPagedList<Visita> GetAllFromVisita(int page, int size);
       IPagedList<Visita> GetAllFromVisitaByCriterio(String criterio, int page, int size);
       void agregarVisita(Visita visita);
       void modificarVisita(Visita visita);
       Visita getFromVisitabyId(int id);
       void eliminarVisita(int id);
       void eliminarDetalleciu(int iddeta, int idciu, int idVisi);
       void eliminarDetalleemple(int iddeta, int idemple, int idVisi);
    }
}
