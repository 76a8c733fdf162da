using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Seguimiento.Presupuesto;
using Alpha.Util.Crud;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Picker of the reference catalog for a folder reference (setFormParent(this, mode)): the
    /// chosen row's Id goes back through the parent's setRet and setCancel(false); Esc, Cancelar
    /// or closing the window report setCancel(true).
    /// </summary>
    public class frmListReferencias : frmListCodigoDescripcion
    {
        private ICRUD _formParent = null;

        public frmListReferencias()
        {
            Text = "Referencias";
            FormClosed += frmListReferencias_FormClosed;
        }

        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
        }

        protected override IEnumerable<object[]> getFilas()
        {
            List<Referencias> lista = ReferenciasDA.SelectAll();
            if (lista != null)
                foreach (Referencias item in lista)
                    yield return new object[] { item.Referencia, item.Descripcion, item };
        }

        private void frmListReferencias_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_formParent == null)
                return;
            Referencias elegida = getSelectedObject() as Referencias;
            if (elegida != null)
            {
                _formParent.setRet(elegida.Id);
                _formParent.setCancel(false);
            }
            else
                _formParent.setCancel(true);
        }
    }
}
