using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Defines a formula column of a report: the days (working, type 100, or calendar, type 101)
    /// between a date of one task and a date of another (11 finished date, 12 due date). Aceptar
    /// stores it and leaves it in ReporteFormulas; Cancelar leaves ReporteFormulas null.
    /// </summary>
    public partial class frmReporteFormula : Form
    {
        private int _idServicio = 0;
        private ReportesFormulas _reporteFormulas = null;

        /// <summary>An item of a combo: the text shown and the code it stands for.</summary>
        private class Opcion
        {
            public int Codigo;
            public string Texto;
            public Opcion(int codigo, string texto) { Codigo = codigo; Texto = texto; }
            public override string ToString() { return Texto; }
        }

        public frmReporteFormula()
        {
            InitializeComponent();
        }

        public int IdServicio
        {
            get { return _idServicio; }
            set { _idServicio = value; }
        }

        public ReportesFormulas ReporteFormulas
        {
            get { return _reporteFormulas; }
        }

        private void frmReporteFormula_Load(object sender, EventArgs e)
        {
            cboTipo.Items.Add(new Opcion(100, "Dias habiles entre fechas"));
            cboTipo.Items.Add(new Opcion(101, "Dias corridos entre fechas"));
            cboTipo.SelectedIndex = 0;
            foreach (ComboBox cbo in new ComboBox[] { cboFecha1, cboFecha2 })
            {
                cbo.Items.Add(new Opcion(11, "Fecha Finalizado"));
                cbo.Items.Add(new Opcion(12, "Fecha Vencimiento"));
                cbo.SelectedIndex = 0;
            }
            List<Tareas> tareas = SqlFactoryDA.getTareasDA().selectReportables(_idServicio);
            if (tareas != null)
            {
                foreach (Tareas t in tareas)
                {
                    cboTarea1.Items.Add(t);
                    cboTarea2.Items.Add(t);
                }
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (txtNombre.Text.Trim().Length == 0 || cboTarea1.SelectedItem == null || cboTarea2.SelectedItem == null)
            {
                MessageBox.Show("Ingrese el nombre y las dos tareas", "Formula", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ReportesFormulas rf = new ReportesFormulas();
            rf.CampoNombre = txtNombre.Text.Trim();
            rf.IdTipoFormula = ((Opcion)cboTipo.SelectedItem).Codigo;
            rf.IdTipoColumnaCampo1 = ((Opcion)cboFecha1.SelectedItem).Codigo;
            rf.IdColumnaCampo1 = ((Tareas)cboTarea1.SelectedItem).Id;
            rf.IdTipoColumanCampo2 = ((Opcion)cboFecha2.SelectedItem).Codigo;
            rf.IdColumnaCampo2 = ((Tareas)cboTarea2.SelectedItem).Id;
            rf.Id = ReportesFormulasDA.ReportesFormulasInsert(rf);
            if (rf.Id <= 0)
            {
                MessageBox.Show("No se pudo guardar la formula", "Formula", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _reporteFormulas = rf;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            _reporteFormulas = null;
            this.Close();
        }
    }
}
