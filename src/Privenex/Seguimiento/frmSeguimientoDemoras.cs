/*
 * Shows one delay attached to a tracking record and inserts, updates or deletes it, depending on
 * the CRUD mode set through setParent. The caller sets the parent, the mode and optionally
 * parameters carrying IDSEGUIMIENTO, then shows the form. On Load the fields are filled from the
 * parent's selected object: a Demoras catalog entry in INSERT mode, a SeguimientoDemoras record
 * otherwise. Ribbon items, hidden buttons and keys all route to frmEnter, which dispatches by mode
 * to frmInsert, frmUpdate or frmDelete and closes the form. It sets salir first so OnClosing does
 * not ask for confirmation. The "..." button opens an observations list with this form as parent
 * and copies the chosen text into the observation box.
 */
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util.Crud;
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

namespace Alpha.Seguimiento
{
	/// <summary>
	/// Implements IParameters so the caller and child dialogs can exchange the selected object,
	/// parameters and the cancel flag with this form.
	/// </summary>
	public class frmSeguimientoDemoras : Form, Alpha.Util.Crud.IParameters
	{
		/// <summary>
		/// Set to true by frmClose and by answering Yes in OnClosing, and reset to false by
		/// frmUpdate and frmDelete. The observation helpers read it after their modal list closes
		/// to decide whether to take the list's selection.
		/// </summary>
		private bool _isCancel;
		/// <summary>
		/// Chooses the Load branch, the frmEnter dispatch and which observation helper acts. It
		/// keeps its default until setParent assigns it.
		/// </summary>
		private CRUD _paramMode;
        private Button btnInsert;
        private Button btnUpdate;

		private Button btnDelete;

		private ErrorProvider errorProvider1;
		private Button btnCancel;
        private Label lblReferencia;
        private TextBox txtDemora;
        private Label lblDescripcion;
        private TextBox txtDescripcion;
        private TextBox txtObservacion;
        private Label lblObservacion;
        private CheckBox cbAplicaIntervencion;
        private CheckBox cbPostOficializacion;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem btiLista;
        private DevExpress.XtraBars.BarButtonItem btiGuardar;
        private DevExpress.XtraBars.BarButtonItem btiGuardarSalir;
        private DevExpress.XtraBars.BarButtonItem briCerrar;
        private DevExpress.XtraBars.BarButtonItem btiEliminar;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpAduana;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsuarioPrincipal;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsuarioAdmin;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgVentana;
        private Button btnObservacionesDemora;

        /// <summary>
        /// The accessor pairs below let a parent or child form read this form's selection,
        /// parameters and cancel flag through IParameters.
        /// </summary>
        public void setSelectedObject(object value)
		{
			this._selectedObject = value;
		}

		public object getSelectedObject()
		{
			return this._selectedObject;
		}

		public void setParameters(Parameters value)
		{
			this._param = value;
		}

		public Parameters getParameters()
		{
			return this._param;
		}

		/// <summary>
		/// Must run before the form is shown. Load and frmEnter switch on the mode, and frmLoad and
		/// frmLoadInsert dereference _parent inside their try blocks, so a null parent surfaces as
		/// a logged error message instead of loaded data.
		/// </summary>
		public void setParent(IParameters parent, CRUD paramMode)
		{
			this._parent = parent;
			this._paramMode = paramMode;
		}

		public IParameters getParent()
		{
			return this._parent;
		}

		public bool isCancel()
		{
			return this._isCancel;
		}

		public void cancel(bool value)
		{
			this._isCancel = value;
		}

		/// <summary>
		/// Record being edited. frmLoad and frmDelete assign it from the parent's selection, and
		/// frmUpdate writes into it. An update therefore needs frmLoad to have found a record;
		/// otherwise frmUpdate hits the exception path and returns -1.
		/// </summary>
		private SeguimientoDemoras _SeguimientoDemoras;

        /// <summary>
        /// Comes from the IDSEGUIMIENTO parameter in Load and stays 0 when that key is absent.
        /// frmInsert stamps it on the new record.
        /// </summary>
        int _idSeguimiento;

		/// <summary>
		/// True when the form closes after a finished action, so OnClosing skips the cancel prompt.
		/// </summary>
		private bool salir = false;

		private IParameters _parent;

		private Parameters _param;

		private object _selectedObject = null;

		private System.ComponentModel.IContainer components = null;


		public frmSeguimientoDemoras()
		{
			this._SeguimientoDemoras = null;
            _idSeguimiento = 0;
            InitializeComponent();
		}

		/// <summary>
		/// Flag test on a bit set. For example, with _toolbar = strBtnSalir | strBtnInsert and
		/// value = strBtnInsert, the AND leaves strBtnInsert, which equals value, so the result is
		/// true.
		/// </summary>
		private bool isToolBar(Alpha.Util.Crud.eToolBar _toolbar, Alpha.Util.Crud.eToolBar value)
		{
			return (_toolbar & value) == value;
		}

		private void RemoveItemToolBar(string nameItem)
		{
		}

		/// <summary>
		/// Tests each flag on its own, so a combined value makes one call per set flag, in the
		/// order listed.
		/// </summary>
		protected void RemoveItemToolBar(Alpha.Util.Crud.eToolBar _toolbar)
		{
			if (this.isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.strBtnOpen))
			{
				this.RemoveItemToolBar("strBtnOpen");
			}
			if (this.isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.strBtnInsert))
			{
				this.RemoveItemToolBar("strBtnInsert");
			}
			if (this.isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.strBtnDelete))
			{
				this.RemoveItemToolBar("strBtnDelete");
			}
			if (this.isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.strBtnUpdate))
			{
				this.RemoveItemToolBar("strBtnUpdate");
			}
			if (this.isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.strBtnSave))
			{
				this.RemoveItemToolBar("strBtnSave");
			}
			if (this.isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.strBtnCancel))
			{
				this.RemoveItemToolBar("");
			}
			if (this.isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.strBtnSearch))
			{
				this.RemoveItemToolBar("strBtnSearch");
			}
			if (this.isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.strBtnPrint))
			{
				this.RemoveItemToolBar("strBtnPrint");
			}
			if (this.isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.strBtnSalir))
			{
				this.RemoveItemToolBar("strBtnSalir");
			}
			if (this.isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.strBtnSelect))
			{
				this.RemoveItemToolBar("strBtnSelect");
			}
			if (this.isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.strBtnEmailGo))
			{
				this.RemoveItemToolBar("strBtnEmailGo");
			}
			if (this.isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.strBtnEditSchedule))
			{
				this.RemoveItemToolBar("strBtnEditSchedule");
			}
			if (this.isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.strBtnDeleteSchedule))
			{
				this.RemoveItemToolBar("strBtnDeleteSchedule");
			}
			if (this.isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.strBtnAddSchedule))
			{
				this.RemoveItemToolBar("strBtnAddSchedule");
			}
		}

		/// <summary>
		/// Passes the complement of Salir plus the mode's own action. For INSERT, ~(strBtnSalir |
		/// strBtnInsert) sets every other flag, so every other item is selected for removal. Modes
		/// not listed select nothing.
		/// </summary>
		private void enableToolbar(ToolStrip toolStripBar)
		{
			switch (this._paramMode)
			{
				case CRUD.VIEW:
					this.RemoveItemToolBar(~(Alpha.Util.Crud.eToolBar.strBtnSalir | Alpha.Util.Crud.eToolBar.strBtnSelect));
					break;
				case CRUD.INSERT:
					this.RemoveItemToolBar(~(Alpha.Util.Crud.eToolBar.strBtnSalir | Alpha.Util.Crud.eToolBar.strBtnInsert));
					break;
				case CRUD.UPDATE:
					this.RemoveItemToolBar(~(Alpha.Util.Crud.eToolBar.strBtnSalir | Alpha.Util.Crud.eToolBar.strBtnUpdate));
					break;
				case CRUD.DELETE:
					this.RemoveItemToolBar(~(Alpha.Util.Crud.eToolBar.strBtnSalir | Alpha.Util.Crud.eToolBar.strBtnDelete));
					break;
			}
		}

        private void setTitulo()
        {
        }
		/// <summary>
		/// The four Preparar methods set only the ribbon items' enabled state. Eliminar is enabled
		/// only for deletion, both save items only for edit and new, and Lista is always enabled.
		/// </summary>
		public void PrepararPantallaEliminacion()
		{
			btiEliminar.Enabled = true;
			btiGuardar.Enabled = false;
			btiGuardarSalir.Enabled = false;
			btiLista.Enabled = true;
		}
		public void PrepararPantallaVisualizacion()
		{
			btiEliminar.Enabled = false;
			btiGuardar.Enabled = false;
			btiGuardarSalir.Enabled = false;
			btiLista.Enabled = true;
		}
		public void PrepararPantallaEdicion()
		{
			btiEliminar.Enabled = false;
			btiGuardar.Enabled = true;
			btiGuardarSalir.Enabled = true;
			btiLista.Enabled = true;
		}
		public void PrepararPantallaNuevoRegistro()
		{
			btiEliminar.Enabled = false;
			btiGuardar.Enabled = true;
			btiGuardarSalir.Enabled = true;
			btiLista.Enabled = true;
		}

		/// <summary>
		/// Order matters: IDSEGUIMIENTO is read before any insert can use it, the record is loaded
		/// before mode-specific setup, and the legacy buttons are hidden afterwards. VIEW leaves
		/// the ribbon in its designer state, where Guardar and Eliminar start disabled.
		/// </summary>
		private void frmSeguimientoDemoras_Load(object sender, EventArgs e)
		{
			this.LoadCombos();
			Alpha.BO.Seguimiento.HelperVistas.SetFocus(base.Controls);
            Alpha.BO.Seguimiento.HelperVistas.SetEnterEventAllControl(base.Controls);
            this.setTitulo();
			Parameters parameters = this.getParameters();
			// The exists check keeps _idSeguimiento at 0 when the caller passed no parameters or
			// no IDSEGUIMIENTO key.
			if (parameters != null && parameters.exists("IDSEGUIMIENTO"))
			{				
                _idSeguimiento = parameters.getInt32("IDSEGUIMIENTO");
			}
			if (this._paramMode != CRUD.INSERT)
			{
				this.frmLoad();
			}
			this.btnInsert.Visible = false;
			this.btnDelete.Visible = false;
			this.btnUpdate.Visible = false;
			switch (this._paramMode)
			{
			case CRUD.VIEW:
				break;
			// INSERT skips frmLoad because the parent's selection is a Demoras catalog entry, not
			// a SeguimientoDemoras; frmLoadInsert reads it instead.
			case CRUD.INSERT:
				this.PrepararPantallaNuevoRegistro();
				frmLoadInsert();
				break;
			case CRUD.UPDATE:
				this.frmLoad();
				this.PrepararPantallaEdicion();
				break;
			case CRUD.DELETE:
				// Disables the three text boxes so the record is shown but cannot be changed
				// before deletion.
				txtDemora.Enabled = false;
				txtDescripcion.Enabled = false;
				txtObservacion.Enabled = false;
				this.frmLoad();
				this.PrepararPantallaEliminacion();
				break;
			}
            // The observation box is the only editable text field (TabIndex 0; the other two are
            // ReadOnly), so focus starts there.
            txtObservacion.Focus();
        }
		private void btnInsert_Click(object sender, EventArgs e)
		{
			frmEnter();
		}
		private void btnLoad_Click(object sender, EventArgs e)
		{
			this.frmLoad();
		}
		private void btnUpdate_Click(object sender, EventArgs e)
		{
			frmEnter();
		}
		private void btnDelete_Click(object sender, EventArgs e)
		{
			frmEnter();
		}
		/// <summary>
		/// The button only decides between acting and closing. Insert, Delete, Update and Select
		/// all run frmEnter(), which acts according to _paramMode, not the button. Salir closes as
		/// a cancellation, and other values do nothing.
		/// </summary>
		public void frmEnter(Alpha.Util.Crud.eToolBar toolbarButton)
		{
			switch (toolbarButton)
			{
			case Alpha.Util.Crud.eToolBar.strBtnInsert:
				this.frmEnter();
				return;
			case Alpha.Util.Crud.eToolBar.strBtnDelete:
				this.frmEnter();
				return;
			case Alpha.Util.Crud.eToolBar.strBtnUpdate:
				this.frmEnter();
				return;
			case Alpha.Util.Crud.eToolBar.strBtnSelect:
				this.frmEnter();
				return;
			case Alpha.Util.Crud.eToolBar.strBtnSalir:
				this.frmClose();
				return;
			}
		}
		/// <summary>
		/// INSERT and UPDATE close only on a result of 0 or more. Their -2 (validation) and -1
		/// (exception) results keep the form open so the user can correct it. DELETE closes
		/// whatever frmDelete did, since it returns nothing. salir is set before Close so OnClosing
		/// does not prompt.
		/// </summary>
		public void frmEnter()
		{
			switch (this._paramMode)
			{
			case CRUD.INSERT:
				if (this.frmInsert() >= 0)
				{
					this.salir = true;
					base.Close();
				}
				return;
			case CRUD.UPDATE:
				if (this.frmUpdate() >= 0)
				{
					this.salir = true;
					base.Close();
				}
				return;
			case CRUD.DELETE:
				this.salir = true;
				this.frmDelete();
				base.Close();
				break;
			case CRUD.VIEW:
				this.salir = true;
				base.Close();
				break;
			}
		}

        /// <summary>
        /// Never sets e.Cancel, so frmInsert and frmUpdate can call it with null arguments just to
        /// refresh the error shown by errorProvider1.
        /// </summary>
        void txtDemora_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (String.IsNullOrEmpty(txtDemora.Text))
				errorProvider1.SetError(txtDemora, "Ingrese una demora.");
			else
				errorProvider1.SetError(txtDemora, "");
        }

		private void txtDescripcion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			frmClose();
		}

		/// <summary>
		/// The cancel flag is set before Close so the caller sees a cancellation even if
		/// OnClosing's prompt is declined. Because salir is still false, Close triggers that
		/// prompt.
		/// </summary>
		public void frmClose()
		{
			cancel(true);
			Close();
		}

		/// <summary>
		/// KeyPreview is true, so these keys reach the form before the focused control. Escape
		/// closes as a cancellation and F11 runs frmEnter in any mode. In DELETE mode, Delete
		/// deletes and closes through frmEnter, while Insert calls frmDelete directly and leaves
		/// the form open.
		/// </summary>
		private void frmSeguimientoDemoras_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.Insert:
                    if (this._paramMode == CRUD.DELETE)
                    {
                        frmDelete();
                        e.Handled = true;
                    }
                    break;
                case Keys.Delete:
                    if (this._paramMode == CRUD.DELETE)
                    {
                        frmEnter();
                        e.Handled = true;
                    }
                    break;
                case Keys.F11:
                    e.Handled = true;
                    frmEnter();
                    break;
			}
		}
		private void strBtnSelect_Click(object sender, EventArgs e)
		{
		}
		private void strBtnInsert_Click(object sender, EventArgs e)
		{
			this.frmEnter();
		}
		private void strBtnDelete_Click(object sender, EventArgs e)
		{
			this.frmEnter();
		}
		private void strBtnUpdate_Click(object sender, EventArgs e)
		{
			this.frmEnter();
		}
		private void strBtnSalir_Click(object sender, EventArgs e)
		{
			this.frmClose();
		}
		/// <summary>
		/// Asks only when salir is false. Yes marks the form canceled and lets it close, and No
		/// sets e.Cancel to keep it open.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			if (!this.salir)
			{
				DialogResult dialogResult = MessageBox.Show("Desea cancelar la operacion ? ", "Demoras.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				if (dialogResult == DialogResult.Yes)
				{
					this.cancel(true);
				}
				else
				{
					e.Cancel = true;
				}
				base.OnClosing(e);
			}
		}

        private void txtDescripcion_Validating_1(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// The observation is the one field the user types, so an empty value blocks isValidForm in
        /// frmInsert and frmUpdate. Like the Demora check, it never cancels focus changes.
        /// </summary>
        private void txtObservacion_Validating(object sender, CancelEventArgs e)
        {
            if (String.IsNullOrEmpty(txtObservacion.Text))
                errorProvider1.SetError(txtObservacion, "Ingrese una descripción sobre la demora.");
            else
                errorProvider1.SetError(txtObservacion, "");
        }

        private void btiGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmEnter();
        }

        private void btiEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmEnter();
        }

        private void briCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmClose();
        }

        /// <summary>
        /// Returning to the list closes exactly like Cerrar, marking the form canceled.
        /// </summary>
        private void btiLista_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmClose();
        }

        /// <summary>
        /// Acts only in INSERT mode, where the parent's selection is the Demoras catalog entry. The
        /// list runs modally in VIEW mode with this form as parent, and its selection is copied
        /// only when this form is not marked canceled and the selection is not null.
        /// </summary>
        private void observacioneDemora()
        {
            if (_paramMode == CRUD.INSERT)
            {
                var demora = (Demoras)_parent.getSelectedObject();

                if (demora != null)
                {
                    var list = new frmListDemorasObservaciones();
                    var parameters = new Parameters();
                    parameters.addParam("Demora", demora);
                    list.setParameters(parameters);
                    list.setParent(this, CRUD.VIEW);
                    list.ShowDialog();
                    if (!isCancel())
                    {
                        var demoraObservacion = (DemorasObservaciones)list.getSelectedObject();
                        if (demoraObservacion != null)
                        {
                            txtObservacion.Text = demoraObservacion.Observaciones;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Acts only in UPDATE mode, where the parent's selection is the SeguimientoDemoras record.
        /// The matching catalog entry is fetched by the stored Demoras text before it is passed to
        /// the list.
        /// </summary>
        private void observacionesSeguimientoDemora()
        {
            if (_paramMode == CRUD.UPDATE)
            {
                var seguimientoDemora = (SeguimientoDemoras)_parent.getSelectedObject();

                if (seguimientoDemora != null)
                {
                    var list = new frmListDemorasObservaciones();
                    var parameters = new Parameters();
                    var demora = SqlFactoryDA.getDemorasDA().selectByDemora(seguimientoDemora.Demoras);
                    parameters.addParam("Demora", demora);
                    list.setParameters(parameters);
                    list.setParent(this, CRUD.VIEW);
                    list.ShowDialog();
                    if (!isCancel())
                    {
                        var demoraObservacion = (DemorasObservaciones)list.getSelectedObject();
                        if (demoraObservacion != null)
                        {
                            txtObservacion.Text = demoraObservacion.Observaciones;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Each helper returns at once unless its mode matches, so at most one list opens. In VIEW
        /// and DELETE modes nothing opens.
        /// </summary>
        private void btnObservacionesDemora_Click(object sender, EventArgs e)
        {
            observacioneDemora();
            observacionesSeguimientoDemora();
        }




        #region Codigo generado por el diseñador de Windows Forms

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary> 
		/// Método necesario para el Diseñador. No se puede modificar 
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeguimientoDemoras));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.txtDemora = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblObservacion = new System.Windows.Forms.Label();
            this.txtObservacion = new System.Windows.Forms.TextBox();
            this.cbAplicaIntervencion = new System.Windows.Forms.CheckBox();
            this.cbPostOficializacion = new System.Windows.Forms.CheckBox();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.btiLista = new DevExpress.XtraBars.BarButtonItem();
            this.btiGuardar = new DevExpress.XtraBars.BarButtonItem();
            this.btiGuardarSalir = new DevExpress.XtraBars.BarButtonItem();
            this.briCerrar = new DevExpress.XtraBars.BarButtonItem();
            this.btiEliminar = new DevExpress.XtraBars.BarButtonItem();
            this.rpAduana = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgUsuarioPrincipal = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgUsuarioAdmin = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgVentana = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnObservacionesDemora = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(441, 89);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(130, 31);
            this.btnInsert.TabIndex = 50;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(441, 163);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(130, 31);
            this.btnUpdate.TabIndex = 50;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(441, 126);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(130, 31);
            this.btnDelete.TabIndex = 50;
            this.btnDelete.Text = "Borrar";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(441, 54);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(134, 33);
            this.btnCancel.TabIndex = 51;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Location = new System.Drawing.Point(17, 140);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(47, 13);
            this.lblReferencia.TabIndex = 120;
            this.lblReferencia.Text = "Demora:";
            // 
            // txtDemora
            // 
            this.txtDemora.Location = new System.Drawing.Point(125, 133);
            this.txtDemora.MaxLength = 50;
            this.txtDemora.Name = "txtDemora";
            this.txtDemora.ReadOnly = true;
            this.txtDemora.Size = new System.Drawing.Size(150, 20);
            this.txtDemora.TabIndex = 1;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(17, 170);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(66, 13);
            this.lblDescripcion.TabIndex = 122;
            this.lblDescripcion.Text = "Descripcion:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(125, 163);
            this.txtDescripcion.MaxLength = 500;
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ReadOnly = true;
            this.txtDescripcion.Size = new System.Drawing.Size(256, 57);
            this.txtDescripcion.TabIndex = 2;
            this.txtDescripcion.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescripcion_Validating_1);
            // 
            // lblObservacion
            // 
            this.lblObservacion.AutoSize = true;
            this.lblObservacion.Location = new System.Drawing.Point(17, 270);
            this.lblObservacion.Name = "lblObservacion";
            this.lblObservacion.Size = new System.Drawing.Size(70, 13);
            this.lblObservacion.TabIndex = 126;
            this.lblObservacion.Text = "Observación:";
            // 
            // txtObservacion
            // 
            this.txtObservacion.Location = new System.Drawing.Point(125, 270);
            this.txtObservacion.MaxLength = 500;
            this.txtObservacion.Multiline = true;
            this.txtObservacion.Name = "txtObservacion";
            this.txtObservacion.Size = new System.Drawing.Size(256, 62);
            this.txtObservacion.TabIndex = 0;
            this.txtObservacion.Validating += new System.ComponentModel.CancelEventHandler(this.txtObservacion_Validating);
            // 
            // cbAplicaIntervencion
            // 
            this.cbAplicaIntervencion.AutoSize = true;
            this.cbAplicaIntervencion.Enabled = false;
            this.cbAplicaIntervencion.Location = new System.Drawing.Point(204, 235);
            this.cbAplicaIntervencion.Name = "cbAplicaIntervencion";
            this.cbAplicaIntervencion.Size = new System.Drawing.Size(117, 17);
            this.cbAplicaIntervencion.TabIndex = 3;
            this.cbAplicaIntervencion.Text = "Aplica Intervencion";
            this.cbAplicaIntervencion.UseVisualStyleBackColor = true;
            // 
            // cbPostOficializacion
            // 
            this.cbPostOficializacion.AutoSize = true;
            this.cbPostOficializacion.Enabled = false;
            this.cbPostOficializacion.Location = new System.Drawing.Point(64, 235);
            this.cbPostOficializacion.Name = "cbPostOficializacion";
            this.cbPostOficializacion.Size = new System.Drawing.Size(112, 17);
            this.cbPostOficializacion.TabIndex = 4;
            this.cbPostOficializacion.Text = "Post Oficializacion";
            this.cbPostOficializacion.UseVisualStyleBackColor = true;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            // 
            // 
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Images = this.imageCollection2;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btiLista,
            this.btiGuardar,
            this.btiGuardarSalir,
            this.briCerrar,
            this.btiEliminar});
            this.ribbonControl1.LargeImages = this.imageCollection2;
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 6;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpAduana});
            this.ribbonControl1.SelectedPage = this.rpAduana;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.Size = new System.Drawing.Size(424, 118);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(1, "SaveAndClose_32x32.png");
            this.imageCollection2.Images.SetKeyName(2, "save-as-32x32.png");
            this.imageCollection2.Images.SetKeyName(3, "close-32x32.png");
            this.imageCollection2.Images.SetKeyName(4, "Remove_32x32.png");
            // 
            // btiLista
            // 
            this.btiLista.Caption = "Lista de Demora";
            this.btiLista.Id = 1;
            this.btiLista.LargeImageIndex = 0;
            this.btiLista.Name = "btiLista";
            toolTipTitleItem1.Text = "Volver a la lista principal";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Esta accion no realiza ningun cambio en los datos.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btiLista.SuperTip = superToolTip1;
            this.btiLista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btiLista_ItemClick);
            // 
            // btiGuardar
            // 
            this.btiGuardar.Caption = "Guardar [F11]";
            this.btiGuardar.Enabled = false;
            this.btiGuardar.Id = 2;
            this.btiGuardar.LargeImageIndex = 2;
            this.btiGuardar.Name = "btiGuardar";
            toolTipTitleItem2.Text = "Grabar la informacion en la base de datos";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.btiGuardar.SuperTip = superToolTip2;
            this.btiGuardar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btiGuardar_ItemClick);
            // 
            // btiGuardarSalir
            // 
            this.btiGuardarSalir.Caption = "Guadar y Salir";
            this.btiGuardarSalir.Id = 3;
            this.btiGuardarSalir.LargeImageIndex = 1;
            this.btiGuardarSalir.Name = "btiGuardarSalir";
            // 
            // briCerrar
            // 
            this.briCerrar.Caption = "Cerrar [ESC]";
            this.briCerrar.Id = 4;
            this.briCerrar.LargeImageIndex = 3;
            this.briCerrar.Name = "briCerrar";
            toolTipTitleItem3.Text = "Volver sin realizar ninguna modificacion";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.briCerrar.SuperTip = superToolTip3;
            this.briCerrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.briCerrar_ItemClick);
            // 
            // btiEliminar
            // 
            this.btiEliminar.Caption = "Eliminar [DEL]";
            this.btiEliminar.Enabled = false;
            this.btiEliminar.Id = 5;
            this.btiEliminar.LargeImageIndex = 4;
            this.btiEliminar.Name = "btiEliminar";
            toolTipTitleItem4.Text = "Eliminar el registro seleccionado";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.btiEliminar.SuperTip = superToolTip4;
            this.btiEliminar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btiEliminar_ItemClick);
            // 
            // rpAduana
            // 
            this.rpAduana.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgUsuarioPrincipal,
            this.rpgUsuarioAdmin,
            this.rpgVentana});
            this.rpAduana.Name = "rpAduana";
            this.rpAduana.Text = "Demora Seleccionada";
            // 
            // rpgUsuarioPrincipal
            // 
            this.rpgUsuarioPrincipal.ItemLinks.Add(this.btiLista);
            this.rpgUsuarioPrincipal.Name = "rpgUsuarioPrincipal";
            this.rpgUsuarioPrincipal.Text = "Principal";
            // 
            // rpgUsuarioAdmin
            // 
            this.rpgUsuarioAdmin.ItemLinks.Add(this.btiGuardar);
            this.rpgUsuarioAdmin.ItemLinks.Add(this.btiEliminar);
            this.rpgUsuarioAdmin.Name = "rpgUsuarioAdmin";
            this.rpgUsuarioAdmin.Text = "Administrar";
            // 
            // rpgVentana
            // 
            this.rpgVentana.ItemLinks.Add(this.briCerrar);
            this.rpgVentana.Name = "rpgVentana";
            this.rpgVentana.Text = "Acciones";
            // 
            // btnObservacionesDemora
            // 
            this.btnObservacionesDemora.Location = new System.Drawing.Point(387, 271);
            this.btnObservacionesDemora.Name = "btnObservacionesDemora";
            this.btnObservacionesDemora.Size = new System.Drawing.Size(18, 16);
            this.btnObservacionesDemora.TabIndex = 127;
            this.btnObservacionesDemora.Text = "...";
            this.btnObservacionesDemora.UseVisualStyleBackColor = true;
            this.btnObservacionesDemora.Click += new System.EventHandler(this.btnObservacionesDemora_Click);
            // 
            // frmSeguimientoDemoras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 354);
            this.Controls.Add(this.btnObservacionesDemora);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.cbAplicaIntervencion);
            this.Controls.Add(this.cbPostOficializacion);
            this.Controls.Add(this.txtObservacion);
            this.Controls.Add(this.lblObservacion);
            this.Controls.Add(this.lblReferencia);
            this.Controls.Add(this.txtDemora);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmSeguimientoDemoras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seguimiento Demoras";
            this.Load += new System.EventHandler(this.frmSeguimientoDemoras_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeguimientoDemoras_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Returns 0 when saved, -2 when validation fails and -1 on an exception. Both validators
		/// run first so errorProvider1 holds current errors before isValidForm checks them. Only
		/// the three text fields and the modification audit fields are overwritten; creation data
		/// loaded by frmLoad is kept. The finally block clears this form's cancel flag.
		/// </summary>
		public int frmUpdate()
		{
			int result;
			try
			{
				this.txtDemora_Validating(null, null);
				this.txtObservacion_Validating(null, null);
				if (Alpha.Util.Validation.isValidForm(this.Controls, this.errorProvider1))
				{
					this._SeguimientoDemoras.Demoras = txtDemora.Text;
					this._SeguimientoDemoras.Descripcion = txtDescripcion.Text;
					this._SeguimientoDemoras.Observacion = txtObservacion.Text;
					this._SeguimientoDemoras.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
					this._SeguimientoDemoras.FechaModificacion = DateTime.Now;
					
					SqlFactoryDA.getSeguimientoDemorasDA().update(this._SeguimientoDemoras);
					result = 0;
				}
				else
				{
                    MessageBox.Show("Hay errores pendientes, complete el formulario.", "Referencia", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					result = -2;
				}
			}
			catch (Exception ex)
			{
			Alpha.Util.Log.MyLog.getLog().Error("frmSeguimientoDemoras->frmUpdate() error:" + ex.Message);
				MessageBox.Show(ex.Message, "frmSeguimientoDemoras->frmUpdate()");
				result = -1;
			}
			finally
			{
				this.cancel(false);
			}
			return result;
		}
		/// <summary>
		/// Deletes the parent's current selection rather than the copy loaded by frmLoad. A null
		/// selection deletes nothing and raises no error, and exceptions are only logged and shown,
		/// because frmEnter closes the form regardless.
		/// </summary>
		public void frmDelete()
		{
			try
			{
				this._SeguimientoDemoras = (SeguimientoDemoras)this._parent.getSelectedObject();
				if (this._SeguimientoDemoras != null)
				{
					SqlFactoryDA.getSeguimientoDemorasDA().delete(this._SeguimientoDemoras);
				}
				this.cancel(false);
			}
			catch (Exception ex)
			{
				Alpha.Util.Log.MyLog.getLog().Error("frmSeguimientoDemoras->frmDelete() error:" + ex.Message);
				MessageBox.Show(ex.Message, "frmSeguimientoDemoras->frmDelete()");
			}
			finally
			{
				this.cancel(false);
			}
		}
        /// <summary>
        /// Same return codes as frmUpdate. Creation and modification audit fields both take the
        /// current user and DateTime.Now, read separately. GrupoId comes from the user's group, and
        /// IdSeguimiento is 0 unless the IDSEGUIMIENTO parameter was given. The finally block
        /// clears the parent's cancel flag, not this form's.
        /// </summary>
        public int frmInsert()
        {
            SeguimientoDemoras seguimientoDemoras;
            int result;
            try
            {
                this.txtDemora_Validating(null, null);
                this.txtObservacion_Validating(null, null);
                if (Alpha.Util.Validation.isValidForm(this.Controls, this.errorProvider1))
                {
                    seguimientoDemoras = new SeguimientoDemoras();
                    seguimientoDemoras.IdSeguimiento = this._idSeguimiento;
                    seguimientoDemoras.Demoras = txtDemora.Text;
                    seguimientoDemoras.Descripcion = txtDescripcion.Text;
                    seguimientoDemoras.Observacion = txtObservacion.Text;
                    seguimientoDemoras.UsuarioIdCreacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                    seguimientoDemoras.FechaCreacion = DateTime.Now;
                    seguimientoDemoras.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                    seguimientoDemoras.FechaModificacion = DateTime.Now;
                    seguimientoDemoras.GrupoId = Alpha.Generica.Dao.Factory.getUsuarios().Grupoid;

                    // agregamos las demoras
                    SqlFactoryDA.getSeguimientoDemorasDA().insert(seguimientoDemoras);

                    result = 0;
                }
                else
                {
                    MessageBox.Show("Hay errores pendientes, complete el formulario.", "Demora", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    result = -2;
                }
            }
            catch (Exception ex)
            {
                Alpha.Util.Log.MyLog.getLog().Error("frmSeguimientoDemoras->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoDemoras->frmInsert");
                result = -1;
            }
            finally
            {
                if (this._parent != null)
                {
                    this._parent.cancel(false);
                }
            }
            return result;
        }
        public void frmLoadReferencia()
        {
        }
        /// <summary>
        /// Copies the catalog entry's name, description and flags, where 1 means checked and any
        /// other value unchecked, and clears the observation for new input. A null selection leaves
        /// the fields empty.
        /// </summary>
        public void frmLoadInsert()
        {
            try
            {
                Demoras demoras = (Demoras)this._parent.getSelectedObject();
                if (demoras != null)
                {
                    this.txtDemora.Text = demoras.Demora;
                    this.txtDescripcion.Text = demoras.Descripcion;
                    cbAplicaIntervencion.Checked = (demoras.AplicaIntervencion == 1) ? true : false;
                    cbPostOficializacion.Checked = (demoras.PostOficializacion == 1) ? true : false;
                    this.txtObservacion.Text = "";
                }
                else
                {
                    this._paramMode = CRUD.INSERT;
                }
            }
            catch (Exception ex)
            {
                Alpha.Util.Log.MyLog.getLog().Error("frmSeguimientoDemoras->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoDemoras->frmLoad()");
            }
            finally
            {
                if (this._parent != null)
                {
                    this._parent.cancel(false);
                }
            }
        }
        /// <summary>
        /// A selection of another type throws InvalidCastException, which is logged and shown. A
        /// null selection leaves the fields as they are and _SeguimientoDemoras null. The finally
        /// block clears the parent's cancel flag.
        /// </summary>
        public void frmLoad()
		{
			try
			{
				this._SeguimientoDemoras = (SeguimientoDemoras)this._parent.getSelectedObject();
				if (this._SeguimientoDemoras != null)
				{
					this.txtDemora.Text = this._SeguimientoDemoras.Demoras;
					this.txtObservacion.Text = this._SeguimientoDemoras.Observacion;
					this.txtDescripcion.Text = this._SeguimientoDemoras.Descripcion;
					cbAplicaIntervencion.Checked = (this._SeguimientoDemoras.AplicaIntervencion == 1) ? true : false;
					cbPostOficializacion.Checked = (this._SeguimientoDemoras.PostOficializacion == 1) ? true : false;
				}
			}
			catch (Exception ex)
			{
				Alpha.Util.Log.MyLog.getLog().Error("frmSeguimientoDemoras->frmLoad() error:" + ex.Message);
				MessageBox.Show(ex.Message, "frmSeguimientoDemoras->frmLoad()");
			}
			finally
			{
				if (this._parent != null)
				{
					this._parent.cancel(false);
				}
			}
		}

		private void LoadCombos()
		{
        }

		/// <summary>
		/// Returns the current row's Tag converted to int, or -1 when the grid has no rows.
		/// Convert.ToInt32 turns a null Tag into 0.
		/// </summary>
		private int getTagFromSelectedRow(DataGridView dgv)
		{
			if (dgv.RowCount > 0)
			{
				DataGridViewCell currentCell = dgv.CurrentCell;
				return Convert.ToInt32(dgv.Rows[currentCell.RowIndex].Tag);
			}
			return -1;
		}
	}
}
