using System;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using Alpha.DAO.Seguimiento;

namespace Alpha.Seguimiento.Presupuesto
{
    /// <summary>
    /// A reference line of a budget, opened by frmPresupuesto with setFormParent(this, modo):
    /// Nuevo: the parent's getID() is the budget and getID2() the line picked in frmListReferencias
    /// whose reference name is copied (0: blank); Editar and Borrar: getID() is the line.
    /// Aceptar reports setCancel(false), Cancelar setCancel(true).
    /// </summary>
    public partial class frmPresupuestoReferencias : Form
    {
        private ICRUD _formParent = null;
        private CRUD _modo;
        private SeguimientoPresuReferencias _linea = null;

        public frmPresupuestoReferencias()
        {
            InitializeComponent();
        }

        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
        }

        private void frmPresupuestoReferencias_Load(object sender, EventArgs e)
        {
            if (_modo == CRUD.INSERT)
            {
                _linea = new SeguimientoPresuReferencias();
                _linea.IdPresupuesto = _formParent.getID();
                SeguimientoPresuReferencias anterior = _formParent.getID2() > 0 ? SeguimientoPresuReferenciasDA.SelectById(_formParent.getID2()) : null;
                if (anterior != null) _linea.Referencia = anterior.Referencia;
                this.Text = "Nueva referencia";
            }
            else
            {
                _linea = SeguimientoPresuReferenciasDA.SelectById(_formParent.getID());
                if (_linea == null)
                {
                    MessageBox.Show("No se encontro la referencia.", "Presupuesto");
                    _formParent.setCancel(true);
                    this.Close();
                    return;
                }
            }
            txtReferencia.Text = _linea.Referencia;
            txtDescripcion.Text = _linea.Descripcion;

            if (_modo == CRUD.DELETE || _modo == CRUD.READ)
            {
                txtReferencia.Enabled = false;
                txtDescripcion.Enabled = false;
                this.Text = _modo == CRUD.DELETE ? "Borrar referencia" : "Referencia";
                btnAceptar.Text = _modo == CRUD.DELETE ? "Borrar" : "Cerrar";
            }
            else if (_modo == CRUD.UPDATE)
            {
                this.Text = "Modificar referencia";
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                int ret = 0;
                _linea.Referencia = txtReferencia.Text.Trim();
                _linea.Descripcion = txtDescripcion.Text.Trim();
                switch (_modo)
                {
                    case CRUD.INSERT:
                        if (_linea.Referencia == "")
                        {
                            MessageBox.Show("Ingrese la referencia.", "Presupuesto");
                            return;
                        }
                        ret = SeguimientoPresuReferenciasDA.SeguimientoPresuReferenciasInsert(_linea);
                        break;
                    case CRUD.UPDATE:
                        ret = SeguimientoPresuReferenciasDA.SeguimientoPresuReferenciasUpDate(_linea);
                        break;
                    case CRUD.DELETE:
                        ret = SeguimientoPresuReferenciasDA.SeguimientoPresuReferenciasDeleteById(_linea.Id);
                        break;
                }
                if (ret < 0)
                {
                    MessageBox.Show("No se pudo grabar la referencia.", "Presupuesto");
                    return;
                }
                _formParent.setCancel(_modo == CRUD.READ);
                this.Close();
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmPresupuestoReferencias->btnAceptar_Click error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmPresupuestoReferencias");
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            _formParent.setCancel(true);
            this.Close();
        }

        private void frmPresupuestoReferencias_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btnCancelar_Click(sender, e);
                e.Handled = true;
            }
        }
    }
}
