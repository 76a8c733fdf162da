using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Print preview window: shows the report given to MyReporte.ReportSource in a report viewer,
    /// which can export and print it.
    /// </summary>
    public partial class frmCaratulaPrinter : Form
    {
        public frmCaratulaPrinter()
        {
            InitializeComponent();
        }
    }
}
