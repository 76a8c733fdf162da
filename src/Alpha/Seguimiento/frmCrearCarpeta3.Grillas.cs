/*
 * Fills this form's combo boxes and data grids, and runs every field validator in one pass.
 * frmValidate calls each control's Validating handler directly with null sender and event args,
 * then enables or disables the folder counter box from a global parameter. LoadCombos adds the
 * rows returned by the data-access selectAll calls to their controls, plus a fixed list of
 * sub-product codes. Each llenarGrilla overload rebuilds a DataGridView's columns from scratch and
 * adds one row per entity, putting the entity or its Id in the row Tag. getTagFromSelectedRow
 * reads that Tag back for the references grid.
 */
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Seguimiento.Helper;
using Alpha.Util.Crud;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    public partial class frmCrearCarpeta3 : Form, IParameters, ICRUD
    {

        /// <summary>
        /// Runs all the field checks at once, for example before saving, without waiting for each
        /// control to lose focus; the handlers get null for both sender and event args.
        /// </summary>
        public void frmValidate()
        {
            txtDespachante_Validating(null, null);
            txtCliente_Validating(null, null);
            txtCuit_Validating(null, null);
            txteMail_Validating(null, null);
            txtDatosTransporte_Validating(null, null);
            cboIdOperacion_Validating_1(null, null);
            cboMedioTransporte_Validating(null, null);
            cboVia_Validating(null, null);
            cboServicios2_Validating(null, null);
            cboEstablecimientos_Validating(null, null);
            txtOrigenDestinoID_Validating(null, null);
            cboSubRegimen_Validating(null, null);
            // Only the value 1 enables manual entry of the folder counter; any other value
            // disables the box.
            if (Alpha.DAO.Seguimiento.ParametrosDA.Parametro.LLevarContadorCarpetas == 1)
            {
                txtCarpetaContador.Enabled = true;
            }
            else
            {
                txtCarpetaContador.Enabled = false;
            }
        }

        private void LoadCombos()
        {

            List<Divisas> divisas = SqlFactoryDA.getDivisasDA().selectAll();

            Alpha.AgentesRoles.BO.DespachanteDABO despachanteDABO = new Alpha.AgentesRoles.BO.DespachanteDABO();
            List<Alpha.AgentesRoles.BO.DespachanteBO> lstDespachante = despachanteDABO.selectAll();
            // The despachante name is prefilled only when exactly one despachante exists; with
            // zero or several the textbox keeps whatever it already held.
            if (lstDespachante.Count == 1)
            {
                Alpha.AgentesRoles.BO.DespachanteBO despachante = lstDespachante[0];
                if (despachante != null)
                {
                    txtDespachante.Text = despachante.Nombre;
                }
            }


            List<CondicionVenta> condicionesVenta = SqlFactoryDA.getCondicionVentaDA().selectAll();

            // A null list from any of these lookups leaves its control without new items rather
            // than throwing; the items are the entity objects themselves, so the control shows
            // whatever their ToString returns.
            List<Vias> vias = ViasDA.SelectAll();
            if (vias != null)
            {
                foreach (var via in vias)
                {
                    agre.Items.Add(via);
                }
            }

            List<Establecimientos> establecimientos = SqlFactoryDA.getEstablecimientosDA().selectAll();
            if (establecimientos != null)
            {
                foreach (var tipoEstablecimiento in establecimientos)
                {
                    cboEstablecimientos.Items.Add(tipoEstablecimiento);
                }
            }

            List<Servicios> servicios = SqlFactoryDA.getServiciosDA().selectAll();
            if (servicios != null)
            {
                foreach (var servicio in servicios)
                {
                    // This combo takes its items through Properties.Items instead of Items, unlike
                    // the other combos filled above.
                    cboServicios2.Properties.Items.Add(servicio);
                }
            }


            // The sub-product combo gets fixed string entries rather than rows from the data
            // layer.
            cboCodigoSubProducto.Properties.Items.Add("70");
            cboCodigoSubProducto.Properties.Items.Add("71");
            cboCodigoSubProducto.Properties.Items.Add("72");
            cboCodigoSubProducto.Properties.Items.Add("DESCONOCIDO");

        }


        /// <summary>
        /// Fills the references grid; a null grid is skipped entirely, and a null list leaves the
        /// three columns in place with no rows. Rows are cleared before columns, and both are
        /// rebuilt on every call, so calling again fully replaces earlier content.
        /// </summary>
        private void llenarGrilla(System.Windows.Forms.DataGridView dgv, List<SeguimientoReferencias> _listSeguimientoReferencias)
        {
            if (dgv != null)
            {
                dgv.Rows.Clear();
                dgv.Columns.Clear();
                dgv.AllowUserToAddRows = false;
                // Columns are built by hand and cells are written by index below, so
                // DataPropertyName is not what puts values into the cells here.
                dgv.AutoGenerateColumns = false;
                dgv.AllowUserToDeleteRows = false;

                DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
                col1.DataPropertyName = "Referencia";
                col1.HeaderText = "Referencia";
                dgv.Columns.Add(col1);
                col1.Width = 250;

                DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
                col2.DataPropertyName = "Descripción";
                col2.HeaderText = "Descripción";
                dgv.Columns.Add(col2);
                col2.Width = 150;

                DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
                col3.DataPropertyName = "Observación";
                col3.HeaderText = "Observación";
                dgv.Columns.Add(col3);
                col3.Width = 150;

                // i is the row index: after the clear, with user-added rows disabled, the n-th
                // Rows.Add lands at index n, so a two-item list fills rows 0 and 1. j steps
                // through columns 0 to 2 in the order they were added.
                int i = 0;
                if (_listSeguimientoReferencias != null)
                {
                    foreach (var seguimientoReferencias in _listSeguimientoReferencias)
                    {
                        dgv.Rows.Add();
                        // The whole entity goes in the Tag so getTagFromSelectedRow can return it
                        // for the selected row.
                        dgv.Rows[i].Tag = seguimientoReferencias;
                        int j = 0;
                        dgv[j++, i].Value = seguimientoReferencias.Referencia;
                        dgv[j++, i].Value = seguimientoReferencias.Descripcion;
                        dgv[j++, i].Value = seguimientoReferencias.Observacion;
                        i++;
                    }
                }
            }
        }


        /// <summary>
        /// Fills the budget concepts grid with Pesos and Dolares columns; unlike the references
        /// overload there is no null check on the grid, and the Tag holds only the concept's Id.
        /// </summary>
        private void llenarGrilla(System.Windows.Forms.DataGridView dgv, List<SeguimientoPresuConceptos> _listPresupuestoConceptos)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.DataPropertyName = "Conceptos";
            col1.HeaderText = "Conceptos";
            dgv.Columns.Add(col1);
            col1.Width = 150;

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.DataPropertyName = "Pesos";
            col2.HeaderText = "Pesos";
            dgv.Columns.Add(col2);
            col2.Width = 100;

            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.DataPropertyName = "Dolares";
            col3.HeaderText = "Dolares";
            dgv.Columns.Add(col3);
            col3.Width = 100;

            int i = 0;
            if (_listPresupuestoConceptos != null)
            {
                foreach (var presuConcepto in _listPresupuestoConceptos)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = presuConcepto.Id;
                    int j = 0;
                    dgv[j++, i].Value = presuConcepto.Conceptos;
                    dgv[j++, i].Value = presuConcepto.ValorP;
                    dgv[j++, i].Value = presuConcepto.ValorD;
                    i++;
                }
            }
            // Totals are refreshed after every fill, including when the list is null and the grid
            // ends up empty.
            setTotalesLabels();
        }

        /// <summary>
        /// Fills the settlement grid; the entity's Value goes into the Dolares column and its Id
        /// into the row Tag.
        /// </summary>
        private void llenarGrilla(System.Windows.Forms.DataGridView dgv, List<SeguimientoPresuLiquidacion> _listPresupuestoLiquidacion)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.DataPropertyName = "Codigo";
            col1.HeaderText = "Codigo";
            dgv.Columns.Add(col1);
            col1.Width = 150;

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.DataPropertyName = "Descripcion";
            col2.HeaderText = "Descripcion";
            dgv.Columns.Add(col2);
            col2.Width = 100;

            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.DataPropertyName = "Dolares";
            col3.HeaderText = "Dolares";
            dgv.Columns.Add(col3);
            col3.Width = 100;


            int i = 0;
            if (_listPresupuestoLiquidacion != null)
            {
                foreach (var presuConcepto in _listPresupuestoLiquidacion)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = presuConcepto.Id;
                    int j = 0;
                    dgv[j++, i].Value = presuConcepto.Codigo;
                    dgv[j++, i].Value = presuConcepto.Descripcion;
                    dgv[j++, i].Value = presuConcepto.Value;
                    i++;
                }
            }
            // As with the concepts grid, totals are recalculated once the rows are in place.
            setTotalesLabels();
        }

        /// <summary>
        /// Two-column variant for budget references, Tag holding the Id; the column widths add up
        /// to the same 350 as the settlement grid's last two columns.
        /// </summary>
        private void llenarGrilla(System.Windows.Forms.DataGridView dgv, List<SeguimientoPresuReferencias> _listPresupuestoReferencias)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.DataPropertyName = "Referencia";
            col1.HeaderText = "Referencia";
            dgv.Columns.Add(col1);
            col1.Width = 225;

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.DataPropertyName = "Descripcion";
            col2.HeaderText = "Descripcion";
            dgv.Columns.Add(col2);
            col2.Width = 125;


            int i = 0;
            if (_listPresupuestoReferencias != null)
            {
                foreach (var prReferencias in _listPresupuestoReferencias)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = prReferencias.Id;
                    int j = 0;
                    dgv[j++, i].Value = prReferencias.Referencia;
                    dgv[j++, i].Value = prReferencias.Descripcion;
                    i++;
                }
            }
            // The totals labels are refreshed here too, even though this grid has no amount
            // columns.
            setTotalesLabels();
        }

        /// <summary>
        /// Returns the entity stored in the Tag of the current cell's row, or null when the grid
        /// has no rows. The cast assumes the grid was filled by the SeguimientoReferencias
        /// overload, which is the only one that stores whole entities; the other overloads store
        /// Ids.
        /// </summary>
        private SeguimientoReferencias getTagFromSelectedRow(System.Windows.Forms.DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                System.Windows.Forms.DataGridViewCell cell = dgv.CurrentCell;
                return (SeguimientoReferencias)dgv.Rows[cell.RowIndex].Tag;
            }
            else
            {
                return null;
            }
        }

    }

}
