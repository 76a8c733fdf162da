using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.BO.Seguimiento.SetOficializacion;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Report of the dispatches officialized (registered by the RET process) that are not yet
    /// associated to their tracking folder: one row a dispatch with the folder it belongs to.
    /// Actualizar reads them again.
    /// </summary>
    public partial class frmReporteOperacionesNoAsociadas : Form
    {
        public frmReporteOperacionesNoAsociadas()
        {
            InitializeComponent();
        }

        private void frmReporteOperacionesNoAsociadas_Load(object sender, EventArgs e)
        {
            frmRefresh();
        }

        /// <summary>
        /// Fills the grid; a read error leaves it empty and says so in the status line.
        /// </summary>
        public void frmRefresh()
        {
            dgvDespachos.Rows.Clear();
            List<OficializacionesPendientes> pendientes = OficializacionesProcesoRetBO.GetDespachosOficializadosPendientesAsociar();
            if (pendientes == null)
            {
                lblEstado.Text = "No se pudieron leer los despachos oficializados";
                return;
            }
            foreach (OficializacionesPendientes p in pendientes)
            {
                dgvDespachos.Rows.Add(p.Carpeta, p.CarpetaBase, p.NumeroDespacho,
                    p.FechaOficializacion.HasValue ? p.FechaOficializacion.Value.ToString("dd/MM/yyyy") : "",
                    p.VuestraReferencia, p.TipoImpoExpo, p.CuitDespachante);
            }
            lblEstado.Text = pendientes.Count + " despachos oficializados sin asociar";
        }

        private void strBtnActualizar_Click(object sender, EventArgs e)
        {
            frmRefresh();
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
