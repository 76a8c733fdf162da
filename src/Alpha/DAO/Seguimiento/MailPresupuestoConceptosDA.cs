/*
 * Reads the concept lines kept with one mailed quote, meaning the MailPresupuestoConceptos rows
 * whose IdPresupuestoMail matches, in Id order.
 */
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class MailPresupuestoConceptosDA
    {
        public static List<MailPresupuestoConceptos> SelectByIdPresupuestoMail(int idPresupuestoMail)
        {
            return DbMap.Select<MailPresupuestoConceptos>("SELECT * FROM MailPresupuestoConceptos WHERE IdPresupuestoMail = @IdPresupuestoMail ORDER BY Id",
                "@IdPresupuestoMail", idPresupuestoMail);
        }
    }
}
