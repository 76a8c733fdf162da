/*
 * Declares SeguimientoAdapter, an empty class with no members.
 */
using Alpha.Generica.Dao;

namespace Alpha.BO.Seguimiento
{
    public class SeguimientoAdapter
    {
         
    }
}
