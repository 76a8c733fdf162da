/*
 * Shows a progress dialog while a spreadsheet report is generated on a background thread. Set the
 * properties before showing the form, because the Load handler starts the worker at once. The
 * worker copies the report id, list and path into a GenerarReportes and runs xls. Generator
 * progress is turned into a percentage and passed back through ReportProgress, so the bar and
 * label are updated on the UI thread. When the worker finishes, any error is shown and the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Alpha.BO.Seguimiento;
namespace Alpha.Seguimiento
{
    public partial class frmGenerarReporte : Form
    {
        private int _idReporte = -1;
        private int _idOperacion = -1;
        Decimal _idAgente = -1;
        private List<DAO.Seguimiento.SeguimientoEstado1> _listSeguimiento=null;
        private string _fullPath = null;

        public int IdReporte
        {
            get { return _idReporte; }
            set { _idReporte = value; }
        }

        public int IdOperacion
        {
            get { return _idOperacion; }
            set { _idOperacion = value; }
        }

        public decimal IdAgente
        {
            get { return _idAgente; }
            set { _idAgente = value; }
        }

        public List<DAO.Seguimiento.SeguimientoEstado1> ListSeguimiento
        {
            get { return _listSeguimiento; }
            set { _listSeguimiento = value; }
        }

        public string FullPath
        {
            get { return _fullPath; }
            set { _fullPath = value; }
        }
      
        public frmGenerarReporte()
        {
            InitializeComponent();
        }


        private void frmGenerarReporte_Load(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. Integer division truncates: 30 processed of 5 fields times 12
        /// operations gives 3000/60 = 50.
        /// </summary>
        public void GenerateProgressEventHandler(Object sender, GenerateProgressEventArgs e)
        {
            int tem = 0;
            if (e.TotalProcesado == 0)
            {
                tem = 0;
            }
            else
            {
                tem = (e.TotalProcesado*100)/(e.TotalCampos * e.TotalOperaciones);
            }
            backgroundWorker1.ReportProgress(tem);
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            GenerarReportes report = new GenerarReportes();
            report.IdReporte = _idReporte;
            report.ListSeguimiento = _listSeguimiento;
            report.FullPath = _fullPath;
            report.GenerateProgress += new GenerarReportes.CopyProgressEventHandler(GenerateProgressEventHandler);
            report.xls();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            this.Close();
        }

        /// <summary>
        /// A percentage outside the bar's default range of 0 to 100 makes the Value setter throw,
        /// and the error is shown in a message box.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                pbCopiandoArchivo.Value = e.ProgressPercentage;
                lblPorcentaje.Text = e.ProgressPercentage.ToString() + " %";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
