/*
 * Reads and writes a budget record through the shared _SeguimientoPresupuesto field and the form's
 * controls. frmUpdate and frmInsert copy the controls into that object and save it. frmDelete
 * soft-deletes the object. frmLoadCaratula goes the other way: it fills the controls and three
 * grids from a tracking record found by id. Typed codes such as customs, origin/destination,
 * currencies and sale condition are checked against their lookup tables before saving; blank or
 * unknown codes are stored as -1. frmInsert calls frmLoadCaratula first, so a new budget starts
 * from the tracking record's data. The form also reports the outcome to _formParent through
 * setCancel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Alpha.DAO.Seguimiento;
using Alpha.Util;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Util.Log;
using Alpha.Generica.Dao;
using Alpha.AgentesRoles;
using Alpha.Generica;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento.DA;
using Factory = Alpha.DAO.Seguimiento.Factory;
namespace Alpha.Seguimiento.Presupuesto
{
    public partial class frmPresupuesto : MyForm, ICRUD, IParameters
    {
        #region METHODS
        /// <summary>
        /// Validates the form, copies every control into _SeguimientoPresupuesto, stamps the user
        /// and time, and saves with SeguimientoPresupuestoUpDate. It returns 0 on success, -2 when
        /// the highlighted required fields are missing, and -1 when any exception is thrown; in
        /// that last case the error is logged and shown.
        /// </summary>
        public override int frmUpdate()
        {
            try
            {
                // Order matters here: frmValidate runs first, then isValidForm checks the controls
                // together with errorProvider1. Nothing is copied or saved unless that check
                // passes.
                frmValidate();
                if (Alpha.Util.Validation.isValidForm(this.Controls, errorProvider1))
                {
                    // Creating the object on demand lets an update run even when no record was
                    // loaded; the object then holds only what this method sets.
                    if (_SeguimientoPresupuesto == null)
                    {
                        _SeguimientoPresupuesto = new SeguimientoPresupuesto();
                    }

                    // With no selection the previous IdOperacion is kept; frmInsert writes -1 in
                    // the same case.
                    if (cboIdOperacion.SelectedItem != null)
                    {
                        _SeguimientoPresupuesto.IdOperacion = ((Operaciones)cboIdOperacion.SelectedItem).Id;
                    }

                    if (cboSubRegimen.SelectedItem != null)
                    {
                        _SeguimientoPresupuesto.IdSubRegimen = ((TemplateSubRegimenEx)cboSubRegimen.SelectedItem).IdSubRegimen;
                    }

                    _SeguimientoPresupuesto.Despachante = txtDespachante.Text;
                    _SeguimientoPresupuesto.Cliente = txtCliente.Text;
                    _SeguimientoPresupuesto.eMail = txteMail.Text;
                    _SeguimientoPresupuesto.Cuit = txtCuit.Text;
                    _SeguimientoPresupuesto.VendedorComprador = txtVendedorComprador.Text;
                    _SeguimientoPresupuesto.Mercaderia = this.txtMercaderia.Text;
                    _SeguimientoPresupuesto.VuestraReferencia = txtVuestraReferencia.Text;
                    _SeguimientoPresupuesto.Descripcion = txtDescripcion.Text;
                    
                    // The trimmed code is only stored if the lookup finds it. For example " AR "
                    // is trimmed to "AR" and stored when OrigenDestinoSelectById returns a row; a
                    // blank or unknown code stores "-1".
                    if(this.txtOrigenDestinoID.Text.Trim() != "")
                    {
                        if ( OrigenDestinoDA.OrigenDestinoSelectById(this.txtOrigenDestinoID.Text.Trim()) != null)
                        {
                            _SeguimientoPresupuesto.OrigenDestino = this.txtOrigenDestinoID.Text.Trim();
                        }
                        else
                        {
                            _SeguimientoPresupuesto.OrigenDestino = "-1";
                        }
                    }
                    else
                    {
                        _SeguimientoPresupuesto.OrigenDestino = "-1";
                    }

                    // Customs follows the same rule as origin/destination, but is checked with
                    // existById: the trimmed id is stored when found, otherwise "-1".
                    if(this.txtAduanaID.Text.Trim() != "")
                    {
                        if ( Factory.SqlFactoryDA.getAduanasDA().existById( this.txtAduanaID.Text.Trim()) )
                        {
                            _SeguimientoPresupuesto.Aduana = this.txtAduanaID.Text.Trim();
                        }
                        else
                        {
                            _SeguimientoPresupuesto.Aduana = "-1";
                        }
                    }
                    else
                    {
                        _SeguimientoPresupuesto.Aduana = "-1";
                    }

            
                    _SeguimientoPresupuesto.Contacto = txtContacto.Text;
                    _SeguimientoPresupuesto.Telefono = txtTelefono.Text;

                    // The sale condition is typed as a code but saved as the id of the first
                    // match. A code whose row has Id 7 stores 7; a blank or unknown code stores
                    // -1.
                    if (this.txtCondicionVentaCodigo.Text.Trim() != "")
                    {
                        Alpha.DAO.Seguimiento.Entities.CondicionVenta condicionVenta = Factory.SqlFactoryDA.getCondicionVentaDA().selectFirstByCodigo(this.txtCondicionVentaCodigo.Text.Trim());
                        if (condicionVenta != null)
                        {
                            _SeguimientoPresupuesto.IdCondicionVenta = condicionVenta.Id;
                        }
                        else
                        {
                            _SeguimientoPresupuesto.IdCondicionVenta = -1;
                        }
                    }
                    else
                    {
                        _SeguimientoPresupuesto.IdCondicionVenta = -1;
                    }

                    

                    // A blank amount keeps whatever Costos the object already had. Any other text
                    // goes through Convert.ToDecimal in the current culture. Only "" is tested, so
                    // text that is not a number, including spaces only, throws FormatException;
                    // the method then ends in the catch with -1 and nothing is saved.
                    if (txtCostos.Text != "")
                    {
                        _SeguimientoPresupuesto.Costos = Convert.ToDecimal(txtCostos.Text);
                    }

                    // The cost, insurance and freight currency ids each use the same check-or-"-1"
                    // rule as customs, each confirmed through getDivisasDA().existById.
                    if (this.txtDivisasCostosID.Text.Trim() != "")
                    {
                        if (Factory.SqlFactoryDA.getDivisasDA().existById(this.txtDivisasCostosID.Text.Trim()))
                        {
                            _SeguimientoPresupuesto.IdDivisasCostos = this.txtDivisasCostosID.Text.Trim();
                        }
                        else
                        {
                            _SeguimientoPresupuesto.IdDivisasCostos = "-1";
                        }
                    }
                    else
                    {
                        _SeguimientoPresupuesto.IdDivisasCostos = "-1";
                    }



                    // Each dollar conversion amount is written only when its box is not blank;
                    // otherwise the earlier value stays on the object.
                    if (txtPaseDolarCostos.Text != "")
                    {
                        _SeguimientoPresupuesto.PaseDolarCostos = Convert.ToDecimal(txtPaseDolarCostos.Text);
                    }

                    if (txtSeguro.Text != "")
                    {
                        _SeguimientoPresupuesto.Seguro = Convert.ToDecimal(txtSeguro.Text);
                    }

                    if (this.txtDivisasSeguroID.Text.Trim() != "")
                    {
                        if (Factory.SqlFactoryDA.getDivisasDA().existById(this.txtDivisasSeguroID.Text.Trim()))
                        {
                            _SeguimientoPresupuesto.IdDivisasSeguro = this.txtDivisasSeguroID.Text.Trim();
                        }
                        else
                        {
                            _SeguimientoPresupuesto.IdDivisasSeguro = "-1";
                        }
                    }
                    else
                    {
                        _SeguimientoPresupuesto.IdDivisasSeguro = "-1";
                    }

                    if (txtPaseDolarSeguro.Text != "")
                    {
                        _SeguimientoPresupuesto.PaseDolarSeguro = Convert.ToDecimal(txtPaseDolarSeguro.Text);
                    }

                    if (txtFlete.Text != "")
                    {
                        _SeguimientoPresupuesto.Flete = Convert.ToDecimal(txtFlete.Text);
                    }

                    if (this.txtDivisasFleteID.Text.Trim() != "")
                    {
                        if (Factory.SqlFactoryDA.getDivisasDA().existById(this.txtDivisasFleteID.Text.Trim()))
                        {
                            _SeguimientoPresupuesto.IdDivisaFlete = this.txtDivisasFleteID.Text.Trim();
                        }
                        else
                        {
                            _SeguimientoPresupuesto.IdDivisaFlete = "-1";
                        }
                    }
                    else
                    {
                        _SeguimientoPresupuesto.IdDivisaFlete = "-1";
                    }

                    if (txtPaseDolarFlete.Text != "")
                    {
                        _SeguimientoPresupuesto.PaseDolarFlete = Convert.ToDecimal(txtPaseDolarFlete.Text);
                    }

                    // The tax base, VAT base and the two adjustment amounts follow the same
                    // keep-if-blank, parse-otherwise rule as the other amounts.
                    if (!string.IsNullOrEmpty(txtBaseImponible.Text))
                    {
                        _SeguimientoPresupuesto.BaseImponible = Convert.ToDecimal(txtBaseImponible.Text);
                    }

                    if (!string.IsNullOrEmpty(txtBaseIva.Text))
                    {
                        _SeguimientoPresupuesto.BaseIva = Convert.ToDecimal(txtBaseIva.Text);
                    }

                    if (!string.IsNullOrEmpty(txtAjusteIncluir.Text))
                    {
                        _SeguimientoPresupuesto.AjusteIncluir = Convert.ToDecimal(txtAjusteIncluir.Text);
                    }

                    if (!string.IsNullOrEmpty(txtAjusteDeducir.Text))
                    {
                        _SeguimientoPresupuesto.AjusteDeducir = Convert.ToDecimal(txtAjusteDeducir.Text);
                    }

                    // Via is saved as its ID, but the transport medium is saved as its Descripcion
                    // text. That is why frmLoadCaratula matches the medium back by text.
                    if (cboVia.SelectedItem != null)
                    {
                        _SeguimientoPresupuesto.Via = ((Alpha.DAO.Seguimiento.Vias)cboVia.SelectedItem).ID;
                    }

                    if (cboMedioTransporte.SelectedItem != null)
                    {
                        _SeguimientoPresupuesto.MedioTransporte = ((Alpha.DAO.Seguimiento.MedioTransporte)cboMedioTransporte.SelectedItem).Descripcion;
                    }

                    if (cboDatosTransferenciaSolicitud.SelectedItem != null)
                    {
                        _SeguimientoPresupuesto.IdDatosTransferenciaSolicitud = ((V_DatosTransferenciaSolicitud)this.cboDatosTransferenciaSolicitud.SelectedItem).Generadorid;  
                    }

                    // Blank date text means no arrival date was chosen; FechaArribo then keeps its
                    // earlier value.
                    if (this.dtpFechaArribo.Text != "")
                    {
                        _SeguimientoPresupuesto.FechaArribo = dtpFechaArribo.DateTime;
                    }
                    _SeguimientoPresupuesto.Giro = txtGiro.Text;


                    // Besides the budget, the entered exchange rate is written into the shared
                    // Parametros record through ParametrosUpDate. frmInsert later uses that value
                    // as its default when its box is blank. For example, entering 350.5 sets both
                    // the budget's TipoDeCambio and ParametrosDA.Parametro.TipoDeCambio.
                    if (this.txtTipoDeCambio.Text != "")
                    {
                        _SeguimientoPresupuesto.TipoDeCambio = Convert.ToDecimal( this.txtTipoDeCambio.Text);
                        Alpha.DAO.Seguimiento.Parametros  param = ParametrosDA.Parametro; param.TipoDeCambio = _SeguimientoPresupuesto.TipoDeCambio;
                        ParametrosDA.ParametrosUpDate(param);
                    }

                    // Unlike the other amounts, a blank second exchange rate is reset to 0 rather
                    // than kept.
                    if (this.txtTipoDeCambio2.Text != "")
                    {
                        _SeguimientoPresupuesto.TipoDeCambio2 = Convert.ToDecimal(this.txtTipoDeCambio2.Text);
                    }  
                    else
                    {
                        _SeguimientoPresupuesto.TipoDeCambio2 = 0;
                    }

                    // The state depends on whether the budget is linked to a tracking record. For
                    // example, idSeguimiento 12 gives EnCurso and 0 gives EmitirFactura. Each
                    // successful update overwrites whatever state the record held before.
                    if (idSeguimiento > 0)
                    {
                        _SeguimientoPresupuesto.Estado = (int)SeguimientoPresupuesto.Estados.EnCurso;
                    }
                    else
                    {
                        _SeguimientoPresupuesto.Estado = (int)SeguimientoPresupuesto.Estados.EmitirFactura;
                    }
                    _SeguimientoPresupuesto.DatosTransporte = txtDatosTransporte.Text;
                    
                    
                    _SeguimientoPresupuesto.IdSeguimiento = idSeguimiento;

                    // Carpeta is copied from the tracking record only when that record is found;
                    // otherwise the earlier value stays.
                    SeguimientoEstado1 segEstado = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idSeguimiento);
                    if (segEstado != null)
                    {
                        _SeguimientoPresupuesto.Carpeta = segEstado.Carpeta;
                    }

                    // Modification audit fields always take the current user and the local clock
                    // on every save.
                    _SeguimientoPresupuesto.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                    _SeguimientoPresupuesto.FechaModificado = DateTime.Now;

                    if ( cboEstablecimientos.SelectedItem != null)
                    {
                        _SeguimientoPresupuesto.CodigoEstablecimiento = ((Establecimientos)cboEstablecimientos.SelectedItem).Codigo;
                    }

                    if ( cboServicios.SelectedItem != null)
                    {
                        _SeguimientoPresupuesto.IdServicio = ((Alpha.DAO.Seguimiento.Entities.Servicios)cboServicios.SelectedItem).ID;
                    }

                    // The parent is told not to cancel before the save runs. If the save then
                    // throws, the flag stays false and the catch returns -1.
                    if (_formParent != null)
                    {
                        _formParent.setCancel(false);
                    }

                    // The checkbox is stored as the integer 1 when checked and 0 otherwise.
                    _SeguimientoPresupuesto.ValoresGarantizados = (chkValoresGarantizados.Checked ? 1 : 0);

                    // Any error from the data layer here is caught below; in that case 0 is not
                    // returned.
                    SeguimientoPresupuestoDA.SeguimientoPresupuestoUpDate(_SeguimientoPresupuesto);
                   

                    return 0;
                }
                else
                {
                    // On a validation failure the parent is told to cancel, the user is told to
                    // fill the highlighted fields, and no data is written.
                    if (_formParent != null)
                    {
                        _formParent.setCancel(true);
                    }

                    MessageBox.Show( "Debe llenar los campos resaltados. ", "Presupuesto", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return -2;
                }
                
            }
            catch (Exception ex)
            {
                // Both the log entry and the message box show only ex.Message, and -1 tells the
                // caller that the update failed.
                MyLog.getLog().Error("frmPresupuesto->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmPresupuesto->frmUpdate()");
                return -1;
            }
        }

        /// <summary>
        /// Builds the budget from the form, first pre-filled from the linked tracking record, and
        /// inserts it. It returns the value from SeguimientoPresupuestoInsert, or -1 on any
        /// exception. The finally block always tells the parent not to cancel, even after an error.
        /// </summary>
        public override int frmInsert()
        {
            try
            {
                // The window title gets a group name appended: the linked tracking record's group
                // when there is one, otherwise the default from selectGrupo().
                if (IdSeguimiento > 0)
                    this.Text = this.Text + " " + FormUtil.selectGrupo(SeguimientoEstado1DA.SeguimientoEstado1SelectById((int) IdSeguimiento).GrupoId) ;
                else
                    this.Text = this.Text + " " + FormUtil.selectGrupo();

                int id = IdSeguimiento; 

                // frmLoadCaratula overwrites the controls with the tracking record's data, and the
                // reads below then pick those values up. In effect the new budget copies the
                // tracking record.
                if (idSeguimiento > 0)
                {
                    frmLoadCaratula( idSeguimiento);
                }

                // An existing object is reused. Fields this method does not set keep whatever
                // values that object already had.
                if (_SeguimientoPresupuesto == null)
                {
                    _SeguimientoPresupuesto = new SeguimientoPresupuesto();
                    
                }

                // Here a missing operation is stored explicitly as -1, unlike frmUpdate.
                if (cboIdOperacion.SelectedItem != null)
                {
                    _SeguimientoPresupuesto.IdOperacion = ((Operaciones)cboIdOperacion.SelectedItem).Id;
                }
                else
                {
                    _SeguimientoPresupuesto.IdOperacion = -1;
                }


                _SeguimientoPresupuesto.Despachante = txtDespachante.Text;
                _SeguimientoPresupuesto.Cliente = txtCliente.Text;
                _SeguimientoPresupuesto.eMail = txteMail.Text;
                _SeguimientoPresupuesto.Cuit = txtCuit.Text;
                _SeguimientoPresupuesto.VendedorComprador = txtVendedorComprador.Text;
                _SeguimientoPresupuesto.Mercaderia= this.txtMercaderia.Text;
                _SeguimientoPresupuesto.VuestraReferencia = txtVuestraReferencia.Text;
                _SeguimientoPresupuesto.Descripcion = txtDescripcion.Text;

                if (this.txtOrigenDestinoID.Text.Trim() != "")
                {
                    if (OrigenDestinoDA.OrigenDestinoSelectById(this.txtOrigenDestinoID.Text.Trim()) != null)
                    {
                        _SeguimientoPresupuesto.OrigenDestino = this.txtOrigenDestinoID.Text.Trim();
                    }
                    else
                    {
                        _SeguimientoPresupuesto.OrigenDestino = "-1";
                    }
                }
                else
                {
                    _SeguimientoPresupuesto.OrigenDestino = "-1";
                }

                // Customs is checked with selectById against null rather than existById. The
                // outcome is the same: the trimmed id when found, otherwise "-1".
                if (this.txtAduanaID.Text.Trim() != "")
                {
                    if (Factory.SqlFactoryDA.getAduanasDA().selectById( this.txtAduanaID.Text.Trim()) != null)
                    {
                        _SeguimientoPresupuesto.Aduana = this.txtAduanaID.Text.Trim();
                    }
                    else
                    {
                        _SeguimientoPresupuesto.Aduana = "-1";
                    }
                }
                else
                {
                    _SeguimientoPresupuesto.Aduana = "-1";
                }

                _SeguimientoPresupuesto.Contacto = txtContacto.Text;
                _SeguimientoPresupuesto.Telefono = txtTelefono.Text;

                if (this.txtCondicionVentaCodigo.Text.Trim() != "")
                {
                    Alpha.DAO.Seguimiento.Entities.CondicionVenta condicionVenta = Factory.SqlFactoryDA.getCondicionVentaDA().selectFirstByCodigo(this.txtCondicionVentaCodigo.Text.Trim());
                    if (condicionVenta != null)
                    {
                        _SeguimientoPresupuesto.IdCondicionVenta = condicionVenta.Id;
                    }
                    else
                    {
                        _SeguimientoPresupuesto.IdCondicionVenta = -1;
                    }
                }
                else
                {
                    _SeguimientoPresupuesto.IdCondicionVenta = -1;
                }

                

                

                // Only the cost, insurance and freight amounts are copied on insert. Their
                // currencies, dollar conversion amounts, second exchange rate, subregime,
                // establishment, service, Carpeta and IdSeguimiento are left as they are on the
                // object.
                if (txtCostos.Text != "")
                {
                    _SeguimientoPresupuesto.Costos = Convert.ToDecimal(txtCostos.Text);
                }

                if (txtSeguro.Text != "")
                {
                    _SeguimientoPresupuesto.Seguro = Convert.ToDecimal(txtSeguro.Text);
                }

                if (txtFlete.Text != "")
                {
                    _SeguimientoPresupuesto.Flete = Convert.ToDecimal(txtFlete.Text);
                }

                if (!string.IsNullOrEmpty(txtBaseImponible.Text))
                {
                    _SeguimientoPresupuesto.BaseImponible = Convert.ToDecimal(txtBaseImponible.Text);
                }

                if (!string.IsNullOrEmpty(txtBaseIva.Text))
                {
                    _SeguimientoPresupuesto.BaseIva = Convert.ToDecimal(txtBaseIva.Text);
                }

                if (!string.IsNullOrEmpty(txtAjusteIncluir.Text))
                {
                    _SeguimientoPresupuesto.AjusteIncluir = Convert.ToDecimal(txtAjusteIncluir.Text);
                }

                if (!string.IsNullOrEmpty(txtAjusteDeducir.Text))
                {
                    _SeguimientoPresupuesto.AjusteDeducir = Convert.ToDecimal(txtAjusteDeducir.Text);
                }

                // With no route selected the route is stored as "-1".
                if (cboVia.SelectedItem != null)
                {
                    _SeguimientoPresupuesto.Via = ((Alpha.DAO.Seguimiento.Vias)cboVia.SelectedItem).ID;
                }
                else
                {
                    _SeguimientoPresupuesto.Via = "-1";
                }

                _SeguimientoPresupuesto.DatosTransporte = txtDatosTransporte.Text;


                // Creation and modification are stamped with the same user and nearly the same
                // time. GrupoId comes from the current user's group.
                _SeguimientoPresupuesto.FechaCreacion = DateTime.Now;
                _SeguimientoPresupuesto.UsuarioIdCreacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                _SeguimientoPresupuesto.FechaModificado = DateTime.Now;
                _SeguimientoPresupuesto.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid; 
                _SeguimientoPresupuesto.GrupoId = Alpha.Generica.Dao.Factory.getUsuarios().Grupoid; 

                // With no transport medium selected an empty string is stored, which
                // frmLoadCaratula will match to no item.
                if (cboMedioTransporte.SelectedItem != null)
                {
                    _SeguimientoPresupuesto.MedioTransporte = ((Alpha.DAO.Seguimiento.MedioTransporte)cboMedioTransporte.SelectedItem).Descripcion;
                }
                else
                {
                    _SeguimientoPresupuesto.MedioTransporte = "";
                }

                if (cboDatosTransferenciaSolicitud.SelectedItem != null)
                {
                    _SeguimientoPresupuesto.IdDatosTransferenciaSolicitud = ((V_DatosTransferenciaSolicitud)this.cboDatosTransferenciaSolicitud.SelectedItem).Generadorid;
                }

                if (this.dtpFechaArribo.Text != "")
                {
                    _SeguimientoPresupuesto.FechaArribo = dtpFechaArribo.DateTime;
                }
                _SeguimientoPresupuesto.Giro = txtGiro.Text;

                // A blank exchange rate falls back to the shared parameter value that frmUpdate
                // maintains.
                if (this.txtTipoDeCambio.Text != "")
                {
                    _SeguimientoPresupuesto.TipoDeCambio = Convert.ToDecimal(this.txtTipoDeCambio.Text);
                }
                else
                {
                    _SeguimientoPresupuesto.TipoDeCambio = ParametrosDA.Parametro.TipoDeCambio;
                }

                // A new budget always starts with state -1 and guaranteed values 0, whatever the
                // form shows. The next frmUpdate replaces the state with EnCurso or EmitirFactura.
                _SeguimientoPresupuesto.Estado = -1;

                _SeguimientoPresupuesto.ValoresGarantizados = 0;

                return SeguimientoPresupuestoDA.SeguimientoPresupuestoInsert(_SeguimientoPresupuesto);
                
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmPresupuesto->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmPresupuesto->frmInsert");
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
        /// Soft delete: marks the loaded budget as Borrado, stamps the modification user and time,
        /// and saves it through the update call, so the row remains. It needs
        /// _SeguimientoPresupuesto to be loaded; if it is null, the exception is logged and shown.
        /// The method returns nothing, so callers cannot see a failure, and the parent is always
        /// told not to cancel.
        /// </summary>
        public override void frmDelete()
        {
            try
            {
                _SeguimientoPresupuesto.Estado = (int)SeguimientoPresupuesto.Estados.Borrado;
                 _SeguimientoPresupuesto.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                _SeguimientoPresupuesto.FechaModificado = DateTime.Now;

                SeguimientoPresupuestoDA.SeguimientoPresupuestoUpDate(_SeguimientoPresupuesto);
                
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmPresupuesto->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmPresupuesto->frmDelete()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        public override void frmLoad()
        {
            // Forwards to the overload that takes an id, passing the form's current _id.
            this.frmLoad(_id);
        }

        /// <summary>
        /// Loads the tracking record with id idseg into the form. Stored ids are resolved back into
        /// code boxes and description labels, combos are selected by their display text, and three
        /// detail grids are filled. If the record is missing the form switches to New mode. Errors
        /// are logged and shown, and the parent is always told not to cancel.
        /// </summary>
        public void frmLoadCaratula(int idseg)
        {
            try
            {
                Alpha.DAO.Seguimiento.SeguimientoEstado1 seg = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idseg);
                if (seg != null)
                {
                    lblCarpeta.Text = seg.Carpeta;
                    this.txtDespachante.Text = seg.Despachante;
                    this.txtCliente.Text = seg.Cliente;
                    this.txteMail.Text = seg.eMail;
                    this.txtCuit.Text = seg.Cuit;
                    this.txtVendedorComprador.Text = seg.VendedorComprador;
                    this.txtMercaderia.Text = seg.Mercaderia;
                    this.txtVuestraReferencia.Text = seg.VuestraReferencia;
                    this.txtDescripcion.Text = seg.Descripcion;

                    // Each lookup fills its code box and label only when a row is found; otherwise
                    // those controls keep their previous content.
                    OrigenDestino origenDestino = OrigenDestinoDA.OrigenDestinoSelectById(seg.OrigenDestino);
                    if (origenDestino != null)
                    {
                        this.txtOrigenDestinoID.Text = origenDestino.ID;
                        this.lblOrigenDestinoDescripcion.Text = origenDestino.Descripcion;
                    }

                    Aduanas aduanaById = Factory.SqlFactoryDA.getAduanasDA().selectById( seg.Aduana);
                    if (aduanaById != null)
                    {
                        this.txtAduanaID.Text = aduanaById.ID;
                        this.lblAduanaDescripcion.Text = aduanaById.Descripcion;
                    }
                    

                    this.txtContacto.Text = seg.Contacto;
                    this.txtTelefono.Text = seg.Telefono;

                    CondicionVenta condicionVenta = Factory.SqlFactoryDA.getCondicionVentaDA().selectById(seg.IdCondicionVenta);
                    if (condicionVenta != null)
                    {
                        this.txtCondicionVentaCodigo.Text = condicionVenta.Codigo;
                        this.lblCondicionVentaDescripcion.Text = condicionVenta.Descripcion;
                    }

                    // Amounts are formatted with ToString in the current culture, which matches
                    // the Convert.ToDecimal used when saving. Under a comma-decimal culture, for
                    // example, 1500.25 shows as "1500,25" and parses back to the same value.
                    this.txtCostos.Text = seg.Costos.ToString();
                    // The lookup runs only when a currency id is present.
                    if (seg.IdDivisasCostos != null)
                    {
                        Alpha.DAO.Seguimiento.Entities.Divisas costoDivisa = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getDivisasDA().selectById(seg.IdDivisasCostos);
                        if (costoDivisa != null)
                        {
                            this.txtDivisasCostosID.Text = costoDivisa.ID;
                            this.lblDivisasCostosDescripcion.Text = costoDivisa.Descripcion;
                        }
                    }
                    
                    
                    this.txtPaseDolarCostos.Text = seg.PaseDolarCostos.ToString();

                    this.txtSeguro.Text = seg.Seguro.ToString();
                    if (seg.IdDivisasSeguro != null)
                    {
                        Alpha.DAO.Seguimiento.Entities.Divisas seguroDivisa = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getDivisasDA().selectById(seg.IdDivisasSeguro);
                        if (seguroDivisa != null)
                        {
                            this.txtDivisasSeguroID.Text = seguroDivisa.ID;
                            this.lblDivisasSeguroDescripcion.Text = seguroDivisa.Descripcion;
                        }
                    }
                    this.txtPaseDolarSeguro.Text = seg.PaseDolarSeguro.ToString();

                    this.txtFlete.Text = seg.Flete.ToString();
                    if (seg.IdDivisaFlete != null)
                    {
                        Alpha.DAO.Seguimiento.Entities.Divisas fleteDivisa = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getDivisasDA().selectById(seg.IdDivisaFlete);
                        if (fleteDivisa != null)
                        {
                            this.txtDivisasFleteID.Text = fleteDivisa.ID;
                            this.lblDivisasFleteDescripcion.Text = fleteDivisa.Descripcion;
                        }
                    }
                    this.txtPaseDolarFlete.Text = seg.PaseDolarFlete.ToString();

                    this.txtBaseImponible.Text = seg.BaseImponible.ToString();
                    this.txtBaseIva.Text = seg.BaseIva.ToString();
                    this.txtAjusteIncluir.Text = seg.AjusteIncluir.ToString();
                    this.txtAjusteDeducir.Text = seg.AjusteDeducir.ToString();

                    // Combos are matched by display text, so the route's ToString must equal the
                    // item text exactly for it to be selected.
                    Alpha.DAO.Seguimiento.Vias via = ViasDA.ViasSelectById(seg.Via);
                    if (via != null)
                    {
                        this.cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                    }

                    // The stored description text is matched directly, mirroring how frmUpdate
                    // saves this field.
                    this.cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(seg.MedioTransporte);

                    // A null arrival date clears the date text; the save methods then skip
                    // FechaArribo.
                    if (seg.FechaArribo != null)
                    {
                        dtpFechaArribo.DateTime = (DateTime)seg.FechaArribo;
                    }
                    else
                    {
                        this.dtpFechaArribo.Text = "";
                    }
                    this.txtGiro.Text = seg.Giro;

                    this.txtTipoDeCambio.Text = seg.TipoDeCambio.ToString();
                    // The agent is loaded only for a positive client id; otherwise _AgenteBO keeps
                    // its earlier value.
                    if ( seg.IdCliente > 0)
                    {
                        Alpha.AgentesRoles.CRUDAgentes agentes = new Alpha.AgentesRoles.CRUDAgentes();
                        _AgenteBO = agentes.selectById((decimal)seg.IdCliente);
                    }
                    Establecimientos establecimiento = Factory.SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(seg.CodigoEstablecimiento);
                    if (establecimiento != null)
                    {
                        this.cboEstablecimientos.SelectedIndex = cboEstablecimientos.FindStringExact(establecimiento.Razon_Social);
                    }

                    Servicios servicio = Factory.SqlFactoryDA.getServiciosDA().selectById( seg.IdServicio );
                    if ( servicio != null)
                    {
                        cboServicios.SelectedIndex = cboServicios.FindStringExact(servicio.Nombre);
                    }

                    // If the stored operation is not found, the entry with id -1 is selected
                    // instead.
                    Operaciones operacion = Factory.SqlFactoryDA.getOperacionesDA().selectById(seg.IdOperacion);
                    if (operacion != null)
                    {
                        this.cboIdOperacion.SelectedIndex = cboIdOperacion.FindStringExact(operacion.ToString());
                    }
                    else
                    {
                        operacion = Factory.SqlFactoryDA.getOperacionesDA().selectById(-1);
                        this.cboIdOperacion.SelectedIndex = cboIdOperacion.FindStringExact(operacion.ToString());
                    }

                    // The subregime is selected by matching its id text against the combo items.
                    if (seg.IdSubRegimen != null)
                    {
                        Alpha.Generica.Dao.subregimen subRegimen = Alpha.Generica.Dao.subregimenDA.subregimenSelectById(seg.IdSubRegimen);
                        if (subRegimen != null)
                        {
                            this.cboSubRegimen.SelectedIndex = cboSubRegimen.FindStringExact(subRegimen.id);
                        }
                    }

                    this.txtDatosTransporte.Text = seg.DatosTransporte;

                    // All three lists are loaded by the record's Id and kept in fields before
                    // being shown. The concept list also receives the current user's admin flag.
                    _presupuestoconceptos = SeguimientoPresuConceptosDA.SelectByIdPresupuesto( seg.Id, Alpha.Generica.Dao.Factory.getUsuarios().esAdmin() );
                    _presupuestoliquidacion = SeguimientoPresuLiquidacionDA.SelectByIdPresupuesto(seg.Id);
                    _presupuestoreferencias = SeguimientoPresuReferenciasDA.SelectByIdPresupuesto(seg.Id);
                    
                    llenarGrilla( dgvPresupuestoConceptos, _presupuestoconceptos );
                    llenarGrilla( dgvPresupuestoLiquidacion, _presupuestoliquidacion);
                    llenarGrilla( dgvPresupuestoReferencias, _presupuestoreferencias);

                    // The record's group id is passed on to setGrupoToAdmin once everything else
                    // has loaded.
                    GruposDA.setGrupoToAdmin(seg.GrupoId);
                }
                else
                {
                    // No tracking record with that id exists, so the form switches to New mode and
                    // its controls are left untouched.
                    _modo = CRUD.New;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmPresupuesto->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmPresupuesto->frmLoad()");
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
    }
}
