using System;
using System.Windows.Forms;

namespace Alpha.Seguimiento.Presupuesto
{
    /// <summary>
    /// Preview of the budget HTML (frmPresupuesto.getFormPresupuesto, frmSendMail, showSendMail;
    /// Program.showPresupuesto runs it alone). Enviar closes it with Cancel false; Cancelar, Esc or
    /// closing the window leave Cancel true. setInvibleToolStrip hides the send/cancel strip when
    /// the window is only for viewing.
    /// </summary>
    public partial class frmPreviewPresupuesto : Form
    {
        private string _html = null;
        private bool _cancel = true;

        public frmPreviewPresupuesto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The HTML shown in the browser.
        /// </summary>
        public string HtmlString
        {
            get { return _html; }
            set
            {
                _html = value;
                try
                {
                    webBrowser.DocumentText = value ?? "";
                }
                catch (Exception ex)
                {
                    Alpha.Util.Log.MyLog.getLog().Error("frmPreviewPresupuesto: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// True unless the user chose Enviar.
        /// </summary>
        public bool Cancel
        {
            get { return _cancel; }
        }

        public void setInvibleToolStrip()
        {
            toolStrip.Visible = false;
        }

        private void strBtnEnviar_Click(object sender, EventArgs e)
        {
            _cancel = false;
            this.Close();
        }

        private void strBtnCancelar_Click(object sender, EventArgs e)
        {
            _cancel = true;
            this.Close();
        }

        private void frmPreviewPresupuesto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                _cancel = true;
                this.Close();
                e.Handled = true;
            }
        }
    }
}
