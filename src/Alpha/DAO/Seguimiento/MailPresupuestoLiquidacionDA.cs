/*
 * Reads the duty lines kept with one mailed quote, meaning the MailPresupuestoLiquidacion rows
 * whose IdPresupuestoMail matches, in Id order.
 */
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class MailPresupuestoLiquidacionDA
    {
        public static List<MailPresupuestoLiquidacion> SelectByIdPresupuestoMail(int idPresupuestoMail)
        {
            return DbMap.Select<MailPresupuestoLiquidacion>("SELECT * FROM MailPresupuestoLiquidacion WHERE IdPresupuestoMail = @IdPresupuestoMail ORDER BY Id",
                "@IdPresupuestoMail", idPresupuestoMail);
        }
    }
}
