/*
 * Shows one tracked budget record on a screen that is passed to HelperVistas.SoloLectura when it
 * loads. The Load event fills every lookup combo from its DAO. frmLoad, reached through ICRUD
 * after setFormParent has copied the parent's current id into _id, reads the record and copies its
 * fields into the controls. It picks combo entries by their display text, fills three grids with
 * child rows and writes the totals. frmDelete removes the record with that same _id, and Escape
 * closes the form through its frmTabs host.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Alpha.Util.Crud;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util.Log;
using Alpha.Util;

namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoPresupuesto : Form, ICRUD
    {
        #region GET y SET

        /// <summary>
        /// Only setter for _DockInTabs, which starts false.
        /// </summary>
        public void setDockInTabs(bool value)
        {
            _DockInTabs = value;
        }

        /// <summary>
        /// Host form assigned from outside. The Escape key casts it to frmTabs to close this
        /// screen, so it must hold a frmTabs instance before Escape is pressed.
        /// </summary>
        private Form _frmTabs;
        public Form FrmTabs
        {
            get { return _frmTabs; }
            set { _frmTabs = value; }
        }

        /// <summary>
        /// Starts as an empty instance, so setTotalesLabels passes its null check before any load.
        /// frmLoad replaces it with the result of the select by _id, which may be null.
        /// </summary>
        private SeguimientoPresupuesto _SeguimientoPresupuesto = new SeguimientoPresupuesto();
        #region SeguimientoPresupuestoChilds
        /// <summary>
        /// Concept lines of the loaded budget. They are kept in a field because setTotalesLabels
        /// needs them after the grid is filled. Null until frmLoad has read them.
        /// </summary>
        List<SeguimientoPresuConceptos> _seguimientopresuconceptos = null;
        /// <summary>
        /// Liquidation lines of the loaded budget, kept for the same reason as the concept lines.
        /// Null until frmLoad has read them.
        /// </summary>
        List<SeguimientoPresuLiquidacion> _seguimientopresuliquidacion = null;
        #endregion;

        bool _DockInTabs = false;
        /// <summary>
        /// Key of the budget record that frmLoad reads and frmDelete removes. It is copied once
        /// from the parent in setFormParent and keeps the int default 0 if that is never called.
        /// </summary>
        int _id;

        /// <summary>
        /// Stores a value for a caller to read back through getRet. It reads -1 until this is
        /// called.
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
        /// Cancel flag exposed through getCancel and setCancel. The finally blocks of frmLoad and
        /// frmDelete clear the parent's flag, not this one.
        /// </summary>
        private bool _cancel = false;
        /// <summary>
        /// Returned by getID, so the id this form reports is whatever setIndex stored, not the
        /// loaded record's _id. Its starting value is -1.
        /// </summary>
        private int _index = -1;
        /// <summary>
        /// Returned by getID2; starts at -1.
        /// </summary>
        private int _index2 = -1;
        private int _value = -1;

        public void setIndex(int value)
        {
            _index = value;
        }

        /// <summary>
        /// Parent told, after every load or delete, to clear its cancel flag. _modo below holds the
        /// CRUD mode handed over with it and is set to 0 when frmLoad finds no record.
        /// </summary>
        private ICRUD _formParent;
        private CRUD _modo;

        /// <summary>
        /// Must run before frmLoad or frmDelete. It records the parent and mode and reads f.getID()
        /// at this moment, so a later change of selection in the parent does not change _id.
        /// Example: the parent reports 42, so _id becomes 42 and frmLoad then reads record 42.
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
        /// Reports _index rather than _id, so callers get the value from setIndex, or -1 by
        /// default, not the key of the record on screen.
        /// </summary>
        public int getID()
        {
            return _index;
        }

        public int getID2()
        {
            return _index2;
        }

        #endregion

        /// <summary>
        /// Only builds the controls. The combos are filled on Load, and record data arrives only
        /// when frmLoad is called.
        /// </summary>
        public frmSeguimientoPresupuesto()
        {
            InitializeComponent();
           
        }

        #region Private

        /// <summary>
        /// Recomputes the three total labels from the cached child lists through PresupuestoBO. The
        /// grand total in pesos uses both lists and both exchange rates of the record. The dollar
        /// subtotal uses both lists without rates. The peso subtotal uses only the concept lines.
        /// Each result replaces the 0.00 text the designer gives the labels.
        /// </summary>
        private void setTotalesLabels()
        {
            // When frmLoad left the record null, nothing is recomputed and the labels keep their
            // previous text.
            if (_SeguimientoPresupuesto != null)
            {
                lblTotalPesos.Text = PresupuestoBO.GetTotalPesos(_seguimientopresuconceptos, _seguimientopresuliquidacion, _SeguimientoPresupuesto.TipoDeCambio,_SeguimientoPresupuesto.TipoDeCambio2).ToString();
                lblSubTotalDolares.Text = PresupuestoBO.GetSubTotalDolar(_seguimientopresuconceptos, _seguimientopresuliquidacion).ToString();
                lblSubTotalPesos.Text = PresupuestoBO.GetSubTotalPesos(_seguimientopresuconceptos).ToString();
                
            }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Fills the combos first, because frmLoad can select a combo entry only once the items
        /// exist. It then hands the form's top-level controls to the HelperVistas focus,
        /// Enter-event and read-only calls.
        /// </summary>
        private void frmSeguimientoPresupuesto_Load(object sender, EventArgs e)
        {
            LoadCombos();
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);
            HelperVistas.SoloLectura(this.Controls);
        }

        /// <summary>
        /// Form-level key handler. KeyPreview is set in the designer, so keys reach it before the
        /// focused control.
        /// </summary>
        private void frmSeguimientoPresupuesto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    break;
                case Keys.F10:
                    break;
                // Only Escape acts, by asking the hosting frmTabs to close this screen. The other
                // listed keys break out with no effect.
                case Keys.Escape:
                    (_frmTabs as frmTabs).frmClose();
                    break;
                case Keys.Insert:
                    break;
                case Keys.Delete:
                    break;
                case Keys.Return:
                    break;
            }
        }

        /// <summary>
        /// Wired to the dollar-rate text box in the designer. The empty body means edits to that
        /// field trigger nothing.
        /// </summary>
        private void txtPaseDolarCostos_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Click handler wired by the designer; clicking the label does nothing.
        /// </summary>
        private void lblPaseDolarFlete_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Click handler wired by the designer; clicking the label does nothing.
        /// </summary>
        private void lblPaseDolarSeguro_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Click handler wired by the designer; clicking the label does nothing.
        /// </summary>
        private void lblPaseDolarCostos_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region ICRUD Members



        /// <summary>
        /// Deletes the record keyed by _id through the DAO. Any exception is logged through MyLog,
        /// shown in a message box captioned with the method name and then swallowed, so callers
        /// cannot tell a failure from a success by an exception. The finally block clears the
        /// parent's cancel flag whether or not the delete worked.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                SeguimientoPresupuestoDA.SeguimientoPresupuestoDeleteById(_id);
            }
            catch (Exception ex)
            {
                //guarda el logs
                MyLog.getLog().Error("frmSeguimientoPresupuesto->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoPresupuesto->frmDelete()");
            }
            finally
            {
                // The parent is null when setFormParent was never called, and this check keeps the
                // finally block from using it then.
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Reads the record for _id and copies it into the screen. A lookup field is shown by
        /// fetching the matching entity and selecting the combo item whose text equals that
        /// entity's ToString. FindStringExact returns -1 on no match, which leaves the combo
        /// without a selection. The child lists, grids and totals follow the scalar fields. Errors
        /// are logged, shown and swallowed, and the parent's cancel flag is cleared in every case.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                // Clearing first means that if the select throws, the form no longer holds the
                // previously loaded record.
                _SeguimientoPresupuesto = null;
                _SeguimientoPresupuesto = SeguimientoPresupuestoDA.SeguimientoPresupuestoSelectById(_id);
                // When no record comes back, the controls keep their old contents and _modo is set
                // to 0.
                if (_SeguimientoPresupuesto != null)
                {
                    // Stamps the requested id onto the entity that was read back.
                    _SeguimientoPresupuesto.Id = _id;
                    txtCarpeta.Text = _SeguimientoPresupuesto.Carpeta;
                    DAO.Seguimiento.Entities.Operaciones checkSeguimientoPresupuestoOperacion = SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoPresupuesto.IdOperacion);
                    // An operation id with no matching row falls back to the operation stored
                    // under id -1, so the combo shows that entry. Example: IdOperacion 9 is not
                    // found, so selectById(-1) is called and its text is searched in
                    // cboIdOperacion.
                    if (checkSeguimientoPresupuestoOperacion!=null)
                        cboIdOperacion.SelectedIndex = cboIdOperacion.FindStringExact(checkSeguimientoPresupuestoOperacion.ToString());
                    else
                    {
                        checkSeguimientoPresupuestoOperacion = SqlFactoryDA.getOperacionesDA().selectById(-1);
                        cboIdOperacion.SelectedIndex = cboIdOperacion.FindStringExact(checkSeguimientoPresupuestoOperacion.ToString());
                    }
                    txtDespachante.Text = _SeguimientoPresupuesto.Despachante;
                    txtCliente.Text = _SeguimientoPresupuesto.Cliente;
                    txteMail.Text = _SeguimientoPresupuesto.eMail;
                    txtCuit.Text = _SeguimientoPresupuesto.Cuit;
                    txtVendedorComprador.Text = _SeguimientoPresupuesto.VendedorComprador;
                    txtMercaderia.Text = _SeguimientoPresupuesto.Mercaderia;
                    txtVuestraReferencia.Text = _SeguimientoPresupuesto.VuestraReferencia;
                    txtDescripcion.Text = _SeguimientoPresupuesto.Descripcion;
                    // Origin/destination comes from OrigenDestinoDA rather than SqlFactoryDA but
                    // is matched the same way, by exact display text.
                    OrigenDestino checkSeguimientoPresupuestoOrigenDestino = OrigenDestinoDA.OrigenDestinoSelectById(_SeguimientoPresupuesto.OrigenDestino);
                    cboOrigenDestino.SelectedIndex = cboOrigenDestino.FindStringExact(checkSeguimientoPresupuestoOrigenDestino.ToString());
                    DAO.Seguimiento.Entities.Aduanas checkSeguimientoPresupuestoAduana = SqlFactoryDA.getAduanasDA().selectById(_SeguimientoPresupuesto.Aduana);
                    cboAduana.SelectedIndex = cboAduana.FindStringExact(checkSeguimientoPresupuestoAduana.ToString());
                    txtContacto.Text = _SeguimientoPresupuesto.Contacto;
                    txtTelefono.Text = _SeguimientoPresupuesto.Telefono;
                    DAO.Seguimiento.Entities.CondicionVenta checkSeguimientoPresupuestoIdCondicionVenta = SqlFactoryDA.getCondicionVentaDA().selectById(_SeguimientoPresupuesto.IdCondicionVenta);
                    cboIdCondicionVenta.SelectedIndex = cboIdCondicionVenta.FindStringExact(checkSeguimientoPresupuestoIdCondicionVenta.ToString());
                    // Costos, Seguro and Flete are written with ToString, each followed by its
                    // optional currency and its dollar rate.
                    txtCostos.Text = _SeguimientoPresupuesto.Costos.ToString();
                    // The currency id may be null. The currency combo is then left untouched and
                    // keeps any selection from an earlier load.
                    if (_SeguimientoPresupuesto.IdDivisasCostos != null)
                    {
                        DAO.Seguimiento.Entities.Divisas checkSeguimientoPresupuestoIdDivisasCostos = SqlFactoryDA.getDivisasDA().selectById(_SeguimientoPresupuesto.IdDivisasCostos);
                        cboIdDivisasCostos.SelectedIndex = cboIdDivisasCostos.FindStringExact(checkSeguimientoPresupuestoIdDivisasCostos.ToString());
                    }
                    txtPaseDolarCostos.Text = _SeguimientoPresupuesto.PaseDolarCostos.ToString();
                    txtSeguro.Text = _SeguimientoPresupuesto.Seguro.ToString();
                    if (_SeguimientoPresupuesto.IdDivisasSeguro != null)
                    {
                        DAO.Seguimiento.Entities.Divisas checkSeguimientoPresupuestoIdDivisasSeguro = SqlFactoryDA.getDivisasDA().selectById(_SeguimientoPresupuesto.IdDivisasSeguro);
                        cboIdDivisasSeguro.SelectedIndex = cboIdDivisasSeguro.FindStringExact(checkSeguimientoPresupuestoIdDivisasSeguro.ToString());
                    }
                    txtPaseDolarSeguro.Text = _SeguimientoPresupuesto.PaseDolarSeguro.ToString();
                    txtFlete.Text = _SeguimientoPresupuesto.Flete.ToString();
                    if (_SeguimientoPresupuesto.IdDivisaFlete != null)
                    {
                        DAO.Seguimiento.Entities.Divisas checkSeguimientoPresupuestoIdDivisaFlete = SqlFactoryDA.getDivisasDA().selectById(_SeguimientoPresupuesto.IdDivisaFlete);
                        cboIdDivisaFlete.SelectedIndex = cboIdDivisaFlete.FindStringExact(checkSeguimientoPresupuestoIdDivisaFlete.ToString());
                    }
                    txtPaseDolarFlete.Text = _SeguimientoPresupuesto.PaseDolarFlete.ToString();
                    txtBaseImponible.Text = _SeguimientoPresupuesto.BaseImponible.ToString();
                    txtBaseIva.Text = _SeguimientoPresupuesto.BaseIva.ToString();
                    txtAjusteIncluir.Text = _SeguimientoPresupuesto.AjusteIncluir.ToString();
                    txtAjusteDeducir.Text = _SeguimientoPresupuesto.AjusteDeducir.ToString();
                    // The route comes from ViasDA and is matched by text like the other lookups.
                    Vias checkSeguimientoPresupuestoVia = ViasDA.ViasSelectById(_SeguimientoPresupuesto.Via);
                    cboVia.SelectedIndex = cboVia.FindStringExact(checkSeguimientoPresupuestoVia.ToString());
                    txtMedioTransporte.Text = _SeguimientoPresupuesto.MedioTransporte;
                    // A missing arrival date blanks the date editor instead of keeping a date
                    // shown earlier.
                    if (_SeguimientoPresupuesto.FechaArribo.HasValue)
                        dtpFechaArribo.DateTime = _SeguimientoPresupuesto.FechaArribo.Value;
                    else
                        dtpFechaArribo.Text = "";
                    txtGiro.Text = _SeguimientoPresupuesto.Giro;
                    txtTipoDeCambio.Text = _SeguimientoPresupuesto.TipoDeCambio.ToString();
                    // The budget number box shows the key used for the read, not a field of the
                    // entity.
                    txtIdPresupuesto.Text = _id.ToString();

                    // The lines are read as the budget screen reads them, the concepts by the
                    // user's admin flag.
                    _seguimientopresuconceptos = SeguimientoPresuConceptosDA.SelectByIdPresupuesto(_id, Alpha.Generica.Dao.Factory.getUsuarios().esAdmin());
                    // Liquidation lines are read without the admin flag. Both child lists are kept
                    // in fields for setTotalesLabels.
                    _seguimientopresuliquidacion = SeguimientoPresuLiquidacionDA.SelectByIdPresupuesto(_id);
                    // Each call picks the llenarGrilla overload by the element type of the list
                    // passed in.
                    llenarGrilla(dgvSeguimientoPresuConceptos, _seguimientopresuconceptos);
                    llenarGrilla(dgvSeguimientoPresuLiquidacion, _seguimientopresuliquidacion);
                    // References go straight into their grid without being stored, and no total
                    // uses them.
                    llenarGrilla(dgvSeguimientoPresuReferencias, SeguimientoPresuReferenciasDA.SelectByIdPresupuesto(_id));

                    // Runs last, once the record and both cached lists are in place.
                    setTotalesLabels();
                }
                else
                    _modo = 0;
            }
            catch (Exception e)
            {
                //guarda el logs
                MyLog.getLog().Error("frmSeguimientoPresupuesto->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoPresupuesto->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        #endregion
        #region Private

        /// <summary>
        /// Fills each lookup combo with entity objects. With no DisplayMember set, the combos show
        /// each item's ToString, which is the text frmLoad later matches. A null list leaves that
        /// combo empty. Items are appended without clearing, so a second call would list each entry
        /// twice and FindStringExact would select the first copy.
        /// </summary>
        private void LoadCombos()
        {
            // One currency query feeds the three currency combos, and the same objects are added
            // to each of them.
            List<DAO.Seguimiento.Entities.Divisas> listDivisas = SqlFactoryDA.getDivisasDA().selectAll();
            if (listDivisas != null)
            {
                foreach (DAO.Seguimiento.Entities.Divisas divisas in listDivisas)
                {
                    cboIdDivisasCostos.Items.Add(divisas);
                }

            }
            if (listDivisas != null)
            {
                foreach (DAO.Seguimiento.Entities.Divisas divisas in listDivisas)
                {
                    cboIdDivisasSeguro.Items.Add(divisas);
                }

            }
            if (listDivisas != null)
            {
                foreach (DAO.Seguimiento.Entities.Divisas divisas in listDivisas)
                {
                    cboIdDivisaFlete.Items.Add(divisas);
                }

            }

            List<DAO.Seguimiento.Entities.Operaciones> listOperaciones = SqlFactoryDA.getOperacionesDA().selectAll();
            if (listOperaciones != null)
            {
                foreach (DAO.Seguimiento.Entities.Operaciones operaciones in listOperaciones)
                {
                    cboIdOperacion.Items.Add(operaciones);
                }
            }

            // Origin/destination and route are read through static DA classes, while the other
            // lookups go through SqlFactoryDA.
            List<OrigenDestino> listOrigenDestino = OrigenDestinoDA.SelectAll();
            if (listOrigenDestino != null)
            {
                foreach (OrigenDestino origenDestino in listOrigenDestino)
                {
                    cboOrigenDestino.Items.Add(origenDestino);
                }
            }
            List<DAO.Seguimiento.Entities.Aduanas> listAduanas = SqlFactoryDA.getAduanasDA().selectAll();
            if (listAduanas != null)
            {
                foreach (DAO.Seguimiento.Entities.Aduanas aduanas in listAduanas)
                {
                    cboAduana.Items.Add(aduanas);
                }
            }
            List<DAO.Seguimiento.Entities.CondicionVenta> listCondicionVenta = SqlFactoryDA.getCondicionVentaDA().selectAll();
            if (listCondicionVenta != null)
            {
                foreach (DAO.Seguimiento.Entities.CondicionVenta condicionVenta in listCondicionVenta)
                {
                    cboIdCondicionVenta.Items.Add(condicionVenta);
                }
            }
            List<Vias> listVias = ViasDA.SelectAll();
            if (listVias != null)
            {
                foreach (Vias vias in listVias)
                {
                    cboVia.Items.Add(vias);
                }
            }
        }

        #region llenarGrilla


        /// <summary>
        /// Rebuilds a grid from concept lines. It clears rows and columns, adds three text columns
        /// and fills one row per item by position. DataPropertyName is set but no DataSource is
        /// bound, so cells get values only through the index writes below. Each row's Tag holds the
        /// item Id, which getTagFromSelectedRow reads back. A null list leaves headers and no rows.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoPresuConceptos> _listSeguimientoPresuConceptos)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            // With the add row off and user deletes off, the grid holds exactly one row per list
            // item.
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn conceptos = new DataGridViewTextBoxColumn();
            conceptos.DataPropertyName = "Conceptos";
            conceptos.HeaderText = "Conceptos";
            dgv.Columns.Add(conceptos);
            conceptos.Width = 150;

            DataGridViewTextBoxColumn pesos = new DataGridViewTextBoxColumn();
            pesos.DataPropertyName = "Pesos";
            pesos.HeaderText = "Pesos";
            dgv.Columns.Add(pesos);
            pesos.Width = 150;

            DataGridViewTextBoxColumn dolares = new DataGridViewTextBoxColumn();
            dolares.DataPropertyName = "Dolares";
            dolares.HeaderText = "Dolares";
            dgv.Columns.Add(dolares);
            dolares.Width = 150;

            // i is the row index and must advance with each Rows.Add. j walks the columns in the
            // order they were added, so the Conceptos, ValorP and ValorD writes must stay in the
            // column order.
            int i = 0;
            if (_listSeguimientoPresuConceptos != null)
                foreach (SeguimientoPresuConceptos item in _listSeguimientoPresuConceptos)
                {

                    dgv.Rows.Add();
                    // Example: items with Id 7 and 12 give rows 0 and 1 with Tags 7 and 12.
                    dgv.Rows[i].Tag = item.Id;
                    int j = 0;

                    dgv[j++, i].Value = item.Conceptos;

                    dgv[j++, i].Value = item.ValorP;

                    dgv[j++, i].Value = item.ValorD;
                    i++;
                }
        }

        /// <summary>
        /// Same scheme for liquidation lines. The columns are code, description and a third column
        /// headed Pesos that receives item.Value.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoPresuLiquidacion> _listSeguimientoPresuLiquidacion)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn codigo = new DataGridViewTextBoxColumn();
            codigo.DataPropertyName = "Codigo";
            codigo.HeaderText = "Codigo";
            dgv.Columns.Add(codigo);
            codigo.Width = 100;

            DataGridViewTextBoxColumn descripcion = new DataGridViewTextBoxColumn();
            descripcion.DataPropertyName = "Descripcion";
            descripcion.HeaderText = "Descripcion";
            dgv.Columns.Add(descripcion);
            descripcion.Width = 300;

            DataGridViewTextBoxColumn valor = new DataGridViewTextBoxColumn();
            valor.DataPropertyName = "Pesos";
            valor.HeaderText = "Pesos";
            dgv.Columns.Add(valor);
            valor.Width = 100;

            int i = 0;
            if (_listSeguimientoPresuLiquidacion != null)
                foreach (SeguimientoPresuLiquidacion item in _listSeguimientoPresuLiquidacion)
                {

                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = item.Id;
                    int j = 0;

                    dgv[j++, i].Value = item.Codigo;

                    dgv[j++, i].Value = item.Descripcion;

                    dgv[j++, i].Value = item.Value;

                    i++;
                }
        }

        /// <summary>
        /// Same scheme for references, with two columns: reference and description.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoPresuReferencias> _listSeguimientoPresuReferencias)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn referencia = new DataGridViewTextBoxColumn();
            referencia.DataPropertyName = "Referencia";
            referencia.HeaderText = "Referencia";
            dgv.Columns.Add(referencia);
            referencia.Width = 150;

            DataGridViewTextBoxColumn descripcion = new DataGridViewTextBoxColumn();
            descripcion.DataPropertyName = "Descripcion";
            descripcion.HeaderText = "Descripcion";
            dgv.Columns.Add(descripcion);
            descripcion.Width = 200;

            int i = 0;
            if (_listSeguimientoPresuReferencias != null)
                foreach (SeguimientoPresuReferencias item in _listSeguimientoPresuReferencias)
                {

                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = item.Id;
                    int j = 0;

                    dgv[j++, i].Value = item.Referencia;

                    dgv[j++, i].Value = item.Descripcion;

                    i++;
                }
        }

        #endregion

        /// <summary>
        /// Returns, as an int, the Tag of the row holding the current cell, which llenarGrilla set
        /// to the item Id. An empty grid gives -1. Example: the current cell is on row 1 and that
        /// row's Tag is 12, so the result is 12.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int id;
                DataGridViewCell cellCurr = dgv.CurrentCell;
                id = Convert.ToInt32(dgv.Rows[cellCurr.RowIndex].Tag);
                return id;
            }
            return -1;
        }
        #endregion
        #region LoadState();

        /// <summary>
        /// Reassigns position, size, name, tab index and caption of the grids and most fields to a
        /// layout that differs from the designer's. For example, the concept grid moves from (29,
        /// 494) to (36, 508). Data is not touched and no control changes parent, so fields that the
        /// designer put inside a group box take these coordinates relative to that box.
        /// </summary>
        public void LoadState()
        {
            //Configuracion del controlDataGrid
            //--ancho de la grilla
            dgvSeguimientoPresuConceptos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSeguimientoPresuConceptos.Location = new System.Drawing.Point(36, 508);
            dgvSeguimientoPresuConceptos.Name = "dgvSeguimientoPresuConceptos";
            dgvSeguimientoPresuConceptos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvSeguimientoPresuConceptos.Size = new System.Drawing.Size(356, 85);
            dgvSeguimientoPresuConceptos.TabIndex = 113;

            //Configuracion del controlDataGrid
            //--ancho de la grilla
            dgvSeguimientoPresuLiquidacion.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSeguimientoPresuLiquidacion.Location = new System.Drawing.Point(527, 371);
            dgvSeguimientoPresuLiquidacion.Name = "dgvSeguimientoPresuLiquidacion";
            dgvSeguimientoPresuLiquidacion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvSeguimientoPresuLiquidacion.Size = new System.Drawing.Size(366, 115);
            dgvSeguimientoPresuLiquidacion.TabIndex = 113;

            //Configuracion del controlDataGrid
            //--ancho de la grilla
            dgvSeguimientoPresuReferencias.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSeguimientoPresuReferencias.Location = new System.Drawing.Point(32, 371);
            dgvSeguimientoPresuReferencias.Name = "dgvSeguimientoPresuReferencias";
            dgvSeguimientoPresuReferencias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvSeguimientoPresuReferencias.Size = new System.Drawing.Size(360, 101);
            dgvSeguimientoPresuReferencias.TabIndex = 113;
            //
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            // Captions set here have no colon and some differ in wording from the designer texts,
            // so calling this also changes the visible labels.
            this.lblCarpeta.Location = new System.Drawing.Point(474, 9);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(44, 13);
            this.lblCarpeta.TabIndex = 2;
            this.lblCarpeta.Text = "Carpeta";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Location = new System.Drawing.Point(543, 6);
            this.txtCarpeta.MaxLength = 50;
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.Size = new System.Drawing.Size(150, 20);
            this.txtCarpeta.TabIndex = 3;
            // 
            // lblIdPresupuesto
            // 
            this.lblIdPresupuesto.AutoSize = true;
            this.lblIdPresupuesto.Location = new System.Drawing.Point(177, 6);
            this.lblIdPresupuesto.Name = "lblIdPresupuesto";
            this.lblIdPresupuesto.Size = new System.Drawing.Size(75, 13);
            this.lblIdPresupuesto.TabIndex = 4;
            this.lblIdPresupuesto.Text = "IdPresupuesto";
            // 
            // txtIdPresupuesto
            // 
            this.txtIdPresupuesto.Location = new System.Drawing.Point(280, 6);
            this.txtIdPresupuesto.Name = "txtIdPresupuesto";
            this.txtIdPresupuesto.Size = new System.Drawing.Size(150, 20);
            this.txtIdPresupuesto.TabIndex = 5;
            // 
            // lblIdOperacion
            // 
            this.lblIdOperacion.AutoSize = true;
            this.lblIdOperacion.Location = new System.Drawing.Point(572, 55);
            this.lblIdOperacion.Name = "lblIdOperacion";
            this.lblIdOperacion.Size = new System.Drawing.Size(65, 13);
            this.lblIdOperacion.TabIndex = 6;
            this.lblIdOperacion.Text = "IdOperacion";
            // 
            // cboIdOperacion
            // 
            this.cboIdOperacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdOperacion.FormattingEnabled = true;
            this.cboIdOperacion.Location = new System.Drawing.Point(646, 55);
            this.cboIdOperacion.Name = "cboIdOperacion";
            this.cboIdOperacion.Size = new System.Drawing.Size(150, 21);
            this.cboIdOperacion.TabIndex = 7;
            // 
            // lblDespachante
            // 
            this.lblDespachante.AutoSize = true;
            this.lblDespachante.Location = new System.Drawing.Point(4, 44);
            this.lblDespachante.Name = "lblDespachante";
            this.lblDespachante.Size = new System.Drawing.Size(71, 13);
            this.lblDespachante.TabIndex = 8;
            this.lblDespachante.Text = "Despachante";
            // 
            // txtDespachante
            // 
            this.txtDespachante.Location = new System.Drawing.Point(124, 44);
            this.txtDespachante.MaxLength = 50;
            this.txtDespachante.Name = "txtDespachante";
            this.txtDespachante.Size = new System.Drawing.Size(150, 20);
            this.txtDespachante.TabIndex = 9;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(4, 70);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(39, 13);
            this.lblCliente.TabIndex = 10;
            this.lblCliente.Text = "Cliente";
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new System.Drawing.Point(124, 70);
            this.txtCliente.MaxLength = 50;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(150, 20);
            this.txtCliente.TabIndex = 11;
            // 
            // lbleMail
            // 
            this.lbleMail.AutoSize = true;
            this.lbleMail.Location = new System.Drawing.Point(336, 77);
            this.lbleMail.Name = "lbleMail";
            this.lbleMail.Size = new System.Drawing.Size(32, 13);
            this.lbleMail.TabIndex = 12;
            this.lbleMail.Text = "eMail";
            // 
            // txteMail
            // 
            this.txteMail.Location = new System.Drawing.Point(388, 74);
            this.txteMail.MaxLength = 250;
            this.txteMail.Name = "txteMail";
            this.txteMail.Size = new System.Drawing.Size(150, 20);
            this.txteMail.TabIndex = 13;
            // 
            // lblCuit
            // 
            this.lblCuit.AutoSize = true;
            this.lblCuit.Location = new System.Drawing.Point(342, 51);
            this.lblCuit.Name = "lblCuit";
            this.lblCuit.Size = new System.Drawing.Size(25, 13);
            this.lblCuit.TabIndex = 14;
            this.lblCuit.Text = "Cuit";
            // 
            // txtCuit
            // 
            this.txtCuit.Location = new System.Drawing.Point(388, 48);
            this.txtCuit.MaxLength = 11;
            this.txtCuit.Name = "txtCuit";
            this.txtCuit.Size = new System.Drawing.Size(150, 20);
            this.txtCuit.TabIndex = 15;
            // 
            // lblVendedorComprador
            // 
            this.lblVendedorComprador.AutoSize = true;
            this.lblVendedorComprador.Location = new System.Drawing.Point(4, 144);
            this.lblVendedorComprador.Name = "lblVendedorComprador";
            this.lblVendedorComprador.Size = new System.Drawing.Size(104, 13);
            this.lblVendedorComprador.TabIndex = 16;
            this.lblVendedorComprador.Text = "VendedorComprador";
            // 
            // txtVendedorComprador
            // 
            this.txtVendedorComprador.Location = new System.Drawing.Point(124, 144);
            this.txtVendedorComprador.MaxLength = 50;
            this.txtVendedorComprador.Name = "txtVendedorComprador";
            this.txtVendedorComprador.Size = new System.Drawing.Size(150, 20);
            this.txtVendedorComprador.TabIndex = 17;
            // 
            // lblMercaderia
            // 
            this.lblMercaderia.AutoSize = true;
            this.lblMercaderia.Location = new System.Drawing.Point(4, 174);
            this.lblMercaderia.Name = "lblMercaderia";
            this.lblMercaderia.Size = new System.Drawing.Size(60, 13);
            this.lblMercaderia.TabIndex = 18;
            this.lblMercaderia.Text = "Mercaderia";
            // 
            // txtMercaderia
            // 
            this.txtMercaderia.Location = new System.Drawing.Point(124, 174);
            this.txtMercaderia.MaxLength = 10;
            this.txtMercaderia.Name = "txtMercaderia";
            this.txtMercaderia.Size = new System.Drawing.Size(150, 20);
            this.txtMercaderia.TabIndex = 19;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(4, 204);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(63, 13);
            this.lblDescripcion.TabIndex = 20;
            this.lblDescripcion.Text = "Descripcion";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(124, 204);
            this.txtDescripcion.MaxLength = 500;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(150, 20);
            this.txtDescripcion.TabIndex = 21;
            // 
            // lblOrigenDestino
            // 
            this.lblOrigenDestino.AutoSize = true;
            this.lblOrigenDestino.Location = new System.Drawing.Point(336, 140);
            this.lblOrigenDestino.Name = "lblOrigenDestino";
            this.lblOrigenDestino.Size = new System.Drawing.Size(74, 13);
            this.lblOrigenDestino.TabIndex = 22;
            this.lblOrigenDestino.Text = "OrigenDestino";
            // 
            // cboOrigenDestino
            // 
            this.cboOrigenDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrigenDestino.FormattingEnabled = true;
            this.cboOrigenDestino.Location = new System.Drawing.Point(426, 141);
            this.cboOrigenDestino.Name = "cboOrigenDestino";
            this.cboOrigenDestino.Size = new System.Drawing.Size(150, 21);
            this.cboOrigenDestino.TabIndex = 23;
            // 
            // lblAduana
            // 
            this.lblAduana.AutoSize = true;
            this.lblAduana.Location = new System.Drawing.Point(336, 182);
            this.lblAduana.Name = "lblAduana";
            this.lblAduana.Size = new System.Drawing.Size(44, 13);
            this.lblAduana.TabIndex = 24;
            this.lblAduana.Text = "Aduana";
            // 
            // cboAduana
            // 
            this.cboAduana.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAduana.FormattingEnabled = true;
            this.cboAduana.Location = new System.Drawing.Point(426, 174);
            this.cboAduana.Name = "cboAduana";
            this.cboAduana.Size = new System.Drawing.Size(150, 21);
            this.cboAduana.TabIndex = 25;
            // 
            // lblContacto
            // 
            this.lblContacto.AutoSize = true;
            this.lblContacto.Location = new System.Drawing.Point(4, 96);
            this.lblContacto.Name = "lblContacto";
            this.lblContacto.Size = new System.Drawing.Size(50, 13);
            this.lblContacto.TabIndex = 26;
            this.lblContacto.Text = "Contacto";
            // 
            // txtContacto
            // 
            this.txtContacto.Location = new System.Drawing.Point(124, 96);
            this.txtContacto.MaxLength = 50;
            this.txtContacto.Name = "txtContacto";
            this.txtContacto.Size = new System.Drawing.Size(150, 20);
            this.txtContacto.TabIndex = 27;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Location = new System.Drawing.Point(335, 107);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(49, 13);
            this.lblTelefono.TabIndex = 28;
            this.lblTelefono.Text = "Telefono";
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new System.Drawing.Point(388, 104);
            this.txtTelefono.MaxLength = 50;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(150, 20);
            this.txtTelefono.TabIndex = 29;
            // 
            // lblIdCondicionVenta
            // 
            this.lblIdCondicionVenta.AutoSize = true;
            // The sale condition label and combo take tab indexes 30 and 31, and the cost,
            // insurance and freight fields take 32 to 37, so the tab order changes as well.
            this.lblIdCondicionVenta.Location = new System.Drawing.Point(4, 292);
            this.lblIdCondicionVenta.Name = "lblIdCondicionVenta";
            this.lblIdCondicionVenta.Size = new System.Drawing.Size(91, 13);
            this.lblIdCondicionVenta.TabIndex = 30;
            this.lblIdCondicionVenta.Text = "IdCondicionVenta";
            // 
            // cboIdCondicionVenta
            // 
            this.cboIdCondicionVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdCondicionVenta.FormattingEnabled = true;
            this.cboIdCondicionVenta.Location = new System.Drawing.Point(124, 292);
            this.cboIdCondicionVenta.Name = "cboIdCondicionVenta";
            this.cboIdCondicionVenta.Size = new System.Drawing.Size(150, 21);
            this.cboIdCondicionVenta.TabIndex = 31;
            // 
            // lblCostos
            // 
            this.lblCostos.AutoSize = true;
            this.lblCostos.Location = new System.Drawing.Point(4, 322);
            this.lblCostos.Name = "lblCostos";
            this.lblCostos.Size = new System.Drawing.Size(39, 13);
            this.lblCostos.TabIndex = 32;
            this.lblCostos.Text = "Costos";
            // 
            // txtCostos
            // 
            this.txtCostos.Location = new System.Drawing.Point(124, 319);
            this.txtCostos.MaxLength = 50;
            this.txtCostos.Name = "txtCostos";
            this.txtCostos.Size = new System.Drawing.Size(150, 20);
            this.txtCostos.TabIndex = 33;
            // 
            // lblSeguro
            // 
            this.lblSeguro.AutoSize = true;
            this.lblSeguro.Location = new System.Drawing.Point(571, 110);
            this.lblSeguro.Name = "lblSeguro";
            this.lblSeguro.Size = new System.Drawing.Size(41, 13);
            this.lblSeguro.TabIndex = 34;
            this.lblSeguro.Text = "Seguro";
            // 
            // txtSeguro
            // 
            this.txtSeguro.Location = new System.Drawing.Point(631, 107);
            this.txtSeguro.MaxLength = 50;
            this.txtSeguro.Name = "txtSeguro";
            this.txtSeguro.Size = new System.Drawing.Size(150, 20);
            this.txtSeguro.TabIndex = 35;
            // 
            // lblFlete
            // 
            this.lblFlete.AutoSize = true;
            this.lblFlete.Location = new System.Drawing.Point(322, 284);
            this.lblFlete.Name = "lblFlete";
            this.lblFlete.Size = new System.Drawing.Size(30, 13);
            this.lblFlete.TabIndex = 36;
            this.lblFlete.Text = "Flete";
            // 
            // txtFlete
            // 
            this.txtFlete.Location = new System.Drawing.Point(462, 284);
            this.txtFlete.MaxLength = 50;
            this.txtFlete.Name = "txtFlete";
            this.txtFlete.Size = new System.Drawing.Size(150, 20);
            this.txtFlete.TabIndex = 37;
            // 
            // lblVia
            // 
            this.lblVia.AutoSize = true;
            this.lblVia.Location = new System.Drawing.Point(4, 230);
            this.lblVia.Name = "lblVia";
            this.lblVia.Size = new System.Drawing.Size(22, 13);
            this.lblVia.TabIndex = 38;
            this.lblVia.Text = "Via";
            // 
            // cboVia
            // 
            this.cboVia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVia.FormattingEnabled = true;
            this.cboVia.Location = new System.Drawing.Point(124, 230);
            this.cboVia.Name = "cboVia";
            this.cboVia.Size = new System.Drawing.Size(150, 21);
            this.cboVia.TabIndex = 39;
            // 
            // lblMedioTransporte
            // 
            this.lblMedioTransporte.AutoSize = true;
            this.lblMedioTransporte.Location = new System.Drawing.Point(322, 231);
            this.lblMedioTransporte.Name = "lblMedioTransporte";
            this.lblMedioTransporte.Size = new System.Drawing.Size(87, 13);
            this.lblMedioTransporte.TabIndex = 40;
            this.lblMedioTransporte.Text = "MedioTransporte";
            // 
            // txtMedioTransporte
            // 
            this.txtMedioTransporte.Location = new System.Drawing.Point(462, 231);
            this.txtMedioTransporte.MaxLength = 50;
            this.txtMedioTransporte.Name = "txtMedioTransporte";
            this.txtMedioTransporte.Size = new System.Drawing.Size(150, 20);
            this.txtMedioTransporte.TabIndex = 41;
            // 
            // lblFechaArribo
            // 
            this.lblFechaArribo.AutoSize = true;
            this.lblFechaArribo.Location = new System.Drawing.Point(4, 257);
            this.lblFechaArribo.Name = "lblFechaArribo";
            this.lblFechaArribo.Size = new System.Drawing.Size(64, 13);
            this.lblFechaArribo.TabIndex = 42;
            this.lblFechaArribo.Text = "FechaArribo";
            // 
            // dtpFechaArribo
            // 
            this.dtpFechaArribo.Location = new System.Drawing.Point(124, 257);
            this.dtpFechaArribo.Name = "dtpFechaArribo";
            this.dtpFechaArribo.Size = new System.Drawing.Size(150, 20);
            this.dtpFechaArribo.TabIndex = 43;
            // 
            // lblGiro
            // 
            this.lblGiro.AutoSize = true;
            this.lblGiro.Location = new System.Drawing.Point(322, 258);
            this.lblGiro.Name = "lblGiro";
            this.lblGiro.Size = new System.Drawing.Size(26, 13);
            this.lblGiro.TabIndex = 44;
            this.lblGiro.Text = "Giro";
            // 
            // txtGiro
            // 
            this.txtGiro.Location = new System.Drawing.Point(462, 258);
            this.txtGiro.MaxLength = 50;
            this.txtGiro.Name = "txtGiro";
            this.txtGiro.Size = new System.Drawing.Size(150, 20);
            this.txtGiro.TabIndex = 45;
            // 
            // lblTipoDeCambio
            // 
            this.lblTipoDeCambio.AutoSize = true;
            this.lblTipoDeCambio.Location = new System.Drawing.Point(661, 290);
            this.lblTipoDeCambio.Name = "lblTipoDeCambio";
            this.lblTipoDeCambio.Size = new System.Drawing.Size(77, 13);
            this.lblTipoDeCambio.TabIndex = 46;
            this.lblTipoDeCambio.Text = "TipoDeCambio";
            // 
            // txtTipoDeCambio
            // 
            this.txtTipoDeCambio.Location = new System.Drawing.Point(744, 287);
            this.txtTipoDeCambio.Name = "txtTipoDeCambio";
            this.txtTipoDeCambio.Size = new System.Drawing.Size(99, 20);
            this.txtTipoDeCambio.TabIndex = 47;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblTotalPesos
            // 
            this.lblTotalPesos.AutoSize = true;
            // The total labels keep the bold fonts the designer gave them. Only position, size and
            // tab index are set.
            this.lblTotalPesos.Location = new System.Drawing.Point(780, 567);
            this.lblTotalPesos.Name = "lblTotalPesos";
            this.lblTotalPesos.Size = new System.Drawing.Size(28, 13);
            this.lblTotalPesos.TabIndex = 138;
            this.lblTotalPesos.Text = "0.00";
            // 
            // lblSubTotalPesos
            // 
            this.lblSubTotalPesos.AutoSize = true;
            this.lblSubTotalPesos.Location = new System.Drawing.Point(780, 540);
            this.lblSubTotalPesos.Name = "lblSubTotalPesos";
            this.lblSubTotalPesos.Size = new System.Drawing.Size(28, 13);
            this.lblSubTotalPesos.TabIndex = 137;
            this.lblSubTotalPesos.Text = "0.00";
            // 
            // lblSubTotalDolares
            // 
            this.lblSubTotalDolares.AutoSize = true;
            this.lblSubTotalDolares.Location = new System.Drawing.Point(780, 521);
            this.lblSubTotalDolares.Name = "lblSubTotalDolares";
            this.lblSubTotalDolares.Size = new System.Drawing.Size(28, 13);
            this.lblSubTotalDolares.TabIndex = 136;
            this.lblSubTotalDolares.Text = "0.00";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(628, 540);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 13);
            this.label7.TabIndex = 135;
            this.label7.Text = "Sub Total Pesos:";
            // 
            // lblSubTotalDolaresDesc
            // 
            this.lblSubTotalDolaresDesc.AutoSize = true;
            this.lblSubTotalDolaresDesc.Location = new System.Drawing.Point(628, 521);
            this.lblSubTotalDolaresDesc.Name = "lblSubTotalDolaresDesc";
            this.lblSubTotalDolaresDesc.Size = new System.Drawing.Size(92, 13);
            this.lblSubTotalDolaresDesc.TabIndex = 134;
            this.lblSubTotalDolaresDesc.Text = "Sub Total Dolares";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(628, 567);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 133;
            this.label5.Text = "Total en Pesos";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            // The F5, F6 and F7 captions move along with the grids they sit above.
            this.label4.Location = new System.Drawing.Point(611, 355);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 132;
            this.label4.Text = "F7 - Liquidación";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 485);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 131;
            this.label3.Text = "F6 - Gastos";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 355);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 130;
            this.label2.Text = "F5 - Datos Referencias";
        }
        #endregion
    }
}
