/*
 * Lets the user link a pending operation record, passed in through the IParameters parameters, to
 * one of the tracked operations listed in a DevExpress grid. The caller sets the parameters and
 * the mode before the form loads. Load then reads the pending record, picks a query from its
 * destination, fills the grid, and shows the first row's status in the two cover controls.
 * Clicking the grid changes the chosen operation and refreshes the covers. The Actualizar button
 * writes the association through the data-access classes and closes the form, while setPermisos
 * checks the module's access profile and closes or disables the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alpha.AgentesRoles;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Generica.Dao;
using Alpha.Seguimiento.Properties;
using Alpha.Util.Crud;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Implements IParameters so a caller can pass data in and read back the mode, parent, selected
    /// object and cancel flag.
    /// </summary>
    public class frmSeguimientoAsociarOperacionesPendientes : Form, IParameters
    {
        bool _isCancel;
        CRUD _paramMode;
        private Label label4;

        /// <summary>
        /// Candidate operations bound to the grid; stays null when the destination matches none of
        /// the checks in Load.
        /// </summary>
        List<SeguimientoOperaciones> _listSeguimientoOperacion=null;
        /// <summary>
        /// Operation that btnAsociar_Click links; null until Load finds at least one row or the
        /// user clicks one.
        /// </summary>
        SeguimientoOperaciones _SeguimientoOperacion=null;
        /// <summary>
        /// Pending record read from the parameters in MODIFICACION mode; its Destinacion chooses
        /// the query, and its Despacho and IntencionPadre are written onto the chosen operation.
        /// </summary>
        SeguimientoOperPendientes SOP = null;

        IParameters _parent = null;
        Parameters _param = null;
        object _selectedObject = null;


        public void setSelectedObject(object value)
        {
            _selectedObject = value;
        }
        public object getSelectedObject()
        {
            return _selectedObject;
        }

        /// <summary>
        /// Must be called before the form loads, because in MODIFICACION mode Load reads the entry
        /// keyed "SeguimientoOperPendientes" from these parameters.
        /// </summary>
        public void setParameters(Parameters value)
        {
            _param = value;
        }
        public Parameters getParameters()
        {
            return _param;
        }

        /// <summary>
        /// The mode stored here decides in Load whether the pending record is read, so it has to be
        /// set before the form is shown.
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
        private Button btnDespacho;
        private Label label1;
        private TextBox txtDespacho;
        private ctrlCaratulaHeader ctrlCaratulaHeader1;
        private ctrlCaratulaDatos ctrlCaratulaDatos1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        private SimpleButton btnAsociar;
        private SimpleButton btnCancelar;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public frmSeguimientoAsociarOperacionesPendientes()
        {
            InitializeComponent();
        }
        private void frmSeguimientoAsociarOperacionesPendientes_Load(object sender, EventArgs e)
        {
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);

            // The grid is read-only because rows are only picked, never edited; the find panel
            // stays visible for searching.
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;

            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsView.ShowGroupPanel = false;

            SeguimientoOperacionesDA c;

            // Only MODIFICACION reads the pending record, and the destination checks below
            // dereference SOP, so the form expects MODIFICACION with the parameter set.
            switch (_paramMode)
            {
                case CRUD.ALTA:
                    break;
                case CRUD.BAJA:
                    break;
                case CRUD.MODIFICACION:
                    Parameters param = getParameters();
                    SOP = (SeguimientoOperPendientes)param.getObject("SeguimientoOperPendientes");

                    txtDespacho.Text = SOP.Despacho;
                       
                    break;
                case CRUD.VER:
                    break;
            }

            c = SqlFactoryDA.getSeguimientoOperacionesDA();
            
            // These are independent ifs, so when more than one matches, the last matching one
            // decides the list. SIMI lists operations by parent and destination; the other cases
            // use SelectByICSinOficializar.
            if (UtilSeguimiento.isIC04(SOP.Destinacion))
            {
                _listSeguimientoOperacion = c.SelectByICSinOficializar(SOP.Destinacion);
            }

            if (UtilSeguimiento.isSIMI(SOP.Destinacion))
            {
                _listSeguimientoOperacion = c.SelectByParentIdOficializadas(SOP.IntencionPadre, SOP.Destinacion);
            }

            if (UtilSeguimiento.isIC06(SOP.Destinacion))
            {
                _listSeguimientoOperacion = c.SelectByICSinOficializar(SOP.Destinacion);
            }

            // Substring(0, 2) needs Destinacion to have at least two characters; any value
            // starting with "EC" uses the same query as IC04 and IC06.
            if (SOP.Destinacion.Substring(0, 2) == "EC")
            {
                _listSeguimientoOperacion = c.SelectByICSinOficializar(SOP.Destinacion);
            }

            if (_listSeguimientoOperacion != null)
            {
                if (_listSeguimientoOperacion.Count > 0)
                {
                    llenarGrillaDespacho(_listSeguimientoOperacion);
                    _SeguimientoOperacion = _listSeguimientoOperacion[0];

                    if (_listSeguimientoOperacion.Count > 0)
                    {

                        // Handle 0 is the first row as the view shows it, so the covers match the
                        // top grid row; this replaces the list[0] value set just above.
                        _SeguimientoOperacion = (SeguimientoOperaciones)gridView1.GetRow(0);
                        // The status record is fetched by the operation's Id and feeds both cover
                        // controls, the same way gridControl1_Click does.
                        SeguimientoEstado1 segEst = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_SeguimientoOperacion.Id);

                        ctrlCaratulaHeader1.SeguimientoEstado1 = segEst;
                        ctrlCaratulaDatos1.SeguimientoEstado1 = segEst;

                        selectedCurrentCell(_SeguimientoOperacion);
                    }
                }
            }
        }

        /// <summary>
        /// Binds the list, hides every generated column and then shows the six named ones. Each
        /// field name must exist on SeguimientoOperaciones, since ColumnByFieldName returns null
        /// for an unknown name.
        /// </summary>
        public void llenarGrillaDespacho(List<SeguimientoOperaciones> _list)
        {
            gridControl1.DataSource = _list;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                col.Visible = false;
            }

            gridView1.Columns.ColumnByFieldName("Carpeta").Visible = true;
            gridView1.Columns.ColumnByFieldName("VuestraReferencia").Visible = true;
            gridView1.Columns.ColumnByFieldName("Despacho").Visible = true;
            gridView1.Columns.ColumnByFieldName("Cliente").Visible = true;
            gridView1.Columns.ColumnByFieldName("SubRegimen").Visible = true;
            gridView1.Columns.ColumnByFieldName("Mercaderia").Visible = true;
        }

        private void selectedCurrentCell(SeguimientoOperaciones segEst)
        {
        }

        private void dgvDespachos_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Looks up the profile for getIdModulo(), and each flag grants access only when it equals
        /// the string "1". A missing profile, or no authorization or consult right, closes the
        /// form; without modify rights it stays open with every control disabled.
        /// </summary>
        public void setPermisos()
        {
            AccesosPerfiles accesosPerfiles = Factory.getAccesosPerfilesPorModulo(getIdModulo());

            if (accesosPerfiles != null)
            {
                if (accesosPerfiles.Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.Close();
                }
                else
                {
                    if (accesosPerfiles.Consulta != "1")
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        this.Close();
                    }

                    if (accesosPerfiles.Modificacion != "1")
                    {
                        HelperVistas.DisableAll(this.Controls);
                    }
                }

            }
            else
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                this.Close();
            }
        }
        public int getNivel()
        {
            return 16;
        }

        /// <summary>
        /// Module id that setPermisos uses to fetch the access profile.
        /// </summary>
        public int getIdModulo()
        {
            return 120;
        }

        private void btnPdfOficializacion_Click(object sender, EventArgs e)
        {

        }

        private void btnDespacho_Click(object sender, EventArgs e)
        {
            // Does nothing before a pending record is loaded; otherwise opens the cover form for
            // its Despacho.
            if (SOP != null)
            {
                string despacho = SOP.Despacho;

                HelperVistas.ShowCaratulaForm(despacho);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {

        }

        private SeguimientoOperaciones getTagFromSelectedRow()
        {
            SeguimientoOperaciones operacion = null;

            // The as cast yields null when no row has focus or the focused row is not a
            // SeguimientoOperaciones, and callers check for that.
            operacion = gridView1.GetFocusedRow() as SeguimientoOperaciones;

            return operacion;
        }

        /// <summary>
        /// Keeps _SeguimientoOperacion in step with the focused row, so btnAsociar_Click links the
        /// operation the covers display.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            SeguimientoOperaciones operacion = getTagFromSelectedRow();

            if(operacion != null)
            {
                _SeguimientoOperacion = operacion;
                SeguimientoEstado1 segEst = SeguimientoEstado1DA.SeguimientoEstado1SelectById(operacion.Id);

                ctrlCaratulaHeader1.SeguimientoEstado1 = segEst;
                ctrlCaratulaDatos1.SeguimientoEstado1 = segEst;

                selectedCurrentCell(operacion);
            }
        }

        private void btnAsociar_Click(object sender, EventArgs e)
        {
            // Without a pending record or a chosen operation there is nothing to link, so the
            // click is ignored.
            if (SOP == null || _SeguimientoOperacion == null)
            {
                return;
            }

            // The pending record is saved first, so if a later step throws, it stays saved with
            // this Procesado value while the operation's status is unchanged.
            SOP.Procesado = 15;

            SeguimientoOperPendientesDA seguimientoOperPendientesDA = SqlFactoryDA.getSeguimientoOperPendientesDA();
            seguimientoOperPendientesDA.update(SOP);

            // The association target is _SeguimientoOperacion, set during Load and updated by
            // gridControl1_Click together with the displayed cover, so the clicked row is linked.
            SeguimientoEstado1 segEst = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_SeguimientoOperacion.Id);
            // Links the chosen operation's status record to the pending record's parent intention.
            segEst.ParentId = SOP.IntencionPadre;
            SeguimientoEstado1DA.SeguimientoEstado1UpDate(segEst);

            //actualizar despacho de IC sim
            UtilSeguimiento.updateDespachoFromRet(_SeguimientoOperacion.Carpeta, SOP.Despacho);

            // IC06 destinations get one more update, keyed by the operation Id.
            if(UtilSeguimiento.isIC06(SOP.Destinacion))
            {
                UtilSeguimiento.updateIC06FromRet(_SeguimientoOperacion.Id, SOP.Despacho);
            }
                

            MessageBox.Show("Se asociosó existosamente la carpeta "+ _SeguimientoOperacion.Carpeta  + " Con el despacho " + SOP.Despacho, "Asociar Operacion Pendiente", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            this.Close();

        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls. It wires the Click handlers for btnDespacho,
        /// gridControl1, btnAsociar and btnCancelar plus the form's Load handler; btnAsociar is the
        /// button labelled Actualizar.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeguimientoAsociarOperacionesPendientes));
            label4 = new Label();
            btnDespacho = new Button();
            label1 = new Label();
            txtDespacho = new TextBox();
            ctrlCaratulaHeader1 = new ctrlCaratulaHeader();
            ctrlCaratulaDatos1 = new ctrlCaratulaDatos();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new GridView();
            btnAsociar = new SimpleButton();
            btnCancelar = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            SuspendLayout();
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label4.Location = new System.Drawing.Point(409, 21);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(78, 13);
            label4.TabIndex = 211;
            label4.Text = "Despachos: ";
            // 
            // btnDespacho
            // 
            btnDespacho.AutoSize = true;
            btnDespacho.FlatAppearance.BorderSize = 0;
            btnDespacho.FlatStyle = FlatStyle.Flat;
            btnDespacho.Image = Resources.pdfx16;
            btnDespacho.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            btnDespacho.Location = new System.Drawing.Point(310, 10);
            btnDespacho.Name = "btnDespacho";
            btnDespacho.Size = new System.Drawing.Size(24, 24);
            btnDespacho.TabIndex = 228;
            btnDespacho.UseVisualStyleBackColor = true;
            btnDespacho.Click += new EventHandler(btnDespacho_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(2, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(134, 13);
            label1.TabIndex = 226;
            label1.Text = "Número Oficialización:";
            // 
            // txtDespacho
            // 
            txtDespacho.Location = new System.Drawing.Point(142, 14);
            txtDespacho.MaxLength = 50;
            txtDespacho.Name = "txtDespacho";
            txtDespacho.Size = new System.Drawing.Size(150, 20);
            txtDespacho.TabIndex = 227;
            // 
            // ctrlCaratulaHeader1
            // 
            this.ctrlCaratulaHeader1.Location = new System.Drawing.Point(16, 292);
            this.ctrlCaratulaHeader1.Name = "ctrlCaratulaHeader1";
            this.ctrlCaratulaHeader1.Size = new System.Drawing.Size(898, 60);
            this.ctrlCaratulaHeader1.TabIndex = 229;
            // 
            // ctrlCaratulaDatos1
            // 
            this.ctrlCaratulaDatos1.Location = new System.Drawing.Point(4, 358);
            this.ctrlCaratulaDatos1.Name = "ctrlCaratulaDatos1";
            this.ctrlCaratulaDatos1.Size = new System.Drawing.Size(910, 116);
            this.ctrlCaratulaDatos1.TabIndex = 231;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(4, 40);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(910, 246);
            this.gridControl1.TabIndex = 232;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);

            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // btnAsociar
            // 
            btnAsociar.Location = new System.Drawing.Point(653, 480);
            btnAsociar.Name = "btnAsociar";
            btnAsociar.Size = new System.Drawing.Size(101, 21);
            btnAsociar.TabIndex = 233;
            btnAsociar.Text = "Actualizar";
            btnAsociar.Click += new EventHandler(btnAsociar_Click);
            // 
            // btnCancelar
            // 
            btnCancelar.Location = new System.Drawing.Point(785, 480);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(101, 21);
            btnCancelar.TabIndex = 234;
            btnCancelar.Text = "Cancelar";
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            // 
            // frmSeguimientoAsociarOperacionesPendientes
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(918, 539);
            Controls.Add(this.btnCancelar);
            Controls.Add(this.btnAsociar);
            Controls.Add(this.gridControl1);
            Controls.Add(this.ctrlCaratulaDatos1);
            Controls.Add(this.ctrlCaratulaHeader1);
            Controls.Add(this.btnDespacho);
            Controls.Add(label1);
            Controls.Add(this.txtDespacho);
            Controls.Add(label4);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "frmSeguimientoAsociarOperacionesPendientes";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Seleccion Operaciones Pendientes";
            Load += new EventHandler(frmSeguimientoAsociarOperacionesPendientes_Load);
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
