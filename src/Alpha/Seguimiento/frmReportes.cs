/*
 * Edits one report definition: its name, description, service and the ordered list of columns the
 * report shows, and saves it with insert, update or delete calls through the data-access factory.
 * The caller must call setFormParent before the form loads, because Load reads the mode and id
 * copied there to choose the title, the remaining toolbar buttons and whether to fetch an existing
 * report. Column choice runs through three in-memory dictionaries: tasks available for the
 * selected service, system fields, and the report's own columns. Each add or remove moves entries
 * between them and then rebuilds the matching grids from scratch. Report columns are keyed by
 * column type times 1000000 plus column id, so one task can appear once per type. A saved report's
 * columns can also be exported to an xls file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Util.Log;
using Alpha.Util.Crud;
using Alpha.BO.Seguimiento;
using XLSExportDemo;
using Factory = Alpha.DAO.Seguimiento.Factory;
using System.Drawing;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Summary description for frmReportes.
    /// </summary>
    public class frmReportes : System.Windows.Forms.Form, ICRUD, IParameters
    {
        #region Ingenieria de Software
        /// <summary>
        /// Copied from the parent's getID in setFormParent. In update and delete mode it is the
        /// report id. In insert mode Load compares it with service IDs to preselect a service, and
        /// frmInsert then overwrites it with the new report id. It is also stamped as IdReporte on
        /// every column built in this form.
        /// </summary>
        private int _id = 0;                  // id seleccionado en cualquier selecion de la tabla
        /// <summary>
        /// Opener that is told the outcome through setCancel. frmEnter and the try branch of
        /// frmUpdate call it without a null check, so it has to be set for those paths.
        /// </summary>
        private ICRUD _formParent = null;     // referencia de la forma para que luego setCancel
        /// <summary>
        /// Chosen by the opener; decides the toolbar buttons left, the title texts, the work done
        /// in Load and the action run by F11, Enter and Delete.
        /// </summary>
        private CRUD _modo;                   // modo round of CRUD
        /// <summary>
        /// Flag behind the IParameters cancel()/isCancel() pair; it is separate from _cancel, which
        /// backs the ICRUD getCancel/setCancel pair.
        /// </summary>
        private bool _isCancel;
        private CRUD _paramMode;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblDescripcion;

        /// <summary>
        /// Service currently selected in cboServicios. Its ID decides which reportable tasks
        /// loadTareasDisponibles fetches and is passed to the formula dialog, so paths that reload
        /// tasks need it non-null.
        /// </summary>
        private Servicios _servicios = null;

        public void setRet(int ret)
        {
            this._value = ret;
        }

        public int getRet()
        {
            return this._value;
        }

        /// <summary>
        /// Stores the value that getID returns; nothing else in this form uses it.
        /// </summary>
        public void setIndex(int value)
        {
            this._index = value;
        }

        /// <summary>
        /// Must run before the form loads: Load, setTitulo and enableToolbar all read the mode
        /// stored here, and the id is read once from the parent right now.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            this._formParent = f;
            this._modo       = modo;
            this._id         = f.getID();
        }

        /// <summary>
        /// <example>
        /// if ( child.getCancel() == true ) do something
        /// else // cambios pasados correctamente a la bd y confirmados por el usuario
        /// </example>
        /// </summary>
        public bool getCancel()
        {
            return this._cancel;
        }

        public void setCancel(bool cancel)
        {
            this._cancel = cancel;
        }

        /// <summary>
        /// Returns _index, which stays -1 unless setIndex was called, not the report id held in
        /// _id.
        /// </summary>
        public int getID()
        {
            return _index;
        }
        
        /// <summary>
        /// _index2 is never assigned in this form, so this returns its initial -1.
        /// </summary>
        public int getID2()
        {
            return _index2;
        }

        public void setSelectedObject(object value)
        {
            _selectedObject = value;
        }

        public object getSelectedObject()
        {
            return _selectedObject;
        }

        public void setParameters(Parameters value)
        {
            _param = value;
        }

        public Parameters getParameters()
        {
            return _param;
        }

        /// <summary>
        /// Keeps the IParameters parent and its mode; getParent hands the parent back.
        /// </summary>
        public void setParent(IParameters parent, CRUD paramMode)
        {
            this._parent = parent;
            this._paramMode = paramMode;
        }

        public IParameters getParent()
        {
            return _parent;
        }

        public bool isCancel()
        {
            return _isCancel;
        }

        public void cancel(bool value)
        {
            _isCancel = value;
        }
        #endregion

        /// <summary>
        /// Report being edited. Load and frmLoad replace it with the database row, and frmInsert
        /// with a fresh entity. frmLoadCampos reads its Id to load the saved columns, and
        /// InsertReportes reads its Id to rewrite them.
        /// </summary>
        private Alpha.DAO.Seguimiento.Entities.Reportes _Reportes = new Alpha.DAO.Seguimiento.Entities.Reportes();
        /// <summary>
        /// Columns currently chosen for the report, keyed by type * 1000000 + IdColumna. For
        /// example, the "Fecha Vencimiento" column (type 12) of task 345 has key 12000345. Both
        /// loaders of available entries skip any key already here, and InsertReportes saves every
        /// value.
        /// </summary>
        private Dictionary<int, ReporteColumnas> _dicReporteColumnas = null;


        /// <summary>
        /// Lista temporal de tareas recuperadas desde la BD
        /// </summary>
        private Dictionary<int, ReporteSistemasColumna> _dicTareasDisponibles = null;
        /// <summary>
        /// System fields not yet in the report. Unlike the other two dictionaries, this one is
        /// keyed by the plain field Id. The same field in the report uses 2 * 1000000 + Id, so
        /// field 7 is 7 here and 2000007 there.
        /// </summary>
        private Dictionary<int, ReporteSistemasColumna> _dicReportesSistemasCampos = null;

        /// <summary>
        /// Outcome flag returned to whoever calls getCancel on this form.
        /// </summary>
        private bool _cancel = false;
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;
        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;
        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton strBtnInsert;
        private System.Windows.Forms.ToolStripButton strBtnDelete;
        private System.Windows.Forms.ToolStripButton strBtnSalir;
        private System.Windows.Forms.ToolStripButton strBtnUpdate;
        private System.Windows.Forms.ToolStripButton strBtnSelect;

        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblShort;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnAddAll;
        private System.Windows.Forms.Button btnAdd;
        private MyDataGridView dgvTareasReporte;
        private MyDataGridView dgvTareas;
        private System.Windows.Forms.Button btnRemoveAll;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnUp3;
        private System.Windows.Forms.Button btnDown3;
        private System.Windows.Forms.Button btnGenerar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private MyDataGridView dgvCampos;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblServicios;

        private System.Windows.Forms.Label Buscar;

        private Label label5;
        private Label label4;
        private Label label3;

        private TextBox txtCampoTareasFiltro;
        private TextBox txtSistemasTareasFiltro;

        private DevExpress.XtraEditors.SimpleButton btnNuevaFormula;
        private DevExpress.XtraEditors.SimpleButton btnBorrarFormula;
        private DevExpress.XtraEditors.ComboBoxEdit cboCamposTareas;
        private DevExpress.XtraEditors.ComboBoxEdit cboSistemasTareas;
        /// <summary>
        /// Type filter taken from cboCamposTareas. -1 shows every available task; any other value
        /// is compared with each entry's IdTipoColumna.
        /// </summary>
        private int idCampoTareas = -1;
        /// <summary>
        /// System filter taken from cboSistemasTareas. -1 shows every field; any other value is
        /// compared with each field's IdSistema.
        /// </summary>
        private int idCampoSistemasTareas = -1;
        
        private DevExpress.XtraEditors.ComboBoxEdit cboServicios;

        private System.ComponentModel.IContainer components = null;

        public frmReportes()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region Eventos
        /// <summary>
        /// Order matters here. The combos are filled first so the service lookups below have items
        /// to match. The title and toolbar depend on _modo, which setFormParent set earlier. The
        /// report is fetched before frmLoadCampos so that its saved columns are excluded from the
        /// available lists.
        /// </summary>
        private void frmReportes_Load(object sender, System.EventArgs e)
        {
            LoadCombos();
            enableToolbar(this.toolStripMenu);
            HelperVistas.SetFocus(Controls);
            HelperVistas.SetEnterEventAllControl(Controls);
            setTitulo();

            // In insert mode _id holds a service id, not a report id, so the report is fetched
            // only in the other modes.
            if (_modo != CRUD.INSERT)
            {
                _Reportes = Factory.SqlFactoryDA.getReportesDA().selectById(_id);
            }

            // The inline buttons are hidden; the toolbar and the keyboard shortcuts run the
            // actions.
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;

            switch (_modo)
            {
                case CRUD.LOADFROM: frmLoadFrom(); break;
                case CRUD.INSERT: 
                    // Selects the service whose ID equals the opener's id. A change of selection
                    // also runs frmLoadCampos through the SelectedIndexChanged handler; the
                    // explicit call below covers the case where the selection does not change.
                    foreach (Alpha.DAO.Seguimiento.Entities.Servicios servicio in this.cboServicios.Properties.Items)
                    {
                        if (servicio.ID == _id) this.cboServicios.SelectedItem = servicio;
                    }
                    frmLoadCampos();
                    break;
                case CRUD.UPDATE: 
                    // frmLoad fills the text boxes and selects the report's service; frmLoadCampos
                    // then builds all three grids around the saved columns.
                    frmLoad();
                    frmLoadCampos();
                    break;
                case CRUD.DELETE: 
                    frmLoad();
                    frmLoadCampos();
                    break;
            }
        }

        private void strBtnInsert_Click(object sender, System.EventArgs e)
        {
            // frmInsert returns -1 on failure, so the form stays open and the user can correct the
            // data and retry.
            if (frmInsert() != -1) this.Close();
        }

        private void strBtnDelete_Click(object sender, System.EventArgs e)
        {
            // frmDelete reports its own errors and returns nothing, so the form closes whether or
            // not the delete worked.
            frmDelete();
            this.Close();
        }

        private void strBtnOpen_Click(object sender, System.EventArgs e)
        {
            frmUpdate();
            this.Close();
        }

        private void btnInsert_Click(object sender, System.EventArgs e)
        {
            // Closes regardless of frmInsert's result, unlike the toolbar insert button.
            frmInsert();
            this.Close();
        }

        private void btnLoad_Click(object sender, System.EventArgs e)
        {
            frmLoad();
        }

        private void btnUpdate_Click(object sender, System.EventArgs e)
        {
            frmUpdate();
            this.Close();
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            frmDelete();
            this.Close();
        }

        /// <summary>
        /// Marks the opener as cancelled and closes. When no opener is set, nothing happens and the
        /// form stays open.
        /// </summary>
        public void frmClose()
        {
            if (_formParent != null)
            {
                _formParent.setCancel(true);
                this.Close();
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys act anywhere on the form. Enter saves as an update in
        /// update mode, and Delete deletes the report in delete mode.
        /// </summary>
        private void frmReportes_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape cancels in any mode. Insert runs frmInsert in any mode and leaves the form
            // open. F11 runs frmEnter, which saves according to the current mode.
            switch (e.KeyCode)
            {
                case Keys.Escape: e.Handled = true; frmClose(); break;
                case Keys.Insert: frmInsert(); e.Handled = true; break;
                case Keys.Delete: if (_modo == CRUD.DELETE) { frmDelete(); e.Handled = true; } break;
                case Keys.F11: e.Handled = true; frmEnter(); break;
                case Keys.Enter: e.Handled = true; if (_modo == CRUD.UPDATE) frmUpdate(); break;
                default: break;
            }
        }

        private void strBtnSalir_Click(object sender, System.EventArgs e)
        {
            frmClose();
        }

        private void strBtnUpdate_Click(object sender, System.EventArgs e)
        {
            if (frmUpdate() != -1) this.Close();
        }

        private void strBtnSelect_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Saves according to the mode and closes. frmInsert returns the new id and frmUpdate
        /// returns 1, and both return -1 on error, so "&gt;= 0" means success. On failure frmClose
        /// closes the form with the opener marked cancelled. In delete mode, frmDelete's finally
        /// block sets the opener's flag to false, and frmClose then sets it to true.
        /// </summary>
        public void frmEnter()
        {
            switch (_modo)
            {
                case CRUD.INSERT:
                    if (frmInsert() >= 0)
                    {
                        _formParent.setCancel(false);
                        this.Close();
                    }
                    else
                    {
                        this.frmClose();
                    }
                    break;
                case CRUD.UPDATE:
                    if (frmUpdate() >= 0)
                    {
                        _formParent.setCancel(false);
                        this.Close();
                    }
                    else
                    {
                        this.frmClose();
                    }
                    break;
                case CRUD.DELETE: frmDelete(); frmClose(); break;
                case CRUD.LOADFROM:
                    // LOADFROM saves by inserting a new report, the same as INSERT mode.
                    if (frmInsert() >= 0)
                    {
                        this.Close();
                        _formParent.setCancel(false);
                    }
                    else
                    {
                        this.frmClose();
                    }
                    break;
            }
        }

        /// <summary>
        /// Moves the rows checked in both available grids into the report. The Selected flags were
        /// set by the CellValueChanged handlers. Task entries of types 11 to 16 each become a
        /// ReporteColumnas whose IdColumna is the task id. System fields get the 2 * 1000000 key
        /// prefix. Keys already in the report are skipped, so adding the same entry twice has no
        /// effect.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ReporteSistemasColumna Rcolumna = null;
            // Keys are gathered here and removed only after each loop ends, because a Dictionary
            // cannot be changed while it is being enumerated.
            List<int> listIdTAreas = new List<int>();

            foreach (KeyValuePair<int, ReporteSistemasColumna> kp in _dicTareasDisponibles)
            {
                Rcolumna = kp.Value;
                if (Rcolumna.Selected)
                {
                    if (Rcolumna.IdTipoColumna == 11)
                    {
                        // Same key scheme as loadTareasDisponibles uses, so removing this key
                        // later takes the entry out of the available list. For task 42 the key is
                        // 11000042.
                        listIdTAreas.Add(11 * 1000000 + Rcolumna.Id);
                        ReporteColumnas RcolumnaA = new ReporteColumnas();
                        RcolumnaA.Id = Rcolumna.Id;
                        RcolumnaA.IdColumna = Rcolumna.Id;
                        RcolumnaA.IdReporte = _id;
                        RcolumnaA.IdTipoColumna = 11;
                        // Count + 1 appends after the current columns: with three columns the new
                        // one gets 4. llenarGrillaReporte later renumbers every Orden anyway.
                        RcolumnaA.Orden = _dicReporteColumnas.Count + 1;

                        if (!_dicReporteColumnas.ContainsKey(11 * 1000000 + Rcolumna.Id))
                        {
                            _dicReporteColumnas.Add(11 * 1000000 + Rcolumna.Id, RcolumnaA);
                        }
                    }

                    if (Rcolumna.IdTipoColumna == 12)
                    {
                        listIdTAreas.Add(12 * 1000000 + Rcolumna.Id);
                        ReporteColumnas RcolumnaB = new ReporteColumnas();
                        RcolumnaB.Id = Rcolumna.Id;
                        RcolumnaB.IdColumna = Rcolumna.Id;
                        RcolumnaB.IdReporte = _id;
                        RcolumnaB.IdTipoColumna = 12;
                        RcolumnaB.Orden = _dicReporteColumnas.Count + 1;
                        if (!_dicReporteColumnas.ContainsKey(12 * 1000000 + Rcolumna.Id))
                        {
                            _dicReporteColumnas.Add(12 * 1000000 + Rcolumna.Id, RcolumnaB);
                        }
                    }

                    if (Rcolumna.IdTipoColumna == 13)
                    {
                        listIdTAreas.Add(13 * 1000000 + Rcolumna.Id);
                        ReporteColumnas RcolumnaC = new ReporteColumnas();
                        RcolumnaC.Id = Rcolumna.Id;
                        RcolumnaC.IdColumna = Rcolumna.Id;
                        RcolumnaC.IdReporte = _id;
                        RcolumnaC.IdTipoColumna = 13;
                        RcolumnaC.Orden = _dicReporteColumnas.Count + 1;
                        if (!_dicReporteColumnas.ContainsKey((13 * 1000000 + Rcolumna.Id)))
                        {
                            _dicReporteColumnas.Add(13 * 1000000 + Rcolumna.Id, RcolumnaC);
                        }
                    }

                    if (Rcolumna.IdTipoColumna == 15)
                    {
                        listIdTAreas.Add(15 * 1000000 + Rcolumna.Id);
                        ReporteColumnas Rcolumna3 = new ReporteColumnas();
                        Rcolumna3.Id = Rcolumna.Id;
                        Rcolumna3.IdColumna = Rcolumna.Id;
                        Rcolumna3.IdReporte = _id;
                        Rcolumna3.IdTipoColumna = 15;
                        Rcolumna3.Orden = _dicReporteColumnas.Count + 1;
                        if (!_dicReporteColumnas.ContainsKey((15 * 1000000 + Rcolumna.Id)))
                        {
                            _dicReporteColumnas.Add(15 * 1000000 + Rcolumna.Id, Rcolumna3);
                        }
                    }
                    if (Rcolumna.IdTipoColumna == 14)
                    {
                        listIdTAreas.Add(14 * 1000000 + Rcolumna.Id);
                        ReporteColumnas RcolumnaD = new ReporteColumnas();
                        RcolumnaD.Id = Rcolumna.Id;
                        RcolumnaD.IdColumna = Rcolumna.Id;
                        RcolumnaD.IdReporte = _id;
                        RcolumnaD.IdTipoColumna = 14;
                        RcolumnaD.Orden = _dicReporteColumnas.Count + 1;
                        if (!_dicReporteColumnas.ContainsKey((14 * 1000000 + Rcolumna.Id)))
                        {
                            _dicReporteColumnas.Add(14 * 1000000 + Rcolumna.Id, RcolumnaD);
                        }
                    }
                    if (Rcolumna.IdTipoColumna == 16)
                    {
                        listIdTAreas.Add(16 * 1000000 + Rcolumna.Id);
                        ReporteColumnas Rcolumna2 = new ReporteColumnas();
                        Rcolumna2.Id = Rcolumna.Id;
                        Rcolumna2.IdColumna = Rcolumna.Id;
                        Rcolumna2.IdReporte = _id;
                        Rcolumna2.IdTipoColumna = 16;
                        Rcolumna2.Orden = _dicReporteColumnas.Count + 1;
                        if (!_dicReporteColumnas.ContainsKey((16 * 1000000 + Rcolumna.Id)))
                        {
                            _dicReporteColumnas.Add(16 * 1000000 + Rcolumna.Id, Rcolumna2);
                        }
                    }
                }
            }

            //REMUEVE LAS TAREAS QUE PASAN DEL RECUADRO TAREAS DISPONIBLES AL RECUADRO TAREAS DEL REPORTE
            foreach (int idT in listIdTAreas)
            {
                if (_dicTareasDisponibles.ContainsKey(idT))
                {
                    _dicTareasDisponibles.Remove(idT);
                }
            }

            // Refilling the grid also resets Selected to false on every entry it shows, so no
            // checks carry over to the next add.
            llenarGrillaTareasDisponibles(dgvTareas, _dicTareasDisponibles, this.idCampoTareas, this.txtCampoTareasFiltro.Text);

            listIdTAreas.Clear();
            foreach (KeyValuePair<int, ReporteSistemasColumna> kps in _dicReportesSistemasCampos)
            {
                Rcolumna = kps.Value;
                if (Rcolumna.Selected)
                {
                    // The plain Id is collected because the available-fields dictionary is keyed
                    // without the type prefix.
                    listIdTAreas.Add(Rcolumna.Id);
                    ReporteColumnas RcolumnaP = new ReporteColumnas();
                    RcolumnaP.Id = Rcolumna.Id;
                    RcolumnaP.IdColumna = Rcolumna.Id;
                    RcolumnaP.IdReporte = _id;
                    // The field's own IdTipoColumna is stored on the column, while the dictionary
                    // key always uses the prefix 2.
                    RcolumnaP.IdTipoColumna = Rcolumna.IdTipoColumna;
                    RcolumnaP.Orden = _dicReporteColumnas.Count + 1;
                    if (!_dicReporteColumnas.ContainsKey((2 * 1000000 + Rcolumna.Id)))
                    {
                        _dicReporteColumnas.Add(2 * 1000000 + Rcolumna.Id, RcolumnaP);
                    }
                }
            }
            //REMUEVE LOS CAMPOS QUE PASAN DEL RECUADRO CAMPOS DISPONIBLES AL RECUADRO tAREAS DEL REPORTE
            foreach (int idC in listIdTAreas)
            {
                if (_dicReportesSistemasCampos.ContainsKey(idC))
                {
                    _dicReportesSistemasCampos.Remove(idC);
                }
            }

            llenarGrillaTareasDisponibles(dgvTareas, _dicTareasDisponibles, this.idCampoTareas, this.txtCampoTareasFiltro.Text);

            llenarGrillaSistemasCamposDisponibles(dgvCampos, _dicReportesSistemasCampos, this.idCampoSistemasTareas, this.txtSistemasTareasFiltro.Text);
            // Rebuilding the report grid sorts the columns and renumbers their Orden values.
            llenarGrillaReporte(dgvTareasReporte, _dicReporteColumnas);
        }

        private void btnUp3_Click(object sender, EventArgs e)
        {
            frmUp(dgvTareasReporte);
        }

        private void btnDown3_Click(object sender, EventArgs e)
        {
            frmDown(dgvTareasReporte);
        }

        /// <summary>
        /// Moves every available entry that passes the combo filters, ignoring checkboxes and the
        /// text filters. For tasks, a filter of -1 takes every entry of types 11 to 15, and any
        /// other filter value takes only that type. For system fields, a filter of -1 takes every
        /// field, and any other value takes only fields whose IdSistema matches.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            List<int> listIdTAreas = new List<int>();
            foreach (KeyValuePair<int, ReporteSistemasColumna> kp in _dicTareasDisponibles)
            {
                ReporteSistemasColumna Rcolumna = kp.Value;
                if (this.idCampoTareas == -1 || this.idCampoTareas == 11)
                {
                    if (Rcolumna.IdTipoColumna == 11)
                    {
                        listIdTAreas.Add(11 * 1000000 + Rcolumna.Id);
                        ReporteColumnas RcolumnaA = new ReporteColumnas();
                        RcolumnaA.Id = Rcolumna.Id;
                        RcolumnaA.IdColumna = Rcolumna.Id;
                        RcolumnaA.IdReporte = _id;
                        RcolumnaA.IdTipoColumna = 11;
                        RcolumnaA.Orden = _dicReporteColumnas.Count + 1;
                        if (!_dicReporteColumnas.ContainsKey(11 * 1000000 + Rcolumna.Id))
                        {
                            _dicReporteColumnas.Add(11 * 1000000 + Rcolumna.Id, RcolumnaA);
                        }
                    }
                }
                if (this.idCampoTareas == -1 || this.idCampoTareas == 12)
                {
                    if (Rcolumna.IdTipoColumna == 12)
                    {
                        listIdTAreas.Add(12 * 1000000 + Rcolumna.Id);
                        ReporteColumnas RcolumnaB = new ReporteColumnas();
                        RcolumnaB.Id = Rcolumna.Id;
                        RcolumnaB.IdColumna = Rcolumna.Id;
                        RcolumnaB.IdReporte = _id;
                        RcolumnaB.IdTipoColumna = 12;
                        RcolumnaB.Orden = _dicReporteColumnas.Count + 1;
                        if (!_dicReporteColumnas.ContainsKey(12 * 1000000 + Rcolumna.Id))
                        {
                            _dicReporteColumnas.Add(12 * 1000000 + Rcolumna.Id, RcolumnaB);
                        }
                    }
                }
                if (this.idCampoTareas == -1 || this.idCampoTareas == 13)
                {
                    if (Rcolumna.IdTipoColumna == 13)
                    {
                        ReporteColumnas RcolumnaC = new ReporteColumnas();
                        listIdTAreas.Add(13 * 1000000 + Rcolumna.Id);
                        RcolumnaC.Id = Rcolumna.Id;
                        RcolumnaC.IdColumna = Rcolumna.Id;
                        RcolumnaC.IdReporte = _id;
                        RcolumnaC.IdTipoColumna = 13;
                        RcolumnaC.Orden = _dicReporteColumnas.Count + 1;
                        if (!_dicReporteColumnas.ContainsKey((13 * 1000000 + Rcolumna.Id)))
                        {
                            _dicReporteColumnas.Add(13 * 1000000 + Rcolumna.Id, RcolumnaC);
                        }
                    }
                }
                if (this.idCampoTareas == -1 || this.idCampoTareas == 14)
                {
                    if (Rcolumna.IdTipoColumna == 14)
                    {
                        ReporteColumnas RcolumnaD = new ReporteColumnas();
                        listIdTAreas.Add(14 * 1000000 + Rcolumna.Id);
                        RcolumnaD.Id = Rcolumna.Id;
                        RcolumnaD.IdColumna = Rcolumna.Id;
                        RcolumnaD.IdReporte = _id;
                        RcolumnaD.IdTipoColumna = 14;
                        RcolumnaD.Orden = _dicReporteColumnas.Count + 1;
                        if (!_dicReporteColumnas.ContainsKey((14 * 1000000 + Rcolumna.Id)))
                        {
                            _dicReporteColumnas.Add(14 * 1000000 + Rcolumna.Id, RcolumnaD);
                        }
                    }
                }
                if (this.idCampoTareas == -1 || this.idCampoTareas == 15)
                {
                    if (Rcolumna.IdTipoColumna == 15)
                    {
                        listIdTAreas.Add(15 * 1000000 + Rcolumna.Id);
                        ReporteColumnas Rcolumna3 = new ReporteColumnas();
                        Rcolumna3.Id = Rcolumna.Id;
                        Rcolumna3.IdColumna = Rcolumna.Id;
                        Rcolumna3.IdReporte = _id;
                        Rcolumna3.IdTipoColumna = 15;
                        Rcolumna3.Orden = _dicReporteColumnas.Count + 1;
                        if (!_dicReporteColumnas.ContainsKey((15 * 1000000 + Rcolumna.Id)))
                        {
                            _dicReporteColumnas.Add(15 * 1000000 + Rcolumna.Id, Rcolumna3);
                        }
                    }
                }
            }
            // The report grid is rebuilt here and again at the end; the final rebuild is the one
            // the user sees.
            llenarGrillaReporte(dgvTareasReporte, _dicReporteColumnas);

            //REMUEVE LAS TAREAS QUE PASAN DEL RECUADRO TAREAS DISPONIBLES AL RECUADRO TAREAS DEL REPORTE
            foreach (int idT in listIdTAreas)
            {
                if (_dicTareasDisponibles.ContainsKey(idT))
                {
                    _dicTareasDisponibles.Remove(idT);
                }
            }

            // This refill skips the text filter; the refill after the system fields are moved
            // applies it.
            llenarGrillaTareasDisponibles(dgvTareas, _dicTareasDisponibles, this.idCampoTareas);

            listIdTAreas.Clear();
            foreach (KeyValuePair<int, ReporteSistemasColumna> kps in _dicReportesSistemasCampos)
            {
                ReporteSistemasColumna Rcolumna = kps.Value;
                if (this.idCampoSistemasTareas == -1 || this.idCampoSistemasTareas == Rcolumna.IdSistema)
                {
                    ReporteColumnas RcolumnaP = new ReporteColumnas();
                    listIdTAreas.Add(Rcolumna.Id);
                    RcolumnaP.Id = Rcolumna.Id;
                    RcolumnaP.IdColumna = Rcolumna.Id;
                    RcolumnaP.IdReporte = _id;
                    RcolumnaP.IdTipoColumna = Rcolumna.IdTipoColumna;
                    RcolumnaP.Orden = _dicReporteColumnas.Count + 1;
                    // No ContainsKey check here. loadSistemasCamposDisponibles already leaves out
                    // fields whose prefixed key is in the report, and Add would throw
                    // ArgumentException if the two dictionaries held the same field.
                    _dicReporteColumnas.Add(2 * 1000000 + Rcolumna.Id, RcolumnaP);
                }
            }
            //REMUEVE LOS CAMPOS QUE PASAN DEL RECUADRO CAMPOS DISPONIBLES AL RECUADRO TAREAS DEL REPORTE
            foreach (int idC in listIdTAreas)
            {
                if (_dicReportesSistemasCampos.ContainsKey(idC))
                {
                    _dicReportesSistemasCampos.Remove(idC);
                }
            }

            llenarGrillaTareasDisponibles(dgvTareas, _dicTareasDisponibles, this.idCampoTareas, this.txtCampoTareasFiltro.Text);
            llenarGrillaSistemasCamposDisponibles(dgvCampos, _dicReportesSistemasCampos, this.idCampoSistemasTareas, this.txtSistemasTareasFiltro.Text);

            llenarGrillaReporte(dgvTareasReporte, _dicReporteColumnas);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Reads the ReporteColumnas stored in the Tag of the current row of the report grid;
            // the result is null when the grid is empty.
            ReporteColumnas RcolumnaId = (ReporteColumnas)getTagFromSelectedRow2(dgvTareasReporte);
            if (RcolumnaId != null)
            {
                // The key is rebuilt from the column's type and IdColumna. Types without a branch
                // here, such as the formula types 100 and 101, leave the key at 0, so nothing is
                // removed; borrarformula handles those.
                int key = 0;
                if (RcolumnaId.IdTipoColumna == 11)
                {
                    key = 11 * 1000000 + RcolumnaId.IdColumna;
                }
                if (RcolumnaId.IdTipoColumna == 12)
                {
                    key = 12 * 1000000 + RcolumnaId.IdColumna;
                }
                if (RcolumnaId.IdTipoColumna == 13)
                {
                    key = 13 * 1000000 + RcolumnaId.IdColumna;
                }
                if (RcolumnaId.IdTipoColumna == 15)
                {
                    key = 15 * 1000000 + RcolumnaId.IdColumna;
                }
                if (RcolumnaId.IdTipoColumna == 14)
                {
                    key = 14 * 1000000 + RcolumnaId.IdColumna;
                }
                if (RcolumnaId.IdTipoColumna == 16)
                {
                    key = 16 * 1000000 + RcolumnaId.IdColumna;
                }

                if (RcolumnaId.IdTipoColumna == 2)
                {
                    key = 2 * 1000000 + RcolumnaId.IdColumna;
                }
                if (this._dicReporteColumnas.ContainsKey(key))
                {
                    this._dicReporteColumnas.Remove(key);
                    // The entry is not moved back by hand. Both available dictionaries are
                    // reloaded from the database, and because the loaders skip keys still in the
                    // report, only the removed column reappears.
                    _dicTareasDisponibles = loadTareasDisponibles(_servicios.ID);
                    _dicReportesSistemasCampos = loadSistemasCamposDisponibles();
                    this.llenarGrillaTareasDisponibles(dgvTareas, _dicTareasDisponibles, this.idCampoTareas, this.txtCampoTareasFiltro.Text);
                    this.llenarGrillaSistemasCamposDisponibles(dgvCampos, _dicReportesSistemasCampos, this.idCampoSistemasTareas, this.txtSistemasTareasFiltro.Text);

                    this.llenarGrillaReporte(dgvTareasReporte, _dicReporteColumnas);
                }
            }            
        }

        /// <summary>
        /// Empties the report's columns in memory and reloads both available lists. The database
        /// rows are unchanged until frmInsert or frmUpdate runs InsertReportes.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            this._dicReporteColumnas.Clear();
            _dicTareasDisponibles = loadTareasDisponibles(_servicios.ID);
            _dicReportesSistemasCampos = loadSistemasCamposDisponibles();
            this.llenarGrillaTareasDisponibles(dgvTareas, _dicTareasDisponibles, this.idCampoTareas, this.txtCampoTareasFiltro.Text);
            this.llenarGrillaSistemasCamposDisponibles(dgvCampos, _dicReportesSistemasCampos, this.idCampoSistemasTareas, this.txtSistemasTareasFiltro.Text);
            this.llenarGrillaReporte(dgvTareasReporte, _dicReporteColumnas);
        }

        /// <summary>
        /// Builds a spreadsheet from the columns saved in the database for _id, not from the
        /// in-memory dictionary, so unsaved changes are left out. The first indexer argument is 0
        /// for the header line and i from 1 for each SeguimientoEstado1 record. r steps across the
        /// columns, starting with "Carpeta".
        /// </summary>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            List<SeguimientoEstado1> lista1 = SeguimientoEstado1DA.SelectAll();
            List<ReporteColumnas> listaRcolumnas = ReporteColumnasDA.SelectByIdReporte(this._id);
            

            XLSExportDemo.ExcelDocument doc = new XLSExportDemo.ExcelDocument();
            doc.UserName = "Analista";

            // Code page
            doc.CodePage = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ANSICodePage;

            int r = 0 ;
            doc[0, r].Value = "Carpeta";
            doc[0, r].Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
            doc[0, r].ForeColor = XLSExportDemo.ExcelColor.Black ;
            doc[0, r].Alignment = XLSExportDemo.Alignment.CenterBottom;
            doc[0, r].BackColor = XLSExportDemo.ExcelColor.Gray ;
            r++;

            // Puts the columns in the order defined by ReporteColumnas' own comparison, the same
            // one llenarGrillaReporte uses.
            listaRcolumnas.Sort();
            foreach (ReporteColumnas rc in listaRcolumnas )
            {
                // Each header is the name of the task whose id is the column's IdColumna, whatever
                // the column type.
                Tareas t = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getTareasDA().selectById(rc.IdColumna);
                doc[0, r].Value = t.Nombre;
                doc[0, r].Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
                doc[0, r].ForeColor = XLSExportDemo.ExcelColor.Black;
                doc[0, r].Alignment = XLSExportDemo.Alignment.CenterBottom;
                doc[0, r].BackColor = XLSExportDemo.ExcelColor.Gray;
                r++;
            }

            int i=1;
            foreach (SeguimientoEstado1 ses in lista1)
            {
                r = 0;
                doc[i, r].Value = ses.Carpeta;
                doc[i, r].Font = new System.Drawing.Font("Tahoma", 10);
                doc[i, r].ForeColor = XLSExportDemo.ExcelColor.Black;
                // Rows alternate colour: odd i is cyan and even i is yellow, so the first record
                // (i = 1) is cyan.
                if (i % 2 == 1) 
                {
                    doc[i, r].BackColor = XLSExportDemo.ExcelColor.Cyan;
                }
                else
                {
                    doc[i, r].BackColor = XLSExportDemo.ExcelColor.Yellow;
                }
                r++;
                foreach (ReporteColumnas rc in listaRcolumnas )
                {
                    // Looks up the task state for this record and column. No state gives "N/A";
                    // Finalizado == 1 gives the finish date written as text; anything else gives
                    // "-".
                    SeguimientoTareas st = SeguimientoTareasDA.SelectByReporte(ses.Id, rc.IdColumna,0);
                    doc[i, r].Font = new System.Drawing.Font("Tahoma", 10);
                    doc[i, r].ForeColor = XLSExportDemo.ExcelColor.Black;
                    if (i % 2 == 1)
                    {
                        doc[i, r].BackColor = XLSExportDemo.ExcelColor.Cyan;
                    }
                    else
                    {
                        doc[i, r].BackColor = XLSExportDemo.ExcelColor.Yellow;
                    }
                    if (st != null)
                    {
                        if (st.Finalizado == 1)
                        {
                            doc[i, r].Format = "dd/mm/yyyy h:mm:ss am/pm";
                            doc[i, r].Value = st.FechaFinalizado.ToString();
                            doc[i, r].Format = "dd/mm/yyyy h:mm:ss am/pm";
                        }
                        else
                        {
                            doc[i, r].Value = "-";
                        }
                    }
                    else
                    {
                        doc[i, r].Value = "N/A";
                    }
                    
                    r++;
                }
                
                i++;
            }
            // Writes "reporte.xls" relative to the current working directory. FileMode.Create
            // replaces any existing file with that name.
            FileStream stream = new FileStream("reporte.xls", FileMode.Create);
            doc.Save(stream);

            stream.Close();


        }
        #endregion

        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            // Selects the whole row under the clicked cell.
            dgv.Rows[e.RowIndex].Selected = true;
        }

        private void dgvTareas_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Column 0 holds the checkbox. EndEdit commits its new value at once, so
            // CellValueChanged fires on the click rather than when the user leaves the cell.
            if ((e.ColumnIndex == 0 || e.ColumnIndex == 3) &&
                e.RowIndex > -1)
            {
                dgvTareas.EndEdit();
            }
        }

        private void dgvTareas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 0)
                {
                    // The row is taken from the current cell, which after a click is the row just
                    // clicked. The checkbox value is copied into the entry's Selected flag that
                    // btnAdd_Click reads.
                    ReporteSistemasColumna RcolumnaB = (ReporteSistemasColumna)getTagFromSelectedRow(dgvTareas);
                    if (RcolumnaB != null)
                    {
                        RcolumnaB.Selected = (bool)dgvTareas[e.ColumnIndex, e.RowIndex].Value;
                    }
                }
            }
        }


        /// <summary>
        /// This grid has no CellMouseUp handler, so the change arrives when the checkbox edit is
        /// committed, for example when the current cell moves.
        /// </summary>
        private void dgvCampos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 0)
                {
                    ReporteSistemasColumna Rcolumna = (ReporteSistemasColumna)getTagFromSelectedRow(dgvCampos);
                    if (Rcolumna != null)
                    {
                        Rcolumna.Selected = (bool)dgvCampos[e.ColumnIndex, e.RowIndex].Value;
                    }
                }
            }
        }

        private void toolStripMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Opens the formula dialog modally for the current service. If the dialog leaves a
        /// ReporteFormulas behind, the formula is added as a report column of type 100 or 101 under
        /// key type * 1000000 + formula id; for formula 5 of type 100 the key is 100000005. The
        /// formula types use only the report dictionary and never appear in the available lists.
        /// </summary>
        private void nuevaformula()
        {
            frmReporteFormula f = new frmReporteFormula();
            f.IdServicio = this._servicios.ID;
            f.ShowDialog();

            ReportesFormulas rf = f.ReporteFormulas;
            if (rf != null)
            {
                if (rf.IdTipoFormula == 100)
                {
                    ReporteColumnas Rcolumna = new ReporteColumnas();
                    Rcolumna.Id = rf.Id;
                    Rcolumna.IdColumna = rf.Id;
                    Rcolumna.IdReporte = _id;
                    Rcolumna.IdTipoColumna = 100;
                    Rcolumna.Orden = _dicReporteColumnas.Count + 1;
                    if (!_dicReporteColumnas.ContainsKey(100 * 1000000 + Rcolumna.Id))
                    {
                        _dicReporteColumnas.Add(100 * 1000000 + Rcolumna.Id, Rcolumna);
                    }
                }
                if (rf.IdTipoFormula == 101)
                {
                    ReporteColumnas Rcolumna = new ReporteColumnas();
                    Rcolumna.Id = rf.Id;
                    Rcolumna.IdColumna = rf.Id;
                    Rcolumna.IdReporte = _id;
                    Rcolumna.IdTipoColumna = 101;
                    // Type 101 starts at Count rather than Count + 1; the grid rebuild below
                    // renumbers Orden in either case.
                    Rcolumna.Orden = _dicReporteColumnas.Count;
                    if (!_dicReporteColumnas.ContainsKey(101 * 1000000 + Rcolumna.Id))
                    {
                        _dicReporteColumnas.Add(101 * 1000000 + Rcolumna.Id, Rcolumna);
                    }
                }
                this.llenarGrillaTareasDisponibles(dgvCampos, _dicReportesSistemasCampos, this.idCampoTareas);
                this.llenarGrillaSistemasCamposDisponibles(dgvCampos, _dicReportesSistemasCampos, this.idCampoSistemasTareas);
                this.llenarGrillaReporte(dgvTareasReporte, _dicReporteColumnas);
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            
        }


        /// <summary>
        /// Removes the current report row only when it is a formula column (type 100 or 101); task
        /// and system columns are left to btnRemove_Click. After a removal both available lists are
        /// reloaded from the database, as in btnRemove_Click.
        /// </summary>
        private void borrarformula()
        {
            ReporteColumnas Rcolumna = (ReporteColumnas)getTagFromSelectedRow2(dgvTareasReporte);
            if (Rcolumna != null)
            {
                int key = 0;
                if (Rcolumna.IdTipoColumna == 100)
                {
                    key = 100 * 1000000 + Rcolumna.IdColumna;
                    if (this._dicReporteColumnas.ContainsKey(key))
                    {
                        this._dicReporteColumnas.Remove(key);
                        _dicTareasDisponibles = loadTareasDisponibles(_servicios.ID);
                        _dicReportesSistemasCampos = loadSistemasCamposDisponibles();
                        this.llenarGrillaTareasDisponibles(dgvTareas, _dicTareasDisponibles, this.idCampoTareas);
                        this.llenarGrillaSistemasCamposDisponibles(dgvCampos, _dicReportesSistemasCampos, this.idCampoSistemasTareas);
                        this.llenarGrillaReporte(dgvTareasReporte, _dicReporteColumnas);
                    }
                }
                if (Rcolumna.IdTipoColumna == 101)
                {
                    key = 101 * 1000000 + Rcolumna.IdColumna;
                    if (this._dicReporteColumnas.ContainsKey(key))
                    {
                        this._dicReporteColumnas.Remove(key);
                        _dicTareasDisponibles = loadTareasDisponibles(_servicios.ID);
                        _dicReportesSistemasCampos = loadSistemasCamposDisponibles();
                        this.llenarGrillaTareasDisponibles(dgvTareas, _dicTareasDisponibles, this.idCampoTareas);
                        this.llenarGrillaSistemasCamposDisponibles(dgvCampos, _dicReportesSistemasCampos, this.idCampoSistemasTareas);
                        this.llenarGrillaReporte(dgvTareasReporte, _dicReporteColumnas);
                    }
                }
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            borrarformula();

        }

        private void txtCampoTareasFiltro_TextChanged(object sender, EventArgs e)
        {
            // Refilters with the current type filter and a case-insensitive substring match on
            // Nombre; an empty text shows every entry.
            this.llenarGrillaTareasDisponibles(dgvTareas, _dicTareasDisponibles, this.idCampoTareas, this.txtCampoTareasFiltro.Text);
        }

        private void txtSistemasTareasFiltro_TextChanged(object sender, EventArgs e)
        {
            // Refilters the system fields by the selected system and a case-insensitive substring
            // of Nombre.
            this.llenarGrillaSistemasCamposDisponibles(dgvCampos, _dicReportesSistemasCampos, this.idCampoSistemasTareas, this.txtSistemasTareasFiltro.Text);
        }

        private void btnNuevaFormula_Click(object sender, EventArgs e)
        {
            nuevaformula();
        }

        private void btnBorrarFormula_Click(object sender, EventArgs e)
        {
            borrarformula();
        }

        private void cboCamposTareas_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (this.cboCamposTareas.SelectedItem != null)
            {
                // The Id of the chosen CamposTareas item becomes the filter compared with each
                // available task's IdTipoColumna.
                this.idCampoTareas = (this.cboCamposTareas.SelectedItem as CamposTareas).Id;
                this.llenarGrillaTareasDisponibles(dgvTareas, _dicTareasDisponibles, this.idCampoTareas, this.txtCampoTareasFiltro.Text);
                this.llenarGrillaSistemasCamposDisponibles(dgvCampos, _dicReportesSistemasCampos, this.idCampoSistemasTareas);
                this.llenarGrillaReporte(dgvTareasReporte, _dicReporteColumnas);
            }
        }

        private void cboSistemasTareas_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (this.cboSistemasTareas.SelectedItem != null)
            {
                // The Id of the chosen item here is compared with each field's IdSistema instead.
                this.idCampoSistemasTareas = (this.cboSistemasTareas.SelectedItem as CamposTareas).Id;
                this.llenarGrillaTareasDisponibles(dgvTareas, _dicTareasDisponibles, this.idCampoTareas);
                this.llenarGrillaSistemasCamposDisponibles(dgvCampos, _dicReportesSistemasCampos, this.idCampoSistemasTareas);
                this.llenarGrillaReporte(dgvTareasReporte, _dicReporteColumnas);
            }
        }

        private void cboServicios_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Rebuilds all three dictionaries for the new service. The report's columns are
            // reloaded from the database, so unsaved column changes are dropped.
            frmLoadCampos();
        }

        private void lblNombre_Click(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer container, which owns the components created with it, such as
            // errorProvider1.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer-built layout. KeyPreview is on so frmReportes_KeyDown sees keys before the
        /// focused control. The report grid is EditProgrammatically, so its Orden cells change only
        /// through frmUp and frmDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportes));
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblShort = new System.Windows.Forms.Label();
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.strBtnInsert = new System.Windows.Forms.ToolStripButton();
            this.strBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.strBtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.strBtnSelect = new System.Windows.Forms.ToolStripButton();
            this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAddAll = new System.Windows.Forms.Button();
            this.btnRemoveAll = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnGenerar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.btnUp3 = new System.Windows.Forms.Button();
            this.btnDown3 = new System.Windows.Forms.Button();
            this.lblServicios = new System.Windows.Forms.Label();
            this.txtCampoTareasFiltro = new System.Windows.Forms.TextBox();
            this.txtSistemasTareasFiltro = new System.Windows.Forms.TextBox();
            this.Buscar = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnNuevaFormula = new DevExpress.XtraEditors.SimpleButton();
            this.btnBorrarFormula = new DevExpress.XtraEditors.SimpleButton();
            this.cboCamposTareas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSistemasTareas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboServicios = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dgvCampos = new MyDataGridView();
            this.dgvTareasReporte = new MyDataGridView();
            this.dgvTareas = new MyDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.toolStripMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCamposTareas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSistemasTareas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServicios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCampos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTareasReporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTareas)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(16, 78);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(44, 13);
            this.lblNombre.TabIndex = 2;
            this.lblNombre.Text = "Nombre";
            this.lblNombre.Click += new System.EventHandler(this.lblNombre_Click);
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(86, 74);
            this.txtNombre.MaxLength = 500;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(150, 20);
            this.txtNombre.TabIndex = 3;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(256, 77);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(63, 13);
            this.lblDescripcion.TabIndex = 4;
            this.lblDescripcion.Text = "Descripcion";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(325, 74);
            this.txtDescripcion.MaxLength = 4000;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(437, 20);
            this.txtDescripcion.TabIndex = 4;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(1146, 104);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(130, 31);
            this.btnInsert.TabIndex = 50;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(1146, 104);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(130, 31);
            this.btnLoad.TabIndex = 50;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Visible = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(1146, 104);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(130, 31);
            this.btnUpdate.TabIndex = 50;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(1146, 98);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(130, 31);
            this.btnDelete.TabIndex = 50;
            this.btnDelete.Text = "Borrar";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Location = new System.Drawing.Point(424, 639);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(168, 13);
            this.lblShort.TabIndex = 125;
            this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnInsert,
            this.strBtnDelete,
            this.strBtnUpdate,
            this.strBtnSelect,
            this.strBtnSalir});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(1010, 39);
            this.toolStripMenu.TabIndex = 126;
            this.toolStripMenu.Text = "toolStripMenu";
            this.toolStripMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripMenu_ItemClicked);
            // 
            // strBtnInsert
            // 
            this.strBtnInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnInsert.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_32;
            this.strBtnInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnInsert.Name = "strBtnInsert";
            this.strBtnInsert.Size = new System.Drawing.Size(36, 36);
            this.strBtnInsert.Text = "toolStripButton1";
            this.strBtnInsert.ToolTipText = "Agregar";
            this.strBtnInsert.Click += new System.EventHandler(this.strBtnInsert_Click);
            // 
            // strBtnDelete
            // 
            this.strBtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnDelete.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_32;
            this.strBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnDelete.Name = "strBtnDelete";
            this.strBtnDelete.Size = new System.Drawing.Size(36, 36);
            this.strBtnDelete.Text = "toolStripButton2";
            this.strBtnDelete.ToolTipText = "Borrar";
            this.strBtnDelete.Click += new System.EventHandler(this.strBtnDelete_Click);
            // 
            // strBtnUpdate
            // 
            this.strBtnUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnUpdate.Image = global::Alpha.Seguimiento.Properties.Resources.Actualizar_32;
            this.strBtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnUpdate.Name = "strBtnUpdate";
            this.strBtnUpdate.Size = new System.Drawing.Size(36, 36);
            this.strBtnUpdate.Text = "Actualizar";
            this.strBtnUpdate.Click += new System.EventHandler(this.strBtnUpdate_Click);
            // 
            // strBtnSelect
            // 
            this.strBtnSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSelect.Image = global::Alpha.Seguimiento.Properties.Resources.Select_32;
            this.strBtnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSelect.Name = "strBtnSelect";
            this.strBtnSelect.Size = new System.Drawing.Size(36, 36);
            this.strBtnSelect.Text = "toolStripButton1";
            this.strBtnSelect.ToolTipText = "Actualizar el item seleccionado";
            this.strBtnSelect.Click += new System.EventHandler(this.strBtnSelect_Click);
            // 
            // strBtnSalir
            // 
            this.strBtnSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSalir.Image = global::Alpha.Seguimiento.Properties.Resources.Salir_32;
            this.strBtnSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Size = new System.Drawing.Size(36, 36);
            this.strBtnSalir.Text = "toolStripButton4";
            this.strBtnSalir.ToolTipText = "Salir";
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(471, 329);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(30, 25);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = ">";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnAddAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddAll.Location = new System.Drawing.Point(471, 360);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(30, 25);
            this.btnAddAll.TabIndex = 10;
            this.btnAddAll.Text = ">>";
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnRemoveAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveAll.Location = new System.Drawing.Point(471, 422);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(30, 25);
            this.btnRemoveAll.TabIndex = 12;
            this.btnRemoveAll.Text = "<<";
            this.btnRemoveAll.UseVisualStyleBackColor = true;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemove.Location = new System.Drawing.Point(471, 391);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(30, 25);
            this.btnRemove.TabIndex = 11;
            this.btnRemove.Text = "<";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnGenerar
            // 
            this.btnGenerar.Location = new System.Drawing.Point(1160, 104);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(130, 31);
            this.btnGenerar.TabIndex = 173;
            this.btnGenerar.Text = "Generar xls";
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Visible = false;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(219, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 175;
            this.label1.Text = "Campos:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(219, 385);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 176;
            this.label2.Text = "Sistema:";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(16, 48);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(110, 13);
            this.lblTitulo.TabIndex = 179;
            this.lblTitulo.Text = "Campos del Sistemas:";
            // 
            // btnUp3
            // 
            this.btnUp3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnUp3.FlatAppearance.BorderSize = 0;
            this.btnUp3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnUp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp3.Image = global::Alpha.Seguimiento.Properties.Resources.Arrow_UP_16;
            this.btnUp3.Location = new System.Drawing.Point(986, 144);
            this.btnUp3.Name = "btnUp3";
            this.btnUp3.Size = new System.Drawing.Size(16, 16);
            this.btnUp3.TabIndex = 172;
            this.btnUp3.UseVisualStyleBackColor = true;
            this.btnUp3.Click += new System.EventHandler(this.btnUp3_Click);
            // 
            // btnDown3
            // 
            this.btnDown3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnDown3.FlatAppearance.BorderSize = 0;
            this.btnDown3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnDown3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown3.Image = global::Alpha.Seguimiento.Properties.Resources.Arrow_DOWN_16;
            this.btnDown3.Location = new System.Drawing.Point(986, 166);
            this.btnDown3.Name = "btnDown3";
            this.btnDown3.Size = new System.Drawing.Size(16, 16);
            this.btnDown3.TabIndex = 171;
            this.btnDown3.UseVisualStyleBackColor = true;
            this.btnDown3.Click += new System.EventHandler(this.btnDown3_Click);
            // 
            // lblServicios
            // 
            this.lblServicios.AutoSize = true;
            this.lblServicios.Location = new System.Drawing.Point(777, 77);
            this.lblServicios.Name = "lblServicios";
            this.lblServicios.Size = new System.Drawing.Size(48, 13);
            this.lblServicios.TabIndex = 183;
            this.lblServicios.Text = "Servicio:";
            // 
            // txtCampoTareasFiltro
            // 
            this.txtCampoTareasFiltro.Location = new System.Drawing.Point(64, 114);
            this.txtCampoTareasFiltro.MaxLength = 500;
            this.txtCampoTareasFiltro.Name = "txtCampoTareasFiltro";
            this.txtCampoTareasFiltro.Size = new System.Drawing.Size(118, 20);
            this.txtCampoTareasFiltro.TabIndex = 184;
            this.txtCampoTareasFiltro.TextChanged += new System.EventHandler(this.txtCampoTareasFiltro_TextChanged);
            // 
            // txtSistemasTareasFiltro
            // 
            this.txtSistemasTareasFiltro.Location = new System.Drawing.Point(64, 381);
            this.txtSistemasTareasFiltro.MaxLength = 500;
            this.txtSistemasTareasFiltro.Name = "txtSistemasTareasFiltro";
            this.txtSistemasTareasFiltro.Size = new System.Drawing.Size(118, 20);
            this.txtSistemasTareasFiltro.TabIndex = 185;
            this.txtSistemasTareasFiltro.TextChanged += new System.EventHandler(this.txtSistemasTareasFiltro_TextChanged);
            // 
            // Buscar
            // 
            this.Buscar.AutoSize = true;
            this.Buscar.Location = new System.Drawing.Point(16, 118);
            this.Buscar.Name = "Buscar";
            this.Buscar.Size = new System.Drawing.Size(40, 13);
            this.Buscar.TabIndex = 186;
            this.Buscar.Text = "Buscar";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 385);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 187;
            this.label3.Text = "Buscar";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(16, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(205, 13);
            this.label4.TabIndex = 188;
            this.label4.Text = "Tareas reportables del seguimiento";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(16, 357);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(401, 13);
            this.label5.TabIndex = 189;
            this.label5.Text = "Datos Sistemas Seguimiento, Sintia, Contable, Consulta Operaciones.";
            // 
            // btnNuevaFormula
            // 
            this.btnNuevaFormula.Location = new System.Drawing.Point(503, 106);
            this.btnNuevaFormula.Name = "btnNuevaFormula";
            this.btnNuevaFormula.Size = new System.Drawing.Size(108, 29);
            this.btnNuevaFormula.TabIndex = 190;
            this.btnNuevaFormula.Text = "Nueva Fórmula";
            this.btnNuevaFormula.Click += new System.EventHandler(this.btnNuevaFormula_Click);
            // 
            // btnBorrarFormula
            // 
            this.btnBorrarFormula.Location = new System.Drawing.Point(617, 106);
            this.btnBorrarFormula.Name = "btnBorrarFormula";
            this.btnBorrarFormula.Size = new System.Drawing.Size(108, 29);
            this.btnBorrarFormula.TabIndex = 191;
            this.btnBorrarFormula.Text = "Borrar Fórmula";
            this.btnBorrarFormula.Click += new System.EventHandler(this.btnBorrarFormula_Click);
            // 
            // cboCamposTareas
            // 
            this.cboCamposTareas.AllowDrop = true;
            this.cboCamposTareas.EnterMoveNextControl = true;
            this.cboCamposTareas.Location = new System.Drawing.Point(281, 113);
            this.cboCamposTareas.Name = "cboCamposTareas";
            this.cboCamposTareas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCamposTareas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboCamposTareas.Size = new System.Drawing.Size(187, 20);
            this.cboCamposTareas.TabIndex = 192;
            this.cboCamposTareas.SelectedIndexChanged += new System.EventHandler(this.cboCamposTareas_SelectedIndexChanged_1);
            // 
            // cboSistemasTareas
            // 
            this.cboSistemasTareas.AllowDrop = true;
            this.cboSistemasTareas.EnterMoveNextControl = true;
            this.cboSistemasTareas.Location = new System.Drawing.Point(278, 382);
            this.cboSistemasTareas.Name = "cboSistemasTareas";
            this.cboSistemasTareas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSistemasTareas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboSistemasTareas.Size = new System.Drawing.Size(187, 20);
            this.cboSistemasTareas.TabIndex = 193;
            this.cboSistemasTareas.SelectedIndexChanged += new System.EventHandler(this.cboSistemasTareas_SelectedIndexChanged_1);
            // 
            // cboServicios
            // 
            this.cboServicios.AllowDrop = true;
            this.cboServicios.EnterMoveNextControl = true;
            this.cboServicios.Location = new System.Drawing.Point(831, 74);
            this.cboServicios.Name = "cboServicios";
            this.cboServicios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboServicios.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboServicios.Size = new System.Drawing.Size(149, 20);
            this.cboServicios.TabIndex = 194;
            this.cboServicios.SelectedIndexChanged += new System.EventHandler(this.cboServicios_SelectedIndexChanged_1);
            // 
            // dgvCampos
            // 
            this.dgvCampos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCampos.Location = new System.Drawing.Point(15, 407);
            this.dgvCampos.Name = "dgvCampos";
            this.dgvCampos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCampos.Size = new System.Drawing.Size(450, 208);
            this.dgvCampos.TabIndex = 8;
            this.dgvCampos.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCampos_CellValueChanged);
            // 
            // dgvTareasReporte
            // 
            this.dgvTareasReporte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTareasReporte.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvTareasReporte.Location = new System.Drawing.Point(504, 139);
            this.dgvTareasReporte.Name = "dgvTareasReporte";
            this.dgvTareasReporte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTareasReporte.Size = new System.Drawing.Size(476, 486);
            this.dgvTareasReporte.TabIndex = 13;
            // 
            // dgvTareas
            // 
            this.dgvTareas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTareas.Location = new System.Drawing.Point(18, 139);
            this.dgvTareas.MultiSelect = false;
            this.dgvTareas.Name = "dgvTareas";
            this.dgvTareas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTareas.Size = new System.Drawing.Size(450, 214);
            this.dgvTareas.TabIndex = 6;
            this.dgvTareas.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTareas_CellMouseUp);
            this.dgvTareas.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTareas_CellValueChanged);
            // 
            // frmReportes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 730);
            this.Controls.Add(this.cboServicios);
            this.Controls.Add(this.cboSistemasTareas);
            this.Controls.Add(this.cboCamposTareas);
            this.Controls.Add(this.btnBorrarFormula);
            this.Controls.Add(this.btnNuevaFormula);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Buscar);
            this.Controls.Add(this.txtSistemasTareasFiltro);
            this.Controls.Add(this.txtCampoTareasFiltro);
            this.Controls.Add(this.lblServicios);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvCampos);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.btnUp3);
            this.Controls.Add(this.btnDown3);
            this.Controls.Add(this.btnRemoveAll);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAddAll);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dgvTareasReporte);
            this.Controls.Add(this.dgvTareas);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.lblShort);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmReportes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generar Reporte";
            this.Load += new System.EventHandler(this.frmReportes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReportes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCamposTareas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSistemasTareas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServicios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCampos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTareasReporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTareas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Programa
        private void LoadCombos()
        {
            // Null results from the data-access calls leave the matching combo empty.
            List<CamposTareas> listCamposTareas = CamposTareasDA.SelectCamposTareas();
            if (listCamposTareas != null)
            {
                foreach (CamposTareas ct in listCamposTareas)
                {
                    this.cboCamposTareas.Properties.Items.Add(ct);
                }
            }

            List<CamposTareas> listSistemasTareas = CamposTareasDA.SelectSistemasTareas();
            if (listSistemasTareas != null)
            {
                foreach (CamposTareas st in listSistemasTareas)
                {
                    this.cboSistemasTareas.Properties.Items.Add(st);
                }
            }

            List<Servicios> listServicios = Factory.SqlFactoryDA.getServiciosDA().selectAll();
            if (listServicios != null)
            {
                foreach (Servicios s in listServicios)
                {
                    this.cboServicios.Properties.Items.Add(s);
                }
            }
            if (listServicios.Count > 0)
            {
                // Defaults to the first service. This selection change runs frmLoadCampos through
                // the combo's handler. In update and delete mode frmLoad later selects the
                // report's own service.
                this.cboServicios.SelectedIndex = 0;
                _servicios = this.cboServicios.SelectedItem as Servicios;
            }
        }

        /// <summary>
        /// Deletes the report's column rows before the report row itself, so no column rows are
        /// left for a report that no longer exists. Errors are logged and shown. The opener is told
        /// cancel = false in the finally block even when the delete failed.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                ReporteColumnasDA.ReporteColumnasDeleteByIdReporte(_id);
                Factory.SqlFactoryDA.getReportesDA().deleteById(_id);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmReportes->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmReportes->frmDelete()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        public void frmLoad()
        {
            try
            {
                // Clearing first means that if selectById throws, _Reportes stays null instead of
                // keeping the old report.
                _Reportes = null;
                _Reportes = Factory.SqlFactoryDA.getReportesDA().selectById(_id);
                if (_Reportes != null)
                {
                    this.txtNombre.Text = _Reportes.Nombre;
                    this.txtDescripcion.Text = _Reportes.Descripcion;
                    foreach (Servicios servicio in this.cboServicios.Properties.Items)
                    {
                        if (servicio.ID == _Reportes.IdServicio) this.cboServicios.SelectedItem = servicio;
                    }
                }
                else
                {
                    // A missing report switches the form to insert, so frmEnter then creates a new
                    // one. The title and toolbar set earlier in Load keep their previous mode.
                    _modo = CRUD.INSERT;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmReportes->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmReportes->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Copies the text boxes and service onto the report, writes it, then rewrites its columns
        /// through InsertReportes. It returns 1 on success; the catch path is described below.
        /// </summary>
        public int frmUpdate()
        {
            try
            {
                if (_Reportes == null)
                {
                    _Reportes = new Alpha.DAO.Seguimiento.Entities.Reportes();
                }
                _Reportes.Nombre = this.txtNombre.Text;
                _Reportes.Descripcion = this.txtDescripcion.Text;
                int idServicio = -1;
                // With no service selected, IdServicio keeps whatever value the report already
                // had.
                if (this.cboServicios.SelectedItem != null)
                {
                    idServicio = (this.cboServicios.SelectedItem as Servicios).ID;
                    _Reportes.IdServicio = idServicio;
                }
                // Every save resets Compiled to 0 and clears CacheSql, both for updates and for
                // inserts.
                _Reportes.Compiled = 0;
                _Reportes.CacheSql = "";
                Factory.SqlFactoryDA.getReportesDA().update(_Reportes);
                InsertReportes();
                _formParent.setCancel(false);
                return 1;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmReportes->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmReportes->frmUpdate()");
                // The catch branch returns -1, so frmEnter treats a failed update as a
                // failure.
                return -1;
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Replaces the saved columns wholesale: delete every row for the report, then insert one
        /// row per entry in the dictionary. IdReporte is restamped because columns built in insert
        /// mode carry the id that was in _id before the report existed.
        /// </summary>
        private void InsertReportes()
        {
            ReporteColumnasDA.ReporteColumnasDeleteByIdReporte(_Reportes.Id);
            foreach (KeyValuePair<int, ReporteColumnas> kp in _dicReporteColumnas)
            {
                ReporteColumnas Rcolumna = kp.Value;
                Rcolumna.IdReporte = _Reportes.Id;
                ReporteColumnasDA.ReporteColumnasInsert(Rcolumna);
            }
        }

        public int frmInsert()
        {
            try
            {
                // A new entity every time, so each successful call inserts another report row.
                _Reportes = new Alpha.DAO.Seguimiento.Entities.Reportes();
                _Reportes.Nombre = this.txtNombre.Text;
                _Reportes.Descripcion = this.txtDescripcion.Text;
                int idServicio = -1;
                if (this.cboServicios.SelectedItem != null)
                {
                    idServicio = (this.cboServicios.SelectedItem as Servicios).ID;
                    _Reportes.IdServicio = idServicio;
                }
                _Reportes.Compiled = 0;
                _Reportes.CacheSql = "";
                // The id returned by the insert becomes _id and is the method's result;
                // InsertReportes then uses it through _Reportes.Id.
                _id = Factory.SqlFactoryDA.getReportesDA().insert(_Reportes);
                InsertReportes();
                return _id;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmReportes->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmReportes->frmInsert");
                return -1;
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// The report columns must be loaded first, because both loaders leave out anything whose
        /// key is already in _dicReporteColumnas. With no service selected, the task dictionary
        /// stays null and its grid is filled empty. The task grid is filled with an empty text
        /// filter even when txtCampoTareasFiltro holds text.
        /// </summary>
        private void frmLoadCampos()
        {
            _dicTareasDisponibles = null;
            _dicReporteColumnas = null;
            _dicReportesSistemasCampos = null;
            if (_Reportes != null)
            {
                _dicReporteColumnas = getReportesColumnas(_Reportes.Id);
            }
            else
            {
                _dicReporteColumnas = new Dictionary<int, ReporteColumnas>();
            }
            _servicios = this.cboServicios.SelectedItem as Servicios;
            if (_servicios != null)
            {
                _dicTareasDisponibles = loadTareasDisponibles(_servicios.ID);
            }
            _dicReportesSistemasCampos = loadSistemasCamposDisponibles();
            llenarGrillaTareasDisponibles(dgvTareas, _dicTareasDisponibles, this.idCampoTareas, "");
            llenarGrillaSistemasCamposDisponibles(dgvCampos, _dicReportesSistemasCampos, this.idCampoSistemasTareas);
            llenarGrillaReporte(dgvTareasReporte, _dicReporteColumnas);
        }

        public void frmLoadFrom()
        {
            // Shows a message and does nothing else.
            MessageBox.Show("Implementar el load segun la clave foranea", "frmReportes->frmLoadFrom()");
        }

        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            // Flag test: true when every bit of value is set. For example, with _toolbar = Insert
            // | Salir, Insert gives true and Delete gives false.
            return (_toolbar & value) == value;
        }

        private void RemoveItemToolBar(string nameItem)
        {
            this.toolStripMenu.Items.Remove(this.toolStripMenu.Items[nameItem]);
        }

        /// <summary>
        /// Removes the toolbar item named for each flag set in _toolbar.
        /// </summary>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {
            if (isToolBar(_toolbar, eToolBar.Open)) RemoveItemToolBar("strBtnOpen");
            if (isToolBar(_toolbar, eToolBar.Insert)) RemoveItemToolBar("strBtnInsert");
            if (isToolBar(_toolbar, eToolBar.Delete)) RemoveItemToolBar("strBtnDelete");
            if (isToolBar(_toolbar, eToolBar.Update)) RemoveItemToolBar("strBtnUpdate");
            if (isToolBar(_toolbar, eToolBar.Save)) RemoveItemToolBar("strBtnSave");
            if (isToolBar(_toolbar, eToolBar.Refresh)) RemoveItemToolBar("");
            if (isToolBar(_toolbar, eToolBar.Search)) RemoveItemToolBar("strBtnSearch");
            if (isToolBar(_toolbar, eToolBar.Print)) RemoveItemToolBar("strBtnPrint");
            if (isToolBar(_toolbar, eToolBar.Salir)) RemoveItemToolBar("strBtnSalir");
            if (isToolBar(_toolbar, eToolBar.Select)) RemoveItemToolBar("strBtnSelect");
            if (isToolBar(_toolbar, eToolBar.EmailGo)) RemoveItemToolBar("strBtnEmailGo");
            if (isToolBar(_toolbar, eToolBar.EditSchedule)) RemoveItemToolBar("strBtnEditSchedule");
            if (isToolBar(_toolbar, eToolBar.DeleteSchedule)) RemoveItemToolBar("strBtnDeleteSchedule");
            if (isToolBar(_toolbar, eToolBar.AddSchedule)) RemoveItemToolBar("strBtnAddSchedule");
        }

        protected void enableToolbar(ToolStrip toolStripBar)
        {
            // The complement sets every flag except the two named, so only the mode's own action
            // and Salir remain. For example, in UPDATE every button except strBtnUpdate and
            // strBtnSalir is removed.
            switch (_modo)
            {
                case CRUD.LOADFROM: RemoveItemToolBar(~(eToolBar.Select | eToolBar.Salir)); break;
                case CRUD.INSERT: RemoveItemToolBar(~(eToolBar.Insert | eToolBar.Salir)); break;
                case CRUD.UPDATE: RemoveItemToolBar(~(eToolBar.Update | eToolBar.Salir)); break;
                case CRUD.DELETE: RemoveItemToolBar(~(eToolBar.Delete | eToolBar.Salir)); break;
            }
        }

        private void setTitulo()
        {
            // Rebuilds the shortcut hint from scratch, then appends the key for the mode's save
            // action and sets the heading.
            this.lblShort.Text = "[ESC] Salir ";
            switch (_modo)
            {
                case CRUD.LOADFROM:
                    this.lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    this.lblTitulo.Text = "Modificando la Reporte Seleccionado.";
                    break;
                case CRUD.INSERT:
                    this.lblShort.Text += "- [F11] Agregar y Salir";
                    this.lblTitulo.Text = "Agregando Nuevo Reporte.";
                    break;
                case CRUD.UPDATE:
                    this.lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    this.lblTitulo.Text = "Modificando el Reporte Seleccionado.";
                    break;
                case CRUD.DELETE:
                    this.lblShort.Text += "- [DEL] Borrar y Salir";
                    this.lblTitulo.Text = "Borrando el Reporte Seleccionado.";
                    break;
            }
        }

        /// <summary>
        /// Turns the saved columns into the keyed dictionary using the same type * 1000000 +
        /// IdColumna scheme as the rest of the form. Rows of any other type are dropped. Two saved
        /// rows with the same type and IdColumna would make Add throw ArgumentException.
        /// </summary>
        private Dictionary<int, ReporteColumnas> getReportesColumnas(int idReporte)
        {
            List<ReporteColumnas> listaRcolumnas = ReporteColumnasDA.SelectByIdReporte(idReporte);
            Dictionary<int, ReporteColumnas> dic = new Dictionary<int, ReporteColumnas>();
            foreach (ReporteColumnas rc in listaRcolumnas)
            {
                if (rc.IdTipoColumna == 11) dic.Add(11 * 1000000 + rc.IdColumna, rc);
                if (rc.IdTipoColumna == 12) dic.Add(12 * 1000000 + rc.IdColumna, rc);
                if (rc.IdTipoColumna == 13) dic.Add(13 * 1000000 + rc.IdColumna, rc);
                if (rc.IdTipoColumna == 14) dic.Add(14 * 1000000 + rc.IdColumna, rc);
                if (rc.IdTipoColumna == 15) dic.Add(15 * 1000000 + rc.IdColumna, rc);
                if (rc.IdTipoColumna == 16) dic.Add(16 * 1000000 + rc.IdColumna, rc);
                if (rc.IdTipoColumna == 2) dic.Add(2 * 1000000 + rc.IdColumna, rc);
                if (rc.IdTipoColumna == 100) dic.Add(100 * 1000000 + rc.IdColumna, rc);
                if (rc.IdTipoColumna == 101) dic.Add(101 * 1000000 + rc.IdColumna, rc);
            }
            return dic;
        }

        /// <summary>
        /// Expands each reportable task of the service into candidate columns. Types 11 (Fecha
        /// Finalizado), 13 (Nro Referencia) and 15 (Descripcion) are always candidates. Type 12 is
        /// added when ConVencimiento == 1, type 14 when GuardarTipoDocumento == 1, and type 16 when
        /// Booleana == 1. Each candidate is skipped when its key is already in the report. For
        /// example, task 42 with only ConVencimiento set and nothing chosen yields keys 11000042,
        /// 12000042, 13000042 and 15000042.
        /// </summary>
        private Dictionary<int, ReporteSistemasColumna> loadTareasDisponibles(int idservicio)
        {
            List<Tareas> listTareas = Factory.SqlFactoryDA.getTareasDA().selectReportables(idservicio);
            ReporteSistemasColumna Rcolumna = null;
            Dictionary<int, ReporteSistemasColumna> dic = new Dictionary<int, ReporteSistemasColumna>();
            int count = 0;
            foreach (Tareas t in listTareas)
            {
                if (!_dicReporteColumnas.ContainsKey(11 * 1000000 + t.Id))
                {
                    count++;
                    Rcolumna = new ReporteSistemasColumna();
                    Rcolumna.Id = t.Id;
                    Rcolumna.IdSistema = 1;
                    Rcolumna.IdTipoColumna = 11;
                    Rcolumna.NombreCampo = t.Nombre;
                    Rcolumna.Nombre = t.Nombre;
                    // The second assignment wins: NombreCampo ends up as the column kind, while
                    // Nombre keeps the task name.
                    Rcolumna.NombreCampo = "Fecha Finalizado";
                    Rcolumna.NombreTabla = "";
                    dic.Add(11 * 1000000 + Rcolumna.Id, Rcolumna);
                }
                if (t.ConVencimiento == 1)
                {
                    if (!_dicReporteColumnas.ContainsKey(12 * 1000000 + t.Id))
                    {
                        count++;
                        Rcolumna = new ReporteSistemasColumna();
                        Rcolumna.Id = t.Id;
                        Rcolumna.IdSistema = 1;
                        Rcolumna.IdTipoColumna = 12;
                        Rcolumna.NombreCampo = t.Nombre;
                        Rcolumna.Nombre = t.Nombre;
                        Rcolumna.NombreCampo = "Fecha Vencimiento";
                        Rcolumna.NombreTabla = "";
                        dic.Add(12 * 1000000 + Rcolumna.Id, Rcolumna);
                    }
                }
                if (!_dicReporteColumnas.ContainsKey(13 * 1000000 + t.Id))
                {
                    count++;
                    Rcolumna = new ReporteSistemasColumna();
                    Rcolumna.Id = t.Id;
                    Rcolumna.IdSistema = 1;
                    Rcolumna.IdTipoColumna = 13;
                    Rcolumna.NombreCampo = t.Nombre;
                    Rcolumna.Nombre = t.Nombre;
                    Rcolumna.NombreCampo = "Nro Referencia";
                    Rcolumna.NombreTabla = "";
                    dic.Add(13 * 1000000 + Rcolumna.Id, Rcolumna);
                }
                if (t.GuardarTipoDocumento == 1)
                {
                    if (!_dicReporteColumnas.ContainsKey(14 * 1000000 + t.Id))
                    {
                        count++;
                        Rcolumna = new ReporteSistemasColumna();
                        Rcolumna.Id = t.Id;
                        Rcolumna.IdSistema = 1;
                        Rcolumna.IdTipoColumna = 14;
                        Rcolumna.NombreCampo = t.Nombre;
                        Rcolumna.Nombre = t.Nombre;
                        Rcolumna.NombreTabla = "";
                        Rcolumna.NombreCampo = "Tipo Documento";
                        dic.Add(14 * 1000000 + Rcolumna.Id, Rcolumna);
                    }
                }
                if (!_dicReporteColumnas.ContainsKey(15 * 1000000 + t.Id))
                {
                    count++;
                    Rcolumna = new ReporteSistemasColumna();
                    Rcolumna.Id = t.Id;
                    Rcolumna.IdSistema = 1;
                    Rcolumna.IdTipoColumna = 15;
                    Rcolumna.NombreCampo = t.Nombre;
                    Rcolumna.Nombre = t.Nombre;
                    Rcolumna.NombreTabla = "";
                    Rcolumna.NombreCampo = "Descripcion";
                    dic.Add(15 * 1000000 + Rcolumna.Id, Rcolumna);
                }
                if (t.Booleana == 1)
                {
                    if (!_dicReporteColumnas.ContainsKey(16 * 1000000 + t.Id))
                    {
                        count++;
                        Rcolumna = new ReporteSistemasColumna();
                        Rcolumna.Id = t.Id;
                        Rcolumna.IdSistema = 1;
                        Rcolumna.IdTipoColumna = 16;
                        Rcolumna.NombreCampo = t.Nombre;
                        Rcolumna.Nombre = t.Nombre;
                        Rcolumna.NombreTabla = "";
                        Rcolumna.NombreCampo = "Resultado";
                        dic.Add(16 * 1000000 + Rcolumna.Id, Rcolumna);
                    }
                }
            }
            return dic;
        }

        private Dictionary<int, ReporteSistemasColumna> loadSistemasCamposDisponibles()
        {
            // Only fields returned by SelectByVisible(1) are offered. A field is left out when its
            // prefixed key (2 * 1000000 + Id) is already in the report; otherwise it is stored
            // under its plain Id.
            List<ReporteSistemasColumna> listCampos = ReporteSistemasColumnaDA.SelectByVisible(1);
            Dictionary<int, ReporteSistemasColumna> dic = new Dictionary<int, ReporteSistemasColumna>();
            if (listCampos != null)
            {
                foreach (ReporteSistemasColumna rsc in listCampos)
                {
                    if (!_dicReporteColumnas.ContainsKey(2 * 1000000 + rsc.Id))
                    {
                        dic.Add(rsc.Id, rsc);
                    }
                }
            }
            return dic;
        }

        /// <summary>
        /// Returns the available entry stored in the Tag of the current cell's row, or null when
        /// the grid has no rows.
        /// </summary>
        private ReporteSistemasColumna getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                DataGridViewCell cell = dgv.CurrentCell;
                return (ReporteSistemasColumna)dgv.Rows[cell.RowIndex].Tag;
            }
            return null;
        }

        /// <summary>
        /// Same as getTagFromSelectedRow, but for the report grid, whose Tags hold ReporteColumnas.
        /// </summary>
        private ReporteColumnas getTagFromSelectedRow2(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                DataGridViewCell cell = dgv.CurrentCell;
                return (ReporteColumnas)dgv.Rows[cell.RowIndex].Tag;
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the columns and rows each time. Entries are sorted with ReporteColumnas'
        /// comparison, and each row shows a type label and a name looked up in the database (one
        /// lookup per row). Orden is then overwritten with the row position, so the numbers given
        /// on add become 0, 1, 2 and so on, and the saved order follows the displayed one.
        /// </summary>
        private void llenarGrillaReporte(DataGridView dgv, Dictionary<int, ReporteColumnas> _list)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn colNombreCampo = new DataGridViewTextBoxColumn();
            colNombreCampo.DataPropertyName = "NombreCampo";
            colNombreCampo.HeaderText = "Nombre Campo";
            dgv.Columns.Add(colNombreCampo);
            colNombreCampo.Width = 150;

            DataGridViewTextBoxColumn colNombre = new DataGridViewTextBoxColumn();
            colNombre.DataPropertyName = "Nombre";
            colNombre.HeaderText = "Nombre";
            dgv.Columns.Add(colNombre);
            colNombre.Width = 230;

            DataGridViewTextBoxColumn colOrden = new DataGridViewTextBoxColumn();
            colOrden.DataPropertyName = "orden";
            colOrden.HeaderText = "Ord.";
            dgv.Columns.Add(colOrden);
            colOrden.Width = 25;
            colOrden.SortMode = DataGridViewColumnSortMode.Programmatic;

            int row = 0;
            if (_list != null)
            {
                List<ReporteColumnas> lista = new List<ReporteColumnas>();
                foreach (KeyValuePair<int, ReporteColumnas> kp in _list)
                {
                    lista.Add(kp.Value);
                }
                lista.Sort();
                foreach (ReporteColumnas rc in lista)
                {
                    dgv.Rows.Add();
                    dgv.Rows[row].Tag = rc;
                    int col = 0;
                    // For task types the first cell is a fixed label for the column kind and the
                    // second is the task name.
                    if (rc.IdTipoColumna == 11)
                    {
                        dgv[col++, row].Value = "Fecha Finalizado";
                        dgv[col++, row].Value = Factory.SqlFactoryDA.getTareasDA().selectById(rc.IdColumna).Nombre;
                    }
                    if (rc.IdTipoColumna == 12)
                    {
                        dgv[col++, row].Value = "Fecha Vencimiento";
                        dgv[col++, row].Value = Factory.SqlFactoryDA.getTareasDA().selectById(rc.IdColumna).Nombre;
                    }
                    if (rc.IdTipoColumna == 13)
                    {
                        dgv[col++, row].Value = "Nro Referencia";
                        dgv[col++, row].Value = Factory.SqlFactoryDA.getTareasDA().selectById(rc.IdColumna).Nombre;
                    }
                    if (rc.IdTipoColumna == 14)
                    {
                        dgv[col++, row].Value = "Tipo Documento";
                        dgv[col++, row].Value = Factory.SqlFactoryDA.getTareasDA().selectById(rc.IdColumna).Nombre;
                    }
                    if (rc.IdTipoColumna == 15)
                    {
                        dgv[col++, row].Value = "Descripcion";
                        dgv[col++, row].Value = Factory.SqlFactoryDA.getTareasDA().selectById(rc.IdColumna).Nombre;
                    }
                    if (rc.IdTipoColumna == 16)
                    {
                        dgv[col++, row].Value = "Resultado";
                        dgv[col++, row].Value = Factory.SqlFactoryDA.getTareasDA().selectById(rc.IdColumna).Nombre;
                    }
                    if (rc.IdTipoColumna == 2)
                    {
                        // System fields show the field name and then the system name for IdSistema
                        // 2 to 5. Any other IdSistema leaves col at 1, so the Orden value then
                        // lands in the second cell.
                        ReporteSistemasColumna rsc = ReporteSistemasColumnaDA.ReporteSistemasColumnaSelectById(rc.IdColumna);
                        dgv[col++, row].Value = rsc.Nombre;
                        if (rsc.IdSistema == 2) dgv[col++, row].Value = "Seguimiento";
                        if (rsc.IdSistema == 3) dgv[col++, row].Value = "Consulta Operaciones";
                        if (rsc.IdSistema == 4) dgv[col++, row].Value = "Sintia";
                        if (rsc.IdSistema == 5) dgv[col++, row].Value = "Contable";
                    }
                    if (rc.IdTipoColumna == 100)
                    {
                        dgv[col++, row].Value = "Formula";
                        dgv[col++, row].Value = ReportesFormulasDA.ReportesFormulasSelectById(rc.IdColumna).CampoNombre;
                    }
                    if (rc.IdTipoColumna == 101)
                    {
                        dgv[col++, row].Value = "Formula";
                        dgv[col++, row].Value = ReportesFormulasDA.ReportesFormulasSelectById(rc.IdColumna).CampoNombre;
                    }
                    rc.Orden = row;
                    // The Orden cell is the third column when a row matches one of the branches
                    // above; frmUp and frmDown read and swap Cells[2].
                    dgv[col++, row].Value = rc.Orden;
                    row++;
                }
            }
            // The rows are ordered with RowComparer2 ascending after they are filled.
            dgv.Sort(new RowComparer2(SortOrder.Ascending));
        }

        private void llenarGrillaSistemasCamposDisponibles(DataGridView dgv, Dictionary<int, ReporteSistemasColumna> _list, int idFilter)
        {
            // Overload that applies no text filter.
            llenarGrillaSistemasCamposDisponibles(dgv, _list, idFilter, "");
        }

        private void llenarGrillaSistemasCamposDisponibles(DataGridView dgv, Dictionary<int, ReporteSistemasColumna> _list, int idFilter, string txtFiltro)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewCheckBoxColumn colCheck = new DataGridViewCheckBoxColumn();
            colCheck.DataPropertyName = "";
            colCheck.HeaderText = "";
            dgv.Columns.Add(colCheck);
            colCheck.Width = 30;

            DataGridViewTextBoxColumn colCampo = new DataGridViewTextBoxColumn();
            colCampo.DataPropertyName = "nombre";
            colCampo.HeaderText = "Campo";
            dgv.Columns.Add(colCampo);
            colCampo.Width = 200;

            DataGridViewTextBoxColumn colSistema = new DataGridViewTextBoxColumn();
            colSistema.DataPropertyName = "Sistema";
            colSistema.HeaderText = "Sistema";
            dgv.Columns.Add(colSistema);
            colSistema.Width = 150;

            int row = 0;
            if (_list != null)
            {
                foreach (KeyValuePair<int, ReporteSistemasColumna> kp in _list)
                {
                    ReporteSistemasColumna rsc = kp.Value;
                    // Every entry in the dictionary has Selected reset, including those the
                    // filters hide, so a hidden row cannot be moved by btnAdd_Click.
                    rsc.Selected = false;
                    // An empty txtFiltro matches every name, since Contains("") is true.
                    if ((rsc.IdSistema == idFilter || idFilter == -1) && rsc.Nombre.ToLower().Contains(txtFiltro.ToLower()))
                    {
                        dgv.Rows.Add();
                        dgv.Rows[row].Tag = rsc;
                        int col = 0;
                        dgv[col++, row].Value = false;
                        dgv[col++, row].Value = rsc.Nombre;
                        if (rsc.IdSistema == 2) dgv[col++, row].Value = "Seguimiento";
                        if (rsc.IdSistema == 3) dgv[col++, row].Value = "Consulta Operaciones";
                        if (rsc.IdSistema == 4) dgv[col++, row].Value = "Sintia";
                        if (rsc.IdSistema == 5) dgv[col++, row].Value = "Contable";
                        row++;
                    }
                }
            }
        }

        private void llenarGrillaTareasDisponibles(DataGridView dgv, Dictionary<int, ReporteSistemasColumna> _listTareas, int filter)
        {
            // Overload that applies no text filter.
            llenarGrillaTareasDisponibles(dgv, _listTareas, filter, "");
        }

        private void llenarGrillaTareasDisponibles(DataGridView dgv, Dictionary<int, ReporteSistemasColumna> _listTareas, int filter, string txtFiltro)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewCheckBoxColumn colCheck = new DataGridViewCheckBoxColumn();
            colCheck.DataPropertyName = "";
            colCheck.HeaderText = "";
            dgv.Columns.Add(colCheck);
            colCheck.Width = 30;

            DataGridViewTextBoxColumn colNombre = new DataGridViewTextBoxColumn();
            colNombre.DataPropertyName = "Nombre";
            colNombre.HeaderText = "Nombre";
            dgv.Columns.Add(colNombre);
            colNombre.Width = 230;

            DataGridViewTextBoxColumn colNombreCampo = new DataGridViewTextBoxColumn();
            colNombreCampo.DataPropertyName = "NombreCampo";
            colNombreCampo.HeaderText = "Nombre Campo";
            dgv.Columns.Add(colNombreCampo);
            colNombreCampo.Width = 230;

            DataGridViewTextBoxColumn colOrden = new DataGridViewTextBoxColumn();
            colOrden.DataPropertyName = "orden";
            colOrden.HeaderText = "orden";
            dgv.Columns.Add(colOrden);
            colOrden.Width = 50;

            int row = 0;
            if (_listTareas != null)
            {
                foreach (KeyValuePair<int, ReporteSistemasColumna> kp in _listTareas)
                {
                    ReporteSistemasColumna rsc = kp.Value;
                    // Selected is reset on every entry, shown or hidden, so only rows checked
                    // after this fill count.
                    rsc.Selected = false;
                    // The type filter matches IdTipoColumna; an empty text skips the name test
                    // entirely.
                    if ((filter == -1 || filter == rsc.IdTipoColumna) && (txtFiltro == "" || rsc.Nombre.ToLower().Contains(txtFiltro.ToLower())))
                    {
                        dgv.Rows.Add();
                        dgv.Rows[row].Tag = rsc;
                        int col = 0;
                        dgv[col++, row].Value = false;
                        dgv[col++, row].Value = rsc.Nombre;
                        dgv[col++, row].Value = rsc.NombreCampo;
                        // The orden cell always shows 0 for available entries.
                        dgv[col++, row].Value = 0;
                        row++;
                    }
                }
            }
        }

        /// <summary>
        /// Swaps the Orden value of the current row with the next row, both in the cells and in the
        /// ReporteColumnas tags, then re-sorts so the two rows trade places. For example, rows with
        /// orders 2 and 3 become 3 and 2, and the sort puts the moved row below. On the last row
        /// the method does nothing.
        /// </summary>
        private void frmDown(MyDataGridView dgv)
        {
            int count = dgv.Rows.Count;
            DataGridViewCell cell = dgv.CurrentCell;
            int actual = cell.RowIndex;
            int siguiente = actual + 1;
            if (actual + 1 < count)
            {
                object ordenSiguiente = dgv.Rows[siguiente].Cells[2].Value;
                object ordenActual = dgv.Rows[actual].Cells[2].Value;
                dgv.Rows[siguiente].Cells[2].Value = ordenActual;
                dgv.Rows[actual].Cells[2].Value = ordenSiguiente;
                ((ReporteColumnas)dgv.Rows[siguiente].Tag).Orden = Convert.ToInt32(ordenActual);
                ((ReporteColumnas)dgv.Rows[actual].Tag).Orden = Convert.ToInt32(ordenSiguiente);
                dgv.Rows[actual].Selected = true;
                dgv.CurrentCell = dgv.Rows[actual].Cells[2];
                dgv.Sort(new RowComparer2(SortOrder.Ascending));
            }
        }

        /// <summary>
        /// Mirror of frmDown: swaps Orden with the previous row and re-sorts. On the first row
        /// (anterior &lt; 0) the method does nothing.
        /// </summary>
        private void frmUp(MyDataGridView dgv)
        {
            int count = dgv.Rows.Count;
            DataGridViewCell cell = dgv.CurrentCell;
            int actual = cell.RowIndex;
            int anterior = actual - 1;
            if (anterior >= 0)
            {
                object ordenAnterior = dgv.Rows[anterior].Cells[2].Value;
                object ordenActual = dgv.Rows[actual].Cells[2].Value;
                dgv.Rows[anterior].Cells[2].Value = ordenActual;
                dgv.Rows[actual].Cells[2].Value = ordenAnterior;
                ((ReporteColumnas)dgv.Rows[anterior].Tag).Orden = Convert.ToInt32(ordenActual);
                ((ReporteColumnas)dgv.Rows[actual].Tag).Orden = Convert.ToInt32(ordenAnterior);
                dgv.Rows[actual].Selected = true;
                dgv.CurrentCell = dgv.Rows[actual].Cells[2];
                dgv.Sort(new RowComparer2(SortOrder.Ascending));
            }
        }
        #endregion
    }
}
