/*
 * Shows the DJAIs under one root tracking record, the LNAs linked to the DJAI the user picks, an
 * editable header for the chosen LNA, and three tabbed grids of certifications, interventions and
 * tasks. frmLoad turns _id into the root id through getParentId, lists that root's DJAIs, selects
 * the first DJAI and its first LNA, then fills the header with frmLoadHeaderLna and the task grids
 * with loadGrids. _selectedDjai and _selectedLNA are the shared state: the LNA list and all three
 * task grids are queried by the DJAI's Id, while frmUpdate and updateSeguimientoUsuario write back
 * to the LNA object. The loaded flag stays false until a first load, and until then the header is
 * neither cleared nor saved. Adding, changing or removing a task first checks the module's access
 * profile, then opens frmListTareas or frmAgenda as a modal dialog with this form as parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Alpha.Generica.Dao;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.BO.Seguimiento;
using Alpha.Util.Crud;
using Alpha.Util.Log;


namespace Alpha.Seguimiento
{
    /// <summary>
    /// Acts as a tab page for a host form through IFormTab, and supplies the hooks
    /// frmAbstractTareas calls for task handling: the page, grid and focus test for each task type,
    /// the module id, the level, the folder and the last-user stamp.
    /// </summary>
    public class frmSeguimientoEstadoLNA : frmAbstractTareas, IFormTab, ICRUD
    {

        /// <summary>
        /// Host form set through FrmTabs. The Escape key casts it to frmTabs to close it, and
        /// showToolTips focuses it, so it must be set before either runs.
        /// </summary>
        private Form _frmTabs;

        /// <summary>
        /// Id of the root tracking record, from getParentId: the record itself when it has no
        /// parent, otherwise its parent. DJAIs are listed by this id.
        /// </summary>
        private int _idRoot = 0;


        /// <summary>
        /// DJAI whose Id keys both the LNA list and the three task grids; while it is null,
        /// loadGrids does nothing and adding a task shows a message instead.
        /// </summary>
        private SeguimientoEstadoDjai _selectedDjai = null;
        /// <summary>
        /// LNA whose values are in the header. frmUpdate copies the header into this object and
        /// saves it; when it is null, header edits are not saved and getCarpeta falls back to the
        /// folder text box.
        /// </summary>
        private SeguimientoEstadoLna _selectedLNA = null;

        /// <summary>
        /// False until a first load finishes. While false, frmCleanHeaderLna leaves the header
        /// alone and frmUpdate saves nothing, so events raised during start-up cannot blank or
        /// overwrite a record.
        /// </summary>
        private bool loaded = false;
        

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCarpeta;
        /// <summary>
        /// Read-only box with the LNA's Carpeta; getCarpeta reads it when no LNA is selected.
        /// </summary>
        private System.Windows.Forms.TextBox txtCarpeta;
        /// <summary>
        /// Hidden in the designer, but frmLoadHeaderLna still fills it and frmUpdate saves its text
        /// into the LNA field, so its value reaches the database.
        /// </summary>
        private System.Windows.Forms.TextBox txtLna;
        private System.Windows.Forms.Label lblFechaPresentacionTramite;

        /// <summary>
        /// Page order is Certificaciones at index 0, Intervenciones at 1 and Tareas at 2; getPage,
        /// isGridFocused and getTipoTareaSelected all depend on this order.
        /// </summary>
        private System.Windows.Forms.TabControl tabTareas;
        private System.Windows.Forms.TabPage tpCertificaciones;
        private System.Windows.Forms.Button BtnCertificacionBorrar;
        private System.Windows.Forms.Button BtnCertificacionModificar;
        private System.Windows.Forms.Button BtnCertificacionNuevo;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Each row's Tag holds an ITareas, which the tooltip and row-selection code cast and read.
        /// </summary>
        private MyDataGridView dgvSeguimientoCertificaciones;
        private System.Windows.Forms.TabPage tpIntervenciones;
        private System.Windows.Forms.Button BtnIntervencionBorrar;
        private System.Windows.Forms.Button BtnIntervencionModificar;
        private System.Windows.Forms.Button BtnIntervencionNuevo;
        private System.Windows.Forms.Label label1;
        private MyDataGridView dgvSeguimientoIntervenciones;
        private System.Windows.Forms.TabPage tpTareas;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblOperacion;
        private System.Windows.Forms.TextBox txtOperacion;
        private MyDataGridView dgvSeguimientoTarea;
        private System.Windows.Forms.Button btnTareaBorrar;
        private System.Windows.Forms.Button btnTareaModificar;
        private System.Windows.Forms.Button BtnTareaNuevo;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblDescripcion;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each row's Tag holds the SeguimientoEstadoLna for that row; selecting a row reads it
        /// back from there.
        /// </summary>
        private MyDataGridView dgvLnas;
        /// <summary>
        /// Column and row of the task cell the tooltip was last shown for; -1 and -1 mean none.
        /// CellMouseMove compares against them so the tooltip is not rebuilt on every mouse move
        /// inside the same cell.
        /// </summary>
        private int cellColumnIndex = -1;
        private int cellRowIndex = -1;
        /// <summary>
        /// Items are EstadosLna objects. frmLoadHeaderLna selects one by matching its ToString
        /// text, and frmUpdate reads the selected item's Id.
        /// </summary>
        private ComboBox cboEstadoLna;

        /// <summary>
        /// One tooltip shared by the three task grids; registerEvents sets it up.
        /// </summary>
        private ToolTip toolTip = new ToolTip();
        private Label label6;
        private Label label7;
        private Label label8;
        private TextBox txtNroLicencia;
        private TextBox txtNroDeTramite;
        private Label label9;
        private Label lblFechaAprobacion;
        /// <summary>
        /// An empty Text means no date; frmUpdate only copies a date into the LNA when the box has
        /// text.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deFechaPresentacion;
        private Label lblDJAIs;
        private Label label5;
        /// <summary>
        /// Each row's Tag holds a SeguimientoEstadoDjai; clicking column 5 opens a lookup of that
        /// DJAI instead of selecting it.
        /// </summary>
        private MyDataGridView dgvDJAIs;
        private Button btnNewLna;
        private Button btnSelectLna;
        private Button btnEliminarLna;
        private DevExpress.XtraEditors.DateEdit deFechaAprobacion;

        public void frmResize()
        {
            
        }
        public void setDockInTabs(bool value)
        {
         
        }
        public bool solapaAdjuntable()
        {
            return true;
        }
        /// <summary>
        /// Set by the host after it creates this form.
        /// </summary>
        public System.Windows.Forms.Form FrmTabs
        {
            set
            {
                _frmTabs = value;
            }
            get
            {
                return _frmTabs;
            }
        }


        public frmSeguimientoEstadoLNA()
        {
            InitializeComponent();
        }
        
        private void frmSeguimientoEstadoLNA_Load(object sender, EventArgs e)
        {
            tabTareas.SelectTab(2);

            HelperVistas.SetFocus(this.Controls);

            HelperVistas.SetEnterEventAllControl(this.Controls);

            foreach (var _estado in SqlFactoryDA.getEstadosLnaDA().selectAll())
            {
                cboEstadoLna.Items.Add(_estado);
            }

            txtCarpeta.Enabled = false;

            

        }
        /// <summary>
        /// Each button handler checks one flag of the module's access profile (Alta to add,
        /// Modificacion to change, Baja to remove) against "1", shows a message otherwise, and then
        /// reloads the task grids either way. The add only goes ahead when the certifications tab
        /// is the selected one.
        /// </summary>
        private void BtnCertificacionNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            loadGrids();
        }
        private void BtnCertificacionModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            loadGrids();
        }
        private void BtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            loadGrids();
        }
        /// <summary>
        /// Same pattern as the certification add, for interventions.
        /// </summary>
        private void BtnIntervencionNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            loadGrids();
        }
        /// <summary>
        /// Needs a row selected in the interventions grid; with none, ModificarSeguimientoTareas
        /// shows a message instead.
        /// </summary>
        private void BtnIntervencionModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            loadGrids();
        }
        /// <summary>
        /// Needs a row selected in the interventions grid; with none, EliminarSeguimientoTareas
        /// shows a message instead.
        /// </summary>
        private void BtnIntervencionBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            loadGrids();
        }
        private void dgvSeguimientoIntervenciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        /// <summary>
        /// With KeyPreview set on the form, a form KeyDown handler sees keys before the focused
        /// control, so Delete or Enter pressed in a text box also reach this switch. F8, F9 and F10
        /// only add a task when that type's tab is the selected one, because
        /// AgregarSeguimientoTareas checks isGridFocused. For example, F8 with the Tareas tab open
        /// does nothing. These cases do not call loadGrids afterwards; the add refills its own
        /// grid.
        /// </summary>
        private void frmSeguimientoEstadoLNA_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                case Keys.F9:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                case Keys.F10:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                // Closes the whole host, not only this page. An _frmTabs that is null or not a
                // frmTabs makes this line throw.
                case Keys.Escape:
                    (_frmTabs as frmTabs).frmClose();
                    break;
                case Keys.Insert:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                case Keys.Delete:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                    {
                        DeleteGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                case Keys.Enter:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                    {
                        ModificarGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Adds to the task tab, after the same Alta check as the other add buttons.
        /// </summary>
        private void BtnTareaNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            loadGrids();
        }
        /// <summary>
        /// Changes the task in the selected row of the task grid, after the Modificacion check.
        /// </summary>
        private void btnTareaModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            loadGrids();
        }
        /// <summary>
        /// Removes the task in the selected row of the task grid, after the Baja check.
        /// </summary>
        private void btnTareaBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            loadGrids();
        }
      
       
        #region LNA

        private void dgvLnas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
            if (e.RowIndex < 0)
                return;

            frmUpdate();
            _selectedLNA = (SeguimientoEstadoLna)dgvLnas.Rows[e.RowIndex].Tag;
            frmCleanHeaderLna();
            frmLoadHeaderLna(_selectedLNA);
            List < SeguimientoEstadoLna > listaLna = SqlFactoryDA.getSeguimientoEstadoLnaDA().selectByParentId(_selectedDjai.Id);
            UtilDJAI.llenarGrillaLNA(dgvLnas, listaLna);
            UtilDJAI.selectedCurrentCellLna(dgvLnas,_selectedLNA);
        }

        private void dgvDJAIs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            frmUpdate();

            _selectedDjai = (SeguimientoEstadoDjai)dgvDJAIs.Rows[e.RowIndex].Tag;

            List<SeguimientoEstadoLna> listaLna = SqlFactoryDA.getSeguimientoEstadoLnaDA().selectByParentId(_selectedDjai.Id);
            UtilDJAI.llenarGrillaLNA(dgvLnas, listaLna);

            frmCleanHeaderLna();
            // If the DJAI has no LNAs, no LNA stays selected.
            if (listaLna.Count > 0)
            {
                _selectedLNA = listaLna[0];
                frmLoadHeaderLna(_selectedLNA);
                loadGrids();
                UtilDJAI.selectedCurrentCellLna(dgvLnas, _selectedLNA);
                loaded = true;
            }
            else
            {
                _selectedLNA = null;
            }
            
        }
        private void btnNewLna_Click(object sender, EventArgs e)
        {
            frmUpdate();

            List<SeguimientoEstadoLna> listaLna = SqlFactoryDA.getSeguimientoEstadoLnaDA().selectByParentId(_idRoot);
            UtilDJAI.llenarGrillaLNA(dgvLnas, listaLna);

            bool estadosIrrepetibles = false;
            foreach(SeguimientoEstadoLna lngTemp in listaLna)
            {
                EstadosLna estadoLna = SqlFactoryDA.getEstadosLnaDA().selectById(lngTemp.EstadoLna);
                if(estadoLna.PermiteNuevaLna == 0)
                {
                    estadosIrrepetibles = true;
                }
            }

            if (!estadosIrrepetibles)
            {
                SeguimientoEstadoLna newLna = new SeguimientoEstadoLna();

                newLna.Block = 0;
                newLna.Carpeta = "";
                newLna.Descripcion = "";
                newLna.EstadoLna = 0;
                newLna.GrupoId = Factory.getUsuarios().Grupoid;
                newLna.LNA = "";
                newLna.NroLicencia = "";
                newLna.NroTramite = "";
                newLna.UserBlock = 0;
                newLna.UsuarioIdCreacion = Factory.getUsuarios().Usuarioid;
                newLna.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                int id = SqlFactoryDA.getSeguimientoEstadoLnaDA().insert(newLna);
                SeguimientoEstadoDjaiLna seguLna = new SeguimientoEstadoDjaiLna();
                seguLna.IdLna = newLna.Id;
                seguLna.ParentIdDjai = _selectedDjai.Id;
                SqlFactoryDA.getSeguimientoEstadoDjaiLnaDA().insert(seguLna);
                SeguimientoDA.SetTareasByEstado(_SeguimientoEstado1.Id, id, 15, Factory.getUsuarios().Usuarioid, Factory.getUsuarios().Grupoid);

                _selectedLNA = newLna;
                listaLna = SqlFactoryDA.getSeguimientoEstadoLnaDA().selectByParentId(_selectedDjai.Id);
                UtilDJAI.llenarGrillaLNA(dgvLnas, listaLna);
                if (listaLna.Count > 0)
                {
                    
                    frmLoadHeaderLna(_selectedLNA);
                    loadGrids();
                    UtilDJAI.selectedCurrentCellLna(dgvLnas, _selectedLNA);

                }
            }
            else
            {
                MessageBox.Show("Modifique el estado de las Lna existentes para crear una nueva djai");
            }
        }

        private void btnSelectLna_Click(object sender, EventArgs e)

        {
            IParameters frmSelLnas = new frmListSeguimientoEstadoLna();

            frmSelLnas.setParent(this, CRUD.LISTAR);
            (frmSelLnas as frmListSeguimientoEstadoLna).ShowDialog();

            if (!isCancel())
            {
                MessageBox.Show((frmSelLnas.getSelectedObject() as SeguimientoEstadoLna).Id.ToString());
                
                _selectedLNA = (SeguimientoEstadoLna)frmSelLnas.getSelectedObject();

                SeguimientoEstadoDjaiLna seguDJLNA = new SeguimientoEstadoDjaiLna();

                seguDJLNA.IdLna = _selectedLNA.Id;
                seguDJLNA.ParentIdDjai = _selectedDjai.Id;

                SqlFactoryDA.getSeguimientoEstadoDjaiLnaDA().insert(seguDJLNA);

                List<SeguimientoEstadoLna> listaLna = SqlFactoryDA.getSeguimientoEstadoLnaDA().selectByParentId(_selectedDjai.Id);
                UtilDJAI.llenarGrillaLNA(dgvLnas, listaLna);
                if (listaLna.Count > 0)
                {
                    frmLoadHeaderLna(_selectedLNA);
                    loadGrids();
                    UtilDJAI.selectedCurrentCellLna(dgvLnas, _selectedLNA);

                }
            }
        }

        #endregion
       

        /// <summary>
        /// Column 5 of a data row opens the DJAI lookup and leaves the selection as it was. A click
        /// on any other column of a data row makes that row's DJAI the selected one and shows its
        /// first LNA. Header edits made for the previously selected LNA are not written back before
        /// the switch; the new LNA's values replace them. A click on the header row (RowIndex -1)
        /// changes nothing except setting loaded.
        /// </summary>
        private void dgvDJAIs_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SeguimientoEstadoDjai _djai = null;

            // Column 5 of a data row opens the lookup for that row's DJAI; any other column of a
            // data row selects the DJAI.
            if (e.ColumnIndex == 5 && e.RowIndex >= 0)
            {
                _djai = (SeguimientoEstadoDjai)dgvDJAIs.Rows[e.RowIndex].Tag;
                if (_djai != null)
                {
                    UtilDJAI.ShowConsultaDjai(_djai.DJAI);
                }
            }
            else if (e.RowIndex >= 0)
            {
                _djai = (SeguimientoEstadoDjai)dgvDJAIs.Rows[e.RowIndex].Tag;
                if (_djai != null)
                {
                    
                    _selectedDjai = _djai;
                    UtilDJAI.selectedCurrentCellDjai(dgvDJAIs, _selectedDjai);
                    // Lists the LNAs for the new DJAI's Id and shows them, then picks the first
                    // one or clears the header when there are none.
                    List<SeguimientoEstadoLna> listaLna = SqlFactoryDA.getSeguimientoEstadoLnaDA().selectEstadoLnaByIdSeguimiento(_selectedDjai.Id);
                    UtilDJAI.llenarGrillaLNA(dgvLnas, listaLna);

                    if (listaLna.Count > 0)
                    {
                        _selectedLNA = listaLna[0];
                        frmLoadHeaderLna(_selectedLNA);
                        UtilDJAI.selectedCurrentCellLna(dgvLnas, _selectedLNA);
                    }
                    else
                    {
                        _selectedLNA = null;
                        frmCleanHeaderLna();
                    }
                    // _id now holds the DJAI's Id, and isBlock and frmLoad both read _id.
                    _id = _selectedDjai.Id;
                    loadGrids();
                    
                }
            }
            // Set even when the click hit the header row, so the header can be cleared and saved
            // from here on.
            loaded = true;
        }
        /// <summary>
        /// Binds the combo to the full list of states. Binding replaces any items added by hand,
        /// and the bound objects are what frmUpdate casts SelectedItem to.
        /// </summary>
        private void frmLoadCombo()
        {
            List<EstadosLna> listaElementos = SqlFactoryDA.getEstadosLnaDA().selectAll();
            cboEstadoLna.DataSource = listaElementos;
        }

        /// <summary>
        /// registerEvents runs only here. Running it a second time would subscribe each grid's
        /// handlers again, and each mouse move would then be handled twice.
        /// </summary>
        private void frmSeguimientoEstadoLNA_Load_1(object sender, EventArgs e)
        {
            HelperVistas.SetEnterEventAllControl(this.Controls);
           
            registerEvents();
            frmLoadCombo();
        }

        /// <summary>
        /// Opens the LNA editor in add mode for the selected DJAI. Unless isCancel is true
        /// afterwards, the LNA list is read again for the DJAI and the grid refilled. The new LNA
        /// is not selected and the header keeps the previous one.
        /// </summary>
        private void btnNewLna_Click_1(object sender, EventArgs e)
        {
            
                w = _selectedDjai;

                IParameters frmSelLnas = new frmSeguimientoLNA();

                frmSelLnas.setParent(this, CRUD.ALTA);
                (frmSelLnas as frmSeguimientoLNA).ShowDialog();

                if (!isCancel())
                {
                    List<SeguimientoEstadoLna> listaLna = SqlFactoryDA.getSeguimientoEstadoLnaDA().selectEstadoLnaByIdSeguimiento(_selectedDjai.Id);
                    UtilDJAI.llenarGrillaLNA(dgvLnas, listaLna);
                }

        }

        /// <summary>
        /// Selects the clicked LNA and shows it in the header; header-row clicks are ignored.
        /// Header edits of the previous LNA are not saved first. frmLoadHeaderLna also reloads the
        /// task grids, but they are queried by the DJAI's Id, so another LNA of the same DJAI shows
        /// the same tasks.
        /// </summary>
        private void dgvLnas_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if(e.RowIndex >= 0)
            {
                _selectedLNA = (SeguimientoEstadoLna)dgvLnas.Rows[e.RowIndex].Tag;
                frmLoadHeaderLna(_selectedLNA);
            }
        }

        /// <summary>
        /// Opens the LNA editor in modify mode for the LNA in the header. When the dialog is not
        /// cancelled, only the LNA grid is refilled; the header and _selectedLNA are left as they
        /// were.
        /// </summary>
        private void btnSelectLna_Click_1(object sender, EventArgs e)
        {
            if(_selectedLNA != null)
            {
                w = _selectedLNA;
                IParameters frmSelLnas = new frmSeguimientoLNA();

                frmSelLnas.setParent(this, CRUD.MODIFICAR);
                (frmSelLnas as frmSeguimientoLNA).ShowDialog();

                if (!isCancel())
                {
                    List<SeguimientoEstadoLna> listaLna = SqlFactoryDA.getSeguimientoEstadoLnaDA().selectEstadoLnaByIdSeguimiento(_selectedDjai.Id);
                    UtilDJAI.llenarGrillaLNA(dgvLnas, listaLna);
                }
            }
            else
            {
                MessageBox.Show("Seleccione una lna para modificar");
            }
        }

        /// <summary>
        /// Opens the LNA editor in remove mode for the selected LNA. When the dialog is not
        /// cancelled, the LNA grid is refilled; the header and _selectedLNA are left as they were.
        /// </summary>
        private void btnEliminarLna_Click(object sender, EventArgs e)
        {
            if (_selectedLNA != null)
            {
                w = _selectedLNA;
                IParameters frmSelLnas = new frmSeguimientoLNA();

                frmSelLnas.setParent(this, CRUD.BAJA);
                (frmSelLnas as frmSeguimientoLNA).ShowDialog();

                if (!isCancel())
                {
                    List<SeguimientoEstadoLna> listaLna = SqlFactoryDA.getSeguimientoEstadoLnaDA().selectEstadoLnaByIdSeguimiento(_selectedDjai.Id);
                    UtilDJAI.llenarGrillaLNA(dgvLnas, listaLna);
                }
            }
            else
            {
                MessageBox.Show("Seleccione una lna para modificar");
            }
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Builds and lays out the controls and hooks up the event handlers. The tab pages are
        /// added in the order Certificaciones, Intervenciones, Tareas, which fixes the tab indexes
        /// the rest of the form maps task types to. KeyPreview lets the form see key presses before
        /// its child controls do.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeguimientoEstadoLNA));
            this.label3 = new System.Windows.Forms.Label();
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.txtCarpeta = new System.Windows.Forms.TextBox();
            this.txtLna = new System.Windows.Forms.TextBox();
            this.lblFechaPresentacionTramite = new System.Windows.Forms.Label();
            this.tabTareas = new System.Windows.Forms.TabControl();
            this.tpCertificaciones = new System.Windows.Forms.TabPage();
            this.BtnCertificacionBorrar = new System.Windows.Forms.Button();
            this.BtnCertificacionModificar = new System.Windows.Forms.Button();
            this.BtnCertificacionNuevo = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvSeguimientoCertificaciones = new Alpha.Seguimiento.MyDataGridView();
            this.tpIntervenciones = new System.Windows.Forms.TabPage();
            this.BtnIntervencionBorrar = new System.Windows.Forms.Button();
            this.BtnIntervencionModificar = new System.Windows.Forms.Button();
            this.BtnIntervencionNuevo = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvSeguimientoIntervenciones = new Alpha.Seguimiento.MyDataGridView();
            this.tpTareas = new System.Windows.Forms.TabPage();
            this.btnTareaBorrar = new System.Windows.Forms.Button();
            this.btnTareaModificar = new System.Windows.Forms.Button();
            this.BtnTareaNuevo = new System.Windows.Forms.Button();
            this.dgvSeguimientoTarea = new Alpha.Seguimiento.MyDataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.lblOperacion = new System.Windows.Forms.Label();
            this.txtOperacion = new System.Windows.Forms.TextBox();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.dgvLnas = new Alpha.Seguimiento.MyDataGridView();
            this.cboEstadoLna = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNroLicencia = new System.Windows.Forms.TextBox();
            this.txtNroDeTramite = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblFechaAprobacion = new System.Windows.Forms.Label();
            this.deFechaPresentacion = new DevExpress.XtraEditors.DateEdit();
            this.deFechaAprobacion = new DevExpress.XtraEditors.DateEdit();
            this.lblDJAIs = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dgvDJAIs = new Alpha.Seguimiento.MyDataGridView();
            this.btnNewLna = new System.Windows.Forms.Button();
            this.btnSelectLna = new System.Windows.Forms.Button();
            this.btnEliminarLna = new System.Windows.Forms.Button();
            this.tabTareas.SuspendLayout();
            this.tpCertificaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoCertificaciones)).BeginInit();
            this.tpIntervenciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoIntervenciones)).BeginInit();
            this.tpTareas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoTarea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaPresentacion.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaPresentacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaAprobacion.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaAprobacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDJAIs)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(558, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(272, 13);
            this.label3.TabIndex = 172;
            this.label3.Text = "[F10] Agregar Tareas - [ENTER] Modificar - [DEL] Borrar";
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new System.Drawing.Point(4, 282);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(77, 13);
            this.lblCarpeta.TabIndex = 182;
            this.lblCarpeta.Text = "Nro. Intención:";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Location = new System.Drawing.Point(89, 275);
            this.txtCarpeta.MaxLength = 50;
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.ReadOnly = true;
            this.txtCarpeta.Size = new System.Drawing.Size(107, 20);
            this.txtCarpeta.TabIndex = 183;
            // 
            // txtLna
            // 
            this.txtLna.Location = new System.Drawing.Point(907, 323);
            this.txtLna.MaxLength = 50;
            this.txtLna.Name = "txtLna";
            this.txtLna.Size = new System.Drawing.Size(104, 20);
            this.txtLna.TabIndex = 184;
            this.txtLna.Visible = false;
            // 
            // lblFechaPresentacionTramite
            // 
            this.lblFechaPresentacionTramite.AutoSize = true;
            this.lblFechaPresentacionTramite.Location = new System.Drawing.Point(528, 282);
            this.lblFechaPresentacionTramite.Name = "lblFechaPresentacionTramite";
            this.lblFechaPresentacionTramite.Size = new System.Drawing.Size(105, 13);
            this.lblFechaPresentacionTramite.TabIndex = 185;
            this.lblFechaPresentacionTramite.Text = "Fecha Presentación:";
            // 
            // tabTareas
            // 
            this.tabTareas.Controls.Add(this.tpCertificaciones);
            this.tabTareas.Controls.Add(this.tpIntervenciones);
            this.tabTareas.Controls.Add(this.tpTareas);
            this.tabTareas.Location = new System.Drawing.Point(7, 349);
            this.tabTareas.Name = "tabTareas";
            this.tabTareas.SelectedIndex = 0;
            this.tabTareas.Size = new System.Drawing.Size(880, 310);
            this.tabTareas.TabIndex = 189;
            // 
            // tpCertificaciones
            // 
            this.tpCertificaciones.Controls.Add(this.BtnCertificacionBorrar);
            this.tpCertificaciones.Controls.Add(this.BtnCertificacionModificar);
            this.tpCertificaciones.Controls.Add(this.BtnCertificacionNuevo);
            this.tpCertificaciones.Controls.Add(this.label2);
            this.tpCertificaciones.Controls.Add(this.dgvSeguimientoCertificaciones);
            this.tpCertificaciones.Location = new System.Drawing.Point(4, 22);
            this.tpCertificaciones.Name = "tpCertificaciones";
            this.tpCertificaciones.Padding = new System.Windows.Forms.Padding(3);
            this.tpCertificaciones.Size = new System.Drawing.Size(872, 284);
            this.tpCertificaciones.TabIndex = 0;
            this.tpCertificaciones.Text = "Certificaciones";
            this.tpCertificaciones.UseVisualStyleBackColor = true;
            // 
            // BtnCertificacionBorrar
            // 
            this.BtnCertificacionBorrar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnCertificacionBorrar.FlatAppearance.BorderSize = 0;
            this.BtnCertificacionBorrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnCertificacionBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCertificacionBorrar.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.BtnCertificacionBorrar.Location = new System.Drawing.Point(66, 4);
            this.BtnCertificacionBorrar.Name = "BtnCertificacionBorrar";
            this.BtnCertificacionBorrar.Size = new System.Drawing.Size(20, 20);
            this.BtnCertificacionBorrar.TabIndex = 170;
            this.BtnCertificacionBorrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnCertificacionBorrar.UseVisualStyleBackColor = true;
            // 
            // BtnCertificacionModificar
            // 
            this.BtnCertificacionModificar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnCertificacionModificar.FlatAppearance.BorderSize = 0;
            this.BtnCertificacionModificar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnCertificacionModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCertificacionModificar.Image = global::Alpha.Seguimiento.Properties.Resources.Open_16;
            this.BtnCertificacionModificar.Location = new System.Drawing.Point(40, 4);
            this.BtnCertificacionModificar.Name = "BtnCertificacionModificar";
            this.BtnCertificacionModificar.Size = new System.Drawing.Size(20, 20);
            this.BtnCertificacionModificar.TabIndex = 169;
            this.BtnCertificacionModificar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnCertificacionModificar.UseVisualStyleBackColor = true;
            // 
            // BtnCertificacionNuevo
            // 
            this.BtnCertificacionNuevo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnCertificacionNuevo.FlatAppearance.BorderSize = 0;
            this.BtnCertificacionNuevo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnCertificacionNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCertificacionNuevo.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.BtnCertificacionNuevo.Location = new System.Drawing.Point(14, 4);
            this.BtnCertificacionNuevo.Name = "BtnCertificacionNuevo";
            this.BtnCertificacionNuevo.Size = new System.Drawing.Size(20, 20);
            this.BtnCertificacionNuevo.TabIndex = 168;
            this.BtnCertificacionNuevo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnCertificacionNuevo.UseVisualStyleBackColor = true;
            this.BtnCertificacionNuevo.Click += new System.EventHandler(this.BtnCertificacionNuevo_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(558, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(302, 13);
            this.label2.TabIndex = 167;
            this.label2.Text = "[F8] Agregar Certificaciones - [ENTER] Modificar - [DEL] Borrar";
            // 
            // dgvSeguimientoCertificaciones
            // 
            this.dgvSeguimientoCertificaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoCertificaciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoCertificaciones.Location = new System.Drawing.Point(10, 34);
            this.dgvSeguimientoCertificaciones.Name = "dgvSeguimientoCertificaciones";
            this.dgvSeguimientoCertificaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoCertificaciones.Size = new System.Drawing.Size(850, 230);
            this.dgvSeguimientoCertificaciones.TabIndex = 164;
            // 
            // tpIntervenciones
            // 
            this.tpIntervenciones.Controls.Add(this.BtnIntervencionBorrar);
            this.tpIntervenciones.Controls.Add(this.BtnIntervencionModificar);
            this.tpIntervenciones.Controls.Add(this.BtnIntervencionNuevo);
            this.tpIntervenciones.Controls.Add(this.label1);
            this.tpIntervenciones.Controls.Add(this.dgvSeguimientoIntervenciones);
            this.tpIntervenciones.Location = new System.Drawing.Point(4, 22);
            this.tpIntervenciones.Name = "tpIntervenciones";
            this.tpIntervenciones.Size = new System.Drawing.Size(872, 284);
            this.tpIntervenciones.TabIndex = 2;
            this.tpIntervenciones.Text = "Intervenciones";
            this.tpIntervenciones.UseVisualStyleBackColor = true;
            // 
            // BtnIntervencionBorrar
            // 
            this.BtnIntervencionBorrar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnIntervencionBorrar.FlatAppearance.BorderSize = 0;
            this.BtnIntervencionBorrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnIntervencionBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnIntervencionBorrar.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.BtnIntervencionBorrar.Location = new System.Drawing.Point(66, 4);
            this.BtnIntervencionBorrar.Name = "BtnIntervencionBorrar";
            this.BtnIntervencionBorrar.Size = new System.Drawing.Size(20, 20);
            this.BtnIntervencionBorrar.TabIndex = 184;
            this.BtnIntervencionBorrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnIntervencionBorrar.UseVisualStyleBackColor = true;
            this.BtnIntervencionBorrar.Click += new System.EventHandler(this.BtnIntervencionBorrar_Click);
            // 
            // BtnIntervencionModificar
            // 
            this.BtnIntervencionModificar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnIntervencionModificar.FlatAppearance.BorderSize = 0;
            this.BtnIntervencionModificar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnIntervencionModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnIntervencionModificar.Image = global::Alpha.Seguimiento.Properties.Resources.Open_16;
            this.BtnIntervencionModificar.Location = new System.Drawing.Point(40, 4);
            this.BtnIntervencionModificar.Name = "BtnIntervencionModificar";
            this.BtnIntervencionModificar.Size = new System.Drawing.Size(20, 20);
            this.BtnIntervencionModificar.TabIndex = 183;
            this.BtnIntervencionModificar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnIntervencionModificar.UseVisualStyleBackColor = true;
            this.BtnIntervencionModificar.Click += new System.EventHandler(this.BtnIntervencionModificar_Click);
            // 
            // BtnIntervencionNuevo
            // 
            this.BtnIntervencionNuevo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnIntervencionNuevo.FlatAppearance.BorderSize = 0;
            this.BtnIntervencionNuevo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnIntervencionNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnIntervencionNuevo.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.BtnIntervencionNuevo.Location = new System.Drawing.Point(14, 4);
            this.BtnIntervencionNuevo.Name = "BtnIntervencionNuevo";
            this.BtnIntervencionNuevo.Size = new System.Drawing.Size(20, 20);
            this.BtnIntervencionNuevo.TabIndex = 182;
            this.BtnIntervencionNuevo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnIntervencionNuevo.UseVisualStyleBackColor = true;
            this.BtnIntervencionNuevo.Click += new System.EventHandler(this.BtnIntervencionNuevo_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(557, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(303, 13);
            this.label1.TabIndex = 181;
            this.label1.Text = "[F9] Agregar Intervenciones - [ENTER] Modificar - [DEL] Borrar";
            // 
            // dgvSeguimientoIntervenciones
            // 
            this.dgvSeguimientoIntervenciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoIntervenciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoIntervenciones.Location = new System.Drawing.Point(10, 34);
            this.dgvSeguimientoIntervenciones.Name = "dgvSeguimientoIntervenciones";
            this.dgvSeguimientoIntervenciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoIntervenciones.Size = new System.Drawing.Size(850, 230);
            this.dgvSeguimientoIntervenciones.TabIndex = 180;
            // 
            // tpTareas
            // 
            this.tpTareas.Controls.Add(this.btnTareaBorrar);
            this.tpTareas.Controls.Add(this.btnTareaModificar);
            this.tpTareas.Controls.Add(this.BtnTareaNuevo);
            this.tpTareas.Controls.Add(this.dgvSeguimientoTarea);
            this.tpTareas.Controls.Add(this.label4);
            this.tpTareas.Location = new System.Drawing.Point(4, 22);
            this.tpTareas.Name = "tpTareas";
            this.tpTareas.Padding = new System.Windows.Forms.Padding(3);
            this.tpTareas.Size = new System.Drawing.Size(872, 284);
            this.tpTareas.TabIndex = 1;
            this.tpTareas.Text = "Tareas";
            this.tpTareas.UseVisualStyleBackColor = true;
            // 
            // btnTareaBorrar
            // 
            this.btnTareaBorrar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTareaBorrar.FlatAppearance.BorderSize = 0;
            this.btnTareaBorrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnTareaBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTareaBorrar.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.btnTareaBorrar.Location = new System.Drawing.Point(66, 4);
            this.btnTareaBorrar.Name = "btnTareaBorrar";
            this.btnTareaBorrar.Size = new System.Drawing.Size(20, 20);
            this.btnTareaBorrar.TabIndex = 185;
            this.btnTareaBorrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTareaBorrar.UseVisualStyleBackColor = true;
            this.btnTareaBorrar.Click += new System.EventHandler(this.btnTareaBorrar_Click);
            // 
            // btnTareaModificar
            // 
            this.btnTareaModificar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTareaModificar.FlatAppearance.BorderSize = 0;
            this.btnTareaModificar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnTareaModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTareaModificar.Image = global::Alpha.Seguimiento.Properties.Resources.Open_16;
            this.btnTareaModificar.Location = new System.Drawing.Point(40, 4);
            this.btnTareaModificar.Name = "btnTareaModificar";
            this.btnTareaModificar.Size = new System.Drawing.Size(20, 20);
            this.btnTareaModificar.TabIndex = 184;
            this.btnTareaModificar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTareaModificar.UseVisualStyleBackColor = true;
            this.btnTareaModificar.Click += new System.EventHandler(this.btnTareaModificar_Click);
            // 
            // BtnTareaNuevo
            // 
            this.BtnTareaNuevo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnTareaNuevo.FlatAppearance.BorderSize = 0;
            this.BtnTareaNuevo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnTareaNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnTareaNuevo.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.BtnTareaNuevo.Location = new System.Drawing.Point(14, 4);
            this.BtnTareaNuevo.Name = "BtnTareaNuevo";
            this.BtnTareaNuevo.Size = new System.Drawing.Size(20, 20);
            this.BtnTareaNuevo.TabIndex = 183;
            this.BtnTareaNuevo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnTareaNuevo.UseVisualStyleBackColor = true;
            this.BtnTareaNuevo.Click += new System.EventHandler(this.BtnTareaNuevo_Click);
            // 
            // dgvSeguimientoTarea
            // 
            this.dgvSeguimientoTarea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoTarea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoTarea.Location = new System.Drawing.Point(10, 34);
            this.dgvSeguimientoTarea.Name = "dgvSeguimientoTarea";
            this.dgvSeguimientoTarea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoTarea.Size = new System.Drawing.Size(850, 230);
            this.dgvSeguimientoTarea.TabIndex = 182;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(558, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(272, 13);
            this.label4.TabIndex = 172;
            this.label4.Text = "[F10] Agregar Tareas - [ENTER] Modificar - [DEL] Borrar";
            // 
            // lblOperacion
            // 
            this.lblOperacion.AutoSize = true;
            this.lblOperacion.Location = new System.Drawing.Point(207, 282);
            this.lblOperacion.Name = "lblOperacion";
            this.lblOperacion.Size = new System.Drawing.Size(59, 13);
            this.lblOperacion.TabIndex = 194;
            this.lblOperacion.Text = "Operación:";
            // 
            // txtOperacion
            // 
            this.txtOperacion.Location = new System.Drawing.Point(272, 275);
            this.txtOperacion.Name = "txtOperacion";
            this.txtOperacion.Size = new System.Drawing.Size(100, 20);
            this.txtOperacion.TabIndex = 193;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(89, 326);
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(667, 19);
            this.txtDescripcion.TabIndex = 195;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(4, 326);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(68, 13);
            this.lblDescripcion.TabIndex = 196;
            this.lblDescripcion.Text = "Comentarios:";
            // 
            // dgvLnas
            // 
            this.dgvLnas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLnas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvLnas.Location = new System.Drawing.Point(3, 152);
            this.dgvLnas.Name = "dgvLnas";
            this.dgvLnas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLnas.Size = new System.Drawing.Size(880, 117);
            this.dgvLnas.TabIndex = 197;
            this.dgvLnas.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvLnas_CellMouseClick);
            // 
            // cboEstadoLna
            // 
            this.cboEstadoLna.FormattingEnabled = true;
            this.cboEstadoLna.Location = new System.Drawing.Point(89, 298);
            this.cboEstadoLna.Name = "cboEstadoLna";
            this.cboEstadoLna.Size = new System.Drawing.Size(141, 21);
            this.cboEstadoLna.TabIndex = 198;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 306);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 199;
            this.label6.Text = "Estado LNA:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(377, 282);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 13);
            this.label7.TabIndex = 185;
            this.label7.Text = "Nro. de Tramite:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(236, 306);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 185;
            this.label8.Text = "Nro. de Licencia:";
            // 
            // txtNroLicencia
            // 
            this.txtNroLicencia.Location = new System.Drawing.Point(330, 302);
            this.txtNroLicencia.MaxLength = 50;
            this.txtNroLicencia.Name = "txtNroLicencia";
            this.txtNroLicencia.Size = new System.Drawing.Size(121, 20);
            this.txtNroLicencia.TabIndex = 200;
            // 
            // txtNroDeTramite
            // 
            this.txtNroDeTramite.Location = new System.Drawing.Point(463, 275);
            this.txtNroDeTramite.MaxLength = 50;
            this.txtNroDeTramite.Name = "txtNroDeTramite";
            this.txtNroDeTramite.Size = new System.Drawing.Size(53, 20);
            this.txtNroDeTramite.TabIndex = 201;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(904, 346);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 202;
            this.label9.Text = "LNA:";
            this.label9.Visible = false;
            // 
            // lblFechaAprobacion
            // 
            this.lblFechaAprobacion.AutoSize = true;
            this.lblFechaAprobacion.Location = new System.Drawing.Point(480, 305);
            this.lblFechaAprobacion.Name = "lblFechaAprobacion";
            this.lblFechaAprobacion.Size = new System.Drawing.Size(94, 13);
            this.lblFechaAprobacion.TabIndex = 203;
            this.lblFechaAprobacion.Text = "Fecha Aprobación";
            // 
            // deFechaPresentacion
            // 
            this.deFechaPresentacion.EditValue = null;
            this.deFechaPresentacion.Location = new System.Drawing.Point(641, 275);
            this.deFechaPresentacion.Name = "deFechaPresentacion";
            this.deFechaPresentacion.Properties.Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.deFechaPresentacion.Properties.Appearance.Options.UseBackColor = true;
            this.deFechaPresentacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaPresentacion.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deFechaPresentacion.Size = new System.Drawing.Size(115, 20);
            this.deFechaPresentacion.TabIndex = 205;
            // 
            // deFechaAprobacion
            // 
            this.deFechaAprobacion.EditValue = null;
            this.deFechaAprobacion.Location = new System.Drawing.Point(594, 303);
            this.deFechaAprobacion.Name = "deFechaAprobacion";
            this.deFechaAprobacion.Properties.Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.deFechaAprobacion.Properties.Appearance.Options.UseBackColor = true;
            this.deFechaAprobacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaAprobacion.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deFechaAprobacion.Size = new System.Drawing.Size(106, 20);
            this.deFechaAprobacion.TabIndex = 205;
            // 
            // lblDJAIs
            // 
            this.lblDJAIs.AutoSize = true;
            this.lblDJAIs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDJAIs.Location = new System.Drawing.Point(2, 136);
            this.lblDJAIs.Name = "lblDJAIs";
            this.lblDJAIs.Size = new System.Drawing.Size(45, 13);
            this.lblDJAIs.TabIndex = 206;
            this.lblDJAIs.Text = "LNAs::";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(4, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 209;
            this.label5.Text = "DJAIs:";
            // 
            // dgvDJAIs
            // 
            this.dgvDJAIs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDJAIs.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvDJAIs.Location = new System.Drawing.Point(7, 17);
            this.dgvDJAIs.Name = "dgvDJAIs";
            this.dgvDJAIs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDJAIs.Size = new System.Drawing.Size(872, 112);
            this.dgvDJAIs.TabIndex = 208;
            this.dgvDJAIs.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDJAIs_CellMouseClick);
            // 
            // btnNewLna
            // 
            this.btnNewLna.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNewLna.FlatAppearance.BorderSize = 0;
            this.btnNewLna.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnNewLna.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewLna.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.btnNewLna.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewLna.Location = new System.Drawing.Point(59, 130);
            this.btnNewLna.Name = "btnNewLna";
            this.btnNewLna.Size = new System.Drawing.Size(92, 19);
            this.btnNewLna.TabIndex = 210;
            this.btnNewLna.Text = "Nueva LNA";
            this.btnNewLna.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNewLna.UseVisualStyleBackColor = true;
            this.btnNewLna.Click += new System.EventHandler(this.btnNewLna_Click_1);
            // 
            // btnSelectLna
            // 
            this.btnSelectLna.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSelectLna.FlatAppearance.BorderSize = 0;
            this.btnSelectLna.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnSelectLna.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectLna.Image = global::Alpha.Seguimiento.Properties.Resources.Open_16;
            this.btnSelectLna.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectLna.Location = new System.Drawing.Point(159, 130);
            this.btnSelectLna.Name = "btnSelectLna";
            this.btnSelectLna.Size = new System.Drawing.Size(98, 19);
            this.btnSelectLna.TabIndex = 211;
            this.btnSelectLna.Text = " Modificar Lna";
            this.btnSelectLna.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelectLna.UseVisualStyleBackColor = true;
            this.btnSelectLna.Click += new System.EventHandler(this.btnSelectLna_Click_1);
            // 
            // btnEliminarLna
            // 
            this.btnEliminarLna.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnEliminarLna.FlatAppearance.BorderSize = 0;
            this.btnEliminarLna.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnEliminarLna.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminarLna.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.btnEliminarLna.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminarLna.Location = new System.Drawing.Point(263, 131);
            this.btnEliminarLna.Name = "btnEliminarLna";
            this.btnEliminarLna.Size = new System.Drawing.Size(94, 20);
            this.btnEliminarLna.TabIndex = 212;
            this.btnEliminarLna.Text = "Eliminar Lna";
            this.btnEliminarLna.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEliminarLna.UseVisualStyleBackColor = true;
            this.btnEliminarLna.Click += new System.EventHandler(this.btnEliminarLna_Click);
            // 
            // frmSeguimientoEstadoLNA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 729);
            this.Controls.Add(this.btnEliminarLna);
            this.Controls.Add(this.btnSelectLna);
            this.Controls.Add(this.btnNewLna);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dgvDJAIs);
            this.Controls.Add(this.lblDJAIs);
            this.Controls.Add(this.deFechaAprobacion);
            this.Controls.Add(this.deFechaPresentacion);
            this.Controls.Add(this.lblFechaAprobacion);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtNroDeTramite);
            this.Controls.Add(this.txtNroLicencia);
            this.Controls.Add(this.cboEstadoLna);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dgvLnas);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.lblOperacion);
            this.Controls.Add(this.txtOperacion);
            this.Controls.Add(this.tabTareas);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.txtLna);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblFechaPresentacionTramite);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmSeguimientoEstadoLNA";
            this.Text = "frmSeguimientoEstadoLNA";
            this.Load += new System.EventHandler(this.frmSeguimientoEstadoLNA_Load_1);
            this.tabTareas.ResumeLayout(false);
            this.tpCertificaciones.ResumeLayout(false);
            this.tpCertificaciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoCertificaciones)).EndInit();
            this.tpIntervenciones.ResumeLayout(false);
            this.tpIntervenciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoIntervenciones)).EndInit();
            this.tpTareas.ResumeLayout(false);
            this.tpTareas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoTarea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaPresentacion.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaPresentacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaAprobacion.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaAprobacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDJAIs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region Tareas Funciones y Eventos

        /// <summary>
        /// Resets the remembered cell so that coming back into the same cell shows the tooltip
        /// again, then hides the tooltip. The same handler is attached to all three task grids.
        /// </summary>
        private void dgvSeguimientoTarea_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            cellColumnIndex = -1;
            cellRowIndex = -1;
            toolTip.Hide(dgvSeguimientoTarea);
        }
        /// <summary>
        /// Turns off each grid's own cell tooltips so only the shared tooltip shows, then sets that
        /// tooltip to show at once with no animation or fading. It must run once, after the
        /// controls exist.
        /// </summary>
        public void registerEvents()
        {
            dgvSeguimientoTarea.ShowCellToolTips = false;
            dgvSeguimientoCertificaciones.ShowCellToolTips = false;
            dgvSeguimientoIntervenciones.ShowCellToolTips = false;

            toolTip.AutomaticDelay = 0;
            toolTip.OwnerDraw = false;
            toolTip.ShowAlways = true;
            // Default title only; showToolTips replaces it with the hovered task's name.
            toolTip.ToolTipTitle = "Estado Operacion: ";
            toolTip.UseAnimation = false;
            toolTip.UseFading = false;

            // Eventos que utiliza el solapa actual
            dgvSeguimientoTarea.CellMouseMove += new DataGridViewCellMouseEventHandler(dgvSeguimientoTareas_CellMouseMove);
            // All three grids share one move handler. It picks the grid from the selected tab,
            // which works because only the grid on the open tab can be under the mouse.
            dgvSeguimientoCertificaciones.CellMouseMove += new DataGridViewCellMouseEventHandler(dgvSeguimientoTareas_CellMouseMove);
            dgvSeguimientoIntervenciones.CellMouseMove += new DataGridViewCellMouseEventHandler(dgvSeguimientoTareas_CellMouseMove);
            dgvSeguimientoTarea.CellMouseLeave += new DataGridViewCellEventHandler(dgvSeguimientoTarea_CellMouseLeave);
            dgvSeguimientoCertificaciones.CellMouseLeave += new DataGridViewCellEventHandler(dgvSeguimientoTarea_CellMouseLeave);
            dgvSeguimientoIntervenciones.CellMouseLeave += new DataGridViewCellEventHandler(dgvSeguimientoTarea_CellMouseLeave);
        }
        /// <summary>
        /// Maps the selected tab index to a task type: 0 is CERTIFICACION, 1 is INTERVENCION and 2
        /// is TAREA. Any other index, such as -1 with no tab selected, also gives TAREA.
        /// </summary>
        public TIPOS_TAREAS getTipoTareaSelected()
        {
            if (tabTareas.SelectedIndex == 1)
            {
                return TIPOS_TAREAS.INTERVENCION;
            }
            else if (tabTareas.SelectedIndex == 0)
            {
                return TIPOS_TAREAS.CERTIFICACION;
            }
            else if (tabTareas.SelectedIndex == 2)
            {
                return TIPOS_TAREAS.TAREA;
            }

            return TIPOS_TAREAS.TAREA;
        }
        /// <summary>
        /// Shows the task in the remembered row, with its Nombre as the title and its Descripcion
        /// as the text. The row's Tag must be an ITareas. Nothing is shown when either remembered
        /// index is -1.
        /// </summary>
        private void showToolTips(TIPOS_TAREAS tipoTarea)
        {
            DataGridView dgv = getGridTipoTarea(tipoTarea);

            toolTip.Hide(dgv);
            if (cellColumnIndex >= 0 && cellRowIndex >= 0)
            {
                ITareas tareaSelected = (ITareas)dgv.Rows[cellRowIndex].Tag;
                // The host form gets focus before the tooltip is shown; a null _frmTabs would
                // throw here.
                _frmTabs.Focus();
                toolTip.ToolTipTitle = tareaSelected.Nombre;
                toolTip.Show(tareaSelected.Descripcion, dgv);
            }
        }
        private void dgvSeguimientoTareas_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a move into a different cell that lies in column 0 of a data row shows a
            // tooltip. For example, many moves inside cell (0,3) show it once. Moving on to (1,3)
            // shows nothing and leaves the stored cell at (0,3) until CellMouseLeave resets it.
            if (e.ColumnIndex != cellColumnIndex || e.RowIndex != cellRowIndex)
                if ((e.ColumnIndex == 0) && e.RowIndex >= 0)
                {
                    cellColumnIndex = e.ColumnIndex;
                    cellRowIndex = e.RowIndex;
                    showToolTips(getTipoTareaSelected());
                }

        }


        #endregion

        #region Seguimiento LNA
        /// <summary>
        /// Does nothing before the first load. The state combo keeps its selection, so a later
        /// frmUpdate still writes that state.
        /// </summary>
        public void frmCleanHeaderLna()
        {
            if (loaded)
            {
                txtCarpeta.Text = "";
                txtLna.Text = "";
                txtOperacion.Text = "";
                txtNroDeTramite.Text = "";
                txtNroLicencia.Text = "";
                txtDescripcion.Text = "";
                deFechaAprobacion.Text = "";
                deFechaPresentacion.Text = "";
                
                
                
            }
        }
        /// <summary>
        /// Copies a LNA's text fields and state into the header, sets the operation box from the
        /// tracking record, reloads the task grids and sets loaded. A null LNA changes no field and
        /// sets the mode to CANCELAR.
        /// </summary>
        private void frmLoadHeaderLna(SeguimientoEstadoLna _SeguimientoEstadoLna)
        {
            if (_SeguimientoEstadoLna != null)
            {

                txtCarpeta.Text = _SeguimientoEstadoLna.Carpeta;
                
                txtNroDeTramite.Text = _SeguimientoEstadoLna.NroTramite;
                txtNroLicencia.Text = _SeguimientoEstadoLna.NroLicencia;
                txtDescripcion.Text = _SeguimientoEstadoLna.Descripcion;
                txtLna.Text = _SeguimientoEstadoLna.LNA;

                EstadosLna _estadoLna = SqlFactoryDA.getEstadosLnaDA().
                                                        selectById(_SeguimientoEstadoLna.EstadoLna);
                // When no state is found for the LNA's EstadoLna, the combo keeps whatever it
                // showed before.
                if (_estadoLna != null) {
                    // FindStringExact returns -1 when no item's text matches, and index -1 clears
                    // the combo; frmUpdate then leaves the stored state as it was, because
                    // SelectedItem is null.
                    cboEstadoLna.SelectedIndex = cboEstadoLna.FindStringExact(_estadoLna.ToString());
                }

                // The dates are read from _selectedLNA, not from the parameter. Every caller
                // assigns _selectedLNA to the same object first. A null date empties its date box,
                // so a date of the LNA shown before is not kept and saved into this one.
                if (_selectedLNA.FechaPresentacion != null)
                {
                    deFechaPresentacion.DateTime = _selectedLNA.FechaPresentacion.Value;
                }
                else
                {
                    deFechaPresentacion.Text = "";
                }

                if (_selectedLNA.FechaAprobacion != null)
                {
                    deFechaAprobacion.DateTime = _selectedLNA.FechaAprobacion.Value;
                }
                else
                {
                    deFechaAprobacion.Text = "";
                }

                // The operation box shows the Carpeta of the tracking record that getParentId
                // loaded, so it is blank before that has run.
                if (_SeguimientoEstado1 != null)
                {
                    txtOperacion.Text = _SeguimientoEstado1.Carpeta;
                }

                // The task grids are filled here, so every path that shows a LNA also refreshes
                // its DJAI's tasks.
                loadGrids();

                loaded = true;
            }
            else
            {
                _modo = CRUD.CANCELAR;
            }
        }

        #endregion



        #region IFormTab Members

        /// <summary>
        /// Loads the tracking record for the given id and keeps it in _SeguimientoEstado1, which
        /// frmLoadHeaderLna and AgregarSeguimientoTareas read. It returns the record's own id when
        /// it has no parent, otherwise its ParentId. For example, record 40 with ParentId 12 gives
        /// 12, and record 12 with no parent also gives 12.
        /// </summary>
        public int getParentId(int _id)
        {
            _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);

            if (_SeguimientoEstado1.ParentId == null)
            {
                _idRoot = _id;
            }
            else
            {
                _idRoot = _SeguimientoEstado1.ParentId.Value;
            }

            return _idRoot;
        }
        
        /// <summary>
        /// Enables every control first, then loads the DJAIs of the root record and selects the
        /// first DJAI and its first LNA. setPermisos comes last, so any disabling it does is not
        /// undone by the EnableAll at the start. Any exception is logged and shown, and the
        /// parent's cancel flag is cleared in every case.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                HelperVistas.EnableAll(this.Controls);
                _idRoot = getParentId(_id);
                List<SeguimientoEstadoDjai> listaInicial = SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectByParentId(_idRoot);
                UtilDJAI.llenarGrillaDjai(dgvDJAIs, listaInicial);


                // With no DJAIs, nothing is selected. With a DJAI but no LNA, the task grids are
                // not filled on this path.
                if(listaInicial.Count >0)
                {
                    _selectedDjai = listaInicial[0];
                    UtilDJAI.selectedCurrentCellDjai(dgvDJAIs, _selectedDjai);

                    List<SeguimientoEstadoLna> listaLna = SqlFactoryDA.getSeguimientoEstadoLnaDA().selectEstadoLnaByIdSeguimiento(_selectedDjai.Id);
                    UtilDJAI.llenarGrillaLNA(dgvLnas, listaLna);

                    if (listaLna.Count > 0)
                    {
                        _selectedLNA = listaLna[0];
                        frmLoadHeaderLna(_selectedLNA);
                        UtilDJAI.selectedCurrentCellLna(dgvLnas, _selectedLNA);

                        loadGrids();
                    }
                }
                // Set even when nothing was found, so from here on the header can be cleared and
                // saved.
                loaded = true;
                setPermisos();
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstadoLNA->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstadoLNA->frmLoad()");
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
        /// Copies the header into the selected LNA and saves the whole record. It runs before the
        /// selection changes on some paths, so edits reach the database before another LNA replaces
        /// the header. Nothing is saved before the first load or with no LNA selected.
        /// </summary>
        public void frmUpdate()
        {
            try
            {
                if (loaded)
                {
                    {
                        if (_selectedLNA != null)
                        {
                            _selectedLNA.Carpeta = txtCarpeta.Text;
                            _selectedLNA.LNA = txtLna.Text;
                            // Both time stamps are set to now on every save, even when no field
                            // changed.
                            _selectedLNA.FechaEstado = DateTime.Now;
                            _selectedLNA.Descripcion = txtDescripcion.Text;
                            _selectedLNA.FechaModificacion = DateTime.Now;
                            _selectedLNA.NroTramite = txtNroDeTramite.Text;
                            _selectedLNA.NroLicencia = txtNroLicencia.Text;
                            // A blank date box leaves the stored date as it was, so a date cannot
                            // be removed from this form. For example, a LNA with an approval date
                            // and an emptied approval box keeps its date.
                            if (deFechaPresentacion.Text != "")
                            {
                                _selectedLNA.FechaPresentacion = Convert.ToDateTime(deFechaPresentacion.DateTime);
                            }
                            if (deFechaAprobacion.Text != "")
                            {
                                _selectedLNA.FechaAprobacion = Convert.ToDateTime(deFechaAprobacion.DateTime);
                            }
                            // With no state selected the stored EstadoLna is kept.
                            if (cboEstadoLna.SelectedItem != null)
                            {
                                _selectedLNA.EstadoLna = (cboEstadoLna.SelectedItem as EstadosLna).Id;
                            }

                            SqlFactoryDA.getSeguimientoEstadoLnaDA().update(_selectedLNA);
                        }
                        _formParent.setCancel(false);
                    }
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstadoLNA->frmUpdate() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstadoLNA->frmUpdate()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }
        public int frmInsert()
        {
            try
            {
                MessageBox.Show("Implementar frmSeguimientoEstadoLNA frmInsert");
                return 0;
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstadoLNA->frmInsert() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstadoLNA->frmInsert");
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
        public void frmDelete()
        {
             try
            {
                MessageBox.Show("Implementar frmSeguimientoEstadoLNA frmDelete");
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstadoLNA->frmDelete() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstadoLNA->frmDelete()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }
        #endregion

        #region Herencia Solos frmAbstractTareas

        /// <summary>
        /// Returns the tab page for a task type, by the fixed page order; an unknown type gives
        /// null.
        /// </summary>
        public override TabPage getPage(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
                return tabTareas.TabPages[1];
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                return tabTareas.TabPages[0];
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
                return tabTareas.TabPages[2];
            return null;
        }
        /// <summary>
        /// True only when that type's tab is the selected one. AgregarSeguimientoTareas does
        /// nothing without a message when this is false.
        /// </summary>
        public override bool isGridFocused(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
                return tabTareas.SelectedIndex == 1;
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                return tabTareas.SelectedIndex == 0;
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
                return tabTareas.SelectedIndex == 2;
            return false;
        }
        /// <summary>
        /// Returns the grid for a task type; an unknown type gives null, and getTagFromSelectedRow
        /// then returns -1.
        /// </summary>
        public override DataGridView getGridTipoTarea(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return dgvSeguimientoIntervenciones;
            }

            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                return dgvSeguimientoCertificaciones;
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
                return dgvSeguimientoTarea;
            return null;
        }
        /// <summary>
        /// Key for every access-profile lookup in this form, and also passed to frmAgenda.
        /// </summary>
        public override int getIdModulo()
        {
            return 121;
        }

        /// <summary>
        /// When the operation for _id is blocked, shows a message and disables every control,
        /// leaving the form read-only.
        /// </summary>
        public void isBlock()
        {
            if (GestorOperaciones.isBlock(_id, 4))
            {
                MessageBox.Show("Oficialización se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                HelperVistas.DisableAll(this.Controls);
            }

        }

        /// <summary>
        /// Reads the module's access profile. A missing profile, or an Autorizacion or Consulta
        /// flag other than "1", shows a message and closes the form. When only Consulta fails, the
        /// checks below still run after Close. A Modificacion flag other than "1" disables every
        /// control. Any value other than the string "1", null included, counts as no permission.
        /// </summary>
        public void setPermisos()
        {
            AccesosPerfiles accPer;
            accPer = Factory.getAccesosPerfilesPorModulo(getIdModulo());
            if (accPer != null)
            {
                if (accPer.Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
                else
                {
                    if (accPer.Consulta != "1")
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Close();
                    }

                    if (accPer.Alta != "1")
                    {

                    }
                    if (accPer.Baja != "1")
                    {

                    }

                    if (accPer.Modificacion != "1")
                    {
                        HelperVistas.DisableAll(this.Controls);
                    }
                }
            }
            else
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
        }
        /// <summary>
        /// Level passed to every task query and to frmAgenda.
        /// </summary>
        public override int getNivel()
        {
            return 15;
        }
        /// <summary>
        /// With no LNA selected, the folder shown in the header is used.
        /// </summary>
        public override string getCarpeta()
        {
            return _selectedLNA != null ? _selectedLNA.Carpeta : txtCarpeta.Text;
        }
        /// <summary>
        /// Does nothing when no LNA is selected. It saves the whole record, including any values
        /// already on the object.
        /// </summary>
        public override void updateSeguimientoUsuario()
        {
            if (_selectedLNA == null)
                return;
            _selectedLNA.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
            _selectedLNA.FechaModificacion = DateTime.Now;
            SqlFactoryDA.getSeguimientoEstadoLnaDA().update(_selectedLNA);
        }
        /// <summary>
        /// Runs three queries for the selected DJAI, by its Id, the level, the task type and the
        /// user's group. Each result fills its grid and the count goes into its tab caption, for
        /// example "Tareas (3)". With no DJAI selected, the grids and captions stay as they were.
        /// </summary>
        protected void loadGrids()
        {
            if (_selectedDjai != null)
            {
                _seguimientoIntervenciones = SeguimientoTareasDA.SelectBy(_selectedDjai.Id,
                    getNivel(),
                    (int)TIPOS_TAREAS.INTERVENCION,
                    Factory.getUsuarios().Grupoid
                    );
                HelperVistas.llenarGrilla(getGridTipoTarea(TIPOS_TAREAS.INTERVENCION), _seguimientoIntervenciones);
                getPage(TIPOS_TAREAS.INTERVENCION).Text = "Intervenciones" + " (" + _seguimientoIntervenciones.Count + ")";

                _seguimientoCertificaciones = SeguimientoTareasDA.SelectBy(_selectedDjai.Id,
                    getNivel(),
                    (int)TIPOS_TAREAS.CERTIFICACION,
                    Factory.getUsuarios().Grupoid
                    );
                HelperVistas.llenarGrilla(getGridTipoTarea(TIPOS_TAREAS.CERTIFICACION), _seguimientoCertificaciones);
                getPage(TIPOS_TAREAS.CERTIFICACION).Text = "Certificaciones" + " (" + _seguimientoCertificaciones.Count + ")";

                _seguimientoTareas = SeguimientoTareasDA.SelectBy(_selectedDjai.Id,
                    getNivel(),
                    (int)TIPOS_TAREAS.TAREA,
                    Factory.getUsuarios().Grupoid
                    );
                HelperVistas.llenarGrilla(getGridTipoTarea(TIPOS_TAREAS.TAREA), _seguimientoTareas);
                getPage(TIPOS_TAREAS.TAREA).Text = "Tareas" + " (" + _seguimientoTareas.Count + ")";
            }
        }

        /// <summary>
        /// Adds a task of the given type to the selected DJAI. It needs a DJAI with an Id above 0
        /// and that type's tab open. The user picks a task in frmListTareas, then frmAgenda creates
        /// the entry from it. Afterwards the type's grid and caption are refreshed and the LNA is
        /// stamped with the current user. The tracking record from getParentId must be loaded, as
        /// its IdServicio is read here.
        /// </summary>
        public void AgregarSeguimientoTareas(TIPOS_TAREAS tipoTarea)
        {
            if (_selectedDjai != null)
            {
                // _index carries the DJAI's Id to the dialogs opened below.
                _index = _selectedDjai.Id;
                if (_index > 0)
                {
                    if (isGridFocused(tipoTarea))
                    {
                        Parameters parametros = new Parameters();

                        // The task list is filtered through these parameters, which setParameters
                        // must receive before the list dialog opens.
                        parametros.addParam("IdServicio", _SeguimientoEstado1.IdServicio);

                        _index2 = (int)tipoTarea;

                        parametros.addParam("TipoTarea", (int)tipoTarea);

                        setParameters(parametros);
                        IParameters frmList = new frmListTareas();
                        frmList.setParent(this, CRUD.LISTAR);
                        (frmList as frmListTareas).ShowDialog();


                        // A cancelled list dialog, or one that returns nothing, ends here without
                        // any change.
                        if (!isCancel())
                        {
                            object tareaSelected = frmList.getSelectedObject();
                            if (tareaSelected != null)
                            {
                                frmAgenda frmTareas = new frmAgenda();
                                frmTareas.Carpeta = getCarpeta();
                                frmTareas.Level = getNivel();
                                frmTareas.TipoTarea = (int)tipoTarea;
                                frmTareas.ModuloId = getIdModulo();

                                // _index2 held the task type while the list dialog was open; it
                                // now takes the picked task's Id before frmAgenda opens, so the
                                // order of these two assignments matters.
                                _index2 = (tareaSelected as Tareas).Id;
                                frmTareas.setFormParent(this, CRUD.CREAR_AGENDA_BY_TAREA);
                                frmTareas.ShowDialog();
                                // Only the grid of the type just added is refilled; the other two
                                // tabs keep their rows.
                                HelperVistas.llenarGrilla(getGridTipoTarea(tipoTarea), getTareas(tipoTarea));

                                getPage(tipoTarea).Text = getPageDescripcion(tipoTarea, getTareas(tipoTarea).Count);
                                // Saving the LNA records who last touched it, when an LNA is
                                // selected.
                                updateSeguimientoUsuario();
                                

                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("NO existe SIMI seleccionada.", "Seguimiento Operaciones", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Removes the task in the selected row of the type's grid through frmAgenda in remove
        /// mode, then refreshes that grid and caption and stamps the LNA. An empty grid, a missing
        /// current cell or a row with no task shows a message instead.
        /// </summary>
        public void EliminarSeguimientoTareas(TIPOS_TAREAS tipoTarea)
        {
            _index = getTagFromSelectedRow(tipoTarea);
            if (_index > 0)
            {
                frmAgenda frmTareas = new frmAgenda();
                frmTareas.setFormParent(this, CRUD.BAJA);
                frmTareas.ShowDialog();

                _seguimientoCertificaciones = SeguimientoTareasDA.SelectBy(_selectedDjai.Id,
                    getNivel(),
                    Factory.getUsuarios().Grupoid,
                    (int)TIPOS_TAREAS.CERTIFICACION);
                HelperVistas.llenarGrilla(getGridTipoTarea(tipoTarea), getTareas(tipoTarea));
                getPage(tipoTarea).Text = getPageDescripcion(tipoTarea, getTareas(tipoTarea).Count);
                updateSeguimientoUsuario();
            }
            else
            {
                MessageBox.Show("La lista se encuentra vacia o no seleccionó ningun item.", "Seguimiento Operaciones", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens the task in the selected row of the type's grid in frmAgenda for changes, passing
        /// the folder and module id, then refreshes that grid and caption and stamps the LNA. With
        /// no usable row selected it shows a message.
        /// </summary>
        public void ModificarSeguimientoTareas(TIPOS_TAREAS tipoTarea)
        {
            _index = getTagFromSelectedRow(tipoTarea);
            if (_index > 0)
            {
                frmAgenda frmTareas = new frmAgenda();
                frmTareas.Carpeta = getCarpeta();
                frmTareas.ModuloId = getIdModulo();
                frmTareas.setFormParent(this, CRUD.MODIFICAR);
                frmTareas.ShowDialog();

                _seguimientoCertificaciones = SeguimientoTareasDA.SelectBy(_selectedDjai.Id,
                    getNivel(),
                    Factory.getUsuarios().Grupoid,
                    (int)TIPOS_TAREAS.CERTIFICACION);
                HelperVistas.llenarGrilla(getGridTipoTarea(tipoTarea), getTareas(tipoTarea));
                getPage(tipoTarea).Text = getPageDescripcion(tipoTarea, getTareas(tipoTarea).Count);
                updateSeguimientoUsuario();
            }
            else
            {
                MessageBox.Show("La lista se encuentra vacia o no seleccionó ningun item.", "Seguimiento Operaciones", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Returns the Id of the task in the selected row's Tag, or -1 when there is no grid, no
        /// rows or no current cell. Callers test for a value above 0, so a row with no task also
        /// counts as nothing selected.
        /// </summary>
        private int getTagFromSelectedRow(TIPOS_TAREAS tipoTarea)
        {
            DataGridView dgv = getGridTipoTarea(tipoTarea);

            if (dgv != null)
            {

                if (dgv.RowCount > 0)
                {

                    DataGridViewCell cell = dgv.CurrentCell;
                    if (cell != null)
                    {
                        // HelperVistas.llenarGrilla keeps the row's task in Tag; a row without one gives 0.
                        ITareas tarea = dgv.Rows[cell.RowIndex].Tag as ITareas;
                        int index = tarea == null ? 0 : tarea.Id;
                        return index;
                    }

                    else
                    {
                        return -1;
                    }


                }

                else
                {
                    return -1;
                }
            }
            else
            {
                return -1;
            }
        }
        #endregion

       
        /// <summary>
        /// Reloads only the three task grids; the DJAI list, the LNA list and the header are left
        /// as they are.
        /// </summary>
        public void frmRefresh()
        {
            loadGrids();
        }

  
    }
}
