using System;
using System.Globalization;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using Alpha.DAO.Seguimiento;

namespace Alpha.Seguimiento.Presupuesto
{
    /// <summary>
    /// A cost line (concepto) of a budget, opened by frmPresupuesto with setFormParent(this, modo):
    /// Nuevo: the parent's getID() is the budget and getID2() the concept picked in frmListConceptos
    /// (its name, taxed flag and VAT rate are copied); Editar, Borrar and READ: getID() is the line.
    /// The VAT and totals of each currency are worked out from the net amount: IVA = neto * Iva / 100
    /// when the concept is taxed. Aceptar reports setCancel(false), Cancelar setCancel(true).
    /// </summary>
    public partial class frmPresupuestoConceptos : Form
    {
        private ICRUD _formParent = null;
        private CRUD _modo;
        private SeguimientoPresuConceptos _linea = null;

        public frmPresupuestoConceptos()
        {
            InitializeComponent();
        }

        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
        }

        private void frmPresupuestoConceptos_Load(object sender, EventArgs e)
        {
            cboTipoDeCambio.Items.Clear();
            cboTipoDeCambio.Items.Add("A");
            cboTipoDeCambio.Items.Add("B");
            cboTipoDeCambio.SelectedIndex = 0;

            if (_modo == CRUD.INSERT)
            {
                _linea = new SeguimientoPresuConceptos();
                _linea.IdPresupuesto = _formParent.getID();
                _linea.Visible = 1;
                _linea.IdTipoDeCambio = 1;
                Conceptos concepto = _formParent.getID2() > 0 ? ConceptosDA.SelectById(_formParent.getID2()) : null;
                if (concepto != null)
                {
                    _linea.Conceptos = concepto.Concepto;
                    _linea.Gravado = concepto.Gravado;
                    _linea.Iva = concepto.Iva;
                }
                this.Text = "Nuevo concepto";
            }
            else
            {
                _linea = SeguimientoPresuConceptosDA.SelectById(_formParent.getID());
                if (_linea == null)
                {
                    MessageBox.Show("No se encontro el concepto.", "Presupuesto");
                    _formParent.setCancel(true);
                    this.Close();
                    return;
                }
            }
            mostrar();

            if (_modo == CRUD.DELETE || _modo == CRUD.READ)
            {
                foreach (Control c in this.Controls)
                    if (c is TextBox || c is CheckBox || c is ComboBox) c.Enabled = false;
                this.Text = _modo == CRUD.DELETE ? "Borrar concepto" : "Concepto";
                btnAceptar.Text = _modo == CRUD.DELETE ? "Borrar" : "Cerrar";
            }
            else if (_modo == CRUD.UPDATE)
            {
                this.Text = "Modificar concepto";
            }
        }

        private void mostrar()
        {
            txtConcepto.Text = _linea.Conceptos;
            chkGravado.Checked = _linea.Gravado == 1;
            txtIva.Text = _linea.Iva.ToString(CultureInfo.InvariantCulture);
            txtValorNetoP.Text = _linea.ValorNetoP.ToString(CultureInfo.InvariantCulture);
            txtValorNetoD.Text = _linea.ValorNetoD.ToString(CultureInfo.InvariantCulture);
            cboTipoDeCambio.SelectedIndex = _linea.IdTipoDeCambio == 1 ? 0 : 1;
            chkVisible.Checked = _linea.Visible == 1;
        }

        private static decimal importe(string texto)
        {
            decimal valor;
            if (decimal.TryParse((texto ?? "").Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out valor))
                return valor;
            return 0;
        }

        private void leer()
        {
            _linea.Conceptos = txtConcepto.Text.Trim();
            _linea.Gravado = chkGravado.Checked ? 1 : 0;
            _linea.Iva = importe(txtIva.Text);
            _linea.ValorNetoP = importe(txtValorNetoP.Text);
            _linea.ValorNetoD = importe(txtValorNetoD.Text);
            decimal tasa = _linea.Gravado == 1 ? _linea.Iva / 100m : 0m;
            _linea.ValorIvaP = Math.Round(_linea.ValorNetoP * tasa, 2);
            _linea.ValorIvaD = Math.Round(_linea.ValorNetoD * tasa, 2);
            _linea.ValorP = _linea.ValorNetoP + _linea.ValorIvaP;
            _linea.ValorD = _linea.ValorNetoD + _linea.ValorIvaD;
            _linea.Pesos = _linea.ValorNetoP != 0 ? 1 : 0;
            _linea.IdTipoDeCambio = cboTipoDeCambio.SelectedIndex == 1 ? 2 : 1;
            _linea.Visible = chkVisible.Checked ? 1 : 0;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                int ret = 0;
                switch (_modo)
                {
                    case CRUD.INSERT:
                        leer();
                        if (_linea.Conceptos == "")
                        {
                            MessageBox.Show("Ingrese el concepto.", "Presupuesto");
                            return;
                        }
                        ret = SeguimientoPresuConceptosDA.SeguimientoPresuConceptosInsert(_linea);
                        break;
                    case CRUD.UPDATE:
                        leer();
                        ret = SeguimientoPresuConceptosDA.SeguimientoPresuConceptosUpDate(_linea);
                        break;
                    case CRUD.DELETE:
                        ret = SeguimientoPresuConceptosDA.SeguimientoPresuConceptosDeleteById(_linea.Id);
                        break;
                }
                if (ret < 0)
                {
                    MessageBox.Show("No se pudo grabar el concepto.", "Presupuesto");
                    return;
                }
                _formParent.setCancel(_modo == CRUD.READ);
                this.Close();
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmPresupuestoConceptos->btnAceptar_Click error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmPresupuestoConceptos");
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            _formParent.setCancel(true);
            this.Close();
        }

        private void frmPresupuestoConceptos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btnCancelar_Click(sender, e);
                e.Handled = true;
            }
        }
    }
}
