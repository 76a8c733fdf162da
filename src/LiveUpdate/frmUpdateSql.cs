using System.Windows.Forms;

namespace LiveUpdate
{
    /// <summary>
    /// Shown while UpdateSql applies the database update scripts: which script runs and how many
    /// are done.
    /// </summary>
    public partial class frmUpdateSql : Form
    {
        public frmUpdateSql()
        {
            InitializeComponent();
        }

        public void setEstado(string texto, int hechos, int total)
        {
            lblEstado.Text = texto;
            progressBar.Maximum = total;
            progressBar.Value = hechos;
            Refresh();
        }
    }
}
