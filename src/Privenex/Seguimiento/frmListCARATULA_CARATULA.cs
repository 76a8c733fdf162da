/*
 * Shows a list of Caratula records in a grid so a parent form can pick one through the IParameters
 * contract. On Load, the Parameters passed in choose which CaratulaDA query fills _listCaratula:
 * by Interno and Destinacion, by INTENCION, or a filtered search when LIST is present.
 * llenarGrilla then rebuilds the grid and stores each Caratula in its row's Tag. Selecting a row
 * by toolbar, double-click or Enter hands that Tag to the parent and closes the form. OnClosing
 * reports cancel(false) to the parent when _salir was set, otherwise cancel(true), so
 * setParameters and setParent must be called before the form is shown.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.Util;
using Alpha.BO.Seguimiento;
using SeguimientoProcesoRet;
using Alpha.DAO.Seguimiento.Factory;

//Privenex.Seguimiento.frmListCARATULA_CARATULA
namespace Alpha.Seguimiento
{
    public partial class frmListCARATULA_CARATULA : Form, IParameters
    {
        /// <summary>
        /// Holds the result of whichever query ran last; buscar replaces it and llenarGrilla
        /// displays it.
        /// </summary>
        private List<Caratula> _listCaratula = null;

        private bool _isCancel = false;
        /// <summary>
        /// Set by the action methods; OnClosing reads it to decide which cancel value the parent
        /// receives.
        /// </summary>
        private bool _salir = false;
        private IParameters _parent = null;
        /// <summary>
        /// Set by setParent; decides whether double-click and Enter call frmUpdate or frmSelect,
        /// and whether Load removes the select toolbar button.
        /// </summary>
        private CRUD _paramMode;
        private Parameters _param = null;
        private object _selectedObject = null;
        private IContainer components = null;

        #region IParameters

        public void setSelectedObject(object value) { _selectedObject = value; }
        public object getSelectedObject() { return _selectedObject; }

        public void setParameters(Parameters value) { _param = value; }
        public Parameters getParameters() { return _param; }

        /// <summary>
        /// With no parent, selecting still closes the form, but no result or cancel flag reaches
        /// anyone.
        /// </summary>
        public void setParent(IParameters parent, CRUD paramMode) { _parent = parent; _paramMode = paramMode; }
        public IParameters getParent() { return _parent; }

        public bool isCancel() { return _isCancel; }
        public void cancel(bool value) { _isCancel = value; }

        #endregion

        /// <summary>
        /// On a right-click over a data row, it clears every selected row, selects only the clicked
        /// one and stores its Tag as the selected object. Left clicks and header clicks (RowIndex
        /// -1) leave everything unchanged.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int x = 0, y = 0;

            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                //seleccionar fila

                foreach (DataGridViewRow row in dgv.SelectedRows) { row.Selected = false; }
                dgv.Rows[e.RowIndex].Selected = true;

                //extraer el ancho y largo hasta encontrar la celda

                for (int col = 0; col < e.ColumnIndex; col++)
                    if (dgv.Columns[col].Displayed) x += dgv.Columns[col].Width;

                for (int row = 0; row < e.RowIndex; row++)
                    if (dgv.Rows[row].Displayed) y += dgv.Rows[row].Height;

                _selectedObject = dgv.Rows[e.RowIndex].Tag;
            }
        }
        
        public frmListCARATULA_CARATULA()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the Caratula from the Tag of the row that holds the current cell, or null when
        /// the grid has no rows.
        /// </summary>
        private Caratula getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0)
            {
                Caratula _object;
                DataGridViewCell c = dgv.CurrentCell;

                _object = (Caratula)dgv.Rows[c.RowIndex].Tag;

                return _object;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Clears and rebuilds all five unbound columns on every call. Their order matters: the
        /// loop below fills cells by position 0 to 4, and dgv_CellClick treats index 4 as the "Ver"
        /// button column. A null list leaves only the headers.
        /// </summary>
        private void llenarGrilla(List<Caratula> _list)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn colDespacho = new DataGridViewTextBoxColumn();
            colDespacho.DataPropertyName = "IDENTIFICADOR_PROPIO";
            colDespacho.HeaderText = "Interno";
            colDespacho.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns.Add(colDespacho);
            colDespacho.Width = 100;

            DataGridViewTextBoxColumn colProvincia = new DataGridViewTextBoxColumn();
            colProvincia.DataPropertyName = "Nro. Oficialización";
            colProvincia.HeaderText = "Nro. Oficialización";
            colProvincia.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns.Add(colProvincia);
            colProvincia.Width = 150;

            DataGridViewTextBoxColumn colCondicion = new DataGridViewTextBoxColumn();
            colCondicion.DataPropertyName = "DESTINACION";
            colCondicion.HeaderText = "SubRegimen";
            colCondicion.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns.Add(colCondicion);
            colCondicion.Width = 100;

            DataGridViewTextBoxColumn colFechaOficializacion = new DataGridViewTextBoxColumn();
            colFechaOficializacion.DataPropertyName = "FECHA_OFICIALIZACION";
            colFechaOficializacion.HeaderText = "Fecha Oficialización";
            colFechaOficializacion.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns.Add(colFechaOficializacion);
            colFechaOficializacion.Width = 150;

            DataGridViewButtonColumn colPdf = new DataGridViewButtonColumn();
            colPdf.DataPropertyName = "Ver";
            colPdf.HeaderText = "Ver";
            dgv.Columns.Add(colPdf);
            colPdf.FlatStyle = FlatStyle.Flat;
            colPdf.Width = 50;

            // Rows are added one at a time to a cleared grid, so r is always the index of the row
            // just added.
            int r = 0;
            if (_list != null)
            {
                // Sorts the list in place with Caratula's own ordering, so _listCaratula itself is
                // reordered too.
                _list.Sort();
                foreach (Caratula _object in _list)
                {
                    dgv.Rows.Add();
                    dgv.Rows[r].Tag = _object;
                    int col = 0;
                    dgv[col++, r].Value = _object.IdentificadorPropio;
                    dgv[col++, r].Value = _object.Despacho;
                    dgv[col++, r].Value = _object.Destinacion;
                    dgv[col++, r].Value = _object.FechaOficializacion.ToString();
                    dgv[col++, r].Value = @"Ver >>";

                    r++;
                }
                // Re-sorts the grid rows; each Tag moves with its row, so selection still returns
                // the Caratula that row shows.
                dgv.Sort(new RowComparerGrid(SortOrder.Ascending));
            }
        }
        private void frmListCARATULA_CARATULA_Resize(object sender, EventArgs e)
        {
            doResize();
        }
        /// <summary>
        /// Keeps the grid 135 px shorter and 35 px narrower than the form, so it grows and shrinks
        /// with it. For example, a form 700 px wide gets a 665 px grid. The shortcut label is
        /// centred and placed 45 px above the bottom edge.
        /// </summary>
        private void doResize()
        {
            dgv.Left = 15;
            dgv.Height = this.Height - 135;
            dgv.Width = this.Width-35;
            
            lblShort.Top = this.Height - 45;
            lblShort.Left = this.Width / 2 - lblShort.Width / 2;
        }
        /// <summary>
        /// getParameters must already be set, because p is used without a null check. The branches
        /// below are independent, so a later match overwrites the list and message of an earlier
        /// one. INTENCION replaces the Interno/Destinacion result, and LIST replaces both.
        /// </summary>
        private void frmListCARATULA_CARATULA_Load(object sender, EventArgs e)
        {
            Parameters p = getParameters();
            if (p.exists("Interno") && p.exists("Destinacion"))
            {
                string interno = p.getString("Interno");
                string subRegimen = p.getString("Destinacion");
                lblDescripcion.Text = interno;
                // The four subRegimen checks are separate ifs, so when more than one matches, the
                // last matching query's list and message win.
                if (Alpha.BO.Seguimiento.UtilSeguimiento.isSIMI(subRegimen))
                {
                    _listCaratula = CaratulaDA.getCaratulasByDJAIs(interno);
                    label1.Text = "Seleccione la DJAI del listado de abajo para asociar como Padre del resto de las DJAIs";
                }
                if (subRegimen == "IDA4")
                {
                    _listCaratula = CaratulaDA.getCaratulasByIDAs(interno);
                    label1.Text = "Seleccione la operacion IDA4 del listado de abajo para asociar.";
                }

                if (SqlFactoryDA.getSubRegimenAccionDA().esUnaDestinacionDefinitiva(subRegimen))
                {
                    _listCaratula = CaratulaDA.getCaratulasByICs(interno, subRegimen);
                    label1.Text = "Seleccione la operacion Importacion consumo del listado de abajo para asociar.";
                }


                if (SqlFactoryDA.getSubRegimenAccionDA().esUnaDestinacionIC06(subRegimen))
                {
                    _listCaratula = CaratulaDA.getCaratulasByICs(interno, subRegimen);
                    label1.Text = "Seleccione la operacion Importacion consumo sobre deposito de almacenamiento del listado de abajo para asociar.";
                }
            }

            if (p.exists("INTENCION"))
            {
                string intencion = p.getString("INTENCION");
                _listCaratula = CaratulaDA.getCaratulaDefinitivaByIntencion(intencion);
                label1.Text = "Seleccione la operacion definitiva asociada a la que acaba de crear.";
            }

            // LIST mode prefills the filters and sets the date range to the two years ending now.
            // It then runs buscar, which queries and fills the grid.
            if (p.exists("LIST"))
            {
                _listCaratula = new List<Caratula>();
                label1.Text = "Seleccione el despacho.";

                // Cuts CARPETA before the first "-", then before the first "C", then before the
                // first "D", each time on the already shortened text. The code treats InStr's
                // result as a 1-based position, with 0 meaning not found. For example, "1234-5"
                // becomes "1234", and "12C3" becomes "12". A value starting with "C" becomes
                // empty.
                if (p.exists("CARPETA"))
                {
                    #region Para limpiar la carpeta
                    string carpeta = p.getString("CARPETA");
                    //SIMI
                    int PosDigito = HelperString.InStr(1, carpeta, "-", false);
                    if (PosDigito != 0)
                    {
                        carpeta = carpeta.Substring(0, PosDigito - 1);
                        txtInterno.Text = carpeta;
                    }
                    //Unificada
                    int posicionC = HelperString.InStr(1, carpeta, "C", false);
                    if (posicionC != 0)
                    {
                        carpeta = carpeta.Substring(0, posicionC - 1);
                        txtInterno.Text = carpeta;
                    }
                    //Unificada
                    int posicionD = HelperString.InStr(1, carpeta, "D", false);
                    if (posicionD != 0)
                    {
                        carpeta = carpeta.Substring(0, posicionD - 1);
                        txtInterno.Text = carpeta;
                    }
                    if (carpeta.Length == 0)
                    {
                        txtInterno.Text = carpeta;
                    }
                    #endregion
                }

                // The LIST value is used as the dispatch number filter for buscar.
                txtNroDespacho.Text = p.getString("LIST");
                dtpFechaFin.DateTime = DateTime.Now;
                dtpFechaIni.DateTime = DateTime.Now.AddYears(-2);
                buscar();
            }
            // Runs on every path, so in LIST mode the grid that buscar just filled is rebuilt from
            // the same list.
            llenarGrilla(_listCaratula);
            doResize();

            if (_paramMode == CRUD.UPDATE)
            {
                // Looks the item up by its Name, so in UPDATE mode only the select button
                // disappears.
                this.toolStripMenu.Items.Remove(this.toolStripMenu.Items["strBtnSelect"]);
            }
        }

        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CellMouseClick(e, (DataGridView)sender);
        }
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            frmInsert();
        }
        /// <summary>
        /// Like frmUpdate and frmDelete, it only sets _salir without closing. The flag matters
        /// later, when OnClosing reports cancel(false) to the parent.
        /// </summary>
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
        /// Does nothing when there is no row to read. Otherwise it passes the Caratula to the
        /// parent, clears the parent's cancel flag and sets _salir, so OnClosing confirms
        /// cancel(false) before closing.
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

                if (_parent != null) _parent.cancel(false);
                _salir = true;
                Close();
            }
        }
        /// <summary>
        /// Marks the parent as cancelled, but OnClosing runs afterwards and has the last word. If
        /// an earlier action set _salir, the parent ends with cancel(false).
        /// </summary>
        public void frmClose()
        {
            if (_parent != null) _parent.cancel(true);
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

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)//no clickeo en el header
            {
                // Only UPDATE mode calls frmUpdate; every other mode, including unset, selects the
                // double-clicked row.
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
            }
        }

        private void frmListCARATULA_CARATULA_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys even while the grid has focus. Setting
            // Handled stops the key from reaching the grid as well.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    frmClose(); e.Handled = true; break;

                case Keys.Enter:
                    switch (_paramMode)
                    {
                        case CRUD.UPDATE:
                            frmUpdate(); break;
                        case CRUD.SELECT:
                            frmSelect(); break;
                        default:
                            frmSelect(); break;
                    }
                    e.Handled = true;
                    break;
            }
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Column 4 is the "Ver" button column built by llenarGrilla; clicking it opens the
                // caratula view for that row's Despacho.
                switch (e.ColumnIndex)
                {
                    case 4:
                        Caratula _caratula = getTagFromSelectedRow();
                        HelperVistas.ShowCaratulaForm(_caratula.Despacho);
                        break;
                }
            }
        }
        /// <summary>
        /// Every way of closing passes through here, including the window's close box, so the
        /// parent always receives a cancel value that matches _salir.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (_parent != null)
            {
                if (_salir) _parent.cancel(false); else _parent.cancel(true);
            }
            base.OnClosing(e);
        }
        private void btnBuscar_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Trims the three text filters. If either date editor is blank, both date bounds go to the
        /// query as null; otherwise both dates are passed. The results replace _listCaratula and
        /// refill the grid.
        /// </summary>
        private void buscar()
        {
            string interno = this.txtInterno.Text.Trim();
            string cuitDesp = this.txtCuitDespachante.Text.Trim();
            string nroDespacho = this.txtNroDespacho.Text.Trim();

            if (dtpFechaIni.Text == "" || dtpFechaFin.Text == "")
            {
                _listCaratula = CaratulaDA.searchByNotInSeguimiento(nroDespacho, interno, cuitDesp, null, null);
            }
            else
            {
                _listCaratula = CaratulaDA.searchByNotInSeguimiento(nroDespacho, interno, cuitDesp, dtpFechaIni.DateTime, dtpFechaFin.DateTime);
            }
            llenarGrilla(_listCaratula);
        }
        private void btnActualizar_Click(object sender, EventArgs e)
        {
            // The button is disabled while the synchronous search runs and re-enabled afterwards.
            // Outside LIST mode, clicking it runs no search.
            this.btnActualizar.Enabled = false;
            Parameters p = getParameters();
            if (p.exists("LIST"))
            {
                buscar();
            }
            this.btnActualizar.Enabled = true;
            
        }

        private void sbVaciarEstablecimiento_Click(object sender, EventArgs e)
        {
            // Clears only the dispatch number filter; the grid stays as it is until Actualizar is
            // clicked.
            txtNroDespacho.Text = "";
        }
    }
}
