/*
 * Provides create, read, update and delete for water sources through the Entity Framework context
 * inherited from MasterDAO, plus a lookup list of source types. Every write calls SaveChanges at
 * once, so each method is its own unit of work. Update and delete first load the row with Find and
 * do nothing, without error, when no row has that id.
 */
using System.Collections.Generic;
using System.Linq;
using SILAS.Entidades;

namespace SILAS.DAO
{
    public class FuenteDaguaDAO:MasterDAO, IFuenteDaguaDAO
    {
        public void agregarFuente(FuenteAgua Fuente) {




            context.FuenteAguas.Add(Fuente);
            context.SaveChanges();

        
        }



        public void modificarFuente(FuenteAgua Fuente) {
            FuenteAgua fuente = context.FuenteAguas.Find(Fuente.Id);
            if (fuente != null) {
                fuente.IdTipoFuente = Fuente.IdTipoFuente;
                fuente.Denominacion = Fuente.Denominacion;
                fuente.Duenio = Fuente.Duenio;
                fuente.Caudal = Fuente.Caudal;
                fuente.Ubicacion.Altura = Fuente.Ubicacion.Altura;
                fuente.Ubicacion.CoorX = Fuente.Ubicacion.CoorX;
                fuente.Ubicacion.CoorY = Fuente.Ubicacion.CoorY;

                // Marking the entry Modified flags every property, so the UPDATE writes all
                // columns, not only the ones copied above.
                context.Entry(fuente).State = System.Data.Entity.EntityState.Modified;
                context.SaveChanges();
            }

        
        }

        public List<FuenteAgua>ListaFuentes() {
            return (from p in context.FuenteAguas select p).ToList();

        
        }

        public FuenteAgua GetFuentebyId(int id) {

            return context.FuenteAguas.Find(id);

        
        }

        public void eliminarFuente(int id) {

            FuenteAgua fuente = context.FuenteAguas.Find(id);
            if (fuente != null) {
                context.FuenteAguas.Remove(fuente);
                context.SaveChanges();
            }
        }

        
        public List<TipoFuenteAgua> ListatipoFuenteAgua()
        {
            // The source types are sorted descending by Descripción, so they come back from Z to
            // A.
            return context.TipoFuenteAguas.OrderByDescending(c => c.Descripción).ToList();
        }
    }
}
