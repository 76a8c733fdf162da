/*
 * Looks up a customs declaration in table Declaracion by its dispatch number (NroDespacho), with
 * every column of the row.
 */
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class DeclaracionDA
    {
        /// <summary>The declaration with that number, or null.</summary>
        public Declaracion SelectByNroDespacho(string nroDespacho)
        {
            return DbMap.First<Declaracion>("SELECT * FROM Declaracion WHERE NroDespacho = @NroDespacho", "@NroDespacho", nroDespacho);
        }
    }
}
