/*
 * A person record with names, DNI and sex, tied to ConsejoDirectivo entries and DetalleVisita
 * rows.
 */
using System.Collections.Generic;

namespace SILAS.Entidades
{
    public class Ciudadano
    {
        public Ciudadano()
        {
            // Only DetalleVisitas is created here; ConsejoDirectivoes stays null until something
            // assigns it, so check it before use.
            this.DetalleVisitas = new List<DetalleVisita>();
        }

        public int Id { get; set; }
        public string Nombres { get; set; }
        public string ApPaterno { get; set; }
        public string ApMaterno { get; set; }
        public string DNI { get; set; }
        public string Sexo { get; set; }

        public virtual ICollection<ConsejoDirectivo> ConsejoDirectivoes { get; set; }
        public virtual ICollection<DetalleVisita> DetalleVisitas { get; set; }
    }
}
