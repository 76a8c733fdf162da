/*
 * Edits one budget record and its three child lists (concepts, settlement lines and references),
 * drawing each list and a totals grid by hand in DataGridViews. The add, edit and delete actions
 * pass state to modal child dialogs through shared form fields: _id is the parent budget, _index
 * is the selected child or parent id, and _index2 is the item picked in a list dialog. After every
 * dialog closes, the child list is reloaded from its data-access class, the parent's modification
 * user and time are saved, and the grid is rebuilt. Each grid row keeps its record Id in Tag, and
 * getTagFromSelectedRow reads it back for edit and delete.
 */
using System;
using Alpha.Generica.Dao;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.Util;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.BO;
using Alpha.BO.Seguimiento;
using Alpha.Seguimiento.Helper;
using Alpha.DAO;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.Seguimiento.Presupuesto
{
    public partial class frmPresupuesto : MyForm, ICRUD, IParameters
    {
        /// <summary>
        /// Runs each field's Validating handler directly with a null sender and null event args, so
        /// those handlers must not read either argument; some fields are validated more than once
        /// in one pass.
        /// </summary>
        public void frmValidate()
        {
            txtCostos_Validating(null, null);
            txtPaseDolarCostos_Validating(null, null);
            txtSeguro_Validating(null, null);
            txtPaseDolarSeguro_Validating(null, null);
            txtFlete_Validating(null, null);
            txtPaseDolarFlete_Validating(null, null);
            txtDespachante_Validating(null, null);
            txtCliente_Validating(null, null);
            txtContacto_Validating(null, null);
            txtCuit_Validating(null, null);
            txteMail_Validating(null, null);
            txtBaseImponible_Validating(null, null);
            txtBaseIva_Validating(null, null);
            txtAjusteIncluir_Validating(null, null);
            txtAjusteDeducir_Validating(null, null);
            txtCostos_Validating(null, null);
            txtDivisasCostosID_Validating(null, null);
            txtPaseDolarCostos_Validating(null, null);
            #region No Sintia
            // The service, operation, transport and route combos are validated only outside the
            // tracking application mode.
            if (!isAplicacionSeguimiento)
            {
                cboServicios_Validating(null, null);
                cboIdOperacion_Validating(null, null);
                cboMedioTransporte_Validating(null, null);
                cboVia_Validating(null, null);
            }
            #endregion
            txtSeguro_Validating(null, null);
            txtDivisasSeguroID_Validating(null, null);
            txtPaseDolarSeguro_Validating(null, null);
            txtFlete_Validating(null, null);
            txtDivisasFleteID_Validating(null, null);
            txtPaseDolarFlete_Validating(null, null);
            cboEstablecimientos_Validating(null, null);
            txtTipoDeCambio_Validating(null, null);
        }

        /// <summary>
        /// Adds the entity objects themselves as combo items, so a combo shows whatever ToString
        /// gives and SelectedItem returns the entity. A null list leaves its combo unchanged, and
        /// because Items.Add only appends, calling this twice duplicates every entry.
        /// </summary>
        private void LoadCombos()
        {
            //COMBO VIA
            List<Vias> lstVias = ViasDA.SelectAll();
            if (lstVias != null)
                foreach (Vias value in lstVias)
                    cboVia.Items.Add(value);

            //ESTABLECIMIENTOS
            List<Establecimientos> lstEstablecimientos = SqlFactoryDA.getEstablecimientosDA().selectAll();
            if (lstEstablecimientos != null)
                foreach (Establecimientos value in lstEstablecimientos)
                    cboEstablecimientos.Items.Add(value);

            //SERVICIOS
            List<Servicios> lstServicios = SqlFactoryDA.getServiciosDA().selectAll();
            if (lstServicios != null)
                foreach (Servicios value in lstServicios)
                    cboServicios.Items.Add(value);

        }
        /// <summary>
        /// Rebuilds a two-column, three-row summary grid: the first column is a label and the
        /// second is a figure formatted with ToString. For each row, c resets to 0 and f moves to
        /// the next row index.
        /// </summary>
        private void llenarGrillaTotales(DataGridView dgv)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            // Definir manualmente las columnas (opcional)

            DataGridViewTextBoxColumn pConceptos = new DataGridViewTextBoxColumn();
            pConceptos.DataPropertyName = "Conceptos";
            pConceptos.HeaderText = "";
            dgv.Columns.Add(pConceptos);
            pConceptos.Width = 150;


            DataGridViewTextBoxColumn pValores = new DataGridViewTextBoxColumn();
            pValores.DataPropertyName = "Valores";
            pValores.HeaderText = "";
            dgv.Columns.Add(pValores);
            pValores.Width = 100;

            // The row must exist before dgv[c, f] is written, so Rows.Add comes first for each of
            // the three rows.
            dgv.Rows.Add();
            int c = 0;
            int f = 0;


            dgv[c++, f].Value = "Sub Total Pesos:";
            // The peso subtotal adds only the peso part of the concepts; no exchange rate is
            // used.
            dgv[c++, f].Value = PresupuestoBO.GetSubTotalPesos(_presupuestoconceptos).ToString();
            f++;

            c = 0;            
            dgv.Rows.Add();
            dgv[c++, f].Value = "Sub Total Dolares:";
            // The dollar subtotal receives both the concept list and the settlement list, unlike
            // the peso subtotal.
            dgv[c++, f].Value = PresupuestoBO.GetSubTotalDolar(_presupuestoconceptos, _presupuestoliquidacion).ToString();
            f++;

            c = 0;
            dgv.Rows.Add();
            dgv[c++, f].Value = "Total Pesos:";
            // The peso total uses both exchange rates of the quote, since each concept row
            // carries its own rate type (A or B), and adds the settlement lines.
            dgv[c++, f].Value = PresupuestoBO.GetTotalPesos(_presupuestoconceptos, _presupuestoliquidacion,_SeguimientoPresupuesto.TipoDeCambio,_SeguimientoPresupuesto.TipoDeCambio2).ToString();
            f++;


        }
        /// <summary>
        /// One of three llenarGrilla overloads, chosen by the element type of the list. Every call
        /// drops and recreates the columns and rows. A null list gives an empty grid that still has
        /// its eight headers. Each row's Tag holds the concept Id.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoPresuConceptos> _listPresupuestoConceptos)
        {

            // Limpiar filas existentes manualmente para evitar errores
            dgv.Rows.Clear();
            dgv.Columns.Clear(); // Opcional: Elimina columnas antiguas si cambian en cada llenado

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            // Definir manualmente las columnas (opcional)

            DataGridViewTextBoxColumn pConceptos = new DataGridViewTextBoxColumn();
            pConceptos.DataPropertyName = "Conceptos";
            pConceptos.HeaderText = "Conceptos";
            dgv.Columns.Add(pConceptos);
            pConceptos.Width = 150;


            DataGridViewTextBoxColumn pNetoP = new DataGridViewTextBoxColumn();
            pNetoP.DataPropertyName = "Neto Pesos";
            pNetoP.HeaderText = "Neto Pesos";
            dgv.Columns.Add(pNetoP);
            pNetoP.Width = 100;


            DataGridViewTextBoxColumn pIvaP = new DataGridViewTextBoxColumn();
            pIvaP.DataPropertyName = "Iva Pesos";
            pIvaP.HeaderText = "Iva Pesos";
            dgv.Columns.Add(pIvaP);
            pIvaP.Width = 100;

            DataGridViewTextBoxColumn pTotalP = new DataGridViewTextBoxColumn();
            pTotalP.DataPropertyName = "Total Pesos";
            pTotalP.HeaderText = "Total Pesos";
            dgv.Columns.Add(pTotalP);
            pTotalP.Width = 100;

            DataGridViewTextBoxColumn pNetoD = new DataGridViewTextBoxColumn();
            pNetoD.DataPropertyName = "Neto Dol.";
            pNetoD.HeaderText = "Neto Dol.";
            dgv.Columns.Add(pNetoD);
            pNetoD.Width = 100;

            DataGridViewTextBoxColumn pIvaD = new DataGridViewTextBoxColumn();
            pIvaD.DataPropertyName = "Iva Dol.";
            pIvaD.HeaderText = "Iva Dol.";
            dgv.Columns.Add(pIvaD);
            pIvaD.Width = 100;

            DataGridViewTextBoxColumn pTotalD = new DataGridViewTextBoxColumn();
            pTotalD.DataPropertyName = "Total Dol.";
            pTotalD.HeaderText = "Total Dol.";
            dgv.Columns.Add(pTotalD);
            pTotalD.Width = 100;

            DataGridViewTextBoxColumn pTCambio = new DataGridViewTextBoxColumn();
            pTCambio.DataPropertyName = "T. Cambio";
            pTCambio.HeaderText = "T. Cambio";
            dgv.Columns.Add(pTCambio);
            pTCambio.Width = 50;

            // i is the index of the row just added; it matches Rows.Add only because the grid was
            // cleared above and user-added rows are turned off.
            int i = 0;
            // **✅ Llenar manualmente las filas**
            if (_listPresupuestoConceptos != null)
            {
                foreach (var d in _listPresupuestoConceptos)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = d.Id; // Guardar ID oculto

                    int ic = 0;
                    dgv[ic++, i].Value = d.Conceptos;
                    dgv[ic++, i].Value = d.ValorNetoP;
                    dgv[ic++, i].Value = d.ValorIvaP;
                    dgv[ic++, i].Value = d.ValorP;
                    dgv[ic++, i].Value = d.ValorNetoD;
                    dgv[ic++, i].Value = d.ValorIvaD;
                    dgv[ic++, i].Value = d.ValorD;
                    // Only IdTipoDeCambio 1 shows "A"; any other value, such as 2 or 0, shows "B".
                    dgv[ic++, i].Value = d.IdTipoDeCambio == 1 ? "A" : "B";
                    i++;
                }
            }
            // Every grid fill ends by refreshing the totals labels, so any change to a child list
            // also updates the totals.
            setTotalesLabels();
        }


        /// <summary>
        /// Draws the settlement lines as Code, Description, Type and Dollars. Filling this grid can
        /// write to the database: a line with no TipoLiquidacion is set to "P" and saved before it
        /// is shown.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoPresuLiquidacion> _listPresupuestoLiquidacion)
        {

            // Limpiar filas existentes manualmente para evitar errores
            dgv.Rows.Clear();
            dgv.Columns.Clear(); // Opcional: Elimina columnas antiguas si cambian en cada llenado

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            // Definir manualmente las columnas (opcional)

            DataGridViewTextBoxColumn pCodigo = new DataGridViewTextBoxColumn();
            pCodigo.DataPropertyName = "Codigo";
            pCodigo.HeaderText = "Codigo";
            dgv.Columns.Add(pCodigo);
            pCodigo.Width = 50;


            DataGridViewTextBoxColumn pDescripcion = new DataGridViewTextBoxColumn();
            pDescripcion.DataPropertyName = "Descripcion";
            pDescripcion.HeaderText = "Descripcion";
            dgv.Columns.Add(pDescripcion);
            pDescripcion.Width = 150;


            DataGridViewTextBoxColumn pTipo = new DataGridViewTextBoxColumn();
            pTipo.DataPropertyName = "Tipo";
            pTipo.HeaderText = "Tipo";
            dgv.Columns.Add(pTipo);
            pTipo.Width = 50;

            DataGridViewTextBoxColumn pDolares = new DataGridViewTextBoxColumn();
            pDolares.DataPropertyName = "Dolares";
            pDolares.HeaderText = "Dolares";
            dgv.Columns.Add(pDolares);
            pDolares.Width = 100;

            int i = 0;
            // **✅ Llenar manualmente las filas**
            if (_listPresupuestoLiquidacion != null)
            {
                foreach (var d in _listPresupuestoLiquidacion)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = d.Id; // Guardar ID oculto

                    int ic = 0;
                    dgv[ic++, i].Value = d.Codigo;
                    dgv[ic++, i].Value = d.Descripcion;
                    if (d.TipoLiquidacion != null)
                    {
                        // Runs one lookup per row to turn the stored type code into its
                        // description; an unknown code shows an empty cell.
                        TipoLiquidacion pTipoLiq = SqlFactoryDA.getTipoLiquidacionDA().selectById(d.TipoLiquidacion);
                        if (pTipoLiq != null)
                        {
                            dgv[ic++, i].Value = pTipoLiq.Descripcion;
                        }
                        else
                        {
                            dgv[ic++, i].Value = "";
                        }
                    }
                    else
                    {
                        // Defaulting the type here also changes the object in
                        // _presupuestoliquidacion, which is later passed to the totals
                        // calculations. The cell shows the code "P" itself, not a looked-up
                        // description.
                        d.TipoLiquidacion = "P";
                        SeguimientoPresuLiquidacionDA.SeguimientoPresuLiquidacionUpDate(d);
                        dgv[ic++, i].Value = "P";
                    }
                    dgv[ic++, i].Value = d.Value;
                    i++;
                }
            }
            setTotalesLabels();
        }


        /// <summary>
        /// Draws the references as two columns, Reference and Description, with each record's Id in
        /// the row Tag.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoPresuReferencias> _listPresupuestoReferencias)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear(); // Opcional: Elimina columnas antiguas si cambian en cada llenado

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            // Definir manualmente las columnas (opcional)

            DataGridViewTextBoxColumn pReferencia = new DataGridViewTextBoxColumn();
            pReferencia.DataPropertyName = "Referencia";
            pReferencia.HeaderText = "Referencia";
            dgv.Columns.Add(pReferencia);
            pReferencia.Width = 225;

            DataGridViewTextBoxColumn pDescripcion = new DataGridViewTextBoxColumn();
            pDescripcion.DataPropertyName = "Descripcion";
            pDescripcion.HeaderText = "Descripcion";
            dgv.Columns.Add(pDescripcion);
            pDescripcion.Width = 125;

            int i = 0;
            // **✅ Llenar manualmente las filas**
            if (_listPresupuestoReferencias != null)
            {
                foreach (var d in _listPresupuestoReferencias)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = d.Id; // Guardar ID oculto

                    int ic = 0;
                    dgv[ic++, i].Value = d.Referencia;
                    dgv[ic++, i].Value = d.Descripcion;
                    i++;
                }
            }
            setTotalesLabels();
        }

        /// <summary>
        /// Returns the record Id stored in the Tag of the current cell's row, or -1 when the grid
        /// has no rows. A row whose Tag is null converts to 0. Callers treat the result
        /// differently: references accept anything but -1, concepts and settlement edits need a
        /// value above 0, and settlement delete accepts 0 or more.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int data;

                DataGridViewCell c = dgv.CurrentCell;
                data = Convert.ToInt32(dgv.Rows[c.RowIndex].Tag);
                return data;
            }
            else
            {
                return -1;
            }
        }

        // ============================================================================
        // REFERENCIAS
        // ============================================================================
        private void AgregarPresupuestoReferencias()
        {
            _index = _id;
            var _form = new frmListReferencias();
            _form.setFormParent(this, CRUD.Nuevo);
            _form.ShowDialog();
            if (!(this.getCancel()))
            {
                _index2 = this.getRet();
                frmPresupuestoReferencias frmInsert = new frmPresupuestoReferencias();
                frmInsert.setFormParent(this, CRUD.Nuevo);
                frmInsert.ShowDialog();
                // Reloading, stamping the parent and redrawing happen whenever the picker was not
                // cancelled, even if the insert dialog itself saved nothing.
                _presupuestoreferencias = SeguimientoPresuReferenciasDA.SelectByIdPresupuesto(_id);
                UpdateUserId();
                llenarGrilla(dgvPresupuestoReferencias, _presupuestoreferencias);
            }

        }
        /// <summary>
        /// Does nothing when the references grid is empty. Unlike edit, it shows no message.
        /// </summary>
        private void PresupuestoReferenciasEliminar()
        {
            _index = getTagFromSelectedRow(dgvPresupuestoReferencias);
            if (_index != -1)
            {
                frmPresupuestoReferencias frmDelete = new frmPresupuestoReferencias();
                frmDelete.setFormParent(this, CRUD.Borrar);
                frmDelete.ShowDialog();
                _presupuestoreferencias = SeguimientoPresuReferenciasDA.SelectByIdPresupuesto(_id);
                UpdateUserId();
                llenarGrilla(dgvPresupuestoReferencias, _presupuestoreferencias);
            }
        }
        /// <summary>
        /// The dialog reads the selected reference Id from _index, which is set just before the
        /// dialog is created.
        /// </summary>
        private void PresupuestoReferenciasEdit()
        {
            _index = getTagFromSelectedRow(dgvPresupuestoReferencias);
            if (_index != -1)
            {
                frmPresupuestoReferencias frmInsert = new frmPresupuestoReferencias();
                frmInsert.setFormParent(this, CRUD.Editar);
                frmInsert.ShowDialog();
                _presupuestoreferencias = SeguimientoPresuReferenciasDA.SelectByIdPresupuesto(_id);
                UpdateUserId();

                llenarGrilla(dgvPresupuestoReferencias, _presupuestoreferencias);
            }
            else
            {
                MessageBox.Show("Seleccione un presupuesto de la lista");
            }
        }


        /// <summary>
        /// Follows the same picker-then-insert order as the references, but the concept list is
        /// reloaded with the user's admin flag, so which concepts come back can depend on who is
        /// logged in.
        /// </summary>
        private void AgregarPresupuestoConceptos()
        {
            _index = _id;
            var _form = new frmListConceptos();
            _form.setFormParent(this, CRUD.Nuevo);
            _form.ShowDialog();
            if (!(this.getCancel()))
            {
                _index2 = this.getRet();
                frmPresupuestoConceptos frmInsert = new frmPresupuestoConceptos();
                frmInsert.setFormParent(this, CRUD.Nuevo);
                frmInsert.ShowDialog();
                _presupuestoconceptos = SeguimientoPresuConceptosDA.SelectByIdPresupuesto(_id, Factory.getUsuarios().esAdmin());
                UpdateUserId();
                llenarGrilla(dgvPresupuestoConceptos, _presupuestoconceptos);
            }

        }
        /// <summary>
        /// Needs a concept Id above 0; an empty grid (-1) or a null Tag (0) shows a message
        /// instead.
        /// </summary>
        private void PresupuestoConceptosBorrar()
        {
            _index = getTagFromSelectedRow(dgvPresupuestoConceptos);
            if (_index > 0)
            {
                frmPresupuestoConceptos frmDelete = new frmPresupuestoConceptos();
                frmDelete.setFormParent(this, CRUD.Borrar);
                frmDelete.ShowDialog();
                _presupuestoconceptos = SeguimientoPresuConceptosDA.SelectByIdPresupuesto(_id, Factory.getUsuarios().esAdmin());
                UpdateUserId();
                llenarGrilla(dgvPresupuestoConceptos, _presupuestoconceptos);
            }
            else
            {
                MessageBox.Show("Seleccione un Concepto de la lista");
            }
        }
        private void PresupuestoConceptosEdit()
        {
            _index = getTagFromSelectedRow(dgvPresupuestoConceptos);
            if (_index > 0)
            {
                frmPresupuestoConceptos frmInsert = new frmPresupuestoConceptos();
                frmInsert.setFormParent(this, CRUD.Editar);
                frmInsert.ShowDialog();
                _presupuestoconceptos = SeguimientoPresuConceptosDA.SelectByIdPresupuesto(_id, Factory.getUsuarios().esAdmin());
                UpdateUserId();

                llenarGrilla(dgvPresupuestoConceptos, _presupuestoconceptos);
            }
            else
            {
                MessageBox.Show("Seleccione un Concepto de la lista");
            }
        }

        /// <summary>
        /// Stamps the parent budget with the current user's id and the local time, then saves the
        /// whole parent record. Every child add, edit and delete calls this after its dialog
        /// closes, whether or not the dialog changed anything.
        /// </summary>
        private void UpdateUserId()
        {
            _SeguimientoPresupuesto.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
            _SeguimientoPresupuesto.FechaModificado = DateTime.Now;
            SeguimientoPresupuestoDA.SeguimientoPresupuestoUpDate(_SeguimientoPresupuesto);
        }

        /// <summary>
        /// Same flow as the other add actions, using the settlement picker and insert dialog.
        /// </summary>
        private void AgregarPresupuestoLiquidacion()
        {
            _index = _id;
            var _form = new frmListLiquidacion();
            _form.setFormParent(this, CRUD.Nuevo);
            _form.ShowDialog();
            if (!(this.getCancel()))
            {
                _index2 = this.getRet();
                frmPresupuestoLiquidacion frmInsert = new frmPresupuestoLiquidacion();
                frmInsert.setFormParent(this, CRUD.Nuevo);
                frmInsert.ShowDialog();
                _presupuestoliquidacion = SeguimientoPresuLiquidacionDA.SelectByIdPresupuesto(_id);
                UpdateUserId();
                llenarGrilla(dgvPresupuestoLiquidacion, _presupuestoliquidacion);
            }

        }
        /// <summary>
        /// Accepts an index of 0 or more, so only an empty grid (-1) is skipped, and no message is
        /// shown.
        /// </summary>
        private void EliminarPresupuestoLiquidacion()
        {
            _index = getTagFromSelectedRow(dgvPresupuestoLiquidacion);
            if (_index >= 0)
            {
                frmPresupuestoLiquidacion frmDelete = new frmPresupuestoLiquidacion();
                frmDelete.setFormParent(this, CRUD.Borrar);
                frmDelete.ShowDialog();
                _presupuestoliquidacion = SeguimientoPresuLiquidacionDA.SelectByIdPresupuesto(_id);
                UpdateUserId();
                llenarGrilla(dgvPresupuestoLiquidacion, _presupuestoliquidacion);
            }
        }
        /// <summary>
        /// Needs an index above 0; otherwise it returns without a message.
        /// </summary>
        private void ModificarPresupuestoLiquidacion()
        {
            _index = getTagFromSelectedRow(dgvPresupuestoLiquidacion);
            if (_index > 0)
            {
                frmPresupuestoLiquidacion frmInsert = new frmPresupuestoLiquidacion();
                frmInsert.setFormParent(this, CRUD.Editar);
                frmInsert.ShowDialog();
                _presupuestoliquidacion = SeguimientoPresuLiquidacionDA.SelectByIdPresupuesto(_id);
                UpdateUserId();
                llenarGrilla(dgvPresupuestoLiquidacion, _presupuestoliquidacion);
            }
        }
    }
}
