using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento.Presupuesto
{
    /// <summary>
    /// Picker of Divisas for frmPresupuesto: hands the chosen Divisas to the parent.
    /// </summary>
    public class frmListDivisas : frmListCodigoDescripcion
    {
        public frmListDivisas()
        {
            Text = "Divisas";
        }

        protected override IEnumerable<object[]> getFilas()
        {
            List<Divisas> lista = SqlFactoryDA.getDivisasDA().selectAll();
            if (lista != null)
                foreach (Divisas item in lista)
                    yield return new object[] { item.ID, item.Descripcion, item };
        }
    }
}
