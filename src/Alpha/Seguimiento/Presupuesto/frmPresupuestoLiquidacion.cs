using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento.Presupuesto
{
    /// <summary>
    /// A settlement (liquidacion) line of a budget: duty code, description, dollar value and kind
    /// (TipoLiquidacion P/G/C). Opened by frmPresupuesto with setFormParent(this, modo): Nuevo: the
    /// parent's getID() is the budget and getID2() the line picked in frmListLiquidacion whose code
    /// and description are copied (0: blank); Editar, Borrar and READ: getID() is the line.
    /// Aceptar reports setCancel(false), Cancelar setCancel(true).
    /// </summary>
    public partial class frmPresupuestoLiquidacion : Form
    {
        private ICRUD _formParent = null;
        private CRUD _modo;
        private SeguimientoPresuLiquidacion _linea = null;

        public frmPresupuestoLiquidacion()
        {
            InitializeComponent();
        }

        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
        }

        private void frmPresupuestoLiquidacion_Load(object sender, EventArgs e)
        {
            cboTipoLiquidacion.Items.Clear();
            List<TipoLiquidacion> tipos = SqlFactoryDA.getTipoLiquidacionDA().selectAll();
            if (tipos != null)
                foreach (TipoLiquidacion tipo in tipos) cboTipoLiquidacion.Items.Add(tipo);

            if (_modo == CRUD.INSERT)
            {
                _linea = new SeguimientoPresuLiquidacion();
                _linea.IdPresupuesto = _formParent.getID();
                _linea.TipoLiquidacion = "P";
                SeguimientoPresuLiquidacion anterior = _formParent.getID2() > 0 ? SeguimientoPresuLiquidacionDA.SelectById(_formParent.getID2()) : null;
                if (anterior != null)
                {
                    _linea.Codigo = anterior.Codigo;
                    _linea.Descripcion = anterior.Descripcion;
                }
                this.Text = "Nueva liquidacion";
            }
            else
            {
                _linea = SeguimientoPresuLiquidacionDA.SelectById(_formParent.getID());
                if (_linea == null)
                {
                    MessageBox.Show("No se encontro la liquidacion.", "Presupuesto");
                    _formParent.setCancel(true);
                    this.Close();
                    return;
                }
            }
            txtCodigo.Text = _linea.Codigo;
            txtDescripcion.Text = _linea.Descripcion;
            txtValue.Text = _linea.Value.ToString(CultureInfo.InvariantCulture);
            foreach (TipoLiquidacion tipo in cboTipoLiquidacion.Items)
                if (tipo.Id == _linea.TipoLiquidacion) cboTipoLiquidacion.SelectedItem = tipo;

            if (_modo == CRUD.DELETE || _modo == CRUD.READ)
            {
                foreach (Control c in this.Controls)
                    if (c is TextBox || c is ComboBox) c.Enabled = false;
                this.Text = _modo == CRUD.DELETE ? "Borrar liquidacion" : "Liquidacion";
                btnAceptar.Text = _modo == CRUD.DELETE ? "Borrar" : "Cerrar";
            }
            else if (_modo == CRUD.UPDATE)
            {
                this.Text = "Modificar liquidacion";
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                int ret = 0;
                if (_modo == CRUD.INSERT || _modo == CRUD.UPDATE)
                {
                    _linea.Codigo = txtCodigo.Text.Trim();
                    _linea.Descripcion = txtDescripcion.Text.Trim();
                    decimal valor;
                    decimal.TryParse(txtValue.Text.Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out valor);
                    _linea.Value = valor;
                    if (cboTipoLiquidacion.SelectedItem != null)
                        _linea.TipoLiquidacion = ((TipoLiquidacion)cboTipoLiquidacion.SelectedItem).Id;
                }
                switch (_modo)
                {
                    case CRUD.INSERT:
                        if (_linea.Codigo == "")
                        {
                            MessageBox.Show("Ingrese el codigo.", "Presupuesto");
                            return;
                        }
                        ret = SeguimientoPresuLiquidacionDA.SeguimientoPresuLiquidacionInsert(_linea);
                        break;
                    case CRUD.UPDATE:
                        ret = SeguimientoPresuLiquidacionDA.SeguimientoPresuLiquidacionUpDate(_linea);
                        break;
                    case CRUD.DELETE:
                        ret = SeguimientoPresuLiquidacionDA.SeguimientoPresuLiquidacionDeleteById(_linea.Id);
                        break;
                }
                if (ret < 0)
                {
                    MessageBox.Show("No se pudo grabar la liquidacion.", "Presupuesto");
                    return;
                }
                _formParent.setCancel(_modo == CRUD.READ);
                this.Close();
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmPresupuestoLiquidacion->btnAceptar_Click error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmPresupuestoLiquidacion");
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            _formParent.setCancel(true);
            this.Close();
        }

        private void frmPresupuestoLiquidacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btnCancelar_Click(sender, e);
                e.Handled = true;
            }
        }
    }
}
