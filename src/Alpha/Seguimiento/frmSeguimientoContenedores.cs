using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Containers tab of a folder: the folder's containers in a grid, added, edited and removed
    /// through frmCrearEditarContenedor and saved as a whole (frmUpdate) when the tab asks.
    /// </summary>
    public partial class frmSeguimientoContenedores : Form, ICRUD, IFormTab
    {
        SeguimientoEstado1 _SeguimientoEstado1 = null;
        List<DetalleSeguimientoContenedores> _contenedores = new List<DetalleSeguimientoContenedores>();
        bool _modificado = false;

        bool _cancel = false;
        int _index = -1;
        int _index2 = -1;
        int _value = -1;
        private int _id;
        private ICRUD _formParent;
        private bool _DockInTabs = false;
        private CRUD _modo;
        private Form _frmTabs = null;

        public frmSeguimientoContenedores()
        {
            InitializeComponent();
        }

        public Form FrmTabs
        {
            get { return _frmTabs; }
            set { _frmTabs = value; }
        }

        public void setDockInTabs(bool value)
        {
            _DockInTabs = value;
        }

        public void setRet(int ret)
        {
            _value = ret;
        }

        public int getRet()
        {
            return _value;
        }

        public void setIndex(int value)
        {
            _index = value;
        }

        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            _id = f.getID();
        }

        public bool getCancel()
        {
            return _cancel;
        }

        public void setCancel(bool cancel)
        {
            _cancel = cancel;
        }

        public int getID()
        {
            return _id;
        }

        public int getID2()
        {
            return _index2;
        }

        public void frmResize()
        {
        }

        public bool solapaAdjuntable()
        {
            return true;
        }

        /// <summary>The containers shown in the grid (saved by frmUpdate).</summary>
        public List<DetalleSeguimientoContenedores> Contenedores
        {
            // The live list is returned, not a copy. frmLoad assigns a new list on every reload,
            // so a reference kept from an earlier call stops following the grid.
            get { return _contenedores; }
        }

        private void frmSeguimientoContenedores_Load(object sender, EventArgs e)
        {
            frmLoad();
            // When no record is found for _id, the controls stay enabled.
            if (_SeguimientoEstado1 != null && UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
            {
                HelperVistas.DisableAll(this.Controls);
            }
        }

        public void frmLoad()
        {
            try
            {
                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                if (_SeguimientoEstado1 != null)
                    lblNroCarpeta.Text = _SeguimientoEstado1.Carpeta;
                _contenedores = DetalleSeguimientoContenedoresDA.SelectById(_id);
                // Cleared after a reload so that frmUpdate does not write back data that was just
                // read.
                _modificado = false;
                llenarGrilla();
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoContenedores->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoContenedores->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        public void frmRefresh()
        {
            llenarGrilla();
        }

        /// <summary>Saves the grid's containers when they changed since the last load or save.</summary>
        public void frmUpdate()
        {
            try
            {
                // Returning here still runs the finally block, so the parent's cancel flag is
                // cleared even when nothing is saved.
                if (!_modificado) return;
                // When SaveAll reports failure the flag stays set, so the next frmUpdate tries to
                // save the whole list again.
                if (DetalleSeguimientoContenedoresDA.SaveAll(_id, _contenedores))
                    _modificado = false;
                else
                    MessageBox.Show("No se pudieron grabar los contenedores.", "Contenedores", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoContenedores->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoContenedores->frmUpdate()");
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        public void frmInsert()
        {
            // A new container is offered the booking number of the last container in the list. An
            // empty list gives an empty booking.
            string nroBooking = _contenedores.Count > 0 ? _contenedores[_contenedores.Count - 1].NroBooking : "";
            DetalleSeguimientoContenedores contenedor;
            if (frmCrearEditarContenedor.MostrarCrear(_id, nroBooking, _contenedores, out contenedor) == DialogResult.OK)
            {
                _contenedores.Add(contenedor);
                _modificado = true;
                llenarGrilla();
            }
        }

        public void frmModify()
        {
            DetalleSeguimientoContenedores actual = getSeleccionado();
            if (actual == null) return;
            DetalleSeguimientoContenedores nuevo;
            if (frmCrearEditarContenedor.MostrarModificar(actual, _contenedores, out nuevo) == DialogResult.OK)
            {
                // Each grid row's Tag holds the list's own object, set in llenarGrilla, so IndexOf
                // finds the selected container and the edited copy keeps its position in the list.
                _contenedores[_contenedores.IndexOf(actual)] = nuevo;
                _modificado = true;
                llenarGrilla();
            }
        }

        public void frmDelete()
        {
            DetalleSeguimientoContenedores actual = getSeleccionado();
            if (actual == null) return;
            if (MessageBox.Show("¿Elimina el contenedor " + actual.NroContenedor + "?", "Contenedores", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                _contenedores.Remove(actual);
                _modificado = true;
                llenarGrilla();
            }
        }

        private DetalleSeguimientoContenedores getSeleccionado()
        {
            if (dgvContenedores.CurrentRow == null) return null;
            // A row whose Tag is not a container yields null, the same as having no selection.
            return dgvContenedores.CurrentRow.Tag as DetalleSeguimientoContenedores;
        }

        private void llenarGrilla()
        {
            // Rows are rebuilt from _contenedores after every change, which also drops the current
            // selection. The values passed to Rows.Add must follow the column order set in the
            // designer.
            dgvContenedores.Rows.Clear();
            foreach (DetalleSeguimientoContenedores c in _contenedores)
            {
                int i = dgvContenedores.Rows.Add(c.NroContenedor, c.NroPrecinto, c.TipoContenedor, c.Mercaderia,
                    c.CantidadPallets, c.Unidades, c.PesoBruto, c.PuertoDescarga, c.NroBooking,
                    c.FechaCarga.HasValue ? c.FechaCarga.Value.ToShortDateString() : "");
                dgvContenedores.Rows[i].Tag = c;
            }
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmModify();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        private void dgvContenedores_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on the column header, which opens no editor.
            if (e.RowIndex >= 0) frmModify();
        }
    }
}
