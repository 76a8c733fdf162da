/*
 * Shows the data fields of one tracking record and implements IParameters and ICRUD so a parent
 * form can pass values and flags through this control. Assigning SeguimientoEstado1 drives the
 * work: it refills cboVia from ViasDA, then copies the record into the controls, turning the
 * origin/destination, customs and route codes into descriptions through their data-access classes.
 * Choosing a route reloads cboMedioTransporte with the media for that route. After loading, every
 * control is disabled when UtilSeguimiento reports that the record's state requires it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.Generica.Dao;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;


namespace Alpha.Seguimiento
{
    public partial class ctrlCaratulaDatos : UserControl, ICRUD, IParameters
    {
        #region miembros
        /// <summary>
        /// Backing fields for the interface accessors; _value and _index start at -1, so getRet and
        /// getID return -1 until they are set.
        /// </summary>
        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;
        private bool _cancel = false;
        private bool _isCancel;
        private int _index = -1;
        private int _index2 = -1;
        private CRUD _paramMode;
        private int _id;
        private int _value = -1;
        private ICRUD _formParent;
        private CRUD _modo;
        private SeguimientoEstado1 _SeguimientoEstado1 = null;

        #endregion
        #region IParameters Members

        public void setSelectedObject(Object value)
        {
            _selectedObject = value;
        }

        public Object getSelectedObject()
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

        /// <summary>
        /// f must not be null, because its getID is called at once and the result is copied into
        /// _id.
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

        /// <summary>
        /// _cancel is separate from _isCancel, which isCancel and cancel use; each pair reads and
        /// writes only its own flag.
        /// </summary>
        public void setCancel(bool cancel)
        {
            _cancel = cancel;
        }

        /// <summary>
        /// Returns the value stored by setIndex, not the _id copied in setFormParent.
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

        public ctrlCaratulaDatos()
        {
            InitializeComponent();
        }

        public SeguimientoEstado1 SeguimientoEstado1
        {
            // The combos are refilled before the value is stored because crtlLoad picks the route
            // by searching cboVia's items; assigning null still reloads the combos but leaves the
            // other controls as they were.
            set
            {
                LoadCombos();
                _SeguimientoEstado1 = value;

                if (_SeguimientoEstado1 != null)
                {
                    ctrlClean();
                    crtlLoad(_SeguimientoEstado1);
                }
            }
        }

        /// <summary>
        /// If ViasDA returns null the old items stay; otherwise the list is cleared first so
        /// repeated assignments don't duplicate entries.
        /// </summary>
        private void LoadCombos()
        {
            List<Vias> lista = null;
            lista = ViasDA.SelectAll();
            // cargamos las vias
            if (lista != null)
            {
                cboVia.Items.Clear();
                foreach (Vias o in lista)
                {
                    cboVia.Items.Add(o);
                }
            }

        }

        private void crtlLoad(SeguimientoEstado1 _SeguimientoEstado1)
        {
            try
            {
                // Re-enables everything first so that a record shown earlier in a locked state
                // doesn't leave the controls disabled; the state check at the end may disable them
                // again.
                HelperVistas.EnableAll(Controls);

                if (_SeguimientoEstado1 != null)
                {
                    Operaciones ope = SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);

                    // This selection can be lost: selecting in cboVia fires
                    // cboVia_SelectedIndexChanged, which clears and refills cboMedioTransporte, so
                    // the same selection is applied again below. FindStringExact gives -1 when
                    // nothing matches, which leaves no item selected.
                    cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(_SeguimientoEstado1.MedioTransporte);
                    txtMercaderia.Text = _SeguimientoEstado1.Mercaderia;
                    txtDescripcion.Text = _SeguimientoEstado1.Descripcion;
                    txtVuestraReferencia.Text = _SeguimientoEstado1.VuestraReferencia;
                    // A null or empty code skips the lookup, so the ID box and the description
                    // label keep the text they already had.
                    if (_SeguimientoEstado1.OrigenDestino != null && _SeguimientoEstado1.OrigenDestino != "")
                    {
                        OrigenDestino o = OrigenDestinoDA.OrigenDestinoSelectById(_SeguimientoEstado1.OrigenDestino);
                        txtOrigenDestinoID.Text = o.ID;
                        lblOrigenDestinoDescripcion.Text = o.Descripcion;
                    }

                    if (_SeguimientoEstado1.Aduana != null && _SeguimientoEstado1.Aduana != "")
                    {
                        Aduanas a = SqlFactoryDA.getAduanasDA().selectById(_SeguimientoEstado1.Aduana);
                        txtAduanaID.Text = a.ID;
                        lblAduanaDescripcion.Text = a.Descripcion;
                    }

                    if (_SeguimientoEstado1.Via != null && _SeguimientoEstado1.Via != "")
                    {
                        Vias v = ViasDA.ViasSelectById(_SeguimientoEstado1.Via);
                        // The match uses the Vias object's ToString text, which is also the text
                        // the combo shows for its items.
                        cboVia.SelectedIndex = cboVia.FindStringExact(v.ToString());
                    }

                    // Applied again because choosing the route just above may have refilled this
                    // combo's items.
                    cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(_SeguimientoEstado1.MedioTransporte);

                    if (_SeguimientoEstado1.FechaArribo != null)
                    {
                        dtpFechaArribo.Value = (DateTime)_SeguimientoEstado1.FechaArribo;
                    }
                    else
                    {
                        dtpFechaArribo.Text = "";
                    }


                    txtGiro.Text = _SeguimientoEstado1.Giro;
                    txtDatosTransporte.Text = _SeguimientoEstado1.DatosTransporte;

                    GruposDA.setGrupoToAdmin(_SeguimientoEstado1.GrupoId);

                    // deshabilitamos los  controles
                    if (UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                    {
                        HelperVistas.DisableAll(Controls);
                    }

                }
                else
                {
                    _modo = CRUD.GUARDAR;
                }
            }
            catch (Exception err)
            {
                // A failed lookup or assignment is logged and shown to the user; fields set before
                // the failure keep their new values.
                Alpha.Util.Log.MyLog.getLog().Error("frmSeguimientoEstado1->frmLoad() error:" + err.Message);
                MessageBox.Show(err.Message, "frmSeguimientoEstado1->frmLoad()");
            }
            finally
            {
                // Clears the parent form's cancel flag whether loading succeeded or failed.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        public void ctrlClean()
        {
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void ctrlCaratulaDatos_Load(object sender, EventArgs e)
        {
        }

        private void cboVia_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboVia.SelectedItem != null)
            {
                // Passing null for the medium leaves the refilled combo with no selection;
                // crtlLoad sets that selection itself afterwards.
                loadMediosTransporte(((Vias)cboVia.SelectedItem).ID, null);
            }
        }

        private void loadMediosTransporte(string idVia, string medioTransporte)
        {
            List<MedioTransporte> lista = MedioTransporteDA.SelectByIdVia(idVia);

            // cargamos los medios transporte
            if (lista != null)
            {
                cboMedioTransporte.Items.Clear();
                foreach (MedioTransporte o in lista)
                {
                    cboMedioTransporte.Items.Add(o);
                }
            }

            // When a name is given, the exactly matching item is selected, or none if no item
            // matches.
            if (medioTransporte != null)
            {
                cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(medioTransporte);
            }
        }

    }
}
