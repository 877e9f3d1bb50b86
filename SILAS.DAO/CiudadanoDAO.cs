using System;
using System.Collections.Generic;
using System.Linq;
using SILAS.Entidades;
using PagedList;

namespace SILAS.DAO
{
    public class CiudadanoDAO : MasterDAO, ICiudadanoDAO
    {
        /// <summary>
        /// Sorted by paternal surname so pages stay stable; page numbers start at 1.
        /// </summary>
        public IPagedList<Ciudadano> GetAllFromCiudadano(int page, int size)
        {
            var listado = (from c in context.Ciudadanoes
                           orderby c.ApPaterno
                           select c);
            return listado.ToPagedList(page, size);
        }

        /// <summary>
        /// Returns at most the first 10 citizens whose surname holds criterio, any case. A null
        /// criterio returns the first 10 citizens overall.
        /// </summary>
        public List<Ciudadano> GetAllFromCiudadanoByCriterio(string criterio)
        {
            var listado = (from c in context.Ciudadanoes
                           select c);
            if (criterio != null)
            {
                listado = listado.Where(c => c.ApPaterno.ToUpper().Contains(criterio.ToUpper()));
            }
            return listado.OrderBy(c => c.ApPaterno).Take(10).ToList();
        }

        /// <summary>
        /// The same surname filter as the list above, as a page; a null criterio pages through
        /// every citizen.
        /// </summary>
        public IPagedList<Ciudadano> GetAllFromCiudadanoByCriterio(string criterio, int page, int size)
        {
            var listado = (from c in context.Ciudadanoes
                           select c);
            if (criterio != null)
            {
                listado = listado.Where(c => c.ApPaterno.ToUpper().Contains(criterio.ToUpper()));
            }
            return listado.OrderBy(c => c.ApPaterno).ToPagedList(page, size);
        }

        public void agregarCiudadano(Ciudadano ciudadano)
        {
            context.Ciudadanoes.Add(ciudadano);
            context.SaveChanges();
        }

        public void modificarCiudadano(Ciudadano ciudadano)
        {
            // Marks every column as changed, so the whole row is overwritten with the values in
            // the passed object.
            context.Entry(ciudadano).State = System.Data.Entity.EntityState.Modified;
            context.SaveChanges();
        }

        /// <summary>
        /// An unknown id does nothing; check CanDeleteCiudadano first.
        /// </summary>
        public void eliminarCiudadano(int id)
        {
            Ciudadano ciudadano = context.Ciudadanoes.Find(id);
            if (ciudadano != null)
            {
                context.Ciudadanoes.Remove(ciudadano);
                context.SaveChanges();
            }
        }

        public Ciudadano getCiudadanobyId(int id)
        {
            return context.Ciudadanoes.Find(id);
        }

        /// <summary>
        /// True when no visit detail and no board refers to the citizen, so deleting it breaks no
        /// reference.
        /// </summary>
        public Boolean CanDeleteCiudadano(int id)
        {
            return !context.DetalleVisitas.Any(d => d.IdCiudadano == id)
                && !context.ConsejoDirectivoes.Any(c => c.IdCiudadano == id);
        }
    }
}
