/*
 * Shows one tracking record's billing data in read-only grids: invoices, advances, billed taxed
 * expenses, third-party expenses, customs levies and other expenses, the matching renditions, and
 * cancelling receipts. The parent form calls setFormParent first, which stores the parent, the
 * CRUD mode and the record id from the parent's getID. The Load event then reads the
 * SeguimientoEstado1 row for that id and can disable every control based on its Estado. frmLoad
 * checks permissions, reloads the row, shows its folder and calls llenarTodasGrillas. frmRefresh
 * repeats only the grid loading. Each query's list is kept in a field and passed to the typed
 * llenarGrilla overload that builds that grid's columns.
 */
using Alpha.DAO.Contable;
using Alpha.DAO.Seguimiento;
using Alpha.BO.Seguimiento;
using Alpha.Util.Log;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Alpha.Generica.Dao;
using Alpha.Util.Crud;

namespace Alpha.Seguimiento
{
    public partial class frmFacturacion : Form, Alpha.Util.Crud.ICRUD, IFormTab
    {

        public string carpeta;
        /// <summary>
        /// The record found by _id. llenarTodasGrillas reads its Carpeta and CarpetaBase, so
        /// frmLoad sets it before any grid is filled.
        /// </summary>
        private SeguimientoEstado1 _SeguimientoEstado1 = null;
        /// <summary>
        /// Each list holds what its query returned on the last llenarTodasGrillas call.
        /// llenarGrilla also places each element in its grid row's Tag.
        /// </summary>
        private List<Factura_Carpeta> _facturas_carpeta = null;
        private List<Anticipos_Carpeta> _anticipos_carpeta = null;
        private List<Facturacion_Gastos_Gravados> _facturacion_gastos_gravados = null;
        private List<Facturacion_Gastos_Terceros> _facturacion_gastos_terceros = null;
        private List<Facturacion_Gravamenes_Aduaneros> _facturacion_gravamenes_aduaneros = null;
        private List<Facturacion_Otros_Gastos> _facturacion_otros_gastos = null;
        private List<Rendicion_Gastos_Terceros> _rendicion_gastos_terceros = null;
        private List<Rendicion_Gravamenes_Aduaneros> _rendicion_gravamenes_aduaneros = null;
        private List<Rendicion_Otros_Gastos> _rendicion_otros_gastos = null;
        private List<Facturacion_Recibos_Cancelatorios> _recibos_cancelatorios = null;

        /// <summary>
        /// Id of the record to show. It is copied from the parent in setFormParent and stays 0
        /// until then.
        /// </summary>
        private int _id = 0;
        private bool _cancel = false;

        /// <summary>
        /// getID returns this value and setIndex changes it. getID2 returns _index2, which nothing
        /// shown changes from -1. _value is the value stored by setRet and returned by getRet.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;

        private bool _DockInTabs = false;

        /// <summary>
        /// frmLoad and frmUpdate call the parent's setCancel(false) in their finally blocks, so the
        /// parent is reset whether or not loading fails.
        /// </summary>
        private ICRUD _formParent;
        private CRUD _modo;
        private Form _frmTabs;

        /// <summary>
        /// Fixed module id that setPermisos passes to Factory when it looks up the profile's access
        /// entry.
        /// </summary>
        public int getIdModulo()
        {
            return 124;
        }

        public void isBlock()
        {
        }

        /// <summary>
        /// Returns false and closes the form when the profile has no entry for this module or
        /// Autorizacion is not "1". frmLoad then skips all loading. A Consulta value other than "1"
        /// only shows a message, and the method still returns true. Each check calls
        /// Factory.getAccesosPerfilesPorModulo again instead of reusing one result.
        /// </summary>
        public Boolean setPermisos()
        {
            //Permisos                                            
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()) != null)
            {
                // Only the exact string "1" grants entry. Any other value, including null, is
                // refused here.
                if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    this.Close();
                    return false;
                }
                else
                {
                    if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Consulta != "1")
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta != "1")
                    {
                    }
                    if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Baja != "1")
                    {
                    }
                    if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion != "1")
                    {
                    }
                    return true;
                }
            }
            else
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                this.Close();
                return false;
            }
        }

        private void frmValidate()
        {


        }

        public Form FrmTabs
        {
            set { _frmTabs = value; }
            get { return _frmTabs; }
        }

        public void setDockInTabs(Boolean value)
        {

            this._DockInTabs = value;
        }

        public void setRet(int ret)
        {
            this._value = ret;
        }

        public int getRet()
        {
            return this._value;
        }

        public void setIndex(int value)
        {
            this._index = value;
        }

        /// <summary>
        /// Must run before Load and frmLoad, because _id comes only from f.getID(). If it has not
        /// run, the record lookups use id 0.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            this._formParent = f;
            this._modo = modo;
            this._id = f.getID();
        }

        public bool getCancel() { return _cancel; }

        public void setCancel(bool cancel) { this._cancel = cancel; }

        /// <summary>
        /// Returns _index, not _id, so the parent sees the value given to setIndex rather than the
        /// loaded record's id.
        /// </summary>
        public int getID()
        {
            return _index;
        }

        public int getID2()
        {
            return _index2;
        }

        public void frmResize()
        {
        }

        /// <summary>
        /// The form can be attached as a tab only when the global ContableEnable parameter equals
        /// 1.
        /// </summary>
        public Boolean solapaAdjuntable()
        {
            return ParametrosDA.Parametro.ContableEnable == 1;
        }


        public frmFacturacion()
        {
            InitializeComponent();
        }

        private void frmFacturacion_Load(object sender, EventArgs e)
        {
            LoadCombos();

            // If no row exists for _id, nothing is disabled and the form stays editable.
            // UtilSeguimiento decides from Estado whether HelperVistas.DisableAll is applied to
            // every control.
            _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
            if (_SeguimientoEstado1 != null)
            {
                if (UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                {
                    HelperVistas.DisableAll(this.Controls);
                }
            }

            switch (_modo)
            {
                case CRUD.Alta:
                case CRUD.Consulta:
                    if (_modo == CRUD.Alta)
                    {
                    }
                    else
                    {
                    }

                    break;
                case CRUD.Modifica:
                    break;
            }
        }

        /// <summary>
        /// Runs the queries in a fixed order and fills each grid right after its query. Every call
        /// clears and rebuilds the columns, so repeated refreshes do not pile up rows.
        /// </summary>
        private void llenarTodasGrillas()
        {
            string _carpeta = null;
            _carpeta = _SeguimientoEstado1.Carpeta;
            // A non-null CarpetaBase replaces Carpeta as the key for every query below. For
            // example, with Carpeta X and CarpetaBase Y, all grids show data for Y, while
            // frmLoad's label still shows X.
            if (_SeguimientoEstado1.CarpetaBase != null) _carpeta = _SeguimientoEstado1.CarpetaBase;
            _facturas_carpeta = Factura_CarpetaDA.SelectByCarpeta(_carpeta);
            llenarGrilla(dgvFactura_Carpeta, _facturas_carpeta);
            _anticipos_carpeta = Anticipos_CarpetaDA.SelectByCarpeta(_carpeta);
            llenarGrilla(dgvAnticipos_Carpeta, _anticipos_carpeta);
            _facturacion_gastos_gravados = Facturacion_Gastos_GravadosDA.SelectByCarpeta(_carpeta);
            llenarGrilla(dgvFacturacion_Gastos_Gravados, _facturacion_gastos_gravados);
            _facturacion_gastos_terceros = Facturacion_Gastos_TercerosDA.SelectByCarpeta(_carpeta);
            llenarGrilla(dgvFacturacion_Gastos_Terceros, _facturacion_gastos_terceros);
            _facturacion_gravamenes_aduaneros = Facturacion_Gravamenes_AduanerosDA.SelectByCarpeta(_carpeta);
            llenarGrilla(dgvFacturacion_Gravamenes_Aduaneros, _facturacion_gravamenes_aduaneros);
            _facturacion_otros_gastos = Facturacion_Otros_GastosDA.SelectByCarpeta(_carpeta);
            llenarGrilla(dgvFacturacion_Otros_Gastos, _facturacion_otros_gastos);
            // The rendition lists use SelectByCarpeta_Numero rather than SelectByCarpeta, with the
            // same folder key.
            _rendicion_gastos_terceros = Rendicion_Gastos_TercerosDA.SelectByCarpeta_Numero(_carpeta);
            llenarGrilla(dgvRendicion_Gastos_Terceros, _rendicion_gastos_terceros);
            _rendicion_gravamenes_aduaneros = Rendicion_Gravamenes_AduanerosDA.SelectByCarpeta_Numero(_carpeta);
            llenarGrilla(dgvRendicion_Gravamenes_Aduaneros, _rendicion_gravamenes_aduaneros);
            _rendicion_otros_gastos = Rendicion_Otros_GastosDA.SelectByCarpeta_Numero(_carpeta);
            llenarGrilla(dgvRendicion_Otros_Gastos, _rendicion_otros_gastos);
            _rendicion_otros_gastos = Rendicion_Otros_GastosDA.SelectByCarpeta_Numero(_carpeta);
            llenarGrilla(dgvRendicion_Otros_Gastos, _rendicion_otros_gastos);

            // The receipts grid is filled only when this stored procedure exists. Otherwise the
            // grid and _recibos_cancelatorios keep whatever they held before, which is an empty
            // grid with no columns on the first load.
            if (ContableUtil.existSP("sp_Rep_Recibos_Cancelatorios_Facturas_Carpetas"))
            {
                _recibos_cancelatorios = Recibos_CancelatoriosDA.getPorCarpeta(_carpeta);
                llenarGrilla(dgv_RecibosCancelatorios, _recibos_cancelatorios);
            }
        }

        /// <summary>
        /// The Click handlers for these grids only repaint their own grid. They do not reload any
        /// data.
        /// </summary>
        private void dgvAnticipos_Carpeta_Click(object sender, EventArgs e)
        {
            this.dgvAnticipos_Carpeta.Refresh();
        }

        private void dgvFacturacion_Gastos_Gravados_Click(object sender, EventArgs e)
        {
            this.dgvFacturacion_Gastos_Gravados.Refresh();
        }

        private void dgvFacturacion_Gastos_Terceros_Click(object sender, EventArgs e)
        {
            this.dgvFacturacion_Gastos_Terceros.Refresh();
        }

        private void dgvFacturacion_Gravamenes_Aduaneros_Click(object sender, EventArgs e)
        {
            this.dgvFacturacion_Gravamenes_Aduaneros.Refresh();
        }

        private void dgvFacturacion_Otros_Gastos_Click(object sender, EventArgs e)
        {
            this.dgvFacturacion_Otros_Gastos.Refresh();
        }

        private void dgvRendicion_Gastos_Terceros_Click(object sender, EventArgs e)
        {
            this.dgvRendicion_Gastos_Terceros.Refresh();
        }

        private void dgvRendicion_Gravamenes_Aduaneros_Click(object sender, EventArgs e)
        {
            this.dgvRendicion_Gravamenes_Aduaneros.Refresh();
        }

        private void dgvRendicion_Otros_Gastos_Click(object sender, EventArgs e)
        {
            this.dgvRendicion_Otros_Gastos.Refresh();
        }

        /// <summary>
        /// Reloads every grid from the database using the record already in _SeguimientoEstado1.
        /// Without frmLoad having set that record first, llenarTodasGrillas has no folder to read.
        /// </summary>
        public void frmRefresh()
        {
            this.llenarTodasGrillas();
        }

        private void dgvFacturacion_Gastos_Gravados_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvFacturacion_Gastos_Terceros_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvFacturacion_Gravamenes_Aduaneros_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvFacturacion_Otros_Gastos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvFactura_Carpeta_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgv_RecibosCancelatorios_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvAnticipos_Carpeta_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvRendicion_Gastos_Terceros_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvRendicion_Gravamenes_Aduaneros_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvRendicion_Otros_Gastos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
