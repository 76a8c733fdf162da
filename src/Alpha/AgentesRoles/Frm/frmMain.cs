/*
 * Main menu form that opens list dialogs and shows the chosen client, seller or customs agent by
 * name. It implements ICRUD so it can hand itself to a list form through setFormParent. After the
 * modal ShowDialog returns, it reads getCancel and getRet, whose fields change only through
 * setCancel and setRet, so any result comes from the dialog calling those. The id is looked up
 * through the matching DABO class and its Nombre shown in a label. The country, province, role,
 * document type and IVA buttons open their lists without a parent and read nothing back.
 */
using System;
using System.Windows.Forms;
using Alpha.AgentesRoles.BO;
using Alpha.Generica.Dao;
using Alpha.Util.Crud;

namespace Alpha.AgentesRoles.Frm
{
    public partial class frmMain : Form, ICRUD
    {
        private int _id;
        private ICRUD _formParent;
        private CRUD _modo;
        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }
        public void setIndex(int value) { _index = value; }
        /// <summary>
        /// Keeps the caller and mode, and copies the caller's getID into _id once, at this call;
        /// later changes to the caller's id are not seen.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            _id = f.getID();
        }
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel)
        {
            _cancel = cancel;
        }
        /// <summary>
        /// Returns _index, not the _id captured in setFormParent, so a dialog asking this form for
        /// its id gets whatever a click handler last set, or -1 before any.
        /// </summary>
        public int getID() { return _index; }
        public int getID2() { return _index2; }

        /// <summary>
        /// These hold false and -1 until a dialog calls the setters; the handlers below do not
        /// reset them before opening another dialog.
        /// </summary>
        private bool _cancel = false;
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;

        public frmMain()
        {
            InitializeComponent();
        }

        private void cmdAgentes_Click(object sender, EventArgs e)
        {
            frmListAgentes frmListAgentes = new frmListAgentes();
            // Set before setFormParent so a list form that calls getID on this form receives 2.
            _index = 2;
            frmListAgentes.setFormParent(this, CRUD.SELECCIONAR);
            // ShowDialog blocks until the list closes, so the checks below see whatever the list
            // set through setCancel and setRet.
            frmListAgentes.ShowDialog(this);
            if (!getCancel())
            {
                AgentesDABO agentesDabo = new AgentesDABO();
                // A null result, such as when no row matches the returned id, falls to the same
                // message as a cancel.
                AgenteBO agenteBo = agentesDabo.selectById(getRet());
                if (agenteBo == null)
                {
                    lblCliente.Text = "No selecciono ningun cliente";
                }
                else
                {
                    lblCliente.Text = agenteBo.Nombre;
                }
            }
            else
            {
                    lblCliente.Text = "No selecciono ningun cliente";
            }
        }

        private void btnPaises_Click(object sender, EventArgs e)
        {
            frmListPaises frmListPaises = new frmListPaises();
            frmListPaises.ShowDialog(this);
        }

        private void btnProviancias_Click(object sender, EventArgs e)
        {
            frmListProvincias frmListProvincias = new frmListProvincias();
            frmListProvincias.ShowDialog(this);
        }

        private void btnRoles_Click(object sender, EventArgs e)
        {
            frmListRoles frmListRoles = new frmListRoles();
            frmListRoles.ShowDialog(this);
        }

        private void btnTipoDocumentos_Click(object sender, EventArgs e)
        {
            frmListTiposDocumentosdeIdentidad frmListTiposDocumentosdeIdentidad = new frmListTiposDocumentosdeIdentidad();
            frmListTiposDocumentosdeIdentidad.ShowDialog(this);
           
        }

        private void btnCondicionIva_Click(object sender, EventArgs e)
        {
            frmListIVACondiciones frmListIvaCondiciones = new frmListIVACondiciones();
            frmListIvaCondiciones.ShowDialog(this);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            frmListVendedor frmListVendedor = new frmListVendedor();
            frmListVendedor.setFormParent(this, CRUD.SELECCIONAR);
            frmListVendedor.ShowDialog(this);
            if (!getCancel())
            {
                // Shows the raw returned id before it is looked up, e.g. "5" when the list called
                // setRet(5).
                MessageBox.Show(getRet().ToString());
                VendedorDABO vendedorDabo = new VendedorDABO();
                VendedorBO vendedorBo = vendedorDabo.selectById(getRet());
                if (vendedorBo == null)
                {
                    lblVendedor.Text = "No selecciono ningun lblVendedor";
                }
                else
                {
                    lblVendedor.Text = vendedorBo.Nombre;
                }
            }
            else
            {
                lblVendedor.Text = "No selecciono ningun lblVendedor";
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            // Same flow as the seller button, but the list and lookup are for customs agents and
            // the result goes to lblDespachante.
            frmListDespadu frmListVendedor = new frmListDespadu();
            frmListVendedor.setFormParent(this, CRUD.SELECCIONAR);
            frmListVendedor.ShowDialog(this);
            if (!getCancel())
            {
                MessageBox.Show(getRet().ToString());
                DespachanteDABO vendedorDabo = new DespachanteDABO();
                DespachanteBO vendedorBo = vendedorDabo.selectById(getRet());
                if (vendedorBo == null)
                {
                    lblDespachante.Text = "No selecciono ningun despachanteBO";
                }
                else
                {
                    lblDespachante.Text = vendedorBo.Nombre;
                }
            }
            else
            {
                lblDespachante.Text = "No selecciono ningun despachanteBO";
            }
        }

        private void btnVendedoresABM_Click(object sender, EventArgs e)
        {
            frmListVendedor frmListVendedor = new frmListVendedor();
            // Opens the same seller list in ABM mode instead of SELECCIONAR; whatever it leaves in
            // getCancel and getRet is handled exactly like a selection and updates lblVendedor.
            frmListVendedor.setFormParent(this, CRUD.ABM);
            frmListVendedor.ShowDialog(this);
            if (!getCancel())
            {
                MessageBox.Show(getRet().ToString());
                VendedorDABO vendedorDabo = new VendedorDABO();
                VendedorBO vendedorBo = vendedorDabo.selectById(getRet());
                if (vendedorBo == null)
                {
                    lblVendedor.Text = "No selecciono ningun lblVendedor";
                }
                else
                {
                    lblVendedor.Text = vendedorBo.Nombre;
                }
            }
            else
            {
                lblVendedor.Text = "No selecciono ningun lblVendedor";
            }
        }
    }
}
