/*
 * Edits one Roles_Autorizados record in a mode and for a record id handed in by a parent ICRUD
 * form. On Load it trims the toolbar to the buttons for that mode, sets the title and shortcut
 * hint, shows one action button and, for update or delete, fills the fields through frmLoad.
 * Toolbar buttons, the visible action button and the keys Esc, Insert, Delete and F11 all lead to
 * frmInsert, frmUpdate or frmDelete. Each of these reads the controls, calls Roles_AutorizadosDA,
 * and in its finally block sets the parent's cancel flag to false when a parent is set. Escape
 * instead sets that flag to true and closes, so the parent can tell from the flag whether an
 * action ran. Errors are logged and shown in a message box rather than rethrown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using Alpha.Util;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using Alpha.Generica.Dao;

namespace Alpha.AgentesRoles.Frm
{
	/// <summary>
	/// Implements ICRUD so a parent form can hand itself in and read back the cancel flag and the
	/// return value.
	/// </summary>
	public class frmRoles_Autorizados : System.Windows.Forms.Form, ICRUD
	{
		#region ICRUD Miembros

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
		/// Must be called before the form is shown: Load reads _modo, and the id taken here from
		/// the parent's getID is the record key for load, update and delete.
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
		/// Returns _index, which is set through setIndex, not the _id copied from the parent.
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

		#region Atributos
		private Roles_Autorizados _Roles_Autorizados = new Roles_Autorizados();
		private bool _cancel = false;
		/// <summary>
		/// Both indexes and the return value start at -1 until a caller sets them.
		/// </summary>
		private int _index = -1;
		private int _index2 = -1;
		private int _value = -1;
		#endregion

		#region Contructor
		/// <summary>
		/// Copied once in setFormParent; it is written into Generadorid on insert and update, and
		/// it is the key for select and delete.
		/// </summary>
		private int _id;
		private ICRUD _formParent;
		private CRUD _modo;

		public frmRoles_Autorizados()
		{
			InitializeComponent();
		}
		#endregion

		#region Atributos del formulario 

		private System.Windows.Forms.TextBox txtGeneradorid;
		private System.Windows.Forms.TextBox txtCreadopor;
		private System.Windows.Forms.Label lblCreadopor;
		private System.Windows.Forms.DateTimePicker dtpCreadoel;
		private System.Windows.Forms.Label lblCreadoel;
		private System.Windows.Forms.TextBox txtModificadopor;
		private System.Windows.Forms.Label lblModificadopor;
		private System.Windows.Forms.DateTimePicker dtpModificadoel;
		private System.Windows.Forms.Label lblModificadoel;
		private System.Windows.Forms.TextBox txtId_Agente;
		private System.Windows.Forms.Label lblId_Agente;
		private System.Windows.Forms.TextBox txtId_Rol;
		private System.Windows.Forms.Label lblId_Rol;
		private System.Windows.Forms.Label lblShort;
		private System.Windows.Forms.Label lblTitulo;
		private System.Windows.Forms.ToolStrip toolStripMenu;
		private System.Windows.Forms.ToolStripButton strBtnInsert;
		private System.Windows.Forms.ToolStripButton strBtnDelete;
		private System.Windows.Forms.ToolStripButton strBtnSalir;
		private System.Windows.Forms.ToolStripButton strBtnUpdate;
		private System.Windows.Forms.Button btnInsert;
		private System.Windows.Forms.Button btnLoad;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.Button btnDelete;
		private IContainer components = null;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Label lblGeneradorid;

		#endregion

		#region ControlBar
		/// <summary>
		/// True only when every bit of value is also set in _toolbar; for a single flag this is a
		/// plain bit test.
		/// </summary>
		private bool isToolBar(eToolBar _toolbar, eToolBar value)
		{
			return ((_toolbar & value) == value);
		}

		/// <summary>
		/// Items are found by their Name property, which InitializeComponent sets to the field
		/// name.
		/// </summary>
		private void RemoveItemToolBar(string nameItem)
		{
			this.toolStripMenu.Items.Remove(this.toolStripMenu.Items[nameItem]);
		}

		protected void RemoveItemToolBar(eToolBar _toolbar)
		{
			if (isToolBar(_toolbar, eToolBar.eNew)) RemoveItemToolBar("strBtnOpen");
			if (isToolBar(_toolbar, eToolBar.eInsert)) RemoveItemToolBar("strBtnInsert");
			if (isToolBar(_toolbar, eToolBar.eDelete)) RemoveItemToolBar("strBtnDelete");
			if (isToolBar(_toolbar, eToolBar.eUpdate)) RemoveItemToolBar("strBtnUpdate");
			if (isToolBar(_toolbar, eToolBar.eSave)) RemoveItemToolBar("strBtnSave");
			if (isToolBar(_toolbar, eToolBar.eCancel)) RemoveItemToolBar("");
			if (isToolBar(_toolbar, eToolBar.eSearch)) RemoveItemToolBar("strBtnSearch");
			if (isToolBar(_toolbar, eToolBar.ePrint)) RemoveItemToolBar("strBtnPrint");
			if (isToolBar(_toolbar, eToolBar.eExit)) RemoveItemToolBar("strBtnSalir");
			if (isToolBar(_toolbar, eToolBar.eSelect)) RemoveItemToolBar("strBtnSelect");
			if (isToolBar(_toolbar, eToolBar.eToolbarItemEmail)) RemoveItemToolBar("strBtnEmailGo");
			if (isToolBar(_toolbar, eToolBar.eToolbarItemEdit)) RemoveItemToolBar("strBtnEditSchedule");
			if (isToolBar(_toolbar, eToolBar.eToolbarItemDelete)) RemoveItemToolBar("strBtnDeleteSchedule");
			if (isToolBar(_toolbar, eToolBar.eToolbarItemAdd)) RemoveItemToolBar("strBtnAddSchedule");
		}

		protected void enableToolbar(ToolStrip toolStripBar)
		{
			switch (_modo)
			{
				case CRUD.eWrite:
					// Assuming usrAll has every flag set, the XOR clears only the flags in
					// parentheses, so every other listed item is removed; in write mode Insert and
					// Exit remain.
					RemoveItemToolBar(eToolBar.usrAll ^ (eToolBar.eInsert | eToolBar.eExit));
					break;
				case CRUD.eModified:
					// Modified mode keeps only Select and Exit.
					RemoveItemToolBar(eToolBar.usrAll ^ (eToolBar.eSelect | eToolBar.eExit));
					break;
				case CRUD.eUpdate:
					RemoveItemToolBar(eToolBar.usrAll ^ (eToolBar.eUpdate | eToolBar.eExit));
					break;
				case CRUD.eDelete:
					RemoveItemToolBar(eToolBar.usrAll ^ (eToolBar.eDelete | eToolBar.eExit));
					break;
			}
		}
		#endregion

		#region Modo
		private void setTitulo()
		{
			// Assigning rather than appending resets the hint, so calling this again does not
			// stack text.
			this.lblShort.Text = "[ESC] Salir " ;
			switch (_modo)
			{
				case CRUD.eModified:
					this.lblShort.Text += "- [F11] Guardar Cambios y Salir" ;
					this.lblTitulo.Text = "Modificando la Tarea Seleccionada.";
					break;
				case CRUD.eWrite:
					this.lblShort.Text += "- [F11] Agregar y Salir";
					lblTitulo.Text = "Agregando Nueva Tarea.";
					break;
				case CRUD.eUpdate:
					lblShort.Text += "- [F11] Guardar Cambios y Salir";
					lblTitulo.Text = "Modificando la Tarea Seleccionada.";
					break;
				case CRUD.eDelete:
					lblShort.Text += "- [DEL] Borrar y Salir";
					lblTitulo.Text = "Borrando la Tarea Seleccionada.";
					break;
			}
		}

		#endregion


		#region "Eventos del Formulario"
		private void frmRoles_Autorizados_Load(object sender, System.EventArgs e)
		{
			// The toolbar and title are set from _modo before frmLoad runs, so if frmLoad switches
			// to eWrite because no record was found, they still show the mode that was passed in.
			LoadCombos();
			enableToolbar(this.toolStripMenu);
			setTitulo();
			btnInsert.Visible = false;
			btnDelete.Visible = false;
			btnUpdate.Visible = false;
			switch (_modo)
			{
				case CRUD.eWrite:
				case CRUD.eUpdate:
					// Write and update share the case; only update needs the fields loaded from
					// the stored record.
					if (_modo == CRUD.eWrite)
						btnInsert.Visible = true;
					else
					{
						btnUpdate.Visible = true;
						frmLoad();
					}
					break;
				case CRUD.eDelete:
					btnDelete.Visible = true;
					frmLoad();
					break;
			}
		}

		private void strBtnInsert_Click(object sender, System.EventArgs e)
		{
			// A negative result means the insert failed and was reported, so the form stays open
			// for the user to correct the fields.
			if (frmInsert() >= 0)
				Close();
		}

		private void strBtnDelete_Click(object sender, System.EventArgs e)
		{
			// frmDelete returns nothing, so the form closes whether or not the delete succeeded.
			frmDelete();
			Close();
		}

		private void strBtnOpen_Click(object sender, System.EventArgs e)
		{
			frmUpdate();
			Close();
		}

		private void btnInsert_Click(object sender, System.EventArgs e)
		{
			if (frmInsert() >= 0)
				Close();
		}

		private void btnLoad_Click(object sender, System.EventArgs e)
		{
			frmLoad();
		}

		private void btnUpdate_Click(object sender, System.EventArgs e)
		{
			if (frmUpdate() >= 0)
				Close();
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			frmDelete();
			Close();
		}

		/// <summary>
		/// Closes only when a parent is set; without one, Escape and the exit button leave the form
		/// open.
		/// </summary>
		public void frmClose()
		{
			if ( this._formParent != null)
			{
				_formParent.setCancel(true);
				this.Close();
			}
		}

		/// <summary>
		/// KeyPreview is on, so the form sees these keys before the focused control does.
		/// </summary>
		private void frmRoles_Autorizados_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Escape:
					e.Handled = true;
					this.frmClose();
					break;
				case Keys.Insert:
					// In other modes Handled stays false and the key reaches the focused control.
					if (_modo == CRUD.eWrite)
						if (frmInsert() >= 0)
						{
							e.Handled = true;
							this._formParent.setCancel(false);
							this.Close();
						}
					break;
				case Keys.Delete:
					// Delete acts only in delete mode, so in other modes the key still edits the
					// text boxes.
					if (_modo == CRUD.eDelete)
					{
						frmDelete();
						e.Handled = true;
						this.Close();
					}
					break;
				case Keys.F11:
					// F11 is always marked handled, even in a mode with no action.
					frmEnter();
					e.Handled = true;
					break;
			}
		}

		private void strBtnSalir_Click(object sender, System.EventArgs e)
		{
			this.frmClose();
		}

		private void strBtnUpdate_Click(object sender, System.EventArgs e)
		{
			// Unlike btnUpdate, this button keeps the form open after saving.
			frmUpdate();
		}

		#endregion

		#region Evento de cada Modo

		/// <summary>
		/// F11 runs the action for the current mode. eModified is titled as modifying the
		/// selected link, so it goes through frmUpdate.
		/// </summary>
		public void frmEnter()
		{
			switch (_modo)
			{
				case CRUD.eWrite:
					if (frmInsert() >= 0)
					{
						this._formParent.setCancel(false);
						this.Close();
					}
					break;
				case CRUD.eUpdate:
					if (frmUpdate() >= 0)
					{
						this._formParent.setCancel(false);
						this.Close();
					}
					break;
				case CRUD.eDelete:
					frmDelete();
					this.Close();
					break;
				case CRUD.eModified:
					if (frmUpdate() >= 0)
					{
						this.Close();
						this._formParent.setCancel(false);
					}
					break;
			}
		}
		#endregion

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )	
			{
				if (components != null) 
				{
				components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoles_Autorizados));
			this.txtGeneradorid = new System.Windows.Forms.TextBox();
			this.lblCreadopor = new System.Windows.Forms.Label();
			this.txtCreadopor = new System.Windows.Forms.TextBox();
			this.lblCreadoel = new System.Windows.Forms.Label();
			this.dtpCreadoel = new System.Windows.Forms.DateTimePicker();
			this.lblModificadopor = new System.Windows.Forms.Label();
			this.txtModificadopor = new System.Windows.Forms.TextBox();
			this.lblModificadoel = new System.Windows.Forms.Label();
			this.dtpModificadoel = new System.Windows.Forms.DateTimePicker();
			this.lblId_Agente = new System.Windows.Forms.Label();
			this.txtId_Agente = new System.Windows.Forms.TextBox();
			this.lblId_Rol = new System.Windows.Forms.Label();
			this.txtId_Rol = new System.Windows.Forms.TextBox();
			this.btnInsert = new System.Windows.Forms.Button();
			this.btnLoad = new System.Windows.Forms.Button();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.lblShort = new System.Windows.Forms.Label();
			this.lblTitulo = new System.Windows.Forms.Label();
			this.toolStripMenu = new System.Windows.Forms.ToolStrip();
			this.strBtnInsert = new System.Windows.Forms.ToolStripButton();
			this.strBtnDelete = new System.Windows.Forms.ToolStripButton();
			this.strBtnUpdate = new System.Windows.Forms.ToolStripButton();
			this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
			this.lblGeneradorid = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.toolStripMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtGeneradorid
			// 
			this.txtGeneradorid.Location = new System.Drawing.Point(211, 75);
			this.txtGeneradorid.Name = "txtGeneradorid";
			this.txtGeneradorid.Size = new System.Drawing.Size(150, 20);
			this.txtGeneradorid.TabIndex = 1;
			// 
			// lblCreadopor
			// 
			this.lblCreadopor.AutoSize = true;
			this.lblCreadopor.Location = new System.Drawing.Point(71, 105);
			this.lblCreadopor.Name = "lblCreadopor";
			this.lblCreadopor.Size = new System.Drawing.Size(56, 13);
			this.lblCreadopor.TabIndex = 2;
			this.lblCreadopor.Text = "Creadopor";
			// 
			// txtCreadopor
			// 
			this.txtCreadopor.Location = new System.Drawing.Point(211, 105);
			this.txtCreadopor.Name = "txtCreadopor";
			this.txtCreadopor.Size = new System.Drawing.Size(150, 20);
			this.txtCreadopor.TabIndex = 3;
			// 
			// lblCreadoel
			// 
			this.lblCreadoel.AutoSize = true;
			this.lblCreadoel.Location = new System.Drawing.Point(71, 135);
			this.lblCreadoel.Name = "lblCreadoel";
			this.lblCreadoel.Size = new System.Drawing.Size(49, 13);
			this.lblCreadoel.TabIndex = 4;
			this.lblCreadoel.Text = "Creadoel";
			// 
			// dtpCreadoel
			// 
			this.dtpCreadoel.Location = new System.Drawing.Point(211, 135);
			this.dtpCreadoel.Name = "dtpCreadoel";
			this.dtpCreadoel.Size = new System.Drawing.Size(150, 20);
			this.dtpCreadoel.TabIndex = 5;
			// 
			// lblModificadopor
			// 
			this.lblModificadopor.AutoSize = true;
			this.lblModificadopor.Location = new System.Drawing.Point(71, 165);
			this.lblModificadopor.Name = "lblModificadopor";
			this.lblModificadopor.Size = new System.Drawing.Size(74, 13);
			this.lblModificadopor.TabIndex = 6;
			this.lblModificadopor.Text = "Modificadopor";
			// 
			// txtModificadopor
			// 
			this.txtModificadopor.Location = new System.Drawing.Point(211, 165);
			this.txtModificadopor.Name = "txtModificadopor";
			this.txtModificadopor.Size = new System.Drawing.Size(150, 20);
			this.txtModificadopor.TabIndex = 7;
			// 
			// lblModificadoel
			// 
			this.lblModificadoel.AutoSize = true;
			this.lblModificadoel.Location = new System.Drawing.Point(71, 195);
			this.lblModificadoel.Name = "lblModificadoel";
			this.lblModificadoel.Size = new System.Drawing.Size(67, 13);
			this.lblModificadoel.TabIndex = 8;
			this.lblModificadoel.Text = "Modificadoel";
			// 
			// dtpModificadoel
			// 
			this.dtpModificadoel.Location = new System.Drawing.Point(211, 195);
			this.dtpModificadoel.Name = "dtpModificadoel";
			this.dtpModificadoel.Size = new System.Drawing.Size(150, 20);
			this.dtpModificadoel.TabIndex = 9;
			// 
			// lblId_Agente
			// 
			this.lblId_Agente.AutoSize = true;
			this.lblId_Agente.Location = new System.Drawing.Point(71, 225);
			this.lblId_Agente.Name = "lblId_Agente";
			this.lblId_Agente.Size = new System.Drawing.Size(56, 13);
			this.lblId_Agente.TabIndex = 10;
			this.lblId_Agente.Text = "Id_Agente";
			// 
			// txtId_Agente
			// 
			this.txtId_Agente.Location = new System.Drawing.Point(211, 225);
			this.txtId_Agente.Name = "txtId_Agente";
			this.txtId_Agente.Size = new System.Drawing.Size(150, 20);
			this.txtId_Agente.TabIndex = 11;
			// 
			// lblId_Rol
			// 
			this.lblId_Rol.AutoSize = true;
			this.lblId_Rol.Location = new System.Drawing.Point(71, 255);
			this.lblId_Rol.Name = "lblId_Rol";
			this.lblId_Rol.Size = new System.Drawing.Size(38, 13);
			this.lblId_Rol.TabIndex = 12;
			this.lblId_Rol.Text = "Id_Rol";
			// 
			// txtId_Rol
			// 
			this.txtId_Rol.Location = new System.Drawing.Point(211, 255);
			this.txtId_Rol.Name = "txtId_Rol";
			this.txtId_Rol.Size = new System.Drawing.Size(150, 20);
			this.txtId_Rol.TabIndex = 13;
			// 
			// btnInsert
			// 
			this.btnInsert.Location = new System.Drawing.Point(392, 202);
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
			this.btnLoad.Location = new System.Drawing.Point(392, 165);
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
			this.btnUpdate.Location = new System.Drawing.Point(392, 124);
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
			this.btnDelete.Location = new System.Drawing.Point(392, 75);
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
			// lblShort
			// 
			this.lblShort.AutoSize = true;
			this.lblShort.Location = new System.Drawing.Point(125, 292);
			this.lblShort.Name = "lblShort";
			this.lblShort.Size = new System.Drawing.Size(168, 13);
			this.lblShort.TabIndex = 125;
			this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
			// 
			// lblTitulo
			// 
			this.lblTitulo.AutoSize = true;
			this.lblTitulo.Location = new System.Drawing.Point(12, 56);
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Size = new System.Drawing.Size(181, 13);
			this.lblTitulo.TabIndex = 123;
			this.lblTitulo.Text = "Modificando xxxxxxxx Seleccionadas";
			// 
			// toolStripMenu
			// 
			this.toolStripMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnInsert,
            this.strBtnDelete,
            this.strBtnUpdate,
            this.strBtnSalir});
			this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
			this.toolStripMenu.Name = "toolStripMenu";
			this.toolStripMenu.Size = new System.Drawing.Size(415, 39);
			this.toolStripMenu.TabIndex = 126;
			this.toolStripMenu.Text = "toolStripMenu";
			// 
			// strBtnInsert
			// 
			this.strBtnInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.strBtnInsert.Image = global::Alpha.AgentesRoles.Properties.Resources.Agregar_32;
			this.strBtnInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.strBtnInsert.Name = "strBtnInsert";
			this.strBtnInsert.Size = new System.Drawing.Size(36, 36);
			this.strBtnInsert.Text = "toolStripButton1";
			this.strBtnInsert.ToolTipText = "Agregar";
			this.strBtnInsert.Click += new System.EventHandler(this.strBtnInsert_Click);
			// 
			// strBtnDelete
			// 
			this.strBtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.strBtnDelete.Image = global::Alpha.AgentesRoles.Properties.Resources.Borrar_32;
			this.strBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.strBtnDelete.Name = "strBtnDelete";
			this.strBtnDelete.Size = new System.Drawing.Size(36, 36);
			this.strBtnDelete.Text = "toolStripButton2";
			this.strBtnDelete.ToolTipText = "Borrar";
			this.strBtnDelete.Click += new System.EventHandler(this.strBtnDelete_Click);
			// 
			// strBtnUpdate
			// 
			this.strBtnUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.strBtnUpdate.Image = global::Alpha.AgentesRoles.Properties.Resources.Actualizar_32;
			this.strBtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.strBtnUpdate.Name = "strBtnUpdate";
			this.strBtnUpdate.Size = new System.Drawing.Size(36, 36);
			this.strBtnUpdate.Text = "Actualizar";
			this.strBtnUpdate.Click += new System.EventHandler(this.strBtnUpdate_Click);
			// 
			// strBtnSalir
			// 
			this.strBtnSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.strBtnSalir.Image = global::Alpha.AgentesRoles.Properties.Resources.Salir_32;
			this.strBtnSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.strBtnSalir.Name = "strBtnSalir";
			this.strBtnSalir.Size = new System.Drawing.Size(36, 36);
			this.strBtnSalir.Text = "toolStripButton4";
			this.strBtnSalir.ToolTipText = "Salir";
			this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
			// 
			// lblGeneradorid
			// 
			this.lblGeneradorid.AutoSize = true;
			this.lblGeneradorid.Location = new System.Drawing.Point(71, 75);
			this.lblGeneradorid.Name = "lblGeneradorid";
			this.lblGeneradorid.Size = new System.Drawing.Size(65, 13);
			this.lblGeneradorid.TabIndex = 0;
			this.lblGeneradorid.Text = "Generadorid";
			// 
			// frmRoles_Autorizados
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(415, 325);
			this.Controls.Add(this.btnInsert);
			this.Controls.Add(this.btnLoad);
			this.Controls.Add(this.btnUpdate);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.lblGeneradorid);
			this.Controls.Add(this.txtGeneradorid);
			this.Controls.Add(this.lblCreadopor);
			this.Controls.Add(this.txtCreadopor);
			this.Controls.Add(this.lblCreadoel);
			this.Controls.Add(this.dtpCreadoel);
			this.Controls.Add(this.lblModificadopor);
			this.Controls.Add(this.txtModificadopor);
			this.Controls.Add(this.lblModificadoel);
			this.Controls.Add(this.dtpModificadoel);
			this.Controls.Add(this.lblId_Agente);
			this.Controls.Add(this.txtId_Agente);
			this.Controls.Add(this.lblId_Rol);
			this.Controls.Add(this.txtId_Rol);
			this.Controls.Add(this.toolStripMenu);
			this.Controls.Add(this.lblShort);
			this.Controls.Add(this.lblTitulo);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "frmRoles_Autorizados";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Roles Autorizados";
			this.Load += new System.EventHandler(this.frmRoles_Autorizados_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRoles_Autorizados_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.toolStripMenu.ResumeLayout(false);
			this.toolStripMenu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Metodos de CRUD

		/// <summary>
		/// Reuses the object from frmLoad, so a blank text box keeps the loaded value.
		/// Convert.ToDecimal throws on text that is not a number: with txtId_Rol set to abc, the
		/// catch logs the error, shows it and returns -1, and btnUpdate keeps the form open. On
		/// success it returns 1 whatever the data layer did.
		/// </summary>
		public int frmUpdate()
		{
			try
			{
				// The field is null when frmLoad found no record or failed; a fresh object then
				// holds only its defaults for blank fields.
				if (_Roles_Autorizados == null)
					_Roles_Autorizados = new Roles_Autorizados();
				_Roles_Autorizados.Generadorid = _id;
				if (txtCreadopor.Text != "")
				{
					_Roles_Autorizados.Creadopor = Convert.ToDecimal(txtCreadopor.Text);
				}
				// Update takes the picker's Value, while insert parses the displayed Text.
				_Roles_Autorizados.Creadoel = dtpCreadoel.Value;
				if (txtModificadopor.Text != "")
				{
					_Roles_Autorizados.Modificadopor = Convert.ToDecimal(txtModificadopor.Text);
				}
				_Roles_Autorizados.Modificadoel = dtpModificadoel.Value;
				if (txtId_Agente.Text != "")
				{
					_Roles_Autorizados.Id_Agente = Convert.ToDecimal(txtId_Agente.Text);
				}
				if (txtId_Rol.Text != "")
				{
					_Roles_Autorizados.Id_Rol = Convert.ToDecimal(txtId_Rol.Text);
				}

				Roles_AutorizadosDA.Roles_AutorizadosUpDate(_Roles_Autorizados);
				_formParent.setCancel(false);
				return 1;
			}
			catch (Exception e)
			{
				MyLog.getLog().Error("frmRoles_Autorizados->frmUpdate() error:" + e.Message);
				MessageBox.Show(e.Message, "frmRoles_Autorizados->frmUpdate()");
				return (-1);
			}
			finally
			{
				if (_formParent != null)
					_formParent.setCancel(false);
			}
		}

		/// <summary>
		/// Builds a fresh object, so blank fields keep the defaults of a new Roles_Autorizados; it
		/// returns the data layer's insert result, and callers close the form when that result is
		/// zero or more.
		/// </summary>
		public int frmInsert()
		{
			try
			{
				Roles_Autorizados oRoles_Autorizados = new Roles_Autorizados();
				oRoles_Autorizados.Generadorid = _id;
				if (txtCreadopor.Text != "")
				{
					oRoles_Autorizados.Creadopor = Convert.ToDecimal(txtCreadopor.Text);
				}
				// Parses the displayed text with the current culture, so only the parts of the
				// date shown by the picker's format are kept.
				oRoles_Autorizados.Creadoel = Convert.ToDateTime(dtpCreadoel.Text);
				if (txtModificadopor.Text != "")
				{
					oRoles_Autorizados.Modificadopor = Convert.ToDecimal(txtModificadopor.Text);
				}
				oRoles_Autorizados.Modificadoel = Convert.ToDateTime(dtpModificadoel.Text);
				if (txtId_Agente.Text != "")
				{
					oRoles_Autorizados.Id_Agente = Convert.ToDecimal(txtId_Agente.Text);
				}
				if (txtId_Rol.Text != "")
				{
					oRoles_Autorizados.Id_Rol = Convert.ToDecimal(txtId_Rol.Text);
				}

				return (Roles_AutorizadosDA.Roles_AutorizadosInsert(oRoles_Autorizados));
			}
			catch (Exception e)
			{
				MyLog.getLog().Error("frmRoles_Autorizados->frmInsert() error:" + e.Message);
				MessageBox.Show(e.Message, "frmRoles_Autorizados->frmInsert");
				return (-1);
			}
			finally
			{
				if (_formParent != null)
					_formParent.setCancel(false);
			}
		}

		/// <summary>
		/// Deletes by the id from the parent; a failure is logged and shown but not returned to the
		/// caller.
		/// </summary>
		public void frmDelete()
		{
			try
			{
				try
				{
					Roles_AutorizadosDA.Roles_AutorizadosDeleteById(_id);
				}
				catch (Exception e)
				{
					MyLog.getLog().Error("frmRoles_Autorizados->frmDelete() error:" + e.Message);
					MessageBox.Show(e.Message, "frmRoles_Autorizados->frmDelete()");
				}
			}
			finally
			{
				if (_formParent != null)
					_formParent.setCancel(false);
			}
		}

		public void frmLoad()
		{
			try
			{
				try
				{
					// Cleared first so that, if the select throws, the field stays null and
					// frmUpdate builds a new object.
					_Roles_Autorizados = null;
					_Roles_Autorizados = Roles_AutorizadosDA.Roles_AutorizadosSelectById(_id);
					if (_Roles_Autorizados != null)
					{
						_Roles_Autorizados.Generadorid = _id;
						txtCreadopor.Text = _Roles_Autorizados.Creadopor.ToString();
						dtpCreadoel.Value = _Roles_Autorizados.Creadoel;
						txtModificadopor.Text = _Roles_Autorizados.Modificadopor.ToString();
						dtpModificadoel.Value = _Roles_Autorizados.Modificadoel;
						txtId_Agente.Text = _Roles_Autorizados.Id_Agente.ToString();
						txtId_Rol.Text = _Roles_Autorizados.Id_Rol.ToString();
					}
					else
					{
						// With no record found, later F11 presses take the insert branch of
						// frmEnter.
						_modo = CRUD.eWrite;
					}
				}
				catch (Exception e)
				{
					MyLog.getLog().Error("frmRoles_Autorizados->frmLoad() error:" + e.Message);
					MessageBox.Show(e.Message, "frmRoles_Autorizados->frmLoad()");
				}
			}
			finally
			{
				if (_formParent != null)
					_formParent.setCancel(false);
			}
		}


		#endregion

		#region Combos Y Otros

		private void LoadCombos()
		{
		}
		/// <summary>
		/// Returns the Tag of the row holding the current cell, converted to int, or -1 when the
		/// grid has no rows.
		/// </summary>
		private int getTagFromSelectedRow(DataGridView dgv)
		{
			if (dgv.RowCount > 0)
			{
				int tag;
				DataGridViewCell dataGridViewCell = dgv.CurrentCell;
				tag = Convert.ToInt32(dgv.Rows[dataGridViewCell.RowIndex].Tag);
				return (tag);
			}
			else
			{
				return (-1);
			}
		}

		#endregion
	}
}
