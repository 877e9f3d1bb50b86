/*
 * Contract implemented by FuenteDaguaDAO: add, update, list, fetch and delete water sources by id,
 * plus the list of source types.
 */
using System.Collections.Generic;
using SILAS.Entidades;
namespace SILAS.DAO
{
   public interface  IFuenteDaguaDAO
    {
        void agregarFuente(FuenteAgua Fuente);

        void modificarFuente(FuenteAgua Fuente);

        List<FuenteAgua> ListaFuentes();

        FuenteAgua GetFuentebyId(int id);

        void eliminarFuente(int id);
        
        List<TipoFuenteAgua> ListatipoFuenteAgua();
    }
}
