using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento.Presupuesto
{
    /// <summary>
    /// Picker of Condiciones de venta for frmPresupuesto: hands the chosen CondicionVenta to the parent.
    /// </summary>
    public class frmListCondicionVenta : frmListCodigoDescripcion
    {
        public frmListCondicionVenta()
        {
            Text = "Condiciones de venta";
        }

        protected override IEnumerable<object[]> getFilas()
        {
            List<CondicionVenta> lista = SqlFactoryDA.getCondicionVentaDA().selectAll();
            if (lista != null)
                foreach (CondicionVenta item in lista)
                    yield return new object[] { item.Codigo, item.Descripcion, item };
        }
    }
}
