/*
 * Picks which folder-creation form to create: clients 8633 and 7786 get fixed forms, and any other
 * client gets one chosen by the NewCarpeta setting.
 */
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util.Crud;

namespace Alpha.Seguimiento
{
    public static class Carpeta
    {
        public static IParameters getNewFrmCrearCarpeta()
        {
            ParametrosConfiguracionDA pa = SqlFactoryDA.getParametrosConfiguracionDA();

            if (ParametrosDA.Parametro.NroCliente == 8633) return new frmCrearCarpetaAlritro();
            else if (ParametrosDA.Parametro.NroCliente == 7786) return new frmCrearCarpetaGeneral();
            else { 
                IParameters retorno;
                // The setting defaults to false, so when it is absent frmCrearCarpeta is used.
                if (pa.getBooleanValue("NewCarpeta", false)) retorno = new frmCrearCarpeta3();
                else retorno = new frmCrearCarpeta();
                return retorno;
            }
        }
    }
}
