/*
 * Shows one operation's references in a grid and lets the user add, edit or delete them through
 * dialogs. setFormParent must run before frmLoad, because it copies the operation id from the
 * parent. The dialogs get their ids back from this form through getID and getID2, which read
 * _index and _index2; each action sets these just before it opens a dialog. Adding first opens the
 * references list, which passes its pick back through setRet and the cancel flag. After any
 * reference dialog closes, the operation is stamped as modified and saved, and the grid is
 * reloaded from the database.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Folder tab "tpEstado13Referencias" (stage 300): the references of the operation, added from
    /// the references list and edited or deleted with frmSeguimientoReferencias, as on the cover
    /// sheet. frmTabs gives the operation through setFormParent (the parent's getID()).
    /// </summary>
    public partial class frmSeguimientoEstado13Referencias : Form, ICRUD, IFormTab
    {
        /// <summary>
        /// The parent tab host; it is stored but not used again in this form.
        /// </summary>
        private ICRUD _formParent;
        private CRUD _modo;
        /// <summary>
        /// The operation id, -1 until setFormParent runs.
        /// </summary>
        private int _id = -1;
        /// <summary>
        /// The id handed to dialogs: the operation id when adding, the selected reference Id when
        /// editing or deleting.
        /// </summary>
        private int _index = -1;
        /// <summary>
        /// The reference picked from the list, set only when the list dialog ends without cancel.
        /// </summary>
        private int _index2 = -1;
        private int _value = -1;
        private bool _cancel = false;
        private SeguimientoEstado1 _SeguimientoEstado1 = null;
        private List<SeguimientoReferencias> _seguimientoreferencias = null;
        private Form _frmTabs = null;

        public frmSeguimientoEstado13Referencias()
        {
            InitializeComponent();
        }

        #region ICRUD
        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            _id = f.getID();
        }

        /// <summary>
        /// For frmSeguimientoReferencias: the operation id on insert, the selected reference id otherwise.
        /// </summary>
        public int getID() { return _index; }
        /// <summary>
        /// For the reference dialog on insert: the reference picked from the list.
        /// </summary>
        public int getID2() { return _index2; }
        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }
        public void setIndex(int value) { _index = value; }
        #endregion

        #region IFormTab
        public Form FrmTabs { get { return _frmTabs; } set { _frmTabs = value; } }
        /// <summary>
        /// Returns true, so the tab host may attach this form.
        /// </summary>
        public bool solapaAdjuntable() { return true; }
        public void setDockInTabs(bool value) { }
        public void frmResize() { }
        #endregion

        public int getIdModulo()
        {
            // The module number used for every profile lookup in this form.
            return 110;
        }

        public void frmRefresh()
        {
        }

        /// <summary>
        /// Nothing of this tab is edited in place: each reference is saved by its own dialog.
        /// </summary>
        public int frmUpdate()
        {
            return 0;
        }

        public void frmImprimir()
        {
        }

        /// <summary>
        /// Reads the operation and its references into the grid, then applies the profile of the module.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                // The header is kept so that abrir can stamp and save it after each dialog.
                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                lblCarpeta.Text = _SeguimientoEstado1 != null ? "Carpeta " + _SeguimientoEstado1.Carpeta : "";
                llenarGrilla();
                AccesosPerfiles aperf = Factory.getAccesosPerfilesPorModulo(getIdModulo());
                // With no profile, or a Modificacion value other than "1", the whole tab is
                // disabled, buttons included.
                if (aperf == null || aperf.Modificacion != "1")
                {
                    HelperVistas.DisableAll(this.Controls);
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado13Referencias->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado13Referencias->frmLoad()");
            }
        }

        private void llenarGrilla()
        {
            // References are read again from the database on each call, not taken from the list
            // kept in memory.
            _seguimientoreferencias = SeguimientoReferenciasDA.SelectByIdSeguimiento(_id);
            dgvReferencias.Rows.Clear();
            if (_seguimientoreferencias != null)
            {
                foreach (SeguimientoReferencias referencia in _seguimientoreferencias)
                {
                    int i = dgvReferencias.Rows.Add(referencia.Referencia, referencia.Descripcion, referencia.Observacion);
                    dgvReferencias.Rows[i].Tag = referencia.Id;
                }
            }
        }

        private int getTagFromSelectedRow()
        {
            // -1 means no usable row: no current row, or a row without a Tag.
            if (dgvReferencias.CurrentRow == null || dgvReferencias.CurrentRow.Tag == null)
            {
                return -1;
            }
            // The Tag holds the reference Id stored as an int when the row was added, so the
            // direct cast applies.
            return (int)dgvReferencias.CurrentRow.Tag;
        }

        /// <summary>
        /// Picks a reference from the list and adds it to the operation with frmSeguimientoReferencias.
        /// </summary>
        public void ReferenciasAgregar()
        {
            // Adding requires the Alta permission to be "1"; otherwise a message is shown and
            // nothing opens.
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta != "1")
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            // The list dialog reads the operation id through getID, so _index is set before it
            // opens.
            _index = _id;
            frmListReferencias f = new frmListReferencias();
            f.setFormParent(this, CRUD.INSERT);
            f.ShowDialog();
            // The picked value is used only when the cancel flag is false after the list closes;
            // then the reference dialog opens in insert mode.
            if (!getCancel())
            {
                _index2 = getRet();
                abrir(CRUD.INSERT);
            }
        }

        public void ReferenciasModificar()
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion != "1")
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            _index = getTagFromSelectedRow();
            // Edit and delete open a dialog only for a positive Id, so -1 (no row) does nothing.
            if (_index > 0)
            {
                abrir(CRUD.UPDATE);
            }
        }

        public void ReferenciasEliminar()
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja != "1")
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                abrir(CRUD.DELETE);
            }
        }

        /// <summary>
        /// Opens the reference dialog, stamps the operation as modified and reads the grid again.
        /// </summary>
        private void abrir(CRUD modo)
        {
            frmSeguimientoReferencias l = new frmSeguimientoReferencias();
            l.setFormParent(this, modo);
            l.ShowDialog();
            // The stamp and save run after every dialog close, whatever the dialog did, as long as
            // the header was found.
            if (_SeguimientoEstado1 != null)
            {
                _SeguimientoEstado1.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                _SeguimientoEstado1.FechaModificacion = DateTime.Now;
                SeguimientoEstado1DA.SeguimientoEstado1UpDate(_SeguimientoEstado1);
            }
            llenarGrilla();
        }

        private void btnAgregar_Click(object sender, EventArgs e) { ReferenciasAgregar(); }
        private void btnModificar_Click(object sender, EventArgs e) { ReferenciasModificar(); }
        private void btnEliminar_Click(object sender, EventArgs e) { ReferenciasEliminar(); }

        private void dgvReferencias_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header was double-clicked, which does not open the
            // editor.
            if (e.RowIndex >= 0) ReferenciasModificar();
        }

        private void frmSeguimientoEstado13Referencias_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F7 works anywhere on the form, because the designer sets KeyPreview; Insert,
                // Delete and Enter act only while the grid has focus.
                case Keys.F7: ReferenciasAgregar(); e.Handled = true; break;
                case Keys.Insert: if (dgvReferencias.Focused) { ReferenciasAgregar(); e.Handled = true; } break;
                case Keys.Delete: if (dgvReferencias.Focused) { ReferenciasEliminar(); e.Handled = true; } break;
                case Keys.Enter: if (dgvReferencias.Focused) { ReferenciasModificar(); e.Handled = true; } break;
                // Escape closes the host tabs form when there is one, otherwise only this form.
                case Keys.Escape: if (_frmTabs != null) { _frmTabs.Close(); } else { Close(); } e.Handled = true; break;
            }
        }
    }
}
