using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;

namespace Alpha.Seguimiento.Presupuesto
{
    /// <summary>
    /// The open budgets (MenuAccess.presupuestos_Click): those in progress and those to invoice.
    /// newForm keeps one copy open inside the main window.
    /// </summary>
    public class frmListPresupuestoNuevo : frmListPresupuesto
    {
        private static frmListPresupuestoNuevo _me = null;

        public frmListPresupuestoNuevo()
        {
            this.Text = "Presupuestos";
        }

        public static Form newForm()
        {
            if (_me != null && !_me.IsDisposed)
                _me.Close();
            _me = new frmListPresupuestoNuevo();
            return _me;
        }

        protected override List<SeguimientoPresupuesto> seleccionar()
        {
            List<SeguimientoPresupuesto> lista = SeguimientoPresupuestoDA.SelectByEstado((int)SeguimientoPresupuesto.Estados.EnCurso);
            lista.AddRange(SeguimientoPresupuestoDA.SelectByEstado((int)SeguimientoPresupuesto.Estados.EmitirFactura));
            return lista;
        }
    }
}
