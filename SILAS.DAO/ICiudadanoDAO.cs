/*
 * Contract for citizen data access: a paged listing, search by a text criterio returned whole or
 * as one page, add, update, delete and fetch by integer id, and a boolean CanDeleteCiudadano check
 * by id.
 */
using System;
using System.Collections.Generic;
using SILAS.Entidades;
using PagedList;

namespace SILAS.DAO
{
    public interface ICiudadanoDAO{

        IPagedList<Ciudadano> GetAllFromCiudadano(int page, int size);
        List<Ciudadano> GetAllFromCiudadanoByCriterio(String criterio);
        IPagedList<Ciudadano> GetAllFromCiudadanoByCriterio(String criterio, int page, int size);
        void agregarCiudadano(Ciudadano ciudadano);
        void modificarCiudadano(Ciudadano ciudadano);
        void eliminarCiudadano(int id);
        Ciudadano getCiudadanobyId(int id);
        Boolean CanDeleteCiudadano(int id);
    }
}
