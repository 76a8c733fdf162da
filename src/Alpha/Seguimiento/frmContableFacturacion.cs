/*
 * Empty form; its constructor only builds the designer layout.
 */
using System.Windows.Forms;
namespace Alpha.Seguimiento
{
    public partial class frmContableFacturacion : Form
    {
        public frmContableFacturacion()
        {
            InitializeComponent();
        }
    }
}
