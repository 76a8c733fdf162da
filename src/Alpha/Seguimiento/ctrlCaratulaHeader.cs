/*
 * Shows a header summary for one SeguimientoEstado1 record and acts as an ICRUD/IParameters child
 * by storing and returning the values its owner passes in. Assigning the SeguimientoEstado1
 * property starts the work: it clears the fields, then crtlLoad looks up establishment, service
 * and subregime names and fills the officialization fields from one of two sources. The source
 * depends on UtilSeguimiento.IsNotSIMI for the record's subregime: a SeguimientoEstado4 row or a
 * SeguimientoEstadoDjai row. Visibility of the date and the PDF button follows the officialization
 * checkbox, and the operation's state can disable every control after loading.
 */
using System;
using System.Windows.Forms;

using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;

namespace Alpha.Seguimiento
{
    public partial class ctrlCaratulaHeader : UserControl, ICRUD, IParameters
    {
        #region IParameters
        /// <summary>
        /// These are only stored by the setters below and handed back by the matching getters.
        /// </summary>
        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;
        #endregion

        #region ICRUD

        /// <summary>
        /// Backs getCancel/setCancel; the separate _isCancel field backs isCancel/cancel, so the
        /// two pairs do not share state.
        /// </summary>
        private bool _cancel = false;


        /// <summary>
        /// Set through setIndex and returned by getID. _index2 stays -1 here because nothing in
        /// this class assigns it, so getID2 returns -1.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        /// <summary>
        /// Holds whatever setRet stores so getRet can return it; starts at -1.
        /// </summary>
        private int _value = -1;

        #endregion

        /// <summary>
        /// Last record given to the SeguimientoEstado1 property.
        /// </summary>
        private SeguimientoEstado1 _SeguimientoEstado1 = null;

        public ctrlCaratulaHeader()
        {
            InitializeComponent();
        }

        private void ctrlCaratulaHeader_Load(object sender, EventArgs e)
        {
            // Runs on Load, after InitializeComponent has created the child controls, so the
            // helper receives the full Controls collection.
            Alpha.BO.Seguimiento.HelperVistas.SetEnterEventAllControl(this.Controls);
        }

        #region IParameters Miembros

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

        #endregion

        #region ICRUD Miembros

        /// <summary>
        /// Stores the parent and CRUD mode; the mode is kept but not read elsewhere in this class.
        /// </summary>
        public void setParent(IParameters parent, CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;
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

        private bool _isCancel;
        private CRUD _paramMode;

        #endregion

        #region ICRUD Miembros

        /// <summary>
        /// Reads f.getID() at once, so f must not be null when this is called.
        /// </summary>
        public void setFormParent(ICRUD f, Util.Crud.CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            this._id = f.getID();
        }

        private int _id;
        private ICRUD _formParent;
        private CRUD _modo;

        public bool getCancel()
        {
            return _cancel;
        }

        public void setCancel(bool cancel)
        {
            _cancel = cancel;
        }

        /// <summary>
        /// Returns _index from setIndex, not the _id captured by setFormParent.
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

        #region SeguimientoEstado

        /// <summary>
        /// Write-only. A null value is stored but triggers nothing, so the fields keep showing the
        /// previous record; a non-null value clears the fields and reloads them.
        /// </summary>
        public SeguimientoEstado1 SeguimientoEstado1
        {
            set
            {
                _SeguimientoEstado1 = value;

                if (_SeguimientoEstado1 != null)
                {
                    ctrlClean();
                    crtlLoad(_SeguimientoEstado1);
                }
            }
        }

        private void crtlLoad(SeguimientoEstado1 _SeguimientoEstado1)
        {
            try
            {
                if (_SeguimientoEstado1 != null)
                {
                    // Re-enables everything first, so a DisableAll from a previous record does not
                    // carry over to this one.
                    Alpha.BO.Seguimiento.HelperVistas.EnableAll(this.Controls);

                    // When no establishment matches the code, txtEstablecimientos is left
                    // unchanged, since ctrlClean does not reset it.
                    Alpha.DAO.Seguimiento.Entities.Establecimientos establecimientoEntity =
                            Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(_SeguimientoEstado1.CodigoEstablecimiento);
                    if (establecimientoEntity != null)
                    {
                        this.txtEstablecimientos.Text = establecimientoEntity.Razon_Social;
                    }

                    Alpha.DAO.Seguimiento.Entities.Servicios serviciosEntity =
                            Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getServiciosDA().selectById(_SeguimientoEstado1.IdServicio);


                    if (serviciosEntity != null)
                    {
                        this.txtServicios.Text = serviciosEntity.Nombre;
                    }

                    // The subregime lookup runs only when IdSubRegimen is set; the box shows the
                    // entity's id field.
                    if (_SeguimientoEstado1.IdSubRegimen != null)
                    {
                        subregimen subregimenEntity = subregimenDA.subregimenSelectById(_SeguimientoEstado1.IdSubRegimen);
                        if (subregimenEntity != null)
                        {
                            this.txtSubRegimen.Text = subregimenEntity.id;
                        }
                    }

                    // Chooses the data source: this branch reads SeguimientoEstado4, the else
                    // branch reads SeguimientoEstadoDjai. Both fill the same boxes.
                    if (Alpha.BO.Seguimiento.UtilSeguimiento.IsNotSIMI(_SeguimientoEstado1.IdSubRegimen))
                    {
                        SeguimientoEstado4 se4entity = null;

                        se4entity =
                            SeguimientoEstado4DA.SeguimientoEstado4SelectById(_SeguimientoEstado1.Id);
                        if (se4entity != null)
                        {
                            // The fetched entity gets the record's Id copied onto it.
                            se4entity.Id = _SeguimientoEstado1.Id;

                            this.txtCarpeta.Text = se4entity.Carpeta;
                            this.txtNumeroOficializacion.Text = se4entity.NumeroOficializacion;
                            // Any nonzero state counts as officialized: 0 leaves the box
                            // unchecked, while 1 or 2 checks it.
                            this.chkEstadoOficializacion.Checked = (se4entity.EstadoOficializacion != 0);
                            if (this.chkEstadoOficializacion.Checked)
                            {
                                lblFechaOficializacion.Visible = true;
                                dtpFechaOficializacion.Visible = true;

                                // A missing date falls back to the current time, because the
                                // picker cannot hold null.
                                dtpFechaOficializacion.Value = se4entity.FechaOficializacion ?? DateTime.Now;
                            }
                            else
                            {
                                lblFechaOficializacion.Visible = false;
                                dtpFechaOficializacion.Visible = false;
                            }
                            this.txtCanal.Text = se4entity.Canal;

                            // The PDF button appears only when the global ProcesoRetEnable
                            // parameter equals 1 and the record is officialized. For example, a
                            // parameter of 1 with the box checked shows it, and a parameter of 0
                            // hides it either way.
                            if (ParametrosDA.Parametro.ProcesoRetEnable == 1 && this.chkEstadoOficializacion.Checked)
                            {
                                btnPdfOficializacion.Visible = true;
                            }
                            else
                            {
                                btnPdfOficializacion.Visible = false;
                            }

                            if (_SeguimientoEstado1 != null)
                            {
                                Alpha.DAO.Seguimiento.Entities.Operaciones operacionesEntity =
                                    Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                                if (operacionesEntity != null)
                                {
                                    this.txtOperacion.Text = operacionesEntity.ToString();
                                }

                                // Disabling runs after all fields are filled, so locked records
                                // still display their values.
                                if (Alpha.BO.Seguimiento.UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                                {
                                    Alpha.BO.Seguimiento.HelperVistas.DisableAll(this.Controls);
                                }
                            }

                        }

                    }
                    else
                    {
                        // This branch fills no Canal value, so txtCanal keeps the empty text set
                        // by ctrlClean.
                        Alpha.DAO.Seguimiento.Entities.SeguimientoEstadoDjai se = null;

                        se = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectById(_SeguimientoEstado1.Id);

                        if (se != null)
                        {
                            se.Id = _SeguimientoEstado1.Id;

                            // The folder comes from the SeguimientoEstado1 record itself, not from
                            // the fetched row.
                            this.txtCarpeta.Text = _SeguimientoEstado1.Carpeta.ToString();
                            this.txtNumeroOficializacion.Text = se.DJAI;
                            // Officialized here means the DJAI text is non-empty. With "" the box
                            // stays unchecked and the date controls are hidden.
                            this.chkEstadoOficializacion.Checked = (se.DJAI.Length > 0);
                            if (this.chkEstadoOficializacion.Checked)
                            {
                                lblFechaOficializacion.Visible = true;
                                dtpFechaOficializacion.Visible = true;

                                // FechaOficializacion is nullable here; when a record with a DJAI
                                // number has no date, the picker keeps its current value.
                                if (se.FechaOficializacion.HasValue)
                                {
                                    dtpFechaOficializacion.Value = se.FechaOficializacion.Value;
                                }
                            }
                            else
                            {
                                lblFechaOficializacion.Visible = false;
                                dtpFechaOficializacion.Visible = false;
                            }

                            // Same visibility rule as the other branch: ProcesoRetEnable must
                            // equal 1 and the box must be checked.
                            if (ParametrosDA.Parametro.ProcesoRetEnable == 1 && this.chkEstadoOficializacion.Checked)
                            {
                                btnPdfOficializacion.Visible = true;
                            }
                            else
                            {
                                btnPdfOficializacion.Visible = false;
                            }

                            if (_SeguimientoEstado1 != null)
                            {
                                Alpha.DAO.Seguimiento.Entities.Operaciones operacionesEntity =
                                    Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                                if (operacionesEntity != null)
                                {
                                    this.txtOperacion.Text = operacionesEntity.ToString();
                                }

                                // As above, the state check runs last so disabled controls still
                                // show the loaded data.
                                if (Alpha.BO.Seguimiento.UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                                {
                                    Alpha.BO.Seguimiento.HelperVistas.DisableAll(this.Controls);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookups ends loading early: fields filled before the
                // failure keep their values, and the message is logged and shown to the user.
                Alpha.Util.Log.MyLog.getLog().Error("frmSeguimientoEstadoDespacho->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstadoDespacho->frmLoad()");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Called before each load, so fields from a previous record do not remain when the new one
        /// lacks data; it resets only the boxes listed here.
        /// </summary>
        public void ctrlClean()
        {
            this.txtCarpeta.Text = "";
            this.chkEstadoOficializacion.Text = "";
            this.dtpFechaOficializacion.Text = "";
            this.txtNumeroOficializacion.Text = "";
            this.txtCanal.Text = "";
            this.txtOperacion.Text = "";
        }
        #endregion

        private void btnPdfOficializacion_Click(object sender, EventArgs e)
        {
            // Reads the box's current text, which the user can edit because it is not read-only,
            // rather than the value loaded from the record.
            string numeroOficializacion = this.txtNumeroOficializacion.Text;
            Alpha.BO.Seguimiento.HelperVistas.ShowCaratulaForm(numeroOficializacion);
        }
    }
}
