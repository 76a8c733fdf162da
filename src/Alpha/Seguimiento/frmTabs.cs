/*
 * Hosts one operation's stage forms inside a single tabbed window. The caller supplies the
 * operation id through setFormParent before the form loads. load reads the operation's service,
 * asks the tab-name table which stages to show, creates each stage form with getForm and
 * re-parents it into its own TabPage. Each page's Tag carries a stage number. doClickButton uses
 * that number to route toolbar, button and key actions to the matching form, and Block/unBlock use
 * it as the lock key. Changing tabs saves the stage being left, reloads the one entered, locks the
 * new stage and releases the old. Only one instance is tracked at a time, through the static _me.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alpha.Generica.Dao;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Seguimiento.Properties;
using Alpha.Util.Crud;
using System.Runtime.InteropServices;
using Alpha.Util;
using System.Drawing.Imaging;
using Alpha.Seguimiento.Presupuesto;
using Alpha.DAO.Seguimiento.Entities;
using log4net;

namespace Alpha.Seguimiento
{
    public partial class frmTabs : Form, Alpha.Util.Crud.ICRUD
    {
        /// <summary>
        /// The instance handed out by newForm. frmTabs_FormClosed sets it back to null, so a null
        /// here means no window is currently tracked.
        /// </summary>
        static private Form _me = null;
        /// <summary>
        /// The caller given to setFormParent. load hands this same object, not frmTabs, to every
        /// embedded stage form as that form's parent, so the children are tied to the caller rather
        /// than to this window.
        /// </summary>
        protected ICRUD _formParent = null;
        /// <summary>
        /// The mode the caller passed to setFormParent. It is stored as given; each child form gets
        /// CRUD.modificacion from load whatever this holds.
        /// </summary>
        protected CRUD _modo;

        /// <summary>
        /// The operation record for _id. frmTabs_Load, load and barButtonItem1_ItemClick each
        /// reload it, so it is refreshed every time the tabs are rebuilt. The title, the ribbon
        /// caption and the form printer all read from it.
        /// </summary>
        private SeguimientoEstado1 _SeguimientoEstado1 = null;
        /// <summary>
        /// The operation id, copied from the caller's getID in setFormParent. Every database read,
        /// lock call and child lookup in this class uses it. It stays 0 if the form loads before
        /// setFormParent is called.
        /// </summary>
        private int _id;
        /// <summary>
        /// Index, name and stage Tag of the page being left. tabControl_SelectedIndexChanged fills
        /// them from the previous "new" values. -1 means no page has been selected yet.
        /// </summary>
        private int tabIndexActual = -1;
        private string tabIndexActualName = "";
        private int tabIndexActualTag = -1;
        /// <summary>
        /// Index, name and stage Tag of the page now shown. tabIndexNewTag is the stage number that
        /// every toolbar, button and key action passes to doClickButton, and the one that Block
        /// locks.
        /// </summary>
        private int tabIndexNew = -1;
        private string tabIndexNewName = "";
        private int tabIndexNewTag = -1;
        /// <summary>
        /// Set by the two explicit exit paths just before they call Close. OnClosing reads it to
        /// decide whether it must release the stage locks itself.
        /// </summary>
        private bool _Salir = false;

        /// <summary>
        /// The forms that were actually embedded in a page. load fills it and clears it on each
        /// rebuild. doResize walks it to re-maximize each form when the window size changes.
        /// </summary>
        private List<Form> listForm = new List<Form>();
        /// <summary>
        /// One field per kind of stage form. getForm assigns a new instance each time it builds
        /// that stage, so after a rebuild each field points at the latest form. The fields stay
        /// null for stages the operation's service never loads. frmUpdateAllForm and most
        /// doClickButton cases test them for null before use.
        /// </summary>
        frmListAgenda2 seguimientoAgenda = null;
        frmSeguimientoListPresupuesto seguimientoListPresupuesto = null;
        frmSeguimientoEstado1 seguimientoEst1 = null;
        frmSeguimientoEstado3 seguimientoEst3 = null;
        frmSeguimientoEstado4 seguimientoEst4 = null;
        frmSeguimientoEstado5 seguimientoEst5 = null;
        frmSeguimientoEstado6 seguimientoEst6 = null;
        frmSeguimientoEstado7 seguimientoEst7 = null;
        frmSeguimientoEstado10 seguimientoEst10 = null;
        frmSeguimientoEstado11 seguimientoEst11 = null;
        frmSeguimientoEstado12 seguimientoEst12 = null;
        frmSeguimientoEstado13Referencias seguimientoEst13Referencias = null;
        frmSeguimientoEstadoDJAI seguimientoDJAI = null;
        frmSeguimientoEstadoLNA seguimientoLNA = null;
        frmSeguimientoEstadoDespachos seguimientoDespachos = null;
        frmFacturacion facturacion = null;
        frmSeguimientoDocumentacion seguimientoDocumentacion = null;

        frmSeguimientoServicio1 servicios1 = null;
        frmSeguimientoServicio2 servicios2 = null;
        frmSeguimientoServicio3 servicios3 = null;
        frmSeguimientoServicio4 servicios4 = null;
        frmSeguimientoServicio5 servicios5 = null;

        frmSeguimientoEstadoIDA4 estadosIDA = null;
        frmSeguimientoEstadoIC06 estadosIC06 = null;
        frmSeguimientoMovEstados estadosMovEstados = null;

        frmSeguimientoEstadoDemora estadoDemora = null;
        frmSeguimientoContenedores estadoContenedor = null;
        frmSeguimientoAnticipos estadoAnticipos = null;
        frmSeguimientoSendFilesServer sendFiles = null;

        /// <summary>
        /// Pages built by load, keyed by their running position starting at 1. Keys are added in
        /// rising order, so walking the dictionary adds the pages in the same order as the filtered
        /// table rows.
        /// </summary>
        private SortedDictionary<int, TabPage> TabPagesOrdenadas = new SortedDictionary<int, TabPage>();

        /// <summary>
        /// Builds only the designer controls. No data is read until the Load event, which needs
        /// _id, so setFormParent must be called between construction and Show.
        /// </summary>
        public frmTabs()
        {
            InitializeComponent();                                        
        }

        
        /// <summary>
        /// Returns a fresh window and keeps at most one tracked. On the first call it simply
        /// creates one. On later calls it first asks the current window to save and refresh all its
        /// stage forms through frmEnter(actualizar), then closes it and creates a replacement. The
        /// caller must still call setFormParent on the returned form before showing it.
        /// </summary>
        public static Form newForm()
        {
            if (_me == null)
            {
                _me = new frmTabs();
                
            }
            else
            {
                ((frmTabs)_me).frmEnter(eToolBar.actualizar);
                // The close runs OnClosing with _Salir still false, so the old window's stage
                // locks are released there. frmTabs_FormClosed then nulls _me, which the next line
                // overwrites anyway.
                _me.Close();

				_me = new frmTabs();
            }

            return _me;
       
        }




        // Mono has no User32.dll: the page takes the form in as a child control, as Win32 SetParent does;
        // it sits at the page's origin (as a maximized child window does under Win32) and is not docked:
        // SetParent does not lay it out, so a form that sizes itself (the agenda) does not fight the page.
        public static int SetParent(int hWndChild, int hWndNewParent)
        {
            Form child = (Form)Control.FromHandle(new IntPtr(hWndChild));
            // A Form must stop being top-level before it can be added to another control's
            // Controls collection; WinForms throws otherwise. Resetting Location puts the child at
            // the page's top-left corner.
            child.TopLevel = false;
            child.Location = Point.Empty;
            Control.FromHandle(new IntPtr(hWndNewParent)).Controls.Add(child);
            // The result is a constant 0, and the calls in load and load3 ignore it.
            return 0;
        }

        #region ICRUD Members

        /// <summary>
        /// Show or hide the text buttons that sit on the designer's Agenda page. These five methods
        /// only touch the buttons; they do not change any ribbon item.
        /// </summary>
        public void cancelVisible(bool value)
        {
            btnCancel.Visible = value;
        }

        public void agregarVisible(bool value)
        {
            btnAgregar.Visible = value;
        }

        public void modificarVisible(bool value)
        {
            btnModificar.Visible = value;
        }

        public void eleminarVisible(bool value)
        {
            btnEliminar.Visible = value;
        }

        public void imprimirVisible(bool value)
        {
            btnImprimir.Visible = value;
        }


        /// <summary>
        /// Despite their names, these three methods set Enabled rather than Visible, and they act
        /// on the ribbon Add, Edit and Delete items rather than on the page buttons.
        /// </summary>
        public void addVisible(bool value)
        {
            bbiAgregar.Enabled = value;
        }

        public void editVisible(bool value)
        {
            bbiEditar.Enabled = value;
        }

        public void deleteVisible(bool value)
        {
            bbiEliminar.Enabled = value;
        }
        

        /// <summary>
        /// Holds a return value for whoever opened this window; this class never reads it itself.
        /// </summary>
        public void setRet(int ret)
        {
            _value = ret;
        }

        public int getRet()
        {
            return _value;
        }

        /// <summary>
        /// getID reports the value given here, not the operation id held in _id. A window opened
        /// from frmTabs therefore sees whatever the caller stored through setIndex.
        /// </summary>
        public void setIndex(int value)
        {
            _index = value;
        }

        /// <summary>
        /// Must run before the Load event. It reads f.getID() immediately, so the caller must
        /// already hold the operation it wants to open. Both the parent and the mode are kept for
        /// load to pass on.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            _id = f.getID();
        }


        /// <summary>
        /// A cancel flag that callers can set and read through the ICRUD interface; this class does
        /// not act on it.
        /// </summary>
        public bool getCancel()
        {
            return _cancel;
        }

        public void setCancel(bool cancel)
        {
            _cancel = cancel;
        }


        /// <summary>
        /// Backing values for the ICRUD getters. -1 stands for "not set".
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;

        private bool _cancel = false;

        public int getID()
        {
            return _index;
        }

        public int getID2()
        {
            return _index2;
        }

        #endregion


        #region Funciones

        /// <summary>
        /// The module number checked for the whole tracking window. setPermisos and every add,
        /// modify and delete handler look up the user's access profile under this number.
        /// </summary>
        public int getIdModulo() { return 101; }

        /// <summary>
        /// Returns true only when the profile for the given module has both Autorizacion and
        /// Consulta equal to "1". If the profile lookup throws, the error is logged, a message box
        /// is shown and the method returns false, so a failed lookup denies entry instead of
        /// stopping the caller.
        /// </summary>
        bool getPermisosIngreso(CodigoModulos modulo)
        {
            bool ret = false;
            try
            {
                ret =   Factory.getAccesosPerfilesPorModulo(((int)modulo)).Autorizacion == ("1") && Factory.getAccesosPerfilesPorModulo(((int)modulo)).Consulta == ("1");

            }
            catch (Exception e)
            {           
                Alpha.Util.Log.MyLog.getLog().Error("frmTabs->getPermisosIngreso " + e.Message);
                MessageBox.Show("Error obteniendo permisos de ingreso al modulo.", "Permisos De Ingreso", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return ret;
        }

        /// <summary>
        /// Returns true as soon as any one of the ten listed stage modules grants entry. The ||
        /// chain stops at the first grant, so later modules are not queried. A module whose lookup
        /// fails only shows its own error box and the check moves on to the next.
        /// </summary>
        private bool getPermisosOperacion()
        {
            bool ret = false;
            if (
                    getPermisosIngreso(CodigoModulos.AgendaEstado0) ||
                    getPermisosIngreso(CodigoModulos.PresupuestoEstado1) ||
                    getPermisosIngreso(CodigoModulos.CaratulaEstado2) ||
                    getPermisosIngreso(CodigoModulos.GestionDespachanteEstado3) ||
                    getPermisosIngreso(CodigoModulos.OficializacionEstado4) ||
                    getPermisosIngreso(CodigoModulos.LibramientoEstado5) ||
                    getPermisosIngreso(CodigoModulos.BCRAEstado6) ||
                    getPermisosIngreso(CodigoModulos.SeguimientoEstado7) ||
					getPermisosIngreso(CodigoModulos.DocumentacionEstado9) ||
                    getPermisosIngreso(CodigoModulos.FacturacionEstado8)
                )
                
            {
                ret = true;
            }
            return ret;
        }



        
        #endregion

       
    
        #region Funciones para setear el acceso

        /// <summary>
        /// Selects a page by its Name, which load sets from the table's SolapaSeguimiento. The
        /// string indexer returns null for an unknown name, and the catch swallows anything else,
        /// so a bad name leaves the current selection unchanged.
        /// </summary>
        private void setTabDefault(string solapaNombre)
        {
            try
            {
                if (tabControl.TabPages[solapaNombre] != null)
                {
                    tabControl.SelectTab(solapaNombre);
                    return;
                }
            }
            catch { }
        }

        /// <summary>
        /// Takes a 1-based position, so idDefault 1 selects the first page (index 0). An
        /// out-of-range value makes the integer indexer throw ArgumentOutOfRangeException, which
        /// the empty catch swallows.
        /// </summary>
        private void setTabDefault(int idDefault)
        {
            try
            {
                if (tabControl.TabPages[idDefault - 1] != null)
                {
                    tabControl.SelectTab(idDefault - 1);
                 
                    return;
                }
            }
            catch { }
        }

        /// <summary>
        /// Selects the fourth page (index 3), but only if the user may enter the Caratula module.
        /// Unlike the other overloads there is no try here. It is called only from load3.
        /// </summary>
        private void setTabDefault()
        {
            if (tabControl.TabPages[3] != null)
            {
                if (getPermisosIngreso(CodigoModulos.CaratulaEstado2))
                {
                    tabControl.SelectTab(3);
                }
            }
        }

        /// <summary>
        /// Runs two gates in order. The first requires entry to at least one stage module. The
        /// second requires Autorizacion and then Consulta on module 101. Each failure shows a
        /// message and calls Close; Close does not return from this method.
        /// </summary>
        public void setPermisos()
        {
            #region Control Permisos en todo el monulo Seguimiento
            // If no stage module grants entry, the user has nothing to see in this window.
            if (!getPermisosOperacion())
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                Close();
            }
            else
            {
                // Module-wide authorization for the tracking window, checked separately from the
                // per-stage grants above.
                if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Autorizacion != ("1"))
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    Close();
                }
                else
                {

                    // This check sits in the same else branch as the Autorizacion check, so it
                    // runs only when that check passes.
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Consulta != ("1"))
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        Close();
                    }


                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta != ("1"))
                    {
                    }

                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja != ("1"))
                    {
                    }

                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion != ("1"))
                    {
                    }
                }
            }
            #endregion
        }

        #endregion

        #region Funciones Para Seleccion de Visible y Operacion en ToolBar
        /// <summary>
        /// Sets the ribbon items for the page being entered, using the Solapas values for its stage
        /// Tag. Tags not named in the switch leave the items as they were. After that the
        /// operation's current state can disable everything.
        /// </summary>
        private void enableToolbar()
        {

            switch (tabIndexNewTag)
            {
                case ((int)Solapas.Agenda):
                    bbiAgregar.Enabled = false;
                    bbiEliminar.Enabled = false;
                    bbiEditar.Enabled = false;
                    bbiPrintPreview.Enabled = false;
                    bbiCerrar.Enabled = true;
                    break;
                case ((int)Solapas.Caratula):
                    bbiCerrar.Enabled = true;
                    bbiEditar.Enabled = false;
                    bbiEliminar.Enabled = false;
                    bbiAgregar.Enabled = false;
                    bbiPrintPreview.Enabled = true;
                    break;
                
                case ((int)Solapas.Presupuesto):
                case ((int)Solapas.GestionM):
                case ((int)Solapas.Oficializacion):
                case ((int)Solapas.Libramiento):
                case ((int)Solapas.BCRA):
                case ((int)Solapas.Seguimiento):
                    bbiCerrar.Enabled = true;
                    bbiEditar.Enabled = true;
                    bbiEliminar.Enabled = true;
                    bbiAgregar.Enabled = true;
                    bbiPrintPreview.Enabled = false;
                    break;

            }

            // Reads the operation fresh from the database on each call, so a state change saved by
            // another stage form takes effect here at once.
            SeguimientoEstado1 seg = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
            if (seg != null)
            {
                // When the operation's state locks all controls, the ribbon actions and every page
                // button are turned off, whatever the switch above set.
                if (Alpha.BO.Seguimiento.UtilSeguimiento.disableAllControlByEstadoOperacion(seg.Estado))
                {
                    bbiEditar.Enabled = false;
                    bbiEliminar.Enabled = false;
                    bbiAgregar.Enabled = false;
                    bbiPrintPreview.Enabled = false;

                    this.btnCancel.Visible = false;
                    this.btnAgregar.Visible = false;
                    this.btnModificar.Visible = false;
                    this.btnEliminar.Visible = false;
                    this.btnImprimir.Visible = false;
                }
            }
        }
        #endregion




       /// <summary>
       /// Maps a configured tab name to a new stage form and stores that form in the matching
       /// field, so doClickButton and frmUpdateAllForm can reach it later. Every call creates a new
       /// instance and replaces the earlier reference. Names not listed here return null, and load
       /// then skips that row.
       /// </summary>
       private ICRUD getForm(string tabName)
        {
            switch (tabName)
            {
                case "tpAgenda":
                    // The agenda list. doClickButton routes plain insert, search, print and delete
                    // to it when the page Tag is 0.
                    seguimientoAgenda = new frmListAgenda2();
                    return seguimientoAgenda;
                   
                case "tpPresupuesto":
                    seguimientoListPresupuesto = new frmSeguimientoListPresupuesto();
                    return seguimientoListPresupuesto;
                   
                case "tpApertura":
                    seguimientoEst1 = new frmSeguimientoEstado1();
                    return seguimientoEst1;
                   

                case "tpGestion":
                    seguimientoEst3 = new frmSeguimientoEstado3();
                    return seguimientoEst3;
                   

                case "tpOficializacion":
                    seguimientoEst4 = new frmSeguimientoEstado4();
                    return seguimientoEst4;
                   

                case "tpLibramiento":
                    seguimientoEst5 = new frmSeguimientoEstado5();
                    return seguimientoEst5;
                   

                case "tpBCRA":
                    seguimientoEst6 = new frmSeguimientoEstado6();
                    return seguimientoEst6;
                    

                case "tpSeguimiento":
                    seguimientoEst7 = new frmSeguimientoEstado7();
                    return seguimientoEst7;
                    


                case "tpEstado10":
                    seguimientoEst10 = new frmSeguimientoEstado10();
                    return seguimientoEst10;
                    

                case "tpEstado11":
                    seguimientoEst11 = new frmSeguimientoEstado11();
                    return seguimientoEst11;
                    

                case "tpEstado12":
                    seguimientoEst12 = new frmSeguimientoEstado12();
                    return seguimientoEst12;
                    

                case "tpEstado13Referencias":
                    seguimientoEst13Referencias = new frmSeguimientoEstado13Referencias();
                    return seguimientoEst13Referencias;
                    

                case "tpFacturacion":
                    facturacion = new frmFacturacion();
                    return facturacion;
                   

                case "tpDocumentacion":
                    seguimientoDocumentacion = new frmSeguimientoDocumentacion();
                    return seguimientoDocumentacion;
                    

                case "tpDJAI":
                    seguimientoDJAI = new frmSeguimientoEstadoDJAI();
                    return seguimientoDJAI;
                    

                case "tpLNA":
                    seguimientoLNA = new frmSeguimientoEstadoLNA();
                    return seguimientoLNA;
                  

                case "tpCertificados":
                    seguimientoDespachos = new frmSeguimientoEstadoDespachos();
                    return seguimientoDespachos;
                    

                // The five service stage forms. Their pages carry Tags 101 to 105 when the table
                // assigns those states, and doClickButton handles them alike.
                case "tpServicios1":
                    servicios1 = new frmSeguimientoServicio1();

                    return servicios1;

                case "tpServicios2":
                    servicios2 = new frmSeguimientoServicio2();
                    return servicios2;

                case "tpServicios3":
                    servicios3 = new frmSeguimientoServicio3();
                    return servicios3;

                case "tpServicios4":
                    servicios4 = new frmSeguimientoServicio4();
                    return servicios4;

                case "tpServicios5":
                    servicios5 = new frmSeguimientoServicio5();
                    return servicios5;

                case "tpEstadosIDA":
                    estadosIDA = new frmSeguimientoEstadoIDA4();
                    return estadosIDA;

                case "tpEstadosIC06":
                    estadosIC06 = new frmSeguimientoEstadoIC06();
                    return estadosIC06;

                case "tpEstadosMovimientoEstados":
                    estadosMovEstados = new frmSeguimientoMovEstados();
                    return estadosMovEstados;

                case "tpDemora":
                    estadoDemora = new frmSeguimientoEstadoDemora();
                    return estadoDemora;

                case "tpContenedores":
                    estadoContenedor = new frmSeguimientoContenedores();
                    return estadoContenedor;

                case "tpAnticipos":
                    estadoAnticipos = new frmSeguimientoAnticipos();
                    return estadoAnticipos;

                case "tpSendFiles":
                    sendFiles = new frmSeguimientoSendFilesServer();
                    return sendFiles;

            }

            
            // Unknown name. load skips the row, while load3 would go on to use the null.
            return null;
        }





       /// <summary>
       /// Rebuilds all tabs for the current operation. It reads the operation, fetches the tab rows
       /// for its service, creates and embeds each accepted form, adds the pages in order, selects
       /// the default page and then runs the tab-change logic once by hand. The selection-changed
       /// handler is detached for the whole build and reattached at the end.
       /// </summary>
       private void load()
        {
            // Running 1-based position of the next accepted page. It is both the SortedDictionary
            // key and the value written to tabPageIndex.
            int cantTab = 1;
            // Without this, Clear, Add and SelectTab would each fire the handler, which saves,
            // reloads and locks stages while the pages are still half built. The -= before the
            // later += also keeps exactly one subscription across repeated loads.
            tabControl.SelectedIndexChanged -= tabControl_SelectedIndexChanged;

            // Can show a denial message and call Close, but the build below still runs afterwards.
            setPermisos();

            // Captured before the rebuild. On the first load this is the designer's SelectedIndex
            // 0, and the manual handler call at the end reads it as the "actual" index into the
            // rebuilt pages.
            tabIndexActual = tabControl.SelectedIndex;
            tabIndexNew = tabControl.SelectedIndex;

            // The title uses the record's Carpeta field, and the operation's IdServicio decides
            // which tab rows apply.
            _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
            this.Text = "Operacion Nro: " + _SeguimientoEstado1.Carpeta;

            int idServicio = _SeguimientoEstado1.IdServicio;

            // Position and name of the row flagged SolapaDefault. If several rows are flagged, the
            // last one in the loop wins. Only the name is used below; setTabDefault(string)
            // selects by that name.
            int tabPageIndex = 0;
            string tabPageName = "";

            // Drops the designer's pages as well as those from any earlier build, so only the
            // configured tabs appear. The two collections are cleared with them to keep all three
            // in step.
            tabControl.TabPages.Clear();
            TabPagesOrdenadas.Clear();
            listForm.Clear();
            // One query per load, by service id. The rows' order sets the tab order.
            List<SolapasNombres> solapasNombresList = SqlFactoryDA.getSolapasNombresDA().selectBy( idServicio );


            // Keeps only rows marked Visible == 1 that belong to this service.
            List<SolapasNombres> solapasNombresListOkParaMostrar = solapasNombresList.FindAll( o => (o.Visible == 1 &&  o.IdServicio == idServicio));
            foreach (SolapasNombres solapa in solapasNombresListOkParaMostrar)
            {
                if (solapa != null && solapa.Visible == 1 && solapa.IdServicio == idServicio)
                {
                    
                    // May return null for a name getForm does not know; such rows add no page.
                    Form  f = (Form)getForm( solapa.SolapaSeguimiento);
                    if (f != null)
                    {
                        // Hidden until it has been re-parented, so the form never shows as a
                        // separate top-level window.
                        f.Visible = false;
                        ((ICRUD)f).setFormParent(_formParent, CRUD.modificacion);
                        // Each form decides whether it can live in a tab. A form that refuses gets
                        // no page, but it has already been created, stored in its field and given
                        // its parent. frmUpdateAllForm and doClickButton can therefore still reach
                        // it.
                        if (((IFormTab)f).solapaAdjuntable())
                        {
                            // The page gets the table's name, so setTabDefault(string) can find
                            // it. Its Tag is the row's Estado, the stage number that the Selecting
                            // check, doClickButton, Block and unBlock all read back with
                            // Convert.ToInt32.
                            TabPage tab = new TabPage();
                            tab.Name = solapa.SolapaSeguimiento;
                            tab.Height = tabControl.Height;
                            tab.Width = tabControl.Width;
                            tab.Tag = solapa.Estado;
                            
                            // Marks this row's page as the one to select once all pages are in
                            // place.
                            if (solapa.SolapaDefault == 1)
                            {
                                
                                tabPageIndex = cantTab;
                                tabPageName = solapa.SolapaSeguimiento;
                            }
                            
                            // SortedDictionary.Add throws on a duplicate key. Keys are unique only
                            // because cantTab rises after each add. load clears the earlier
                            // entries first, so a second call on the same window starts afresh.
                            TabPagesOrdenadas.Add(cantTab, tab);

                            cantTab = cantTab + 1;                           
                           
                            // The visible caption comes from the table's Label, not from the form.
                            tab.Text = solapa.Label;
                            string nameF = f.Name;
                            ((IFormTab)f).setDockInTabs(true);
                            ((IFormTab)f).FrmTabs = this;
                            // Reading Handle creates the native handles if they do not exist yet.
                            // The child must have its parent before the border and window state
                            // below are applied and it is shown.
                            SetParent(f.Handle.ToInt32(), tab.Handle.ToInt32());
                            string nameF2 = f.Name;
                                                       
                            // Borderless, maximized and manually placed, so the form fills its
                            // page instead of looking like a dialog inside it.
                            f.FormBorderStyle = FormBorderStyle.None;
                            f.WindowState = FormWindowState.Maximized;
                            f.StartPosition = FormStartPosition.Manual;
                                                       
                            // Shown only after it has been parented. frmResize then lets the form
                            // lay out its own controls for the page size.
                            f.Show();
                            ((IFormTab)f).frmResize();
                            

                            // Only embedded forms go into this list, so doResize never touches
                            // forms that got no page.
                            listForm.Add(f);
                        
                        }
                    }
                }
            }

            // SortedDictionary enumerates in ascending key order, so the pages go in as positions
            // 1, 2, 3 and so on.
            foreach(KeyValuePair<int, TabPage> pair in TabPagesOrdenadas)
            {
                tabControl.TabPages.Add(pair.Value);
                
            }

            
            // Runs while the handler is still detached, so selecting the default page has no side
            // effects yet. Those come from the explicit handler call that follows.
            setTabDefault(tabPageName);


            //Comienzo de carga default de la solapa
            tabControl_SelectedIndexChanged(null, null);


            // From here on, every tab change by the user saves, reloads, locks and unlocks stages.
            tabControl.SelectedIndexChanged += tabControl_SelectedIndexChanged;
            // Appends the operation's group to the title that was set from Carpeta above.
            this.Text = this.Text + " " + FormUtil.selectGrupo(_SeguimientoEstado1.GrupoId);
           
        }

        /// <summary>
        /// An alternative tab build. It adds a page for every row returned for the service, without
        /// the Visible, service or solapaAdjuntable checks. Pages go straight into tabControl in
        /// query order, and the fourth page is selected through setTabDefault().
        /// </summary>
        private void load3()
        {
            tabControl.SelectedIndexChanged -= tabControl_SelectedIndexChanged;

            setPermisos();

            tabIndexActual = tabControl.SelectedIndex;
            tabIndexNew = tabControl.SelectedIndex;

            _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
            this.Text = "Operacion Nro: " + _SeguimientoEstado1.Carpeta;

            int idServicio = _SeguimientoEstado1.IdServicio;

            List<SolapasNombres> solapasNombresList = SqlFactoryDA.getSolapasNombresDA().selectBy(idServicio);

            ICRUD f = null;

            foreach (TabPage tab in tabControl.TabPages)
            {
                tabControl.TabPages.Remove(tab);
            }

            f = null;
            TabPage tab2 = null;

            foreach (SolapasNombres solapa in solapasNombresList)
            {                
                f = getForm(solapa.SolapaSeguimiento);
                tab2 = new TabPage();
                // Same Tag rule as load: the row's Estado becomes the stage number for this page.
                tab2.Tag = solapa.Estado;
                tab2.Text = solapa.Label;
                // Adding a TabPage through Controls has the same effect as TabPages.Add.
                tabControl.Controls.Add(tab2);
                ((Form)f).Visible = false;
                f.setFormParent(_formParent, CRUD.modificacion);
                SetParent(((Form)f).Handle.ToInt32(), tab2.Handle.ToInt32());
                ((Form)f).FormBorderStyle = FormBorderStyle.None;
                ((Form)f).WindowState = FormWindowState.Maximized;
                ((Form)f).StartPosition = FormStartPosition.Manual;
                ((Form)f).Show();
            }

            // The parameterless overload: index 3, subject to the Caratula permission.
            setTabDefault();

            //Comienzo de carga default de la solapa
            tabControl_SelectedIndexChanged(null, null);

            tabControl.SelectedIndexChanged += tabControl_SelectedIndexChanged;
        }

        /// <summary>
        /// Runs when the window is first shown, so _id must already have come from setFormParent.
        /// It sets the ribbon images and shows the operation's Carpeta as the ribbon page caption,
        /// then builds the tabs. The final doResize sizes the pages and forms to the window.
        /// </summary>
        private void frmTabs_Load(object sender, EventArgs e)
        {
            _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
            formPresentacion fp = new formPresentacion();
            ribbonControl1.Images = fp.getLarge();
            ribbonControl1.LargeImages = fp.getLarge();
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            rpgABM.Text = _SeguimientoEstado1.Carpeta;


            load();
            doResize(); 
        }

        /// <summary>
        /// Brings every existing stage form up to date. The agenda is only refreshed. Each of the
        /// other listed forms is first saved with frmUpdate and then reloaded with frmRefresh. Null
        /// fields are skipped, so stages that were never built are ignored. It is reached through
        /// frmEnter(actualizar), from newForm and from the ribbon Edit item.
        /// </summary>
        private void frmUpdateAllForm()
        {
            if (seguimientoAgenda != null)
            {
                seguimientoAgenda.frmRefresh();
            }

            if (seguimientoEst1 != null)
            {
                seguimientoEst1.frmUpdate();
                seguimientoEst1.frmRefresh();
            }

            if (seguimientoEst3 != null)
            {
                seguimientoEst3.frmUpdate();
                seguimientoEst3.frmRefresh();
            }

            if (seguimientoEst4 != null)
            {
                seguimientoEst4.frmUpdate();
                seguimientoEst4.frmRefresh();

            }

            if (seguimientoEst5 != null)
            {
                seguimientoEst5.frmUpdate();
                seguimientoEst5.frmRefresh();
            }
            


            if (seguimientoEst6 != null)
            {
                seguimientoEst6.frmUpdate();
                seguimientoEst6.frmRefresh();
            }

            if (seguimientoEst7 != null)
            {
                seguimientoEst7.frmUpdate();
                seguimientoEst7.frmRefresh();
            }


            if (seguimientoEst10 != null)
            {
                seguimientoEst10.frmUpdate();
                seguimientoEst10.frmRefresh();
            }

            if (seguimientoEst11 != null)
            {
                seguimientoEst11.frmUpdate();
                seguimientoEst11.frmRefresh();
            }

            if (seguimientoEst12 != null)
            {
                seguimientoEst12.frmUpdate();
                seguimientoEst12.frmRefresh();
            }


            if (seguimientoDJAI != null)
            {
                seguimientoDJAI.frmUpdate();
                seguimientoDJAI.frmRefresh();
               
            }

            if (seguimientoLNA != null)
            {
                seguimientoLNA.frmUpdate();
                seguimientoLNA.frmRefresh();
               
            }

            if (seguimientoDespachos != null)
            {
                seguimientoDespachos.frmUpdate();
                seguimientoDespachos.frmRefresh();
               
            }


            if (facturacion != null)
            {
                facturacion.frmUpdate();
                facturacion.frmRefresh();
            }

            if (servicios1 != null)
            {
                servicios1.frmUpdate();
                servicios1.frmRefresh();            

            }

            if (servicios2 != null)
            {
                servicios2.frmUpdate();
                servicios2.frmRefresh();

            }

            if (servicios3 != null)
            {
                servicios3.frmUpdate();
                servicios3.frmRefresh();

            }

            if (servicios4 != null)
            {
                servicios4.frmUpdate();
                servicios4.frmRefresh();

            }

            if (servicios5 != null)
            {
                servicios5.frmUpdate();
                servicios5.frmRefresh();

            }

            
            
            
            
            if (estadosIDA != null)
            {
                estadosIDA.frmUpdate();
                estadosIDA.frmRefresh();

            }

            if (estadosIC06 != null)
            {
                estadosIC06.frmUpdate();
                estadosIC06.frmRefresh();

            }
            if (sendFiles != null)
            {
                sendFiles.frmUpdate();
                sendFiles.frmRefresh();
            }
        }

        /// <summary>
        /// Same as Escape: leave through frmClose.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {		
            frmClose();
        }

        /// <summary>
        /// Tells the current stage to cancel, which for most stages saves and closes, then sets
        /// _Salir and closes. Because _Salir is set, OnClosing does not release the stage locks on
        /// this path, so they are released here first.
        /// </summary>
        public void frmClose()
        {
            // For most stages, "cancel" saves the form and calls Close inside doClickButton. In
            // that case OnClosing has already run with _Salir still false before the unBlock calls
            // below.
            doClickButton(tabIndexNewTag, "cancel");
            unBlock(tabIndexNewTag);
            unBlock(tabIndexActualTag);
            _Salir = true;
            Close();
        }

        /// <summary>
        /// Same permission-checked plain insert as the Insert key.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        /// <summary>
        /// F7 sends "agregarF7", which only the Caratula stage (Tag 2) and Tag 300 handle, by
        /// adding a reference. Like every insert variant, it needs Alta on module 101.
        /// </summary>
        private void frmInsertF7()
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == ("1"))
            {
                doClickButton(tabIndexNewTag, "agregarF7");
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// F8, F9 and F10 add a task of type CERTIFICACION, INTERVENCION or TAREA. The stage forms
        /// that handle them are those of Tags 3 to 7, 10 to 12, 14 to 16 and 101 to 107; every
        /// other Tag ignores them.
        /// </summary>
        private void frmInsertF8()
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == ("1"))
            {
                doClickButton(tabIndexNewTag, "agregarF8");
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        private void frmInsertF9()
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == ("1"))
            {
                doClickButton(tabIndexNewTag, "agregarF9");
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        private void frmInsertF10()
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == ("1"))
            {
                doClickButton(tabIndexNewTag, "agregarF10");
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Sends the plain "agregar" action. Only the agenda (Tag 0) and the budget list (Tag 1)
        /// handle it.
        /// </summary>
        private void frmInsert()
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == ("1"))
            {
                doClickButton(tabIndexNewTag, "agregar");
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Needs Modificacion on module 101. What "modificar" does depends on the stage. The agenda
        /// and the budget list run frmUpdate, Tag 2 and Tag 300 edit a reference, and Tags 3, 10 to
        /// 12 and 14 to 16 edit an INTERVENCION task. Tag 4 shows an error box, and the remaining
        /// Tags do nothing.
        /// </summary>
        private void btnModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == ("1"))
            {
                doClickButton(tabIndexNewTag, "modificar");
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            
        }
        /// <summary>
        /// Same gate and action as btnModificar_Click. It is used by frmEnter and by the Return
        /// key.
        /// </summary>
        private void frmModificar()
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == ("1"))
            {
                doClickButton(tabIndexNewTag, "modificar");
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }




        /// <summary>
        /// Releases the lock that this user holds on one stage of this operation. The key is the
        /// operation id, the user id from Factory.getUsuarios and the stage Tag. -1 is passed when
        /// no page has been selected yet.
        /// </summary>
        public void unBlock(int estado)
        {
            GestorOperaciones.unBlock(_id, Factory.getUsuarios().Usuarioid, estado);
        }

        /// <summary>
        /// Takes the lock for a stage under the same key as unBlock.
        /// tabControl_SelectedIndexChanged calls it for every page entered.
        /// </summary>
        public void Block(int estado)
        {
            GestorOperaciones.Block(_id, Factory.getUsuarios().Usuarioid, estado);
        }





       /// <summary>
       /// The central dispatcher. The case is the page's stage Tag, and the second argument names
       /// an action: cancel, agregar, agregarF7 to agregarF10, modificar, eliminar, imprimir,
       /// buscar, refresh or actualizar. Most cases first check that their form exists and set the
       /// page buttons and ribbon items for that stage, then run the action. A Tag without a case,
       /// or a case whose form is null, does nothing. "refresh" reloads the stage and "actualizar"
       /// saves it, which is how tab changes persist data.
       /// </summary>
       private void doClickButton(int index,string buttonName)
        {
           
            switch (index)
            {
                // The agenda. It shows all five page buttons but turns the ribbon's record actions
                // off. Here "cancel" closes without saving, and "refresh" uses frmRefresh rather
                // than frmLoad. There is no "actualizar" case, so leaving the agenda saves
                // nothing.
                case 0:
                    if (seguimientoAgenda != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = true;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = true;
                        btnImprimir.Visible = true;

                        bbiAgregar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                this.Close();
                                break;
                            case "agregar":
                                seguimientoAgenda.frmInsert();
                                break;
                            case "modificar":
                                seguimientoAgenda.frmUpdate();
                                break;
                            case "eliminar":
                                seguimientoAgenda.frmDelete();
                                break;
                            case "imprimir":
                                seguimientoAgenda.frmPrint();
                                break;

                            case "buscar":
                                seguimientoAgenda.frmSearch();
                                break;
                            case "refresh":
                                seguimientoAgenda.frmRefresh();
                                break;
                        }
                    }
                    break;

                // The budget list. It hides the page buttons and enables the ribbon's Add, Edit
                // and Delete items instead. "cancel" and "imprimir" are empty, and "refresh"
                // reloads the list with frmLoad. Unlike the other cases, it runs without testing
                // its form for null.
                case 1:
                 
                    btnCancel.Visible = false;
                    btnAgregar.Visible = false;
                    btnModificar.Visible = false;
                    btnEliminar.Visible = false;
                    btnImprimir.Visible = false;

                    bbiAgregar.Enabled = true;
                    bbiEditar.Enabled = true;
                    bbiEliminar.Enabled = true;
                    bbiPrintPreview.Enabled = false;
                    bbiCerrar.Enabled = true;
                    
                        switch (buttonName)
                        {
                            case "cancel":
                                break;
                            case "agregar":
                                seguimientoListPresupuesto.frmInsert();
                                break;
                            case "modificar":
                                seguimientoListPresupuesto.frmUpdate();
                                break;
                            case "eliminar":
                                seguimientoListPresupuesto.frmDelete();
                                break;
                            case "imprimir":                                
                                break;

                            case "refresh":
                                seguimientoListPresupuesto.frmLoad();
                                break;
                        }
                    break;

                // The Caratula stage. Cancel, Modify and Print are visible, and Vista Previa is
                // enabled only here. "cancel" saves and closes; F7, modify and delete work on
                // references.
                case 2:
                    if (seguimientoEst1 != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = true;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = true;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                seguimientoEst1.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF7":
                                seguimientoEst1.ReferenciasAgregar();
                                break;
                            case "modificar":
                                seguimientoEst1.ReferenciasModificar();
                                break;
                            case "eliminar":
                                seguimientoEst1.ReferenciasEliminar();
                                break;
                            case "imprimir":
                                seguimientoEst1.frmImprimir();
                                break;

                            case "refresh":
                                seguimientoEst1.frmLoad();
                                break;
                            case "actualizar":
                                seguimientoEst1.frmUpdate();
                                break;
                        }
                    }
                    break;

                // Shares its actions with Tag 2, but hides every page button and leaves only the
                // ribbon Salir item enabled.
                case 300:
                    if (seguimientoEst13Referencias != null)
                    {
                        btnCancel.Visible = false;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = false;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                seguimientoEst13Referencias.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF7":
                                seguimientoEst13Referencias.ReferenciasAgregar();
                                break;
                            case "modificar":
                                seguimientoEst13Referencias.ReferenciasModificar();
                                break;
                            case "eliminar":
                                seguimientoEst13Referencias.ReferenciasEliminar();
                                break;
                            case "imprimir":
                                seguimientoEst13Referencias.frmImprimir();
                                break;

                            case "refresh":
                                seguimientoEst13Referencias.frmLoad();
                                break;
                            case "actualizar":
                                seguimientoEst13Referencias.frmUpdate();
                                break;
                        }
                    }
                    break;

                // Here F8, F9 and F10 add CERTIFICACION, INTERVENCION and TAREA tasks. Modify and
                // delete always act on INTERVENCION tasks, whichever type is selected.
                case 3:
                    if (seguimientoEst3 != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                seguimientoEst3.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                seguimientoEst3.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                                break;
                            case "agregarF9":
                                seguimientoEst3.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "agregarF10":
                                seguimientoEst3.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                                break;

                            case "modificar":
                                seguimientoEst3.ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "eliminar":
                                seguimientoEst3.EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;

                            case "refresh":
                                seguimientoEst3.frmLoad();
                                break;
                            case "actualizar":
                                seguimientoEst3.frmUpdate();
                                break;
                        }
                    }
                    break;

                // Same task adds as Tag 3, but modify and delete only show an error box. This
                // stage's form is also checked with frmValidating in tabControl_Selecting before
                // any tab change.
                case 4:
                    if (seguimientoEst4 != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                seguimientoEst4.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                seguimientoEst4.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                                break;
                            case "agregarF9":
                                seguimientoEst4.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "agregarF10":
                                seguimientoEst4.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                                break;

                            case "modificar":
                                MessageBox.Show("ERROR");
                                break;
                            case "eliminar":
                                MessageBox.Show("ERROR");
                                break;

                            case "refresh":
                                seguimientoEst4.frmLoad();
                                break;
                            case "actualizar":
                                seguimientoEst4.frmUpdate();
                                break;
                        }
                    }
                    break;

                // Tags 5, 6 and 7 add tasks the same way, ignore modify and delete, and save and
                // close on cancel.
                case 5:
                    if (seguimientoEst5 != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                seguimientoEst5.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                seguimientoEst5.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                                break;
                            case "agregarF9":
                                seguimientoEst5.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "agregarF10":
                                seguimientoEst5.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                                break;

                            case "modificar":
                                break;
                            case "eliminar":
                                break;

                            case "refresh":
                                seguimientoEst5.frmLoad();
                                break;
                            case "actualizar":
                                seguimientoEst5.frmUpdate();
                                break;
                        }
                    }
                    break;

                case 6:
                    if (seguimientoEst6 != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                seguimientoEst6.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                seguimientoEst6.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                                break;
                            case "agregarF9":
                                seguimientoEst6.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "agregarF10":
                                seguimientoEst6.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                                break;

                            case "modificar":
                                break;
                            case "eliminar":
                                break;

                            case "refresh":
                                seguimientoEst6.frmLoad();
                                break;
                            case "actualizar":
                                seguimientoEst6.frmUpdate();
                                break;
                        }
                    }
                    break;

                case 7:
                    if (seguimientoEst7 != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                seguimientoEst7.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                seguimientoEst7.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                                break;
                            case "agregarF9":
                                seguimientoEst7.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "agregarF10":
                                seguimientoEst7.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                                break;

                            case "modificar":
                                break;
                            case "eliminar":
                                break;

                            case "refresh":
                                seguimientoEst7.frmLoad();
                                break;
                            case "actualizar":
                                seguimientoEst7.frmUpdate();
                                break;
                        }
                    }
                    break;

                // Gated by the ContableEnable parameter rather than by a null check on its form.
                // Only "refresh" does anything, reloading the billing form; "actualizar" is empty,
                // so leaving this tab saves nothing.
                case 8:
                    if (DAO.Seguimiento.ParametrosDA.Parametro.ContableEnable == 1)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "refresh":
                                facturacion.frmLoad();
                                break;
                            case "actualizar":
                                break;
                        }
                    }
                    break;

                // Enabled when either AutoArchivoEnable or DocumentosEnable is 1. As with billing,
                // only "refresh" acts.
                case 9:
                    if (DAO.Seguimiento.ParametrosDA.Parametro.AutoArchivoEnable == 1 || DAO.Seguimiento.ParametrosDA.Parametro.DocumentosEnable == 1)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;

                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "refresh":
                                seguimientoDocumentacion.frmLoad();
                                break;
                            case "actualizar":
                                break;
                        }
                    }
                    break;

                // Tags 10, 11 and 12 behave like Tag 3, including modify and delete on
                // INTERVENCION tasks.
                case 10:
                    if (seguimientoEst10 != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                seguimientoEst10.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                seguimientoEst10.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                                break;
                            case "agregarF9":
                                seguimientoEst10.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "agregarF10":
                                seguimientoEst10.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                                break;

                            case "modificar":
                                seguimientoEst10.ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "eliminar":
                                seguimientoEst10.EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;

                            case "refresh":
                                seguimientoEst10.frmLoad();
                                break;
                            case "actualizar":
                                seguimientoEst10.frmUpdate();
                                break;
                        }
                    }
                    break;

                case 11:
                    if (seguimientoEst11 != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                seguimientoEst11.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                seguimientoEst11.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                                break;
                            case "agregarF9":
                                seguimientoEst11.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "agregarF10":
                                seguimientoEst11.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                                break;

                            case "modificar":
                                seguimientoEst11.ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "eliminar":
                                seguimientoEst11.EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;

                            case "refresh":
                                seguimientoEst11.frmLoad();
                                break;
                            case "actualizar":
                                seguimientoEst11.frmUpdate();
                                break;
                        }
                    }
                    break;

                case 12:
                    if (seguimientoEst12 != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                seguimientoEst12.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                seguimientoEst12.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                                break;
                            case "agregarF9":
                                seguimientoEst12.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "agregarF10":
                                seguimientoEst12.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                                break;

                            case "modificar":
                                seguimientoEst12.ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "eliminar":
                                seguimientoEst12.EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;

                            case "refresh":
                                seguimientoEst12.frmLoad();
                                break;
                            case "actualizar":
                                seguimientoEst12.frmUpdate();
                                break;
                        }
                    }
                    break;

              

                // Tags 14, 15 and 16 follow the same pattern as Tag 3 for their own forms.
                case 14:
                    if (seguimientoDJAI != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                seguimientoDJAI.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                seguimientoDJAI.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                                break;
                            case "agregarF9":
                                seguimientoDJAI.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "agregarF10":
                                seguimientoDJAI.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                                break;

                            case "modificar":
                                seguimientoDJAI.ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "eliminar":
                                seguimientoDJAI.EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;

                            case "refresh":
                                seguimientoDJAI.frmLoad();
                                break;
                            case "actualizar":
                                seguimientoDJAI.frmUpdate();
                                break;
                        }
                    }
                    break;

                case 15:
                    if (seguimientoLNA != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                seguimientoLNA.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                seguimientoLNA.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                                break;
                            case "agregarF9":
                                seguimientoLNA.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "agregarF10":
                                seguimientoLNA.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                                break;

                            case "modificar":
                                seguimientoLNA.ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "eliminar":
                                seguimientoLNA.EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;

                            case "refresh":
                                seguimientoLNA.frmLoad();
                                break;
                            case "actualizar":
                                seguimientoLNA.frmUpdate();
                                break;
                        }
                    }
                    break;


                case 16:
                    if (seguimientoDespachos != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                seguimientoDespachos.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                seguimientoDespachos.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                                break;
                            case "agregarF9":
                                seguimientoDespachos.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "agregarF10":
                                seguimientoDespachos.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                                break;

                            case "modificar":
                                seguimientoDespachos.ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "eliminar":
                                seguimientoDespachos.EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;

                            case "refresh":
                                seguimientoDespachos.frmLoad();
                                break;
                            case "actualizar":
                                seguimientoDespachos.frmUpdate();
                                break;
                        }
                    }
                    break;

                // Tags 101 to 105 are the service forms. They add tasks through F8 to F10, ignore
                // modify and delete, and save and close on cancel.
                case 101:
                    if (servicios1 != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                servicios1.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                servicios1.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                                break;
                            case "agregarF9":
                                servicios1.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "agregarF10":
                                servicios1.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                                break;

                            case "modificar":
                                break;
                            case "eliminar":
                                break;

                            case "refresh":
                                servicios1.frmLoad();
                                break;
                            case "actualizar":
                                servicios1.frmUpdate();
                                break;
                        }
                    }
                    break;

                case 102:
                    if (servicios2 != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                servicios2.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                servicios2.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                                break;
                            case "agregarF9":
                                servicios2.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "agregarF10":
                                servicios2.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                                break;

                            case "modificar":
                                break;
                            case "eliminar":
                                break;

                            case "refresh":
                                servicios2.frmLoad();
                                break;
                            case "actualizar":
                                servicios2.frmUpdate();
                                break;
                        }
                    }
                    break;

                case 103:
                    if (servicios3 != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                servicios3.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                servicios3.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                                break;
                            case "agregarF9":
                                servicios3.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "agregarF10":
                                servicios3.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                                break;

                            case "modificar":
                                break;
                            case "eliminar":
                                break;

                            case "refresh":
                                servicios3.frmLoad();
                                break;
                            case "actualizar":
                                servicios3.frmUpdate();
                                break;
                        }
                    }
                    break;

                case 104:
                    if (servicios4 != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                servicios4.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                servicios4.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                                break;
                            case "agregarF9":
                                servicios4.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "agregarF10":
                                servicios4.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                                break;

                            case "modificar":
                                break;
                            case "eliminar":
                                break;

                            case "refresh":
                                servicios4.frmLoad();
                                break;
                            case "actualizar":
                                servicios4.frmUpdate();
                                break;
                        }
                    }
                    break;

                case 105:
                    if (servicios5 != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                servicios5.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                servicios5.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                                break;
                            case "agregarF9":
                                servicios5.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "agregarF10":
                                servicios5.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                                break;

                            case "modificar":
                                break;
                            case "eliminar":
                                break;

                            case "refresh":
                                servicios5.frmLoad();
                                break;
                            case "actualizar":
                                servicios5.frmUpdate();
                                break;
                        }
                    }
                    break;

                
                // Tags 106 and 107 follow the service pattern for their own forms.
                case 106:
                    if (estadosIDA != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                estadosIDA.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                estadosIDA.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                                break;
                            case "agregarF9":
                                estadosIDA.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "agregarF10":
                                estadosIDA.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                                break;

                            case "modificar":
                                break;
                            case "eliminar":
                                break;

                            case "refresh":
                                estadosIDA.frmLoad();
                                break;
                            case "actualizar":
                                estadosIDA.frmUpdate();
                                break;
                        }
                    }
                    break;

                case 107:
                    if (estadosIC06 != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                estadosIC06.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                estadosIC06.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                                break;
                            case "agregarF9":
                                estadosIC06.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                                break;
                            case "agregarF10":
                                estadosIC06.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                                break;

                            case "modificar":
                                break;
                            case "eliminar":
                                break;

                            case "refresh":
                                estadosIC06.frmLoad();
                                break;
                            case "actualizar":
                                estadosIC06.frmUpdate();
                                break;
                        }
                    }
                    break;

                // Tag 2000 only acts on cancel, refresh and actualizar; the add, modify and delete
                // branches are empty.
                case 2000:
                    if (estadoContenedor != null)
                    {
                        btnCancel.Visible = true;
                        btnAgregar.Visible = false;
                        btnModificar.Visible = true;
                        btnEliminar.Visible = false;
                        btnImprimir.Visible = false;

                        bbiAgregar.Enabled = false;
                        bbiEditar.Enabled = false;
                        bbiEliminar.Enabled = false;
                        bbiPrintPreview.Enabled = false;
                        bbiCerrar.Enabled = true;

                        switch (buttonName)
                        {
                            case "cancel":
                                estadoContenedor.frmUpdate();
                                this.Close();
                                break;
                            case "agregarF8":
                                break;
                            case "agregarF9":
                                break;
                            case "agregarF10":
                                break;

                            case "modificar":
                                break;
                            case "eliminar":
                                break;

                            case "refresh":
                                estadoContenedor.frmLoad();
                                break;
                            case "actualizar":
                                estadoContenedor.frmUpdate();
                                break;
                        }
                    }
                    break;

                // Tags 2100 and 3000 leave the buttons and ribbon as they are and only reload or
                // save their forms.
                case 2100:
                    if (estadoAnticipos != null)
                    {

                        switch (buttonName)
                        {

                            case "refresh":
                                estadoAnticipos.frmLoad();
                                break;
                            case "actualizar":
                                estadoAnticipos.frmUpdate();
                                break;
                        }
                    }
                    break;


                case 3000:
                    if (sendFiles!= null)
                    {

                        switch (buttonName)
                        {

                            case "refresh":
                                sendFiles.frmLoad();
                                break;
                            case "actualizar":
                                sendFiles.frmUpdate();
                                break;
                        }
                    }
                    break;

            }

            if (buttonName == "Cancel")
            {
                btnCancel.Visible = true;
            }

        }



        /// <summary>
        /// Same permission-checked delete as the Delete key and the ribbon Delete item.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmEliminar();
        }

        /// <summary>
        /// Needs Baja on module 101, then sends "eliminar" to the current stage.
        /// </summary>
        private void frmEliminar()
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == ("1"))
            {
                doClickButton(tabIndexNewTag, "eliminar");
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }
        

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            frmPrint();
        }

        /// <summary>
        /// No permission check. Only the agenda (frmPrint) and Tags 2 and 300 (frmImprimir) act on
        /// "imprimir".
        /// </summary>
        private void frmPrint()
        {
            doClickButton(tabIndexNewTag, "imprimir");
        }

        /// <summary>
        /// Bound to F3. Only the agenda handles "buscar".
        /// </summary>
        private void frmBuscar()
        {
            doClickButton(tabIndexNewTag, "buscar");
        }



       
        private void frmTabs_Resize(object sender, EventArgs e)
        {
            doResize();
        }


        /// <summary>
        /// Resizes every page to the tab control. Each embedded form is then hidden, minimized and
        /// maximized again so it re-lays itself out at the new page size, refreshed and shown. Only
        /// forms in listForm are touched, and this runs on every Resize event.
        /// </summary>
        private void doResize()
        {

            foreach (TabPage tab in tabControl.TabPages)
            {
                tab.Height = tabControl.Height;
                tab.Width = tabControl.Width;
                tab.Refresh();
            }

            foreach (Form f in listForm)
            {
                f.Visible = false;
                f.WindowState = FormWindowState.Minimized;
                f.WindowState = FormWindowState.Maximized;
                f.Refresh();
                f.Visible = true; 
                
            }
        }

        /// <summary>
        /// The ICRUD entry point that other windows and the ribbon use to drive this one. Each
        /// eToolBar value maps to a save, update-all, modify, delete, insert or print path.
        /// </summary>
        public void frmEnter(eToolBar toolBarButton)
        {
            switch (toolBarButton)
            {
                case eToolBar.guardarActualizarSalir:

                    // Reads the stage from the selected page's Tag directly. After a normal tab
                    // change this equals tabIndexNewTag.
                    int SelectIndex = tabControl.SelectedIndex;
                    string tabName = tabControl.TabPages[SelectIndex].Text;
                    int tabPos = Convert.ToInt32(tabControl.TabPages[SelectIndex].Tag);
                    // Saves the current stage before the window closes.
                    doClickButton(tabPos, "actualizar");

                    // _Salir is set before Close, so OnClosing skips the locks; they are
                    // released here instead.
                    unBlock(tabIndexNewTag);
                    unBlock(tabIndexActualTag);
                    _Salir = true;
                    Close();
                    break;
                // Saves and reloads every built stage form; newForm uses this before it replaces a
                // window.
                case eToolBar.actualizar:
                    frmUpdateAllForm();
                    break;

                // Each pair of values shares one permission-checked action.
                case eToolBar.notEdit:
                case eToolBar.modificar:

                    frmModificar();
                    break;

                case eToolBar.notDelete:
                case eToolBar.eliminar:
                    frmEliminar();
                    break;
                case eToolBar.notPost:
                case eToolBar.confirmar:
                    frmInsert();
                    break;

                case eToolBar.imprimir:
                    frmPrint();
                    break;
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so this form sees these keys before its focused
        /// control does. Each handled key sets Handled so no other KeyDown handler acts on it.
        /// </summary>
        private void frmTabs_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                // Search, routed to the agenda.
                case Keys.F3:
                    frmBuscar();
                    e.Handled = true;
                    break;
                // Four separate insert variants; see frmInsertF7 and frmInsertF8.
                case Keys.F7:
                    frmInsertF7();
                    e.Handled = true;
                    break;
                case Keys.F8:
                    frmInsertF8();
                    e.Handled = true;
                    break;
                case Keys.F9:
                    frmInsertF9();
                    e.Handled = true;
                    break;
                case Keys.F10:
                    frmInsertF10();
                    e.Handled = true;
                    break;
                // Escape leaves the window through frmClose.
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;

                // Insert, Delete and Return map to add, delete and modify, each checked against
                // the module 101 permissions.
                case Keys.Insert:
                    frmInsert();
                    e.Handled = true;
                    break;
                case Keys.Delete:
                   frmEliminar();
                   e.Handled = true;
                   break;
                case Keys.Return:
                     frmModificar();
                    
                     e.Handled = true;
                    break;



            }
        }

        private void tpAgenda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Thin handlers that map a button click to the matching frmEnter action, or straight to a
        /// print through doClickButton.
        /// </summary>
        private void BtnTabUpdate_Click(object sender, EventArgs e)
        {
            frmEnter(eToolBar.actualizar);
        }

        private void btnTabExit_Click(object sender, EventArgs e)
        {
            frmEnter(eToolBar.guardarActualizarSalir);
        }

        private void btnEditSchedule_Click(object sender, EventArgs e)
        {
            frmEnter(eToolBar.notEdit);
        }

        private void btnDeleteSchedule_Click(object sender, EventArgs e)
        {
            frmEnter(eToolBar.notDelete);
        }

        private void btnAddSchedule_Click(object sender, EventArgs e)
        {
            frmEnter(eToolBar.notPost);
        }

        private void btnToolBarImprimir_Click(object sender, EventArgs e)
        {
            doClickButton(tabIndexNewTag, "imprimir");
        }

       

      

        /// <summary>
        /// Releases both stage locks only when the window closes by some route other than the exit
        /// paths that set _Salir. frmClose and guardarActualizarSalir set _Salir before Close and
        /// release the locks themselves first.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Only the closes that did not come through frmClose or the save-and-exit path reach
            // this release.
            if (!_Salir)
            {
                unBlock(tabIndexNewTag);
                unBlock(tabIndexActualTag);
            }
            base.OnClosing(e);
        }

        /// <summary>
        /// Runs before the page changes. Setting e.Cancel keeps the current page, and
        /// SelectedIndexChanged does not run, so nothing is saved, reloaded or locked.
        /// </summary>
        private void tabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // With no pages there is nothing to check.
            if (tabControl.TabPages.Count > 0)
            {

                int pos = e.TabPageIndex;
                string tabName = tabControl.TabPages[pos].Name;
                // The target page's Tag, parsed as a stage number the same way doClickButton
                // receives it.
                int tabPos = Convert.ToInt32(tabControl.TabPages[pos].Tag);

                // Whenever the stage 4 form exists, its validation can block any tab change,
                // including a move to the stage 4 page itself.
                if (seguimientoEst4 != null)
                    e.Cancel = !seguimientoEst4.frmValidating();

             
                // Per-stage entry permission for the target page. A denial only sets Cancel to
                // true and never back to false, so a validation failure from above still holds.
                // Tags without a case here are limited by that validation alone.
                switch (tabPos)
                {
                    case ((int)Solapas.Agenda):
                        if (!getPermisosIngreso(CodigoModulos.AgendaEstado0))
                        {
                            e.Cancel = true;
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        break;

                    case ((int)Solapas.Presupuesto):
                        if (!getPermisosIngreso(CodigoModulos.PresupuestoEstado1))
                        {
                            e.Cancel = true;
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        break;
                    case ((int)Solapas.Caratula):
                        if (!getPermisosIngreso(CodigoModulos.CaratulaEstado2))
                        {
                            e.Cancel = true;
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        break;

                    case ((int)Solapas.GestionM):
                        if (!getPermisosIngreso(CodigoModulos.GestionDespachanteEstado3))
                        {
                            e.Cancel = true;
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        break;


                    case ((int)Solapas.Oficializacion):
                        if (!getPermisosIngreso(CodigoModulos.OficializacionEstado4))
                        {
                            e.Cancel = true;
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        break;

                    case ((int)Solapas.Libramiento):
                        if (!getPermisosIngreso(CodigoModulos.LibramientoEstado5))
                        {
                            e.Cancel = true;
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        break;
                    case ((int)Solapas.BCRA):
                        if (!getPermisosIngreso(CodigoModulos.BCRAEstado6))
                        {
                            e.Cancel = true;
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        break;
                    case ((int)Solapas.Seguimiento):
                        if (!getPermisosIngreso(CodigoModulos.SeguimientoEstado7))
                        {
                            e.Cancel = true;
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        break;

                    case ((int)Solapas.Facturacion):
                        if (!getPermisosIngreso(CodigoModulos.FacturacionEstado8))
                        {
                            e.Cancel = true;
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        break;
                        
                    case ((int)Solapas.Documentos):
                        if (!getPermisosIngreso(CodigoModulos.DocumentacionEstado9))
                        {
                            e.Cancel = true;
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        break;

                    case ((int)Solapas.DJAI):
                        if (!getPermisosIngreso(CodigoModulos.DJAIEstado14))
                        {
                            e.Cancel = true;
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        break;

                    case ((int)Solapas.LNA):
                        if (!getPermisosIngreso(CodigoModulos.LNAEstado15))
                        {
                            e.Cancel = true;
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        break;

                    case ((int)Solapas.Despachos):
                        if (!getPermisosIngreso(CodigoModulos.DespachoEstado16))
                        {
                            e.Cancel = true;
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        break;
                }
           
            }
        }

        /// <summary>
        /// Runs after a tab change and once by hand at the end of load. Its order matters: the page
        /// being left is saved ("actualizar") before the entered page is reloaded ("refresh"), and
        /// the entered stage is locked before the old one is released. For example, moving from a
        /// Tag 3 page to a Tag 7 page saves stage 3, reloads stage 7, locks 7 and unlocks 3.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.TabPages.Count > 0)
            {

                // On the first call from load, tabIndexNew still holds the index read before the
                // pages were rebuilt, so both "actual" and "new" can point at the same page. That
                // page is then saved, refreshed and blocked, and the later unBlock is skipped for
                // the same tag so the lock just taken is kept.
                tabIndexActual = tabIndexNew;
                tabIndexActualName = tabControl.TabPages[tabIndexActual].Name;
                tabIndexActualTag = Convert.ToInt32(tabControl.TabPages[tabIndexActual].Tag);


                // The page now selected becomes "new", and its Tag becomes the target for every
                // later toolbar and key action.
                tabIndexNew = tabControl.SelectedIndex;
                tabIndexNewName = tabControl.TabPages[tabIndexNew].Name;
                tabIndexNewTag = Convert.ToInt32(tabControl.TabPages[tabIndexNew].Tag);

                doClickButton(tabIndexActualTag, "actualizar");
                // Runs second, so the page buttons and ribbon items end up set for the entered
                // stage rather than the one that was left.
                doClickButton(tabIndexNewTag, "refresh");

                Block(tabIndexNewTag);
                if (tabIndexActualTag != tabIndexNewTag)
                    unBlock(tabIndexActualTag);
            }
        }

        /// <summary>
        /// Button handlers that route through frmEnter to the permission-checked add, modify and
        /// delete paths.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmEnter(eToolBar.confirmar);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            frmEnter(eToolBar.modificar);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmEnter(eToolBar.eliminar);
        }

        /// <summary>
        /// Lets the next newForm call create a window instead of closing this one again.
        /// </summary>
        private void frmTabs_FormClosed(object sender, FormClosedEventArgs e)
        {
            _me = null;
            
        }

        /// <summary>
        /// The ribbon Salir item saves the current stage, releases both locks and closes.
        /// </summary>
        private void bbiCerrarDetalles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmEnter(eToolBar.guardarActualizarSalir);
        }

        /// <summary>
        /// The "Editar [F6]" item saves and reloads every built stage form through
        /// frmEnter(actualizar); it does not open a record for editing.
        /// </summary>
        private void bbiEditar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmEnter(eToolBar.actualizar);
        }

        /// <summary>
        /// Same route as the page's Print button.
        /// </summary>
        private void bbiPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            doClickButton(tabIndexNewTag, "imprimir");
        }

        /// <summary>
        /// Delete and Add on the ribbon go through frmEnter, so they carry the same Baja and Alta
        /// checks as the keys.
        /// </summary>
        private void bbiEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmEnter(eToolBar.eliminar);
        }

        private void bbiAgregar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmEnter(eToolBar.confirmar);
        }

        /// <summary>
        /// Reloads the operation and rebuilds the tabs. load clears TabPagesOrdenadas and
        /// listForm before rebuilding.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
            load();
        }

        /// <summary>
        /// "Actualizar y Salir" uses the same save-and-exit path as Salir.
        /// </summary>
        private void bbiSeleccionar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmEnter(eToolBar.guardarActualizarSalir);
        }

        private void ribbonControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the 32-bit program files folder. The test is true for a 64-bit process (8-byte
        /// IntPtr) or for a 32-bit process on a 64-bit OS, which is when PROCESSOR_ARCHITEW6432 is
        /// set. In either case ProgramFiles(x86) is returned; otherwise ProgramFiles is.
        /// </summary>
        private static string ProgramFilesx86()
        {
            if( 8 == IntPtr.Size 
                || (!String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432")))){
                return Environment.GetEnvironmentVariable("ProgramFiles(x86)");
            }

            return Environment.GetEnvironmentVariable("ProgramFiles");
        }

        /// <summary>
        /// Prints the form through an external program. It builds that program's path under a fixed
        /// subfolder of the 32-bit program files folder. It then requires the ProcesoRetEnable
        /// parameter to be 1, the executable to exist and the operation to have a Despacho. Each
        /// failed check shows a message and stops.
        /// </summary>
        private void bbiImprimirFormSobre_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string rutaPrintCaratula = System.IO.Path.Combine(SpecialFolder.ProgramFilesx86(), "Alpha 2000");
            rutaPrintCaratula = System.IO.Path.Combine(rutaPrintCaratula, "PrintCaratula");
            rutaPrintCaratula = System.IO.Path.Combine(rutaPrintCaratula, "PrintCaratula.exe");
            

            // The parameter check comes before the file check, so the feature switch decides first
            // whatever is installed.
            if(ParametrosDA.Parametro.ProcesoRetEnable != 1)
            {
                MessageBox.Show("El módulo de Pre-Maria no esta activado, no se puede imprimir el formulario OM-2133 SIM. Avise a soporte  (011) 5555-0100 / 5555-0101.  ", "OM-2133 SIM", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } 
            else if (System.IO.File.Exists(rutaPrintCaratula) == false)
            {
                MessageBox.Show(@"El módulo para imprimir el formulario OM-2133 SIM no esta activado. Avise a soporte  (011) 5555-0100 / 5555-0101. ", "OM-2133 SIM", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                try
                {
                    // Looks up the operation by the record's Id, so the record loaded in
                    // frmTabs_Load must be present.
                    SeguimientoOperaciones sop = SqlFactoryDA.getSeguimientoOperacionesDA().selectById(_SeguimientoEstado1.Id);
                    // A null or blank Despacho means the operation has not been officialized, and
                    // the external program needs that value as its argument.
                    if (sop.Despacho == null || sop.Despacho.Trim() == "")
                    {
                        MessageBox.Show("No se puede imprimir OM-2133 SIM. La carpeta no se encuentra oficializada. ", "OM-2133 SIM", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    System.Diagnostics.Process pr = new System.Diagnostics.Process();
                    // The executable is started through the shell with Despacho as its whole
                    // argument string, and this code does not wait for it to finish.
                    pr.StartInfo.UseShellExecute = true;
                    pr.StartInfo.FileName = rutaPrintCaratula;
                    pr.StartInfo.Arguments = sop.Despacho;
                    pr.Start();
                }
                catch (Exception err)
                {
                    // Any failure in the lookup or in starting the process shows the full
                    // exception text instead of propagating.
                    MessageBox.Show(err.ToString());
                }
            }
        }
    }
}
