using System;
using System.Windows.Forms;

namespace Alpha.Seguimiento.Presupuesto
{
    /// <summary>
    /// Asks which exchange rate the budget takes (frmPresupuesto exchange-rate buttons):
    /// getTipoCotizacion gives "COMPRADOR" or "VENDEDOR", or "" when the window was closed
    /// without Aceptar.
    /// </summary>
    public partial class frmSelectTipoCotizacion : Form
    {
        private string _tipoCotizacion = "";

        public frmSelectTipoCotizacion()
        {
            InitializeComponent();
        }

        public string getTipoCotizacion()
        {
            return _tipoCotizacion;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (rdbComprador.Checked)
                _tipoCotizacion = "COMPRADOR";
            else if (rdbVendedor.Checked)
                _tipoCotizacion = "VENDEDOR";
            else
                _tipoCotizacion = "";
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            _tipoCotizacion = "";
            this.Close();
        }
    }
}
