/*
 * Lists SeguimientoEstado1 records in a grid and hands the picked one back to a caller through the
 * IParameters parent it was given. The caller must call setParameters with a non-null value, and
 * usually setParent, before the form loads. Load reads the LIST_DJAI_PARENT and DESP_ACTUAL
 * parameters to fetch the first list, and the search button fetches it again with text and date
 * filters. Choosing a row stores the row's Tag in _selectedObject and passes it to the parent. The
 * form then closes, and OnClosing tells the parent whether the list was cancelled, based on
 * _salir.
 */
using Alpha.DAO.Seguimiento;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System;

namespace Alpha.Seguimiento
{
    public partial class frmListOperaciones : Form, IParameters
    {
        /// <summary>
        /// Last fetched list. It stays null, leaving the grid empty, unless both LIST_DJAI_PARENT
        /// and DESP_ACTUAL are present.
        /// </summary>
        private List<SeguimientoEstado1> _listCaratula = null;
        private bool _isCancel;
        /// <summary>
        /// Set by insert, update, delete and select. OnClosing reads it to choose cancel(false)
        /// over cancel(true) for the parent.
        /// </summary>
        private bool _salir = false;
        private IParameters _parent = null;
        private Parameters _param = null;
        /// <summary>
        /// Set through setParent. UPDATE sends Enter and double-click to frmUpdate and removes the
        /// select toolbar button; any other mode selects.
        /// </summary>
        private CRUD _paramMode;
        private Object _selectedObject = null;

        public void setSelectedObject(Object value) { _selectedObject = value; }

        public Object getSelectedObject() { return _selectedObject; }

        public frmListOperaciones()
        {
            InitializeComponent();
        }

        #region Grid méthods

        /// <summary>
        /// On a right click over a data row (RowIndex -1 is the header), clears every other
        /// selection, selects only that row and stores its Tag. The x and y sums add up the widths
        /// and heights of displayed columns and rows before the clicked cell.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int x = 0;
            int y = 0;
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                foreach (DataGridViewRow selectedRow in dgv.SelectedRows)
                {
                    selectedRow.Selected = false;
                }
                dgv.Rows[e.RowIndex].Selected = true;
                for (int i = 0; i < e.ColumnIndex; i++)
                {
                    if (dgv.Columns[i].Displayed)
                        x += dgv.Columns[i].Width;
                }
                for (int i = 0; i < e.RowIndex; i++)
                {
                    if (dgv.Rows[i].Displayed)
                        y += dgv.Rows[i].Height;
                }
                _selectedObject = dgv.Rows[e.RowIndex].Tag;
            }
        }

        /// <summary>
        /// Uses the current cell's row rather than the selection, so it returns whatever row has
        /// focus. It returns null when the grid has no rows.
        /// </summary>
        private SeguimientoEstado1 getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0)
            {
                DataGridViewCell cell = dgv.CurrentCell;
                SeguimientoEstado1 _caratula = (SeguimientoEstado1)dgv.Rows[cell.RowIndex].Tag;
                return _caratula;
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the columns on every call and fills cells by position. The j++ order below must
        /// match the order in which the columns are added here. DataPropertyName is not used for
        /// binding, because rows are added by hand and AutoGenerateColumns is false.
        /// </summary>
        private void llenarGrilla(List<SeguimientoEstado1> _list)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
            column1.DataPropertyName = "IDENTIFICADOR_PROPIO";
            column1.HeaderText = "Interno";
            column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns.Add(column1);
            column1.Width = 100;

            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            column2.DataPropertyName = "Nro. Oficialización";
            column2.HeaderText = "Nro. Oficialización";
            column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns.Add(column2);
            column2.Width = 150;

            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.DataPropertyName = "DESTINACION";
            column3.HeaderText = "SubRegimen";
            column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns.Add(column3);
            column3.Width = 100;

            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            column4.DataPropertyName = "FECHA_OFICIALIZACION";
            column4.HeaderText = "Fecha Oficialización";
            column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns.Add(column4);
            column4.Width = 150;

            DataGridViewButtonColumn column5 = new DataGridViewButtonColumn();
            column5.DataPropertyName = "Ver";
            column5.HeaderText = "Ver";
            dgv.Columns.Add(column5);
            column5.FlatStyle = FlatStyle.Flat;
            column5.Width = 50;

            int i = 0;
            if (_list != null)
            {
                foreach (SeguimientoEstado1 object1 in _list)
                {
                    // The grid was cleared above, so the new row's index is always i.
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = object1;

                    int j = 0;
                    dgv[j++, i].Value = object1.Carpeta;

                    // Fetches the extra record for this row, one lookup per row. If none is found,
                    // the second and fourth cells are left blank. For example, Carpeta "A" with no
                    // match fills the row as "A", "", IdSubRegimen, "", "Ver >>".
                    SeguimientoEstadoDjai djai = SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectById(object1.Id);
                    if(djai != null)
                    {
                        dgv[j++, i].Value = djai.DJAI;
                    }
                    else
                    {
                        dgv[j++, i].Value = "";
                    }

                    dgv[j++, i].Value = object1.IdSubRegimen;

                    if (djai != null)
                    {
                        if(djai.FechaOficializacion.HasValue){
                            // Formats the date with the current culture's default DateTime text.
                            dgv[j++, i].Value = djai.FechaOficializacion.ToString();
                        } else {
                            dgv[j++, i].Value = "";
                        }
                    }
                    else
                    {
                        dgv[j++, i].Value = "";
                    }

                    // Column index 4 is this button column; dgv_CellClick tests for that index.
                    dgv[j++, i].Value = "Ver >>";

                    i++;
                }
            }
        }
        #endregion

        #region IParameters interface methods

        public void setParameters(Parameters value) { _param = value; }

        public Parameters getParameters() { return _param; }

        public void setParent(IParameters parent, CRUD paramMode) { _parent = parent; _paramMode = paramMode; }

        public IParameters getParent() { return _parent; }

        public bool isCancel() { return _isCancel; }

        public void cancel(bool value) { _isCancel = value; }

        #endregion

        #region Events

        private void frmListCARATULA_CARATULA_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        /// <summary>
        /// Stretches the grid to the form size minus fixed margins and centres lblShort near the
        /// bottom. For example, Height 420 and Width 700 give a grid 285 high and 665 wide, with
        /// lblShort at top 375.
        /// </summary>
        private void doResize()
        {
            dgv.Left = 15;
            dgv.Height = Height - 135;
            dgv.Width = this.Width - 35;

            this.lblShort.Top = this.Height - (int)(45);
            this.lblShort.Left = this.Width / 2 - this.lblShort.Width / 2;
        }

        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CellMouseClick(e, (DataGridView)sender);
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        public int frmInsert()
        {
            _salir = true;
            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        public int frmUpdate()
        {
            _salir = true;
            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        public void frmDelete()
        {
            _salir = true;
        }

        /// <summary>
        /// Does nothing when the grid is empty, so the form stays open. _salir is set before Close
        /// so that OnClosing also reports cancel(false).
        /// </summary>
        public void frmSelect()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                if (_parent != null)
                {
                    _parent.setSelectedObject(_selectedObject);
                }
                if (_parent != null)
                    _parent.cancel(
                        false);
                _salir = true;
                Close();
            }
        }

        /// <summary>
        /// Signals cancel(true) first, but OnClosing then runs and overwrites it with cancel(false)
        /// if an earlier insert, update or delete set _salir.
        /// </summary>
        public void frmClose()
        {
            if (_parent != null)
                _parent.cancel(true);
            Close();
        }

        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {
            frmSelect();
        }

        /// <summary>
        /// Ignores double-clicks on the header row. The row actually used is the current cell's
        /// row, which the click has already made current because the grid uses full-row selection.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                switch (_paramMode)
                {
                    case CRUD.SELECT:
                        frmSelect();
                        break;
                    case CRUD.UPDATE:
                        frmUpdate();
                        break;
                    default:
                        frmSelect();
                        break;
                }
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form before the grid handles them.
        /// Setting Handled stops them from going on to the focused control.
        /// </summary>
        private void frmListOperaciones_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        frmClose();
                        e.Handled = true;
                        break;
                    }
                case Keys.Enter:
                    {
                        switch (_paramMode)
                        {
                            case CRUD.UPDATE:
                                frmUpdate();
                                break;
                            case CRUD.SELECT:
                                frmSelect();
                                break;
                            default:
                                frmSelect();
                                break;
                        }
                        e.Handled = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// Reacts only to the "Ver &gt;&gt;" button column; the tag it reads is not passed on.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 4)
                {
                    SeguimientoEstado1 _caratulaAux = getTagFromSelectedRow();
                }
            }
        }

        /// <summary>
        /// Runs on every close path, including the window's close box. The parent therefore always
        /// ends with the cancel flag derived from _salir, whatever frmClose or frmSelect set just
        /// before.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (_parent != null)
            {
                if (_salir)
                    _parent.cancel(false);
                else
                    _parent.cancel(true);
            }
            base.OnClosing(e);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// The button is disabled while the query and the grid refill run synchronously, then
        /// enabled again.
        /// </summary>
        private void btnActualizar_Click(object sender, EventArgs e)
        {
            btnActualizar.Enabled = false;
            Parameters parameters = this.getParameters();
            if (parameters.exists("LIST_DJAI_PARENT"))
            {
                DateTime? fechaIni;
                fechaIni = null;

                // An empty date box leaves that bound null, so the search is open-ended on that
                // side.
                if (dtpFechaIni.Text != "")
                {
                    fechaIni = dtpFechaIni.DateTime;
                }

                DateTime? fechaFin;
                fechaFin = null;

                if (dtpFechaFin.Text != "")
                {
                    fechaFin = dtpFechaFin.DateTime;
                }

                SeguimientoEstado1 _despActual = null;
                if (parameters.exists("DESP_ACTUAL"))
                {
                    _despActual = (SeguimientoEstado1)parameters.getObject("DESP_ACTUAL");
                }

                // If DESP_ACTUAL is missing, _listCaratula keeps its previous value and the grid
                // is refilled with that earlier list. This call passes the search text and the
                // date bounds, unlike the unfiltered call made in Load.
                if (_despActual != null)
                    _listCaratula = SeguimientoEstado1DA.SelectAllPadres(_despActual.GrupoId, "SEDI", "SIMI", "SIRA", txtSearch.Text, fechaIni, fechaFin);
                llenarGrilla(_listCaratula);
            }
            btnActualizar.Enabled = true;
        }

        #endregion

        /// <summary>
        /// Fills the grid once with the unfiltered list, then sizes the controls. In UPDATE mode it
        /// removes the select button from the toolbar by name, so only Enter and double-click
        /// remain as ways to act on a row.
        /// </summary>
        private void frmListOperaciones_Load(object sender, EventArgs e)
        {
            Parameters parameters = this.getParameters();
            if (parameters.exists("LIST_DJAI_PARENT"))
            {
                lblDescripcion.Text = "Lista DJAIs Padres";
                SeguimientoEstado1 _despActual = null;
                if (parameters.exists("DESP_ACTUAL"))
                {
                    _despActual = (SeguimientoEstado1)parameters.getObject("DESP_ACTUAL");
                }
                if (_despActual != null)
                    _listCaratula = SeguimientoEstado1DA.SelectAllPadres(_despActual.GrupoId, null, "SEDI", "SIMI", "SIRA");
            }

            llenarGrilla(_listCaratula);

            doResize();

            if (_paramMode == CRUD.UPDATE)
            {
                this.toolStripMenu.Items.Remove((ToolStripItem)this.toolStripMenu.Items["strBtnSelect"]);
            }
        }

        private void toolStripMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }
}
