/*
 * Provides a borderless dialog that collects a cancellation state and a comment. After it closes,
 * the caller reads getCancel, getEstadoSeleccionado and getComentarioIngresado. Each button
 * records which one was pressed in _Cancel before closing.
 */
using System;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using DevExpress.XtraGrid.Views.Grid;
using Alpha.Seguimiento.Presupuesto;
using Alpha.Generica.Dao;
using DevExpress.XtraEditors;

namespace Alpha.Seguimiento
{
    public partial class frmCancelarOperacion : Form
    {
        /// <summary>
        /// Stays false unless Cancelar is clicked, so a close by any other route reads as not
        /// cancelled.
        /// </summary>
        private bool _Cancel = false;
        public bool getCancel()
        {
            return _Cancel;
        }

        public frmCancelarOperacion()
        {
            InitializeComponent();
        }

        private void frmCancelarOperacion_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps the checked radio button to a state code from 5 to 8, for example Externa
        /// Oficializada gives 7, and returns -1 when none is checked.
        /// </summary>
        public int getEstadoSeleccionado()
        {
            if (rbInternaOficializada.Checked)
                return 5;
            else if (rbInternaNoOficializada.Checked)
                return 6;
            else if (rbExternaOficializada.Checked)
                return 7;
            else if (rbExternaNoOficializada.Checked)
                return 8;
            else
                return -1;
        }

        public string getComentarioIngresado()
        {
            return txtComentario.Text;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            _Cancel = false;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            _Cancel = true;
            Close();
        }
    }
}
