/*
 * A form showing three flat icon buttons, built entirely by InitializeComponent.
 */
using System.Windows.Forms;

namespace Privenex.Seguimiento._0_Ejemplo
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
