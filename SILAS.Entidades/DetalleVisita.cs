/*
 * Links one Visita, required through IdVisita, to an optional Empleado and an optional Ciudadano,
 * each held both as an id and as an object.
 */
using System;

namespace SILAS.Entidades
{
    public class DetalleVisita
    {
        public int Id { get; set; }
        public int IdVisita { get; set; }
        public Nullable<int> IdEmpleado { get; set; }
        public Nullable<int> IdCiudadano { get; set; }
    
        public virtual Ciudadano Ciudadano { get; set; }
        public virtual Empleado Empleado { get; set; }
        public virtual Visita Visita { get; set; }
    }
}
