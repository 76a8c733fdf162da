/*
 * Base form for follow-up screens that show three grids of tasks: intervenciones, certificaciones
 * and tareas. A subclass supplies the grids, tab pages, folder, level and module by overriding the
 * virtual hooks. The base versions of those hooks only show a message and return null, false, -1
 * or "". Each action method reads the selected row's Tag and stores its Id in _index, then opens a
 * dialog with this form as its ICRUD or IParameters parent. It then re-queries that type through
 * getTareas, refills the grid and rewrites the tab caption. setFormParent must run before any
 * load, because _id, the key of every query, is only set there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alpha.Util.Crud;
namespace Alpha.Seguimiento
{
    public partial class frmAbstractTareas : Form, ICRUD, IParameters
    {

        /// <summary>
        /// Per-type caches filled by loadGrids and getTareas; each reload overwrites them with a
        /// new list.
        /// </summary>
        protected List<DAO.Seguimiento.ITareas> _seguimientoCertificaciones = null;
        protected List<DAO.Seguimiento.ITareas> _seguimientoIntervenciones = null;
        protected List<DAO.Seguimiento.ITareas> _seguimientoTareas = null;

        /// <summary>
        /// This class never assigns it: AgregarSeguimientoTareas reads IdServicio from it and
        /// FinalizarSeguimientoTareas passes it to finalizarOperacion, so a subclass must set it
        /// before those run.
        /// </summary>
        protected DAO.Seguimiento.SeguimientoEstado1 _SeguimientoEstado1 = null;
        /// <summary>
        /// Exposed through getCancel/setCancel; it is a separate flag from _isCancel, which is the
        /// one AgregarSeguimientoTareas checks.
        /// </summary>
        protected bool _cancel = false;
        /// <summary>
        /// Id of the parent record, copied from the parent's getID in setFormParent; every SelectBy
        /// call here filters on it.
        /// </summary>
        protected int _id;
        /// <summary>
        /// Value returned by getID; AgregarSeguimientoTareas sets it to _id, and the other actions
        /// set it to the selected row's Id before opening a dialog.
        /// </summary>
        protected int _index = -1;
        /// <summary>
        /// Value returned by getID2; AgregarSeguimientoTareas first stores the numeric task type
        /// here, then overwrites it with the chosen Tareas Id.
        /// </summary>
        protected int _index2 = -1;
        protected ICRUD _formParent;
        protected CRUD _modo;
        protected bool _DockInTabs = false;

        protected int _value = -1;

        private IParameters _parent = null;
        private Parameters _param = null;
        protected object w = null;


        public frmAbstractTareas()
        {
            InitializeComponent();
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

        public void setDockInTabs(bool value)
        {
            _DockInTabs = value;
        }

        /// <summary>
        /// Copies f.getID() at call time, so the parent must already know its own id; a null f
        /// throws NullReferenceException.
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

        public int getID()
        {
            return _index;
        }

        public int getID2()
        {
            return _index2;
        }

        public void setSelectedObject(object value)
        {
            w = value;
        }

        public object getSelectedObject()
        {
            return w;
        }

        public void setParameters(Parameters value)
        {
            _param = value;
        }

        public Parameters getParameters()
        {
            return _param;

        }


        public void setParent(IParameters parent, CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;
        }

        public IParameters getParent()
        {
            return _parent;
        }

        /// <summary>
        /// Set only through cancel(); this class reads it after the list dialog closes and never
        /// resets it, so a true value stays until cancel(false) is called.
        /// </summary>
        private bool _isCancel = false;
        public bool isCancel()
        {
            return _isCancel;
        }

        public void cancel(bool value)
        {
            _isCancel = value;

        }

        /// <summary>
        /// Builds a tab caption such as "Certificaciones (5)" for CERTIFICACION with 5; any other
        /// type gives "".
        /// </summary>
        public string getPageDescripcion(TIPOS_TAREAS tipoTarea, int cantidad)
        {

            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {

                return "Intervenciones (" + cantidad.ToString() + ")";
            }
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
            {
                return "Certificaciones (" + cantidad.ToString() + ")";
            }
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return "Tareas (" + cantidad.ToString() + ")";
            }
            else return "";
        }


        private CRUD _paramMode;

        /// <summary>
        /// Subclasses must override this; AgregarGrid, DeleteGrid and ModificarGrid read .Focused
        /// on the result, and the base version returns null.
        /// </summary>
        public virtual DataGridView getGridTipoTarea(TIPOS_TAREAS tipoTarea)
        {
            MessageBox.Show("getGridTipoTarea No sobre cargada");
            return null;
        
        }

        public virtual bool isGridFocused(TIPOS_TAREAS tipoTarea)
        {
            MessageBox.Show("getGridTipoTarea No sobre cargada");
            return false;
        }

        public virtual void updateSeguimientoUsuario()
        {
            MessageBox.Show("updateSeguimientoUsuario No sobre cargada");
        }

        public virtual TabPage getPage(TIPOS_TAREAS tipoTarea)
        {
            MessageBox.Show("getPage No sobre cargada");
            return null;
        }

        public virtual string getCarpeta()
        {
            MessageBox.Show("getCarpeta No sobre cargada");

            return "";
        }

        /// <summary>
        /// Returns the Tag of the current cell's row cast to ITareas, or null when there is no
        /// grid, the grid has no rows, or no cell is current.
        /// </summary>
        DAO.Seguimiento.ITareas getTagFromSelectedRow(TIPOS_TAREAS tipoTarea)
        {
            DataGridView grid = getGridTipoTarea(tipoTarea);


            if (grid != null)
            {
                if (grid.RowCount > 0)
                {
                    DAO.Seguimiento.ITareas obj;
                    DataGridViewCell cell = grid.CurrentCell;



                    if (cell != null)
                    {



                        obj = (DAO.Seguimiento.ITareas)grid.Rows[cell.RowIndex].Tag;
                        return obj;
                    }
                    else
                    {
                        return null;

                    }
                }
                else
                {
                    return null;
                }

            }
            else
            {
                return null;
            }
        }

        public virtual int getNivel()
        {
            MessageBox.Show("No sobre cargada");
            return -1;
        }

        public virtual int getIdModulo()
        {
            MessageBox.Show("No sobre cargada");
            return -1;
        }

        /// <summary>
        /// Runs only when _id is positive and the subclass reports the grid as focused. IdServicio
        /// and the type number go into this form's Parameters, where the list dialog that gets this
        /// form as its parent can read them through getParameters.
        /// </summary>
        public void AgregarSeguimientoTareas(TIPOS_TAREAS tipoTarea)
        {
            _index = _id;

            if (_index > 0)
            {
                if (isGridFocused(tipoTarea))
                {
                    Parameters param = new Parameters();
                    param.addParam("IdServicio", _SeguimientoEstado1.IdServicio);
                    _index2 = (int)tipoTarea;
                    param.addParam("TipoTarea", (int)tipoTarea);
                    setParameters(param);
                    frmListTareas f = new frmListTareas();
                    f.setParent(this, CRUD.ADD);
                    f.ShowDialog();
                    // A cancelled list dialog, or one with no selected object, skips the agenda
                    // dialog and the refresh.
                    if (!isCancel())
                    {
                        object t = f.getSelectedObject();
                        if (t != null)
                        {

                            frmAgenda ff = new frmAgenda();
                            ff.Carpeta = getCarpeta();
                            ff.Level = getNivel();
                            ff.TipoTarea = (int)tipoTarea;
                            ff.ModuloId = getIdModulo();

                            // Assumes the selected object is a DAO.Seguimiento.Entities.Tareas.
                            _index2 = (t as DAO.Seguimiento.Entities.Tareas).Id;
                            ff.setFormParent(this, CRUD.ADD);
                            ff.ShowDialog();



                            // Each getTareas call re-queries the database, so the caption's count
                            // comes from a second fetch made after the grid was filled.
                            Alpha.BO.Seguimiento.HelperVistas.llenarGrilla(getGridTipoTarea(tipoTarea), getTareas(tipoTarea));
                            getPage(tipoTarea).Text = getPageDescripcion(tipoTarea, getTareas(tipoTarea).Count);

                            updateSeguimientoUsuario();


                        }
                    }
                }
            }
        }



        /// <summary>
        /// Closes the selected task without a dialog. The task is loaded by Id and marked
        /// Finalizado = 1, and the action is logged with the current user and group. The record is
        /// then saved and finalizarOperacion is applied to the follow-up state. If no row is
        /// selected or no record is found, nothing happens and no message is shown.
        /// </summary>
        public void FinalizarSeguimientoTareas(TIPOS_TAREAS tipoTarea)
        {
            DAO.Seguimiento.ITareas obj = getTagFromSelectedRow(tipoTarea);


            if (obj != null)
            {
                _index = obj.Id;

                DAO.Seguimiento.SeguimientoTareas ff = DAO.Seguimiento.SeguimientoTareasDA.SeguimientoTareasSelectById(_index);


                if (ff != null)
                {

                    ff.Finalizado = 1;


                    DAO.Seguimiento.SeguimientoDA.SetTareasAcciones(
                        ff.Id,
                        ff.Carpeta,
                        ff.IdSeguimiento, ff.IdSeguimientoTareas,
                        Generica.Dao.Factory.getUsuarios().Usuarioid,
                        Generica.Dao.Factory.getUsuarios().Grupoid);


                    Alpha.DAO.Seguimiento.SeguimientoTareasDA.SeguimientoTareasUpDate(ff);

                    Alpha.BO.Seguimiento.UtilSeguimiento.finalizarOperacion(_SeguimientoEstado1, ff);


                    Alpha.BO.Seguimiento.HelperVistas.llenarGrilla(getGridTipoTarea(tipoTarea), getTareas(tipoTarea));
                    getPage(tipoTarea).Text = getPageDescripcion(tipoTarea, getTareas(tipoTarea).Count);

                    updateSeguimientoUsuario();


                }

            }

        }

        /// <summary>
        /// Opens frmAgendaFinalizar in EDIT mode with _index set to the selected task's Id, then
        /// reloads that type's grid and caption.
        /// </summary>
        public void ModificarSeguimientoTareas(TIPOS_TAREAS tipoTarea)
        {
            DAO.Seguimiento.ITareas tarea = getTagFromSelectedRow(tipoTarea);


            if (tarea != null)
            {
                _index = tarea.Id;

                frmAgendaFinalizar ff = new frmAgendaFinalizar();
                ff.Carpeta = getCarpeta();
                ff.ModuloId = getIdModulo();

                ff.setFormParent(this, CRUD.EDIT);
                ff.ShowDialog();

                // Reassigns the certificaciones cache whatever tipoTarea is; the grid refresh that
                // follows still fetches through getTareas.
                _seguimientoCertificaciones = Alpha.DAO.Seguimiento.SeguimientoTareasDA.SelectBy(_id, getNivel(), Generica.Dao.Factory.getUsuarios().Grupoid, 2);

                Alpha.BO.Seguimiento.HelperVistas.llenarGrilla(getGridTipoTarea(tipoTarea), getTareas(tipoTarea));
                getPage(tipoTarea).Text = getPageDescripcion(tipoTarea, getTareas(tipoTarea).Count);
                updateSeguimientoUsuario();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("La lista se encuentra vacia o no seleccionó ningun item.", "Seguimiento Operaciones", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            }
        }

        /// <summary>
        /// Opens frmAgenda in DELETE mode with _index set to the selected row's Id, then reloads
        /// the same way as ModificarSeguimientoTareas.
        /// </summary>
        public void EliminarSeguimientoTareas(TIPOS_TAREAS tipoTarea)
        {
            DAO.Seguimiento.ITareas obj = getTagFromSelectedRow(tipoTarea);

            if (obj != null)
            {
                _index = obj.Id;


                Alpha.Seguimiento.frmAgenda ff = new Alpha.Seguimiento.frmAgenda();
                ff.setFormParent(this, CRUD.DELETE);
                ff.ShowDialog();


                _seguimientoCertificaciones = Alpha.DAO.Seguimiento.SeguimientoTareasDA.SelectBy(_id, getNivel(), Generica.Dao.Factory.getUsuarios().Grupoid, 2);
                Alpha.BO.Seguimiento.HelperVistas.llenarGrilla(getGridTipoTarea(tipoTarea), getTareas(tipoTarea));
                getPage(tipoTarea).Text = getPageDescripcion(tipoTarea, getTareas(tipoTarea).Count);
                updateSeguimientoUsuario();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("La lista se encuentra vacia o no seleccionó ningun item.", "Seguimiento Operaciones", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            }
        }


        public void frmRefresh()
        {
            loadGrids();
        }

        /// <summary>
        /// Type codes 1, 2 and 3 map to INTERVENCION, CERTIFICACION and TAREA, as in getTareas. The
        /// captions are built inline in the same format as getPageDescripcion.
        /// </summary>
        protected void loadGrids()
        {

            _seguimientoIntervenciones = Alpha.DAO.Seguimiento.SeguimientoTareasDA.SelectBy(_id, getNivel(), 1, Generica.Dao.Factory.getUsuarios().Grupoid);
            Alpha.BO.Seguimiento.HelperVistas.llenarGrilla(getGridTipoTarea(TIPOS_TAREAS.INTERVENCION), _seguimientoIntervenciones);
            getPage(TIPOS_TAREAS.INTERVENCION).Text = "Intervenciones ("
                + _seguimientoIntervenciones.Count.ToString() + ")";


            _seguimientoCertificaciones = Alpha.DAO.Seguimiento.SeguimientoTareasDA.SelectBy(_id, getNivel(), 2, Generica.Dao.Factory.getUsuarios().Grupoid);
            Alpha.BO.Seguimiento.HelperVistas.llenarGrilla(getGridTipoTarea(TIPOS_TAREAS.CERTIFICACION), _seguimientoCertificaciones);
            getPage(TIPOS_TAREAS.CERTIFICACION).Text = "Certificaciones ("
                + _seguimientoCertificaciones.Count.ToString() + ")";


            _seguimientoTareas = Alpha.DAO.Seguimiento.SeguimientoTareasDA.SelectBy(_id, getNivel(), 3, Generica.Dao.Factory.getUsuarios().Grupoid);
            Alpha.BO.Seguimiento.HelperVistas.llenarGrilla(getGridTipoTarea(TIPOS_TAREAS.TAREA), _seguimientoTareas);
            getPage(TIPOS_TAREAS.TAREA).Text = "Tareas ("
                + _seguimientoTareas.Count.ToString() + ")";


        }

        /// <summary>
        /// Each check is independent; since only one control holds focus, at most one branch
        /// normally runs. AgregarSeguimientoTareas then checks focus again through isGridFocused.
        /// </summary>
        public void AgregarGrid()
        {
            if (getGridTipoTarea(TIPOS_TAREAS.INTERVENCION).Focused)
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }

            if (getGridTipoTarea(TIPOS_TAREAS.CERTIFICACION).Focused)
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }

            if (getGridTipoTarea(TIPOS_TAREAS.TAREA).Focused)
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }


        }

        public void DeleteGrid()
        {

            if (getGridTipoTarea(TIPOS_TAREAS.INTERVENCION).Focused)
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }

            if (getGridTipoTarea(TIPOS_TAREAS.CERTIFICACION).Focused)
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }

            if (getGridTipoTarea(TIPOS_TAREAS.TAREA).Focused)
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }

        }

        public void ModificarGrid()
        {

            if (getGridTipoTarea(TIPOS_TAREAS.INTERVENCION).Focused)
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }

            if (getGridTipoTarea(TIPOS_TAREAS.CERTIFICACION).Focused)
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }

            if (getGridTipoTarea(TIPOS_TAREAS.TAREA).Focused)
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
        }



        /// <summary>
        /// Always re-queries the database and replaces the matching cache before returning it; an
        /// unknown type returns null and leaves the caches unchanged.
        /// </summary>
        public List<DAO.Seguimiento.ITareas> getTareas(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                _seguimientoIntervenciones = Alpha.DAO.Seguimiento.SeguimientoTareasDA.SelectBy(_id, getNivel(), 1, Generica.Dao.Factory.getUsuarios().Grupoid);

                return _seguimientoIntervenciones;

            }
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
            {

                _seguimientoCertificaciones = Alpha.DAO.Seguimiento.SeguimientoTareasDA.SelectBy(_id, getNivel(), 2, Generica.Dao.Factory.getUsuarios().Grupoid);
                return _seguimientoCertificaciones;
            }
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                _seguimientoTareas = Alpha.DAO.Seguimiento.SeguimientoTareasDA.SelectBy(_id, getNivel(), 3, Generica.Dao.Factory.getUsuarios().Grupoid);

                return _seguimientoTareas;
            }
            else
                return null;
        }
        /// <summary>
        /// Wired to Load by the designer; loading the grids is left to frmRefresh or to subclasses
        /// calling loadGrids.
        /// </summary>
        private void frmAbstractTareas_Load(object sender, EventArgs e)
        {

        }



    }

}
