/*
 * Looks up the tracking record whose reference matches campos.Referencia and copies the imported
 * field values onto it. If no record matches, nothing is written.
 */
using Alpha.DAO.Seguimiento;
using Alpha.Util.Log;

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
