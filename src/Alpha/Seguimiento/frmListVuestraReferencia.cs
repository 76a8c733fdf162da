using System.Collections.Generic;
using Alpha.DAO.Seguimiento;
using Alpha.Seguimiento.Presupuesto;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Picker of the client references of the folders of the client given as parameter
    /// "IdCliente" (-1 or none: every client): hands the chosen folder (SeguimientoEstado1) to the
    /// parent (setSelectedObject, cancel(false)); Esc or Cancelar reports cancel(true).
    /// </summary>
    public class frmListVuestraReferencia : frmListCodigoDescripcion
    {
        public frmListVuestraReferencia()
        {
            Text = "Referencias del cliente";
        }

        protected override IEnumerable<object[]> getFilas()
        {
            int idCliente = getParameters() != null && getParameters().exists("IdCliente") ? getParameters().getInt32("IdCliente") : -1;
            foreach (SeguimientoEstado1 item in SeguimientoEstado1DA.SelectConVuestraReferencia(idCliente))
                yield return new object[] { item.VuestraReferencia, item.Carpeta + " " + item.Cliente, item };
        }
    }
}
