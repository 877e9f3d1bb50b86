/*
 * Holds a resolution number, several byte-array fields and optional links to Ubigeo and Ubicacion,
 * each kept as a nullable id beside its object.
 */
using System;

namespace SILAS.Entidades
{
    public class Distrito
    {
        public int IdDistrito { get; set; }
        public string NroResolucionC { get; set; }
        /// <summary>
        /// These byte[] fields carry no format rules here, and null means unset.
        /// </summary>
        public byte[] ResCreacion { get; set; }
        public byte[] ServiciosBasicos { get; set; }
        public byte[] SaludYEducacion { get; set; }
        public byte[] Poblacion { get; set; }
        public byte[] ServSociales { get; set; }
        public byte[] SaludyEduc { get; set; }
        public byte[] Produccion { get; set; }
        public Nullable<int> idUbigeo { get; set; }
        public Nullable<int> IdUbicación { get; set; }
    
        public virtual Ubicacion Ubicacion { get; set; }
        public virtual Ubigeo Ubigeo { get; set; }
    }
}
