/*
 * Windows Forms dialog that edits a single Canal record (Codigo and Descripcion text boxes) in a
 * CRUD mode chosen by the caller. The caller hands over itself and the mode through setParent
 * before the form loads. On Load the form gets its data-access object, copies the parent's
 * selected object into the text boxes, and enables ribbon items for the mode. Ribbon items and
 * keys such as Enter and F11 funnel into frmEnter, which picks frmInsert, frmUpdate or frmDelete
 * by mode. Those three and frmLoad set the parent's cancel flag to false in a finally block, while
 * frmClose sets it to true, so the parent can tell a closed-without-change dialog from a processed
 * one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Alpha.BO.Seguimiento;
using Alpha.Util.Log;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento
{
	/// <summary>
	/// Implements IParameters so it exposes the same selected-object, parameters, parent and cancel
	/// accessors it calls on its own parent; its record always comes from _parent, not from its own
	/// _selectedObject.
	/// </summary>
	public class frmCanal : System.Windows.Forms.Form, IParameters
	{
		/// <summary>
		/// Changed only through cancel(), for whatever holds this form as its parent.
		/// </summary>
		private bool _isCancel = false;
		/// <summary>
		/// Drives Load, enableToolbar, the key handler and frmEnter; set by setParent and switched
		/// to Insert by frmLoad when the parent has no selection.
		/// </summary>
		private CRUD _paramMode;
		/// <summary>
		/// Record on screen, re-read from the parent's selection in Load, frmLoad and frmUpdate;
		/// frmInsert uses a local of the same name and leaves this field alone.
		/// </summary>
		private Canal _Canal=null;
		/// <summary>
		/// Stays null until Load assigns it, so the insert, update and delete methods must run
		/// after the form has loaded.
		/// </summary>
		private CanalDA _CanalDA = null;
        /// <summary>
        /// Source of the record via getSelectedObject and receiver of the outcome via cancel(...).
        /// </summary>
        private IParameters _parent = null;
		#region codigo generador para los parametros
        private Parameters _param = null;
        private Object _selectedObject=null;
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
		
		/// <summary>
		/// Must be called before the form is shown, because Load reads both _parent and _paramMode.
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
		#endregion
		private System.Windows.Forms.TextBox txtCodigo;
		private System.Windows.Forms.Label lblCodigo;
		private System.Windows.Forms.TextBox txtDescripcion;
		private System.Windows.Forms.Label lblDescripcion;
		private System.Windows.Forms.Button btnInsert;
		private System.Windows.Forms.Button btnLoad;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.ErrorProvider errorProvider1;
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
		/// <summary> 
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmCanal()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}
		#region codigo para setear los permisos de la pantalla
		/// <summary>
		/// Bit-flag test: true only when every bit of value is set, e.g. (btnOpen | btnSave) tested
		/// against btnSave gives true.
		/// </summary>
		private bool isToolBar(eToolBar _toolbar, eToolBar value)
		{
			return (_toolbar & value) == value;
		}

		private void RemoveItemToolBar(string nameItem)
		{
		}

		/// <summary>
		/// Quita los elementos que se les efina
		/// </summary>
		/// <param name="_toolbar"></param>
		protected void RemoveItemToolBar(eToolBar _toolbar)
		{
			// Each flag is tested separately, so a combined value removes several items in this
			// fixed order.
			if (isToolBar(_toolbar, eToolBar.btnOpen))
			{
				RemoveItemToolBar("strBtnOpen");
			}

			if (isToolBar(_toolbar, eToolBar.btnInsert))
			{
				RemoveItemToolBar("strBtnInsert");
			}

			if (isToolBar(_toolbar, eToolBar.btnDelete))
			{
				RemoveItemToolBar("strBtnDelete");
			}

			if (isToolBar(_toolbar, eToolBar.btnUpdate))
			{
				RemoveItemToolBar("strBtnUpdate");
			}

			if (isToolBar(_toolbar, eToolBar.btnSave))
			{
				RemoveItemToolBar("strBtnSave");
			}

			if (isToolBar(_toolbar, eToolBar.btnSeparator))
			{
				RemoveItemToolBar("");
			}

			if (isToolBar(_toolbar, eToolBar.btnSearch))
			{
				RemoveItemToolBar("strBtnSearch");
			}

			if (isToolBar(_toolbar, eToolBar.btnPrint))
			{
				RemoveItemToolBar("strBtnPrint");
			}

			if (isToolBar(_toolbar, eToolBar.btnSalir))
			{
				RemoveItemToolBar("strBtnSalir");
			}

			if (isToolBar(_toolbar, eToolBar.btnSelect))
			{
				RemoveItemToolBar("strBtnSelect");
			}

			if (isToolBar(_toolbar, eToolBar.btnEmailGo))
			{
				RemoveItemToolBar("strBtnEmailGo");
			}

			if (isToolBar(_toolbar, eToolBar.btnEditSchedule))
			{
				RemoveItemToolBar("strBtnEditSchedule");
			}

			if (isToolBar(_toolbar, eToolBar.btnDeleteSchedule))
			{
				RemoveItemToolBar("strBtnDeleteSchedule");
			}

			if (isToolBar(_toolbar, eToolBar.btnAddSchedule))
			{
				RemoveItemToolBar("strBtnAddSchedule");
			}
		}
		
		/// <summary>
		/// Chequea los permisos para los botones
		/// </summary>
		/// <param name="toolStripBar"></param>
		protected void enableToolbar(ToolStrip toolStripBar)
		{
			// Maps the current mode to one flag; a mode outside these four cases removes nothing.
			switch (_paramMode)
			{
				case CRUD.Select: 
				{ 
					RemoveItemToolBar(eToolBar.BtnSelect);
					break;
				}
				case CRUD.Insert: 
				{ 
					RemoveItemToolBar(eToolBar.BtnInsert);
					break;
				}
				
				case CRUD.Update: 
				{ 
					RemoveItemToolBar(eToolBar.BtnUpdate);
					break;
				}
				
				case CRUD.Delete: 
				{ 
					RemoveItemToolBar(eToolBar.BtnDelete);
					break;
				}
			}
		}
		#endregion
		private void setTitulo()
		{}
		private void frmCanal_Load(object sender, System.EventArgs e)
		{
			// Assigned first, since frmLoad and the save methods reached later all go through it.
			_CanalDA = SqlFactoryDA.getCanalDA();
						
			//Carga la lista de valores con datos pasados por parametro
			LoadCombos();
			
			//Seteo controles heredados de una clase padre
			HelperVistas.SetFocus(this.Controls);
			HelperVistas.SetEnterEventAllControl(this.Controls);

			//Setea el titulo de la pantalla
			setTitulo();
			
			// In Insert mode the selection is ignored so the fields start empty; in other modes a
			// null selection skips the copy.
			if (_paramMode != CRUD.Insert)
			{
				_Canal = (Canal)_parent.getSelectedObject();

				if (_Canal != null)
				{
					frmLoad();
				}
			}
			
			//Deshabilitar Botones que no van.
			this.btnInsert.Visible= false;
			this.btnDelete.Visible = false;
			this.btnUpdate.Visible =false;
			// Update and Delete run frmLoad again. Example: Update with no selection makes frmLoad
			// switch _paramMode to Insert, then PrepararPantallaEdicion runs, and a later Enter
			// inserts instead of updating.
			switch (_paramMode)
			{
				case  CRUD.Select: { frmLoadFrom(); break; }
				case  CRUD.Insert: { PrepararPantallaNuevoRegistro(); break;}
				case  CRUD.Update: { frmLoad(); PrepararPantallaEdicion(); break; }
				case  CRUD.Delete: { frmLoad();PrepararPantallaEliminacion(); break; }
			}
		}

		/// <summary>
		///Crear un registro 
		/// </summary>
		///<returns></returns>		
		private void strBtnInsert_Click(object sender, System.EventArgs e)
		{
			// Close runs even when frmInsert returns -1, unlike the result check in frmEnter.
			frmInsert();
			Close();
		}

		/// <summary>
		///Elimina un registro 
		/// </summary>
		///<returns></returns>
		private void strBtnDelete_Click(object sender, System.EventArgs e)
		{
			frmDelete();
			Close();
		}

		/// <summary>
		///Actualiza un registro
		/// </summary>
		///<returns></returns>
		private void strBtnOpen_Click(object sender, System.EventArgs e)
		{
			frmUpdate();
			Close();
		}

		private void btnInsert_Click(object sender, System.EventArgs e)
		{
			frmInsert();
			Close();
		}
		
		private void btnLoad_Click(object sender, System.EventArgs e)
		{
			frmLoad();
		}
		
		private void btnUpdate_Click(object sender, System.EventArgs e)
		{
			frmUpdate();
			Close();
		}
		
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			frmDelete();
			Close();
		}

		/// <summary>
		/// With no parent nothing happens and the form stays open; otherwise the parent is flagged
		/// as cancelled before closing.
		/// </summary>
		public void frmClose()
		{
			if(_parent != null)
			{
				_parent.cancel(true);
				Close();
			}
		}

		private void frmCanal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so these keys reach the form before the focused text box.
			switch (e.KeyCode)
			{
				case Keys.Escape:
				{	
					e.Handled = true;
					frmClose();
					break;
				}
				// In Insert mode the Insert key saves a new record but leaves the window open,
				// unlike Enter.
				case Keys.Insert:
				{
					if (_paramMode != CRUD.Insert) { break; }
					frmInsert();
					e.Handled = true;
					break;
				}
				// In Delete mode, Delete runs and closes the form; other modes leave the key to
				// the focused control. It is handled at form level because KeyPreview is on.
				case Keys.Delete:
				{
					if (_paramMode != CRUD.Delete) { break; }
					frmDelete();
					Close();
					e.Handled = true;
					break;
				}
				
				case Keys.F11:
				{
					// F11 matches the "Guardar [F11]" caption and does the same as Enter.
					frmEnter();
					e.Handled = true;
					break;
				}
				case Keys.Enter:
				{
					frmEnter();
					e.Handled = true;
					break;
				}
			}
		}
		
		private void strBtnSalir_Click(object sender, System.EventArgs e)
		{
			frmClose();
		}

		private void strBtnUpdate_Click(object sender, System.EventArgs e)
		{
			frmUpdate();
			Close();
		}
		
		private void strBtnSelect_Click(object sender, System.EventArgs e)
		{

		}
		
		public void frmEnter()
		{
			// Update closes through frmClose, so after frmUpdate sets the parent's flag to false,
			// frmClose sets it back to true; Insert closes directly and leaves it false.
			switch (_paramMode)
			{
				case CRUD.Insert: { if (frmInsert() >= 0) {Close();} break; }
				case CRUD.Update: { if (frmUpdate() >= 0) {frmClose();} break; }
				// frmDelete returns nothing, so the form closes even after an error message.
				case CRUD.Delete: { frmDelete(); frmClose(); break; }
				
				// Select mode also saves through frmInsert; cancel(false) runs after Close, on the
				// still-referenced parent.
				case CRUD.Select: 
				{
					if (frmInsert() >= 0)
					{
						Close();
						_parent.cancel(false);
					}
					break;
				}
			}
		}

		private void btiEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Both Eliminar and Guardar route to frmEnter, so the action depends on the mode, not
			// on which item was clicked.
			frmEnter();
		}

		private void btiGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			frmEnter();
		}

		private void briCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			frmClose();
		}

		private void btiLista_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The list item only closes the form, the same as Cerrar.
			frmClose();
		}

		#region codigo de los botones
		/// <summary>
		/// Comportamiento de cada uno segun el usuario tenga permisos
		/// </summary>
		public void PrepararPantallaEliminacion()
		{
			// Delete mode enables only Eliminar and the list item; nothing can be saved.
			this.btiEliminar.Enabled = true;
			this.btiGuardar.Enabled = false;
			this.btiGuardarSalir.Enabled = false;
			this.btiLista.Enabled = true;
		}

		public void PrepararPantallaVisualizacion()
		{
			this.btiEliminar.Enabled = false;
			this.btiGuardar.Enabled = false;
			this.btiGuardarSalir.Enabled = false;
			this.btiLista.Enabled = true;
		}

		public void PrepararPantallaEdicion()
		{
			// Edit and new-record screens get identical item states.
			this.btiEliminar.Enabled = false;
			this.btiGuardar.Enabled = true;
			this.btiGuardarSalir.Enabled = true;
			this.btiLista.Enabled = true;
		}

		public void PrepararPantallaNuevoRegistro()
		{
			this.btiEliminar.Enabled = false;
			this.btiGuardar.Enabled = true;
			this.btiGuardarSalir.Enabled = true;
			this.btiLista.Enabled = true;
		}
		#endregion

		protected override void Dispose( bool disposing )
		{
			// The container owns errorProvider1 and imageCollection2, so disposing it releases
			// them.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCanal));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(21, 138);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(40, 13);
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Codigo";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(113, 135);
            this.txtCodigo.MaxLength = 50;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(150, 20);
            this.txtCodigo.TabIndex = 1;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(21, 168);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(63, 13);
            this.lblDescripcion.TabIndex = 2;
            this.lblDescripcion.Text = "Descripcion";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(113, 165);
            this.txtDescripcion.MaxLength = 500;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(150, 20);
            this.txtDescripcion.TabIndex = 3;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(317, 138);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(130, 31);
            this.btnInsert.TabIndex = 50;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(317, 150);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(130, 31);
            this.btnLoad.TabIndex = 50;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Visible = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(317, 161);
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
            this.btnDelete.Location = new System.Drawing.Point(317, 124);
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
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(341, 118);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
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
            this.btiLista.Caption = "Canal";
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
            this.rpAduana.Text = "Canal";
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
            // frmCanal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 211);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.txtDescripcion);
            this.KeyPreview = true;
            this.Name = "frmCanal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Canal";
            this.Load += new System.EventHandler(this.frmCanal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCanal_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		///Actualiza un registro 
		/// </summary>
		///<returns></returns>
		public int frmUpdate()
		{
			try
			{
				// Re-reads the selection instead of trusting _Canal; with no selection a new Canal
				// is built and still passed to update.
				_Canal = (Canal)_parent.getSelectedObject();
				if (_Canal == null)
				{	_Canal = new Canal();	}
				
				// Values come straight from the text boxes, which the designer limits to 50 and
				// 500 characters.
				_Canal.Codigo = txtCodigo.Text;
				_Canal.Descripcion = txtDescripcion.Text;
				_CanalDA.update(_Canal);
				_parent.cancel(false);
				
				// Success is always 1, whatever update did.
				return 1;
			}
			catch(Exception ex)
			{
				MyLog.getLog().Error("frmCanal->frmUpdate() error:" + ex.Message);
				MessageBox.Show(ex.Message, "frmCanal->frmUpdate()");
				// This returns -1 on the error path. frmEnter only checks for >= 0, so the window
				// stays open after a failed update.
				return -1;
			}
			finally
			{
				if (_parent != null)
				{
					_parent.cancel(false);
				}
			}
		}

		/// <summary>
		///Crear un registro 
		/// </summary>
		///<returns></returns>
		public int frmInsert()
		{
			try
			{
				// This local hides the field, so the on-screen _Canal is left unchanged.
				Canal _Canal = new Canal();
			
				_Canal.Codigo = txtCodigo.Text;
				_Canal.Descripcion = txtDescripcion.Text;
				// The insert result is returned as is; frmEnter closes only when it is 0 or more.
				return _CanalDA.insert(_Canal);
			}
			catch(Exception ex)	
			{
				MyLog.getLog().Error("frmCanal->frmInsert() error:" + ex.Message);
				MessageBox.Show(ex.Message, "frmCanal->frmInsert");
				return -1;
			}
			finally
			{
				if (_parent != null)
				{
					_parent.cancel(false);
				}
			}
		}

		/// <summary>
		///Elimina un registro 
		/// </summary>
		///<returns></returns>
		public void frmDelete()
		{
			try
			{									
				// The key is the Codigo of the parent's selection, not txtCodigo, so editing the
				// text box does not change which record is deleted.
				_CanalDA.deleteById((_parent.getSelectedObject() as Canal).Codigo);
			}
			catch(Exception ex)	
			{
				MyLog.getLog().Error("frmCanal->frmDelete() error:" + ex.Message);
				MessageBox.Show(ex.Message, "frmCanal->frmDelete()");
			}
			finally
			{
				if (_parent != null)
				{
					_parent.cancel(false);
				}
			}
		}

		/// <summary>
		///Carga un registro 
		/// </summary>
		///<returns></returns>
		public void frmLoad()
		{
			try
			{	
				// A null selection turns the form into Insert mode, so a later frmEnter creates a
				// record.
				_Canal = null;
				_Canal = (Canal)_parent.getSelectedObject();
				if (_Canal != null)
				{
					txtCodigo.Text = _Canal.Codigo;
					txtDescripcion.Text = _Canal.Descripcion;
					
				}
				else
				{
					_paramMode = CRUD.Insert; 
				}
			}
			catch(Exception ex)
			{
				MyLog.getLog().Error("frmCanal->frmLoad() error:" + ex.Message);
				MessageBox.Show(ex.Message, "frmCanal->frmLoad()");
			}
			finally
			{
				if (_parent != null)
				{
					_parent.cancel(false);
				}
			}
		}

		/// <summary>
		///Carga un registro por medio de una clave foranea
		/// </summary>
		///<returns></returns>
		public void frmLoadFrom()
		{
			MessageBox.Show("Implementar el load segun la clave foranea", "frmCanal->frmLoadFrom()");
		}
		private void LoadCombos()
		{}
		/// <summary>
		/// Si no devuelve nada es porque no hay ningun registro seleccionado
		/// </summary>
		/// <param name="dgv"></param>
		/// <returns></returns>
		private int getTagFromSelectedRow(DataGridView dgv)
		{
			// Reads the Tag of the current cell's row as an int, e.g. a Tag of "12" gives 12 and a
			// null Tag gives 0; an empty grid gives -1.
			if (dgv.RowCount > 0)
			{
				int _tag;
				DataGridViewCell _celda = dgv.CurrentCell;
				_tag = Convert.ToInt32(dgv.Rows[_celda.RowIndex].Tag);
				return _tag;
			}
			else
			{
				return -1;
			}
		}
	}
}
