/*
 * Shows agenda tasks (AgendaBO) two ways: as appointments in the day-view calendar, or as rows in
 * a grid. llenarTareas loads one list, chosen by docked mode and the user's role, and passes it to
 * both llenarGrilla and llenarCalendar. The calendar then draws only what
 * dayView1_ResolveAppointments returns from m_Appointments for the visible range. The current view
 * in _vistas decides which panel setVista shows, and whether insert, update and delete use the
 * calendar path or the grid path. Each of those opens frmAgenda as a modal dialog with this form
 * as its parent; the dialog reads _index and _index2 through getID and getID2, and the data is
 * reloaded afterwards.
 */
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Calendar;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Alpha.Seguimiento.Helper;
using Alpha.Util.Crud;
using Alpha.Seguimiento.Reportes;
using DevExpress.XtraBars;

namespace Alpha.Seguimiento
{
    public partial class frmListAgenda2 : MyForm, ICRUD, IFormTab
    {
        /// <summary>
        /// Holds one Appointment per task that has a due date. llenarCalendar rebuilds it,
        /// updateCalendar edits it in place, and dayView1_ResolveAppointments reads it each time
        /// the day view asks for appointments.
        /// </summary>
        private List<Appointment> m_Appointments;
        public List<Appointment> Appointments
        {
            get
            {
                return m_Appointments;
            }
            set
            {
                m_Appointments = value;
            }
        }

        /// <summary>
        /// Set only in docked mode, by Load, from the parent's id. getCarpeta takes the folder for
        /// new tasks from it, and llenarTareas takes the group id from it.
        /// </summary>
        private SeguimientoEstado1 _SeguimientoEstado1 = null;
        /// <summary>
        /// The default TresDias matches the DaysToShow = 3 that the designer sets on dayView1.
        /// </summary>
        private VistaAgenda _vistas = VistaAgenda.TresDias;

        /// <summary>
        /// Holds the most recently loaded task list. llenarTareas and frmSearch each replace it.
        /// </summary>
        List<AgendaBO> _listAgendaBO;

        /// <summary>
        /// Set through setDockInTabs. It switches the module id, how tasks are loaded, how the form
        /// closes and resizes, and whether the toolbar and permission checks run at load.
        /// </summary>
        private bool _DockInTabs = false;

        private System.Windows.Forms.Form _frmTabs;

        /// <summary>
        /// Hook that lets the tab host resize this form. It does the same layout as the Resize
        /// event.
        /// </summary>
        public void frmResize()
        {
            doResize();
        }

        public bool solapaAdjuntable()
        {
            return true;
        }

        /// <summary>
        /// The module id used for every permission lookup in this form. Docked mode checks the
        /// Tareas module's rights and standalone mode checks the Agenda module's, so the same user
        /// can have different rights in each mode.
        /// </summary>
        protected override int getIdModulo()
        {
            if (_DockInTabs)
            {
                return (int)eModulos.Tareas;
            }
            else
            {
                return (int)eModulos.Agenda;
            }
        }

        /// <summary>
        /// Load ends with setVista, so setting this before the form loads picks the first panel
        /// shown. Setting it later changes only how insert, update and delete are routed, until
        /// setVista runs again.
        /// </summary>
        public VistaAgenda Vistas
        {
            get
            {
                return _vistas;
            }
            set
            {
                _vistas = value;
            }
        }

        /// <summary>
        /// The designer sets SelectionStart to DateTime(0), year 1, so any value not after
        /// 1970-01-01 counts as "nothing selected". In that case it returns today at 09:00.
        /// </summary>
        public DateTime getStarDate()
        {
            var limite = new DateTime(1970, 01, 01);
            if (dayView1.SelectionStart > limite)
            {
                return dayView1.SelectionStart;
            }
            else
            {
                return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 09, 00, 00);
            }
        }

        /// <summary>
        /// Pairs with getStarDate. With no selection it returns today at 09:30, which gives a
        /// default half-hour slot from 09:00 to 09:30.
        /// </summary>
        public DateTime getEndDate()
        {
            var limite = new DateTime(1970, 01, 01);
            if (dayView1.SelectionEnd > limite)
            {
                return dayView1.SelectionEnd;
            }
            else
            {
                var selectionEnd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 09, 30, 00);
                return selectionEnd;
            }
        }

        /// <summary>
        /// Returns an empty string when no state record was loaded, as in standalone mode.
        /// </summary>
        public string getCarpeta()
        {
            if (_SeguimientoEstado1 == null) return "";
            return _SeguimientoEstado1.Carpeta;
        }

        /// <summary>
        /// The tab host that frmClose delegates to in docked mode. frmClose casts it to frmTabs.
        /// </summary>
        public System.Windows.Forms.Form FrmTabs
        {
            get
            {
                return _frmTabs;
            }
            set
            {
                _frmTabs = value;
            }
        }
        /// <summary>
        /// Copied from the parent's getID when setFormParent runs.
        /// </summary>
        private int _id;

        /// <summary>
        /// Written by the child dialog through setCancel. InsertGrid and InsertCalendar skip the
        /// reload when it is true.
        /// </summary>
        bool _cancel = false;
        /// <summary>
        /// The id that child dialogs read through getID. It holds the task's id for update and
        /// delete, and the parent's id for insert.
        /// </summary>
        int _index = -1;
        /// <summary>
        /// Holds the selected task's type id, read through getID2.
        /// </summary>
        int _index2 = -1;
        int _value = -1;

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

        /// <summary>
        /// Reads f.getID() at once, so f must not be null.
        /// </summary>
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

        /// <summary>
        /// Returns _index, so the result depends on the operation that last set it.
        /// </summary>
        public int getID()
        {
            return _index;
        }

        public int getID2()
        {
            return _index2;
        }

        /// <summary>
        /// The designer wiring connects Load, KeyDown, Resize and the control events to the
        /// handlers below.
        /// </summary>
        public frmListAgenda2()
        {
            InitializeComponent();
        }
        #region Metodos del Grid
        /// <summary>
        /// On a right-click over a data row, it deselects every row, selects the clicked one and
        /// stores that row's task id in _index. The row's Tag must be the AgendaBO that
        /// llenarGrilla attached.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int x = 0;
            int y = 0;
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex > -1)
            {
                foreach (DataGridViewRow selectedRow in dgv.SelectedRows)
                {
                    selectedRow.Selected = false;
                }

                dgv.Rows[e.RowIndex].Selected = true;
                for (var i = 0; i < e.ColumnIndex; i++)
                    if (dgv.Columns[i].Displayed) x += dgv.Columns[i].Width;
                for (var i = 0; i < e.RowIndex; i++)
                    if (dgv.Rows[i].Displayed) y += dgv.Rows[i].Height;

                _index = ((AgendaBO)dgv.Rows[e.RowIndex].Tag).Id;
            }
        }

        /// <summary>
        /// Returns the AgendaBO stored in the selected appointment's Tag, or null when no
        /// appointment is selected.
        /// </summary>
        private object getTagFromSelectedAppoinment()
        {
            var appointment = dayView1.SelectedAppointment;
            if (appointment != null)
            {
                return appointment.Tag;
            }
            return null;
        }

        /// <summary>
        /// Uses the current cell's row, not SelectedRows. Returns null when the grid has no rows.
        /// </summary>
        private object getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0)
            {
                DataGridViewCell cell = dgv.CurrentCell;
                var tarea = dgv.Rows[cell.RowIndex].Tag;
                return tarea;
            }
            return null;
        }
        #endregion

        #region Days Controller
        /// <summary>
        /// Returns only tasks that have a due date and whose StartDate falls inside
        /// [args.StartDate, args.EndDate], both ends included. Only the start is checked. Example:
        /// for a view from Monday 00:00 to Wednesday 23:59, a task starting Tuesday 10:00 is shown,
        /// but one starting Sunday and ending Tuesday is not.
        /// </summary>
        private void dayView1_ResolveAppointments(object sender, ResolveAppointmentsEventArgs args)
        {
            try
            {
                var listOfReturns = new List<Appointment>();

                foreach (Appointment apptmnt in m_Appointments)
                {
                    if (((AgendaBO)apptmnt.Tag).ConVencimiento == (int)TipoTareaConsts.ConVencimiento)
                    {
                        if (apptmnt.StartDate >= args.StartDate && apptmnt.StartDate <= args.EndDate)
                            listOfReturns.Add(apptmnt);
                    }
                }

                args.Appointments = listOfReturns;

            }
            catch (Exception ex)
            {
                // Any exception is shown in full in a message box, and args.Appointments is left
                // unset.
                MessageBox.Show("" + ex);
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the eight columns from scratch on every call. Cells are then written by
        /// position with _p, so the order of the column adds must match the order of the writes
        /// below.
        /// </summary>
        private void llenarGrilla(List<AgendaBO> _listAgendaBO)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            DataGridViewColumn col2 = new DataGridViewTextBoxColumn();
            col2.DataPropertyName = "Carpeta";
            col2.HeaderText = "Carpeta";
            dgv.Columns.Add(col2);
            col2.Width = 100;
            DataGridViewColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = "Nombre";
            col.HeaderText = "Nombre";
            dgv.Columns.Add(col);
            col.Width = 100;
            DataGridViewColumn col3 = new DataGridViewTextBoxColumn();
            col3.DataPropertyName = "Descripcion";
            col3.HeaderText = "Descripción";
            dgv.Columns.Add(col3);
            col3.Width = 100;
            DataGridViewColumn col4 = new DataGridViewTextBoxColumn();
            col4.DataPropertyName = "FechaCreacion";
            col4.HeaderText = "Creacion";
            dgv.Columns.Add(col4);
            col4.Width = 100;
            DataGridViewColumn col5 = new DataGridViewTextBoxColumn();
            col5.DataPropertyName = "FechaInicio";
            col5.HeaderText = "Incio";
            dgv.Columns.Add(col5);
            col5.Width = 100;
            DataGridViewColumn col6 = new DataGridViewTextBoxColumn();
            col6.DataPropertyName = "FechaFin";
            col6.HeaderText = "Vencimiento";
            dgv.Columns.Add(col6);
            col6.Width = 100;
            DataGridViewColumn col7 = new DataGridViewTextBoxColumn();
            col7.DataPropertyName = "Finalizado";
            col7.HeaderText = "Finalizado";
            dgv.Columns.Add(col7);
            col7.Width = 100;
            DataGridViewColumn col8 = new DataGridViewTextBoxColumn();
            col8.DataPropertyName = "IDTipoTarea";
            col8.HeaderText = "Tarea";
            dgv.Columns.Add(col8);
            col8.Width = 100;

            // Because user-added rows are off, each Rows.Add appends at index contador, which
            // keeps the row index and the counter in step.
            var contador = 0;
            if (_listAgendaBO != null)
                foreach (AgendaBO dr in _listAgendaBO)
                {
                    dgv.Rows.Add();
                    // The row keeps its AgendaBO in Tag; getTagFromSelectedRow and CellMouseClick
                    // read it back.
                    dgv.Rows[contador].Tag = dr;
                    int _p = 0;
                    dgv[_p++, contador].Value = dr.Carpeta;
                    dgv[_p++, contador].Value = dr.Nombre;
                    dgv[_p++, contador].Value = dr.Descripcion;
                    dgv[_p++, contador].Value = dr.FechaCreacion;
                    // Tasks with a due date show their start and end dates and a row colour from
                    // ColorDays. Other tasks show "N/A" in both date cells and keep the default
                    // colour.
                    if (dr.ConVencimiento == (int)TipoTareaConsts.ConVencimiento)
                    {
                        dgv[_p++, contador].Value = dr.FechaInicio.ToString();
                        dgv[_p++, contador].Value = dr.FechaFin.ToString();
                        dgv.Rows[contador].DefaultCellStyle.BackColor = dr.AgendaColor.ColorDays();
                    }
                    else
                    {
                        dgv[_p++, contador].Value = "N/A";
                        dgv[_p++, contador].Value = "N/A";
                    }

                    // A task counts as finished only when Finalizado equals SINO.SI; any other
                    // value shows "Pendiente".
                    dgv[_p++, contador].Value = dr.Finalizado == (int)SINO.SI ? "Finalizado" : "Pendiente";

                    // The column bound to "IDTipoTarea" shows the task type's name, not its id.
                    dgv[_p++, contador].Value = dr.TipoTarea.Nombre;
                    contador++;
                }
        }

        /// <summary>
        /// A null list leaves the existing appointments and the event subscription unchanged.
        /// </summary>
        private void llenarCalendar(List<AgendaBO> _listAgendaBO)
        {
            if (_listAgendaBO != null)
            {
                // The handler is detached while the list is rebuilt and attached again at the end.
                // Removing a handler that is not attached does nothing, so after any number of
                // reloads it is attached exactly once.
                dayView1.ResolveAppointments -= new ResolveAppointmentsEventHandler(dayView1_ResolveAppointments);
                m_Appointments = new List<Appointment>();
                foreach (AgendaBO dr in _listAgendaBO)
                {
                    if (dr.ConVencimiento == (int)TipoTareaConsts.ConVencimiento)
                    {
                        #region Appoinments
                        // A missing start or end date falls back to the current time. The title is
                        // the folder and the name joined by "-", then the description on a new
                        // line.
                        var appointment = new Appointment
                        {
                            Tag = dr,
                            StartDate = dr.FechaInicio ?? DateTime.Now,
                            EndDate = dr.FechaFin ?? DateTime.Now,
                            Title = dr.Carpeta + "-" + dr.Nombre + "\r\n" + dr.Descripcion,
                            Color = dr.AgendaColor.ColorDays(),
                        };
                        m_Appointments.Add(appointment);
                        #endregion
                    }
                }

                // setVista later overrides this with the month calendar's selected date when it
                // runs after a reload.
                dayView1.StartDate = DateTime.Now;
                dayView1.ResolveAppointments += new ResolveAppointmentsEventHandler(dayView1_ResolveAppointments);
            }
        }


        #region Eventos del Usuario
        /// <summary>
        /// Removes the Inicio item, then adds the sub-items for add, delete and modify, plus print
        /// and exit. setPermisos may disable the sub-items afterwards.
        /// </summary>
        protected override void enableToolbar(ToolStrip toolStripBar)
        {
            

            RemoveItemToolBar(Util.Crud.eToolBar.Inicio);
            AddItemToolBar(Util.Crud.eToolBar.subAlta | Util.Crud.eToolBar.subBaja | Util.Crud.eToolBar.subModificacion);

            AddItemToolBar(Util.Crud.eToolBar.Imprimir);
            AddItemToolBar(Util.Crud.eToolBar.Salir);
        }

        /// <summary>
        /// Every flag is compared to the string "1". A missing profile or a missing authorization
        /// shows a message and closes the form. A missing query right also closes the form, and the
        /// add, delete and modify flags are still checked afterwards to disable the matching
        /// toolbar items.
        /// </summary>
        public void setPermisos()
        {
            AccesosPerfiles ap = null;
            ap = Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo());
            if (ap != null)
            {
                if (ap.Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                else
                {
                    if (ap.Consulta != "1")
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                    }
                    if (ap.Alta != "1")
                    {
                        DisableItemToolBar(eToolBar.subAlta);
                    }
                    if (ap.Baja != "1")
                    {
                        DisableItemToolBar(eToolBar.subBaja);
                    }
                    if (ap.Modificacion != "1")
                    {
                        DisableItemToolBar(eToolBar.subModificacion);
                    }
                }
            }
            else
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }
        #endregion

        /// <summary>
        /// In docked mode, tasks are selected for the parent and the user's group. In standalone
        /// mode, users who pass esAlMenosJefeOperaciones see every task, and everyone else gets the
        /// same group-based selection. The grid and the calendar are then filled from the same
        /// list.
        /// </summary>
        private void llenarTareas()
        {
            if (_DockInTabs)
            {
                // This reads _SeguimientoEstado1, so in docked mode Load must load the state
                // record before calling this method.
                Alpha.Generica.Dao.GruposDA.setGrupoToAdmin(_SeguimientoEstado1.GrupoId);
                _listAgendaBO = Alpha.BO.Seguimiento.AgendaAdapter.SelectBy(_formParent, Alpha.Generica.Dao.Factory.getUsuarios().Grupoid);
            }
            else
            {
                if (Alpha.Generica.Dao.Factory.getUsuarios().esAlMenosJefeOperaciones())
                {
                    _listAgendaBO = Alpha.BO.Seguimiento.AgendaAdapter.SelectAll();
                }
                else
                {
                    _listAgendaBO = Alpha.BO.Seguimiento.AgendaAdapter.SelectBy(_formParent, Alpha.Generica.Dao.Factory.getUsuarios().Grupoid);
                }
            }

            llenarGrilla(_listAgendaBO);
            llenarCalendar(_listAgendaBO);
        }

        /// <summary>
        /// The order matters. In docked mode the state record is loaded before llenarTareas, which
        /// needs its group id. setVista runs last: it shows the panel for _vistas and loads the
        /// tasks a second time.
        /// </summary>
        private void frmListAgenda_Load(object sender, EventArgs e)
        {
            doResize();
            dayView1.Renderer = new Office11Renderer();
            dayView1.StartDate = DateTime.Now;
            LoadCombos();
            HelperVistas.SetFocus(Controls);
            HelperVistas.SetEnterEventAllControl(Controls);

            if (_DockInTabs)
            {
                lblShort.Visible = false;
                // The state record is looked up by the parent's id. If its state is one that
                // disableAllControlByEstadoOperacion accepts, every control on the form is
                // disabled.
                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_formParent.getID());
                if (UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                {
                    HelperVistas.DisableAll(Controls);
                }
            }
            else
            {
                setToolbar();
                setPermisos();
                lblShort.Visible = true;
            }
            llenarTareas();
            setVista();
        }

        /// <summary>
        /// Each combo holds the objects themselves, not their text. frmSearch casts SelectedItem
        /// back to AgendaVistas and TipoTarea. A null result from either query leaves that combo
        /// empty.
        /// </summary>
        private void LoadCombos()
        {
            //Cargar vistas de agenda
            List<AgendaVistas> vistas = Alpha.DAO.Seguimiento.AgendaVistasDA.SelectAll();
            if (vistas != null)
            {
                foreach (AgendaVistas av in vistas)
                {
                    cboAgendaVistas.Properties.Items.Add(av);
                }
            }
            List<TipoTarea> tiposTarea = Alpha.DAO.Seguimiento.TipoTareaDA.SelectAll();
            if (tiposTarea != null)
            {
                foreach (TipoTarea tt in tiposTarea)
                {
                    cboTipoTarea.Properties.Items.Add(tt);
                }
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

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            frmSearch();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            frmPrint();
        }

        private void frmListAgenda_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        /// <summary>
        /// In docked mode the tab host closes; otherwise only this form closes.
        /// </summary>
        public override void frmClose()
        {
            if (_DockInTabs)
            {
                (_frmTabs as frmTabs).frmClose();
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Keeps the shortcut label 45 px above the bottom edge and centred across the width.
        /// Example: a width of 1124 and a label width of 360 give Left = 562 - 180 = 382. In docked
        /// mode the parent form's size is used, and this form takes that size too.
        /// </summary>
        public void doResize()
        {
            if (_DockInTabs)
            {

                Height = ((Form)_formParent).Height;
                Width = ((Form)_formParent).Width;

                lblShort.Top = ((Form)_formParent).Height - 45;
                lblShort.Left = ((Form)_formParent).Width / 2 - lblShort.Width / 2;
            }
            else
            {
                lblShort.Top = Height - 45;
                lblShort.Left = Width / 2 - lblShort.Width / 2;
            }
        }

        public void frmRefresh()
        {
            llenarTareas();
        }



        /// <summary>
        /// Stores the row's task id and type id so that frmAgenda, opened in modification mode with
        /// this form as parent, can read them. Reloads everything after the dialog closes. Returns
        /// 0 on success, or -1 after a message when no row is selected.
        /// </summary>
        private int updateGrid()
        {
            var tarea = (AgendaBO)getTagFromSelectedRow();
            if (tarea != null)
            {
                _index = tarea.Id;
                _index2 = tarea.IDTipoTarea;
                frmAgenda f = new frmAgenda();
                f.setFormParent(this, CRUD.MODIFICACION);
                f.ShowDialog();
                llenarTareas();
                return 0;
            }
            else
            {
                MessageBox.Show("No hay tarea selecionada para modificar. \nSeleccione una tarea y vuelva a intentar.", "Agenda ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return -1;
            }
        }

        /// <summary>
        /// Only tasks with a due date open the dialog here. After the dialog closes, the task is
        /// read again by id and the same Appointment object is updated in place. Removing it and
        /// adding it back moves it to the end of m_Appointments. Returns -1 with no message when
        /// nothing is selected, -1 with a message when the Tag is null, and otherwise 0.
        /// </summary>
        private int updateCalendar()
        {
            var selectedAppoinment = dayView1.SelectedAppointment;
            if (selectedAppoinment != null)
            {
                var tarea = (AgendaBO)selectedAppoinment.Tag;
                if (tarea != null)
                {
                    if (tarea.ConVencimiento == (int)TipoTareaConsts.ConVencimiento)
                    {
                        _index = tarea.Id;
                        _index2 = tarea.IDTipoTarea;
                        frmAgenda f = new frmAgenda();
                        f.setFormParent(this, CRUD.MODIFICACION);
                        f.ShowDialog();


                        //Refrescar Appointment
                        var newData = AgendaAdapter.SelectBy(tarea.Id);
                        m_Appointments.Remove(selectedAppoinment);

                        selectedAppoinment.StartDate = Convert.ToDateTime(newData.FechaInicio.Value);
                        selectedAppoinment.EndDate = Convert.ToDateTime(newData.FechaFin.Value);
                        // The title is rebuilt from the name and description only.
                        selectedAppoinment.Title = newData.Nombre + "\r\n" + newData.Descripcion;
                        selectedAppoinment.Color = newData.AgendaColor.ColorDays();
                        selectedAppoinment.Tag = newData;

                        m_Appointments.Add(selectedAppoinment);
                    }

                    return 0;
                }
                else
                {
                    MessageBox.Show("No hay tarea selecionada para modificar. \nSeleccione una tarea y vuelva a intentar.", "Agenda ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return -1;
                }
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Permissions are looked up again on every call, not only at load. The calendar views
        /// route to updateCalendar and Listado to updateGrid. Any other view, and the no-permission
        /// case, returns 0.
        /// </summary>
        public override int frmUpdate()
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                switch (_vistas)
                {
                    case VistaAgenda.SiguienteDia:
                    case VistaAgenda.TresDias:
                    case VistaAgenda.UnaSemanaHabil:
                    case VistaAgenda.UnaSemana:
                    case VistaAgenda.UnMes:
                        return updateCalendar();
                    case VistaAgenda.Listado:
                        return updateGrid();
                }
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return 0;
        }

        /// <summary>
        /// For an insert, _index carries the parent's id rather than a task id. The new task's
        /// folder comes from getCarpeta. The list is reloaded only when the dialog did not call
        /// setCancel(true).
        /// </summary>
        public int InsertGrid()
        {
            if (_formParent != null)
            {
                _index = _formParent.getID();
            }
            frmAgenda f = new frmAgenda();
            f.setFormParent(this, CRUD.ALTA);
            f.Carpeta = getCarpeta();
            f.ShowDialog();
            if (!getCancel())
            {
                llenarTareas();
            }
            return 0;
        }

        /// <summary>
        /// Like InsertGrid, but it also registers this form with the dialog through setListAgenda,
        /// and it empties m_Appointments before reloading.
        /// </summary>
        public int InsertCalendar()
        {
            if (_formParent != null)
            {
                _index = _formParent.getID();
            }
            frmAgenda f = new frmAgenda();
            f.setFormParent(this, CRUD.ALTA);
            f.setListAgenda(this);
            f.Carpeta = getCarpeta();
            f.ShowDialog();
            if (!getCancel())
            {
                m_Appointments.Clear();
                llenarTareas();
            }
            return 0;
        }


        public override int frmInsert()
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                // The calendar views insert through the calendar, and Listado inserts through the
                // grid. Other views do nothing and return 0.
                switch (_vistas)
                {
                    case VistaAgenda.SiguienteDia:
                    case VistaAgenda.TresDias:
                    case VistaAgenda.UnaSemanaHabil:
                    case VistaAgenda.UnaSemana:
                    case VistaAgenda.UnMes:
                        int x = InsertCalendar();
                        return x;
                    case VistaAgenda.Listado:
                        int y = InsertGrid();
                        return y;
                }
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return 0;
        }

        /// <summary>
        /// Does nothing, with no message, when no appointment is selected. Otherwise it opens the
        /// dialog in delete mode and reloads afterwards, whatever the dialog's outcome.
        /// </summary>
        private void frmDeleteCalendar()
        {
            var selectedAppoinmentTagObj = (AgendaBO)getTagFromSelectedAppoinment();
            if (selectedAppoinmentTagObj != null)
            {
                _index = selectedAppoinmentTagObj.Id;
                _index2 = selectedAppoinmentTagObj.IDTipoTarea;
                frmAgenda f = new frmAgenda();
                f.setFormParent(this, CRUD.BAJA);
                f.ShowDialog();
                m_Appointments.Clear();
                llenarTareas();
            }
        }

        /// <summary>
        /// The grid counterpart of frmDeleteCalendar. It reads the task from the current row and
        /// returns silently when the grid is empty.
        /// </summary>
        private void frmDeleteGrid()
        {
            var tarea = (AgendaBO)getTagFromSelectedRow();
            if (tarea != null)
            {
                _index = tarea.Id;
                _index2 = tarea.IDTipoTarea;
                frmAgenda f = new frmAgenda();
                f.setFormParent(this, CRUD.BAJA);
                f.ShowDialog();
                llenarTareas();
            }
        }

        /// <summary>
        /// Calendar views delete through the calendar and Listado through the grid. SiguienteMes
        /// and SiguienteSemana do nothing.
        /// </summary>
        public override void frmDelete()
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                switch (_vistas)
                {
                    case VistaAgenda.SiguienteDia:
                    case VistaAgenda.TresDias:
                    case VistaAgenda.UnaSemanaHabil:
                    case VistaAgenda.UnaSemana:
                    case VistaAgenda.UnMes:
                        frmDeleteCalendar();
                        break;
                    case VistaAgenda.Listado:
                        frmDeleteGrid();
                        break;
                    case VistaAgenda.SiguienteMes:
                        break;

                    case VistaAgenda.SiguienteSemana:
                        break;
                }
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// The report data comes from getTareasXOperacion, not from the list on screen, so view and
        /// search filters do not apply. The printer form opens without blocking.
        /// </summary>
        public void frmPrint()
        {
            var agendas = DAO.Seguimiento.SeguimientoTareasDA.getTareasXOperacion();


            crAgenda report = new crAgenda();
            report.SetDataSource(agendas);


            frmAgendaPrinter form = new frmAgendaPrinter();
            form.MyReporte.ReportSource = report;
            form.Show();
        }

        /// <summary>
        /// Each criterion is set only when it was given. Text boxes are tested after trimming but
        /// stored as typed. Fecha is always set, from the start of the month calendar's selection.
        /// The result refills only the grid, not the calendar appointments.
        /// </summary>
        public void frmSearch()
        {
            //Filto por grilla
            AgendaSearchBO searchBo = new AgendaSearchBO();
            if(_formParent != null)
            {
                searchBo.IdSeguimiento = _formParent.getID();
            }

            if(cboTipoTarea.SelectedItem != null)
            {
                searchBo.TipoTarea = (TipoTarea)cboTipoTarea.SelectedItem;
            }

            if(cboAgendaVistas.SelectedItem != null)
            {
                searchBo.AgendaVistas = (AgendaVistas)cboAgendaVistas.SelectedItem;
            }

            if (!string.IsNullOrEmpty(txtCarpeta.Text.Trim()))
            {
                searchBo.Carpeta = txtCarpeta.Text;
            }
            if (!string.IsNullOrEmpty(txtBuscar.Text.Trim()))
            {
                searchBo.Busqueda = txtBuscar.Text;
            }

            searchBo.Fecha = calendar.SelectionRange.Start;
            _listAgendaBO = AgendaAdapter.AgendaSelectBySearch(searchBo);
            llenarGrilla(_listAgendaBO);
        }

        /// <summary>
        /// Setear para que la uer control esté enbeviado en un tab
        /// </summary>
        /// <param name="value"></param>
        public void setDockInTabs(bool value)
        {
            // Load, doResize, getIdModulo, llenarTareas and frmClose all read this flag, so it
            // must be set before the form loads.
            _DockInTabs = value;
            ocultarBotones();
        }

        /// <summary>
        /// Oculta los botones de agregar, editar, ver, borrar, etc
        /// </summary>
        public void ocultarBotones()
        {
            // The designer already creates these buttons hidden; this hides them again.
            btnCancel.Visible = false;
            btnAgregar.Visible = false;
            btnModificar.Visible = false;
            btnEliminar.Visible = false;
            btnImprimir.Visible = false;
        }

        private void dgv_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            frmUpdate();
        }

        /// <summary>
        /// Maps toolbar buttons to actions: Alta and subAlta both insert, and Baja and subBaja both
        /// delete.
        /// </summary>
        public override void frmEnter(Util.Crud.eToolBar toolBarButton)
        {
            switch (toolBarButton)
            {
                case Util.Crud.eToolBar.Salir: frmClose(); break;
                case Util.Crud.eToolBar.Baja: frmDelete(); break;
                case Util.Crud.eToolBar.Alta: frmInsert(); break;
                case Util.Crud.eToolBar.Imprimir: frmPrint(); break;
                case Util.Crud.eToolBar.subAlta: frmInsert(); break;
                case Util.Crud.eToolBar.subBaja: frmDelete(); break;
                case Util.Crud.eToolBar.subModificacion: frmUpdate(); break;
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form even while a child control
        /// has focus. Enter and Delete therefore trigger update and delete from any control. Insert
        /// and F5 both insert.
        /// </summary>
        private void frmListAgenda_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.F3:
                    frmSearch();
                    e.Handled = true;
                    break;
                case Keys.F10:
                    frmPrint();
                    e.Handled = true;
                    break;
                case Keys.Insert:
                case Keys.F5:
                    e.Handled = true;
                    frmInsert();
                    break;
                case Keys.Delete:
                    e.Handled = true;
                    frmDelete();
                    break;
                case Keys.Enter:
                    e.Handled = true;
                    frmUpdate();
                    break;
            }
        }

        /// <summary>
        /// Each view button follows the same order: set DaysToShow, set _vistas, then call
        /// setVista, which reloads the tasks and realigns the day view.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            dayView1.DaysToShow = 1;
            _vistas = VistaAgenda.SiguienteDia;
            setVista();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            dayView1.DaysToShow = 3;
            _vistas = VistaAgenda.TresDias;
            setVista();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            dayView1.DaysToShow = 5;
            _vistas = VistaAgenda.UnaSemanaHabil;
            setVista();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            dayView1.DaysToShow = 7;
            _vistas = VistaAgenda.UnaSemana;
            setVista();
        }

        /// <summary>
        /// Keeps the day view's first day in step with the date chosen in the month calendar.
        /// </summary>
        private void calendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            dayView1.StartDate = calendar.SelectionStart;
        }

        /// <summary>
        /// Uses a fixed 30 days, while the ribbon's month button uses the real length of the
        /// current month.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            dayView1.DaysToShow = 30;
            _vistas = VistaAgenda.UnMes;
            setVista();
        }



        /// <summary>
        /// Selects today in the month calendar; calendar_DateChanged then moves the day view when
        /// the selection changes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            calendar.SetDate(DateTime.Now);
        }

        /// <summary>
        /// Dragging an appointment never changes its dates. The appointment is locked and its start
        /// and end are reset from the stored task, so dates change only through the edit dialog.
        /// </summary>
        private void dayView1_AppointmentMove(object sender, AppointmentEventArgs e)
        {
            e.Appointment.Locked = true;
            e.Appointment.StartDate = ((AgendaBO)e.Appointment.Tag).FechaInicio.Value;
            e.Appointment.EndDate = ((AgendaBO)e.Appointment.Tag).FechaFin.Value;
        }

        /// <summary>
        /// A double-click on an appointment edits it, and a double-click on an empty spot inserts.
        /// Both go through the permission check and the view routing.
        /// </summary>
        private void dayView1_DoubleClick(object sender, EventArgs e)
        {
            var selectedAppointment = dayView1.SelectedAppointment;
            if (selectedAppointment != null)
            {
                frmUpdate();
            }
            else
            {
                frmInsert();
            }
        }

        private void dayView1_TextChanged(object sender, EventArgs e)
        {

        }

        private void button7_Click(object sender, EventArgs e)
        {
            _vistas = VistaAgenda.Listado;
            setVista();
        }

        /// <summary>
        /// Calendar views show the day-view panel and hide the grid. Listado does the reverse.
        /// SiguienteSemana and SiguienteMes leave visibility as it was. In every case the
        /// appointments are cleared and all tasks are reloaded.
        /// </summary>
        private void setVista()
        {
            switch (_vistas)
            {
                case VistaAgenda.SiguienteDia:
                case VistaAgenda.TresDias:
                case VistaAgenda.UnaSemanaHabil:
                case VistaAgenda.UnaSemana:
                case VistaAgenda.UnMes:
                    dayView1.Visible = true;
                    pnlViewDay.Visible = true;
                    dgv.Visible = false;
                    pnDgv.Visible = false;
                    break;
                case VistaAgenda.Listado:
                    dayView1.Visible = false;
                    pnlViewDay.Visible = false;
                    dgv.Visible = true;
                    pnDgv.Visible = true;
                    break;
                case VistaAgenda.SiguienteSemana:
                    break;

                case VistaAgenda.SiguienteMes:
                    break;
            }

            m_Appointments.Clear();
            llenarTareas();

            // This must come after llenarTareas, because llenarCalendar resets StartDate to the
            // current time.
            dayView1.StartDate = calendar.SelectionStart;
        }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            frmUpdate();
        }

        private void button8_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Moves the month calendar to today; the day view follows through calendar_DateChanged.
        /// </summary>
        private void bBtnToday_ItemClick(object sender, ItemClickEventArgs e)
        {
            calendar.SetDate(DateTime.Now);
        }

        private void bBtnDay_ItemClick(object sender, ItemClickEventArgs e)
        {
            dayView1.DaysToShow = 1;
            _vistas = VistaAgenda.SiguienteDia;
            setVista();
        }

        private void bBtnWorkWeek_ItemClick(object sender, ItemClickEventArgs e)
        {
            dayView1.DaysToShow = 5;
            _vistas = VistaAgenda.UnaSemanaHabil;
            setVista();
        }

        private void bBtnWeek_ItemClick(object sender, ItemClickEventArgs e)
        {
            dayView1.DaysToShow = 7;
            _vistas = VistaAgenda.UnaSemana;
            setVista();
        }

        /// <summary>
        /// Shows as many days as the current month has. Example: a 31-day month gives DaysToShow =
        /// 31.
        /// </summary>
        private void bBtnMonth_ItemClick(object sender, ItemClickEventArgs e)
        {
            dayView1.DaysToShow = System.DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
            _vistas = VistaAgenda.UnMes;
            setVista();
        }

        /// <summary>
        /// Switches to the grid. DaysToShow is left unchanged, so the calendar keeps its last width
        /// for the next time it is shown.
        /// </summary>
        private void bBtnTodo_ItemClick(object sender, ItemClickEventArgs e)
        {
            _vistas = VistaAgenda.Listado;
            setVista();
        }

        /// <summary>
        /// The ribbon's add, modify, delete and print items lead to the same methods as the toolbar
        /// and the keyboard shortcuts.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmInsert();
        }

        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmUpdate();
        }

        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmDelete();
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmPrint();
        }

        /// <summary>
        /// The button captioned "Actualizar" runs the grid search.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            frmSearch();
        }
    }
}
