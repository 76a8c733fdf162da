using Alpha.DAO.Seguimiento;
using Alpha.Util.IO;
using Alpha.Util.Log;
using Alpha.Util.Sys;

namespace Alpha.Seguimiento.Class
{
    public class ImportarCampos
    {
        public void DoImport(SeguimientoEstado1Campos campos)
        {
            SeguimientoEstado1 seg = SeguimientoEstado1DA.SelectByVuestraReferencia(campos.Referencia);
            if(seg != null)
            {
                SeguimientoEstado1DA.UpdateCampos(campos, seg);
            }
        }
    }
}
