/*
 * Reads the reference lines kept with one mailed quote, meaning the MailPresupuestoReferencia rows
 * whose IdPresupuestoMail matches, in Id order.
 */
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class MailPresupuestoReferenciaDA
    {
        public static List<MailPresupuestoReferencia> SelectByIdPresupuestoMail(int idPresupuestoMail)
        {
            return DbMap.Select<MailPresupuestoReferencia>("SELECT * FROM MailPresupuestoReferencia WHERE IdPresupuestoMail = @IdPresupuestoMail ORDER BY Id",
                "@IdPresupuestoMail", idPresupuestoMail);
        }
    }
}
