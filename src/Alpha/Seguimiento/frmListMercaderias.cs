using System.Collections.Generic;
using Alpha.DAO.Seguimiento;
using Alpha.Seguimiento.Presupuesto;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Picker of the goods descriptions already used on folders (setParent(this, mode)): hands the
    /// chosen Mercaderias to the parent (setSelectedObject, cancel(false)); Esc or Cancelar
    /// reports cancel(true).
    /// </summary>
    public class frmListMercaderias : frmListCodigoDescripcion
    {
        public frmListMercaderias()
        {
            Text = "Mercaderias";
        }

        protected override IEnumerable<object[]> getFilas()
        {
            List<Mercaderias> lista = MercaderiasDA.SelectAll();
            if (lista != null)
                foreach (Mercaderias item in lista)
                    yield return new object[] { item.Mercaderia, "", item };
        }
    }
}
