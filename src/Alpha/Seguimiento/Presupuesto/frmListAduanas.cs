using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento.Presupuesto
{
    /// <summary>
    /// Picker of Aduanas for frmPresupuesto: hands the chosen Aduanas to the parent.
    /// </summary>
    public class frmListAduanas : frmListCodigoDescripcion
    {
        public frmListAduanas()
        {
            Text = "Aduanas";
        }

        protected override IEnumerable<object[]> getFilas()
        {
            List<Aduanas> lista = SqlFactoryDA.getAduanasDA().selectAll();
            if (lista != null)
                foreach (Aduanas item in lista)
                    yield return new object[] { item.ID, item.Descripcion, item };
        }
    }
}
