/*
 * Base for the DAO classes: each instance builds its own SILASBDContext when constructed, and the
 * public property lets callers replace it.
 */
using SILAS.Entidades;

namespace SILAS.DAO
{
    public abstract class MasterDAO
    {
        public MasterDAO()
        {
            if (context == null)
            {
                context = new SILASBDContext();
            }
        }

        //Definir nombre de mi contexto
        private SILASBDContext _context;

        public SILASBDContext context
        {
            get { return _context; }
            set { _context = value; }
        }
    }
}
