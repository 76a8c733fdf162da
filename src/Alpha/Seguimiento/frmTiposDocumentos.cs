/*
 * A Windows Forms dialog that adds, edits, deletes or shows one document-type record with a single
 * text field. The parent form must call setFormParent before the form loads, because that call
 * supplies the record key and the CRUD mode. On Load the form removes the toolbar buttons that do
 * not fit the mode, sets the title and shortcut label, and reads the record by key for every mode
 * except add. Toolbar buttons, hidden buttons and the Escape, Insert, Delete, F11 and Return keys
 * lead to frmInsert, frmUpdate, frmDelete or frmLoad. These call the TiposDocumentosDA methods and
 * log and show any exception, and their finally blocks call setCancel(false) on the parent, while
 * frmClose sets it to true.
 */
using System;

namespace Alpha.Seguimiento
{
	public class frmTiposDocumentos : System.Windows.Forms.Form, Alpha.Util.Crud.ICRUD
	{
		/// <summary>
		/// Current record. Load and frmLoad replace it with the lookup result, which may be null,
		/// and frmUpdate copies the text box into it before saving.
		/// </summary>
		private Alpha.DAO.Seguimiento.TiposDocumentos _TiposDocumentos = new Alpha.DAO.Seguimiento.TiposDocumentos();

		/// <summary>
		/// Primary key of the record, copied from the parent's getID() in setFormParent. The
		/// lookups and frmDelete both use it.
		/// </summary>
		private int _id;
		/// <summary>
		/// Flag kept only for the ICRUD contract. This form writes and returns it through
		/// setCancel/getCancel but never reads it.
		/// </summary>
		private bool _cancel = false;
		/// <summary>
		/// Value that getID reports, set through setIndex. It starts at -1.
		/// </summary>
		private int _index = -1;
		/// <summary>
		/// Returned by getID2. Nothing in this class assigns it, so it stays -1.
		/// </summary>
		private int _index2 = -1;
		private int _value = -1;
		/// <summary>
		/// Form that opened this one. Every save, load and delete path reports back to it through
		/// setCancel.
		/// </summary>
		private Alpha.Util.Crud.ICRUD _formParent;
		/// <summary>
		/// Mode chosen by the parent. It selects the toolbar buttons, the title, the Load path and
		/// which keys act, and frmLoad can switch it to AGREGAR.
		/// </summary>
		private Alpha.Util.Crud.CRUD _modo;

		//--------------------------------------------------------------------------------------------
		// Begin Setters and Getters
		//--------------------------------------------------------------------------------------------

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
			this._index = value;
		}

		/// <summary>
		/// f must be non-null, since getID is called on it. Call this before the form loads,
		/// because Load reads _modo and _id.
		/// </summary>
		public void setFormParent(Alpha.Util.Crud.ICRUD f, Alpha.Util.Crud.CRUD modo)
		{
			_formParent = f;
			_modo = modo;
			this._id = f.getID();
		}

		public bool getCancel()
		{
			return _cancel;
		}

		public void setCancel(bool cancel)
		{
			this._cancel = cancel;
		}

		/// <summary>
		/// Reports _index (from setIndex), not the record key _id received from the parent.
		/// </summary>
		public int getID()
		{
			return _index;
		}

		public int getID2()
		{
			return _index2;
		}

		//--------------------------------------------------------------------------------------------
		// End
		//--------------------------------------------------------------------------------------------

		public frmTiposDocumentos()
		{
			InitializeComponent();
		}

		//---------------------------------------------------------
		private bool isToolBar(Alpha.Util.Crud.eToolBar _toolbar, Alpha.Util.Crud.eToolBar value)
		{
			return (_toolbar & value) == value;
		}

		/// <summary>
		/// Looks the item up by its Name property. The toolbar holds only strBtnInsert,
		/// strBtnDelete, strBtnUpdate, strBtnSelect and strBtnSalir, so most names passed in match
		/// no item.
		/// </summary>
		private void RemoveItemToolBar(string nameItem)
		{
			this.toolStripMenu.Items.Remove(this.toolStripMenu.Items[nameItem]);
		}
		//---------------------------------------------------------
		protected void RemoveItemToolBar(Alpha.Util.Crud.eToolBar _toolbar)
		{
			// Each flag is tested on its own, so a single call can remove several buttons.
			if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.Open)) this.RemoveItemToolBar("strBtnOpen");
			if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.Insert)) this.RemoveItemToolBar("strBtnInsert");
			if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.Delete)) this.RemoveItemToolBar("strBtnDelete");
			if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.Update)) this.RemoveItemToolBar("strBtnUpdate");
			if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.Save)) this.RemoveItemToolBar("strBtnSave");
			if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.New)) this.RemoveItemToolBar("");
			if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.Search)) this.RemoveItemToolBar("strBtnSearch");
			if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.Print)) this.RemoveItemToolBar("strBtnPrint");
			if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.Salir)) this.RemoveItemToolBar("strBtnSalir");
			if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.Select)) this.RemoveItemToolBar("strBtnSelect");
			if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.EmailGo)) this.RemoveItemToolBar("strBtnEmailGo");
			if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.EditSchedule)) this.RemoveItemToolBar("strBtnEditSchedule");
			if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.DeleteSchedule)) this.RemoveItemToolBar("strBtnDeleteSchedule");
			if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.AddSchedule)) this.RemoveItemToolBar("strBtnAddSchedule");
		}

		protected void enableToolbar(System.Windows.Forms.ToolStrip toolStripBar)
		{
			// The toolStripBar argument is not read; the switch always works on toolStripMenu.
			// AGREGAR keeps Insert and Salir, BORRAR keeps Delete and Salir, MODIFICAR keeps
			// Update and Salir, and CONSULTA keeps Select and Salir. Any other mode leaves every
			// button in place.
			switch (_modo)
			{
				case Alpha.Util.Crud.CRUD.AGREGAR:

					this.RemoveItemToolBar(
						Alpha.Util.Crud.eToolBar.Open
						| Alpha.Util.Crud.eToolBar.Delete
						| Alpha.Util.Crud.eToolBar.Update
						| Alpha.Util.Crud.eToolBar.Save
						| Alpha.Util.Crud.eToolBar.New
						| Alpha.Util.Crud.eToolBar.AddSchedule
						| Alpha.Util.Crud.eToolBar.DeleteSchedule
						| Alpha.Util.Crud.eToolBar.EditSchedule
						| Alpha.Util.Crud.eToolBar.EmailGo
						| Alpha.Util.Crud.eToolBar.Print
						| Alpha.Util.Crud.eToolBar.Search
						| Alpha.Util.Crud.eToolBar.Select);

					break;

				case Alpha.Util.Crud.CRUD.BORRAR:

					this.RemoveItemToolBar(
						  Alpha.Util.Crud.eToolBar.Open
						| Alpha.Util.Crud.eToolBar.Insert
						| Alpha.Util.Crud.eToolBar.Update
						| Alpha.Util.Crud.eToolBar.Save
						| Alpha.Util.Crud.eToolBar.New
						| Alpha.Util.Crud.eToolBar.AddSchedule
						| Alpha.Util.Crud.eToolBar.DeleteSchedule
						| Alpha.Util.Crud.eToolBar.EditSchedule
						| Alpha.Util.Crud.eToolBar.EmailGo
						| Alpha.Util.Crud.eToolBar.Print
						| Alpha.Util.Crud.eToolBar.Search
						| Alpha.Util.Crud.eToolBar.Select);

					break;

				case Alpha.Util.Crud.CRUD.MODIFICAR:

					this.RemoveItemToolBar(
						  Alpha.Util.Crud.eToolBar.Open
						| Alpha.Util.Crud.eToolBar.Delete
						| Alpha.Util.Crud.eToolBar.Insert
						| Alpha.Util.Crud.eToolBar.Save
						| Alpha.Util.Crud.eToolBar.New
						| Alpha.Util.Crud.eToolBar.AddSchedule
						| Alpha.Util.Crud.eToolBar.DeleteSchedule
						| Alpha.Util.Crud.eToolBar.EditSchedule
						| Alpha.Util.Crud.eToolBar.EmailGo
						| Alpha.Util.Crud.eToolBar.Print
						| Alpha.Util.Crud.eToolBar.Search
						| Alpha.Util.Crud.eToolBar.Select
						);

					break;

				case Alpha.Util.Crud.CRUD.CONSULTA:

					this.RemoveItemToolBar(
						  Alpha.Util.Crud.eToolBar.Open
						| Alpha.Util.Crud.eToolBar.Insert
						| Alpha.Util.Crud.eToolBar.Update
						| Alpha.Util.Crud.eToolBar.Delete
						| Alpha.Util.Crud.eToolBar.Save
						| Alpha.Util.Crud.eToolBar.New
						| Alpha.Util.Crud.eToolBar.AddSchedule
						| Alpha.Util.Crud.eToolBar.DeleteSchedule
						| Alpha.Util.Crud.eToolBar.EditSchedule
						| Alpha.Util.Crud.eToolBar.EmailGo
						| Alpha.Util.Crud.eToolBar.Print
						| Alpha.Util.Crud.eToolBar.Search
						);

					break;
			}
		}

		private void setTitulo()
		{
			// The label is reset before the mode text is appended, so repeated calls do not stack
			// text. Example: MODIFICAR yields "[ESC] Salir - [F11] Guardar Cambios y Salir".
			this.lblShort.Text = "[ESC] Salir ";

			switch (_modo)
			{
				case Alpha.Util.Crud.CRUD.MODIFICAR:

					this.lblShort.Text += "- [F11] Guardar Cambios y Salir";
					lblTitulo.Text = "Modificando la Tarea Seleccionada.";

					break;

				case Alpha.Util.Crud.CRUD.AGREGAR:

					this.lblShort.Text += "- [F11] Agregar y Salir";
					lblTitulo.Text = "Agregando Nueva Tarea.";

					break;

				case Alpha.Util.Crud.CRUD.CONSULTA:

					this.lblShort.Text += "- [F11] Guardar Cambios y Salir";
					lblTitulo.Text = "Modificando la Tarea Seleccionada.";

					break;

				case Alpha.Util.Crud.CRUD.BORRAR:

					this.lblShort.Text += "- [DEL] Borrar y Salir";
					lblTitulo.Text = "Borrando la Tarea Seleccionada.";

					break;
			}
		}

		/// <summary>
		/// Toolbar and title are fixed here, before frmLoad runs, so a later switch of _modo to
		/// AGREGAR inside frmLoad does not change them.
		/// </summary>
		private void frmTiposDocumentos_Load(object sender, System.EventArgs e)
		{
			// Llenar el los combo
			this.LoadCombos();

			// Habilita o Deshabilita la barra de Herramientas
			this.enableToolbar(this.toolStripMenu);

			// Activa el Enter como Tab, SetFocus y Otras cosas mas
			Alpha.BO.Seguimiento.HelperVistas.SetFocus(this.Controls);
			// Makes Enter behave like Tab across the form's controls, which is why Return is
			// handled by the key handler only in MODIFICAR.
			Alpha.BO.Seguimiento.HelperVistas.SetEnterEventAllControl(this.Controls);

			// Colocamos el titulo del Form
			this.setTitulo();

			//Si el modo no es Agregar cargamos los datos del formulario
			if (_modo != Alpha.Util.Crud.CRUD.AGREGAR)
			{
				// Vamos a nuestro DAO y cargamos el objeto con el ID selecionado
				_TiposDocumentos = Alpha.DAO.Seguimiento.TiposDocumentosDA.TiposDocumentosSelectById(_id);

				if (_TiposDocumentos != null)
				{
				}
			}

			// Desactivamos todos los botones
			this.btnInsert.Visible = false;
			this.btnDelete.Visible = false;
			this.btnUpdate.Visible = false;

			//Cargar para crud
			switch (_modo)
			{
				case Alpha.Util.Crud.CRUD.CONSULTA:
					//cargamos el form desde la cabecera
					frmLoadFrom();
					break;

				case Alpha.Util.Crud.CRUD.AGREGAR:
				case Alpha.Util.Crud.CRUD.MODIFICAR:
					// Cargamos el Form por la clave primaria
					if (_modo == Alpha.Util.Crud.CRUD.AGREGAR)
					{
					}
					else
					{
						frmLoad();
					}
					break;

				case Alpha.Util.Crud.CRUD.BORRAR:
					frmLoad();
					break;
			}
		}

		private void strBtnInsert_Click(object sender, System.EventArgs e)
		{
			// Closes only when the insert did not return -1, so after an error the typed text
			// stays on screen.
			if (this.frmInsert() != -1) Close();
		}

		private void strBtnDelete_Click(object sender, System.EventArgs e)
		{
			// frmDelete returns nothing, so the form closes whether or not the delete succeeded.
			this.frmDelete();
			Close();
		}

		private void strBtnOpen_Click(object sender, System.EventArgs e)
		{
			this.frmUpdate();
			Close();
		}

		private void btnInsert_Click(object sender, System.EventArgs e)
		{
			this.frmInsert();
			Close();
		}
		/// <summary>
		/// Reloads from the database and overwrites whatever is in the text box.
		/// </summary>
		private void btnLoad_Click(object sender, System.EventArgs e)
		{
			this.frmLoad();
		}
		private void btnUpdate_Click(object sender, System.EventArgs e)
		{
			this.frmUpdate();
			Close();
		}
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			this.frmDelete();
			Close();
		}

		public void frmClose()
		{
			// With no parent set nothing happens and the form stays open. Otherwise the parent is
			// marked cancelled before this form closes.
			if (_formParent != null)
			{
				_formParent.setCancel(true);
				this.Close();
			}
		}

		private void frmTiposDocumentos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so these keys reach the form before the focused control. Escape
			// acts in every mode, Insert only in AGREGAR, Delete only in BORRAR, and F11 always
			// delegates to frmEnter.
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Escape:
					e.Handled = true;
					this.frmClose();
					break;

				case System.Windows.Forms.Keys.Insert:
					// In add mode Insert saves but does not close the form.
					if (_modo != Alpha.Util.Crud.CRUD.AGREGAR) break;
					this.frmInsert();
					e.Handled = true;
					break;

				case System.Windows.Forms.Keys.Delete:
					// Outside BORRAR the Delete key is left unhandled, so the text box still
					// receives it for editing.
					if (_modo == Alpha.Util.Crud.CRUD.BORRAR)
					{
						this.frmDelete();
						e.Handled = true;
					}
					break;

				case System.Windows.Forms.Keys.F11:
					e.Handled = true;
					this.frmEnter();
					break;

				// In edit mode, Return saves through frmUpdate but leaves the form open, unlike F11,
				// which also closes it.
				case System.Windows.Forms.Keys.Return:
					if (_modo == Alpha.Util.Crud.CRUD.MODIFICAR)
					{
						e.Handled = true;
						this.frmUpdate();
					}
					break;
			}
		}

		private void strBtnSalir_Click(object sender, System.EventArgs e)
		{
			this.frmClose();
		}

		private void strBtnUpdate_Click(object sender, System.EventArgs e)
		{
			// Closes only when the update succeeded.
			if (this.frmUpdate() != -1) this.Close();
		}

		private void strBtnSelect_Click(object sender, System.EventArgs e)
		{
		}

		public void frmEnter()
		{
			// On success the parent's flag is cleared before closing; on failure frmClose marks it
			// cancelled. A negative insert result counts as failure, and any non-negative value
			// counts as success.
			switch (_modo)
			{
				case Alpha.Util.Crud.CRUD.AGREGAR:

					if (this.frmInsert() >= 0)
					{
						this._formParent.setCancel(false);
						this.Close();
					}
					else
					{
						this.frmClose();
					}
					break;

				case Alpha.Util.Crud.CRUD.MODIFICAR:

					if (this.frmUpdate() >= 0)
					{
						this._formParent.setCancel(false);
						this.Close();
					}
					else
					{
						this.frmClose();
					}
					break;

				case Alpha.Util.Crud.CRUD.BORRAR:
					// frmClose runs after frmDelete's finally has cleared the flag, so in this
					// mode the parent's flag ends as true.
					this.frmDelete();
					this.frmClose();
					break;

				case Alpha.Util.Crud.CRUD.CONSULTA:

					// Titled as modifying the selected record, so F11 saves it as in edit mode.
					if (this.frmUpdate() >= 0)
					{
						this._formParent.setCancel(false);
						this.Close();
					}
					else
					{
						this.frmClose();
					}
					break;
			}
		}

		private void dgvSeguimientoDocumentos_Click(object sender, System.EventArgs e)
		{
		}

		private void btnAgregarSeguimientoDocumentos_Click(object sender, System.EventArgs e)
		{
			this.frmInsertSeguimientoDocumentos();
		}

		private void frmInsertSeguimientoDocumentos()
		{
		}

		private void btnModificarSeguimientoDocumentos_Click(object sender, System.EventArgs e)
		{
		}

		private void frmUpdateSeguimientoDocumentos()
		{
		}

		private void btnEliminarSeguimientoDocumentos_Click(object sender, System.EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the designer container, which owns errorProvider1, and then the base form.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. KeyPreview must stay true for the shortcut keys to work, and the
		/// toolbar item Names must match the strings used by RemoveItemToolBar. txtDocumento
		/// accepts at most 50 characters.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Alpha.Seguimiento.frmTiposDocumentos));
			this.lblDocumento = new System.Windows.Forms.Label();
			this.txtDocumento = new System.Windows.Forms.TextBox();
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
			this.strBtnSelect = new System.Windows.Forms.ToolStripButton();
			this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.toolStripMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblDocumento
			// 
			this.lblDocumento.AutoSize = true;
			this.lblDocumento.Location = new System.Drawing.Point(30, 90);
			this.lblDocumento.Name = "lblDocumento";
			this.lblDocumento.Size = new System.Drawing.Size(62, 13);
			this.lblDocumento.TabIndex = 2;
			this.lblDocumento.Text = "Documento";
			// 
			// txtDocumento
			// 
			this.txtDocumento.Location = new System.Drawing.Point(132, 87);
			this.txtDocumento.MaxLength = 50;
			this.txtDocumento.Name = "txtDocumento";
			this.txtDocumento.Size = new System.Drawing.Size(150, 20);
			this.txtDocumento.TabIndex = 3;
			// 
			// btnInsert
			// 
			this.btnInsert.Location = new System.Drawing.Point(65, 106);
			this.btnInsert.Name = "btnInsert";
			this.btnInsert.Size = new System.Drawing.Size(61, 31);
			this.btnInsert.TabIndex = 50;
			this.btnInsert.Text = "Agregar";
			this.btnInsert.UseVisualStyleBackColor = true;
			this.btnInsert.Visible = false;
			this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
			// 
			// btnLoad
			// 
			this.btnLoad.Location = new System.Drawing.Point(165, 42);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(60, 31);
			this.btnLoad.TabIndex = 50;
			this.btnLoad.Text = "Load";
			this.btnLoad.UseVisualStyleBackColor = true;
			this.btnLoad.Visible = false;
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// btnUpdate
			// 
			this.btnUpdate.Location = new System.Drawing.Point(231, 38);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(60, 31);
			this.btnUpdate.TabIndex = 50;
			this.btnUpdate.Text = "Actualizar";
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnUpdate.Visible = false;
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(0, 115);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(47, 31);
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
			this.lblShort.Location = new System.Drawing.Point(132, 124);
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
            this.strBtnSelect,
            this.strBtnSalir});
			this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
			this.toolStripMenu.Name = "toolStripMenu";
			this.toolStripMenu.Size = new System.Drawing.Size(326, 39);
			this.toolStripMenu.TabIndex = 126;
			this.toolStripMenu.Text = "toolStripMenu";
			// 
			// strBtnInsert
			// 
			this.strBtnInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.strBtnInsert.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_32;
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
			this.strBtnDelete.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_32;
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
			this.strBtnUpdate.Image = global::Alpha.Seguimiento.Properties.Resources.Actualizar_32;
			this.strBtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.strBtnUpdate.Name = "strBtnUpdate";
			this.strBtnUpdate.Size = new System.Drawing.Size(36, 36);
			this.strBtnUpdate.Text = "Actualizar";
			this.strBtnUpdate.Click += new System.EventHandler(this.strBtnUpdate_Click);
			// 
			// strBtnSelect
			// 
			this.strBtnSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.strBtnSelect.Image = global::Alpha.Seguimiento.Properties.Resources.Select_32;
			this.strBtnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.strBtnSelect.Name = "strBtnSelect";
			this.strBtnSelect.Size = new System.Drawing.Size(36, 36);
			this.strBtnSelect.Text = "toolStripButton1";
			this.strBtnSelect.ToolTipText = "Actualizar el item seleccionado";
			this.strBtnSelect.Click += new System.EventHandler(this.strBtnSelect_Click);
			// 
			// strBtnSalir
			// 
			this.strBtnSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.strBtnSalir.Image = global::Alpha.Seguimiento.Properties.Resources.Salir_32;
			this.strBtnSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.strBtnSalir.Name = "strBtnSalir";
			this.strBtnSalir.Size = new System.Drawing.Size(36, 36);
			this.strBtnSalir.Text = "toolStripButton4";
			this.strBtnSalir.ToolTipText = "Salir";
			this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
			// 
			// frmTiposDocumentos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(326, 146);
			this.Controls.Add(this.btnInsert);
			this.Controls.Add(this.btnLoad);
			this.Controls.Add(this.btnUpdate);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.lblDocumento);
			this.Controls.Add(this.txtDocumento);
			this.Controls.Add(this.toolStripMenu);
			this.Controls.Add(this.lblShort);
			this.Controls.Add(this.lblTitulo);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "frmTiposDocumentos";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "TiposDocumentos";
			this.Load += new System.EventHandler(this.frmTiposDocumentos_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTiposDocumentos_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.toolStripMenu.ResumeLayout(false);
			this.toolStripMenu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Returns 1 after TiposDocumentosUpDate succeeds, and -1 after logging and showing an
		/// exception.
		/// </summary>
		public int frmUpdate()
		{
			try
			{
				// When no record was loaded, a fresh object is created so that the text has a
				// target.
				if (_TiposDocumentos == null)
				{
					_TiposDocumentos = new Alpha.DAO.Seguimiento.TiposDocumentos();
				}

				_TiposDocumentos.Documento = txtDocumento.Text;

				Alpha.DAO.Seguimiento.TiposDocumentosDA.TiposDocumentosUpDate(_TiposDocumentos);
				_formParent.setCancel(false);
				return 1;
			}
			catch (System.Exception e)
			{
				Alpha.Util.Log.MyLog.getLog().Error("frmTiposDocumentos->frmUpdate() error:" + e.Message);
				System.Windows.Forms.MessageBox.Show(e.Message, "frmTiposDocumentos->frmUpdate()");
				return -1;
			}
			finally
			{
				if (_formParent != null)
					_formParent.setCancel(false);
			}
		}

		/// <summary>
		/// Always builds a new object from the text box and leaves _TiposDocumentos untouched. It
		/// returns the value from TiposDocumentosInsert, or -1 on an exception.
		/// </summary>
		public int frmInsert()
		{
			try
			{
				Alpha.DAO.Seguimiento.TiposDocumentos Tmp = new Alpha.DAO.Seguimiento.TiposDocumentos();

				Tmp.Documento = txtDocumento.Text;

				return Alpha.DAO.Seguimiento.TiposDocumentosDA.TiposDocumentosInsert(Tmp);
			}
			catch (System.Exception e)
			{
				Alpha.Util.Log.MyLog.getLog().Error("frmTiposDocumentos->frmInsert() error:" + e.Message);
				System.Windows.Forms.MessageBox.Show(e.Message, "frmTiposDocumentos->frmInsert");
				return -1;
			}
			finally
			{
				if (_formParent != null)
					_formParent.setCancel(false);
			}
		}

		/// <summary>
		/// Deletes by _id, the parent's key. Failures are logged and shown but not returned, so
		/// callers cannot tell whether the delete worked.
		/// </summary>
		public void frmDelete()
		{
			try
			{
				Alpha.DAO.Seguimiento.TiposDocumentosDA.TiposDocumentosDeleteById(_id);
			}
			catch (System.Exception e)
			{
				Alpha.Util.Log.MyLog.getLog().Error("frmTiposDocumentos->frmDelete() error:" + e.Message);
				System.Windows.Forms.MessageBox.Show(e.Message, "frmTiposDocumentos->frmDelete()");
				return;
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
				// Vamos a nuestro DAO y cargamos el objeto con el ID selecionado
				_TiposDocumentos = null;
				_TiposDocumentos = Alpha.DAO.Seguimiento.TiposDocumentosDA.TiposDocumentosSelectById(_id);

				if (_TiposDocumentos != null)
				{
					txtDocumento.Text = _TiposDocumentos.Documento;
				}
				else
				{
					// A missing record turns the form into add mode for later actions. Example:
					// opened in BORRAR with an unknown key, the Delete key then does nothing and
					// F11 inserts the typed text.
					_modo = Alpha.Util.Crud.CRUD.AGREGAR;
				}
			}
			catch (System.Exception e)
			{
				Alpha.Util.Log.MyLog.getLog().Error("frmTiposDocumentos->frmLoad() error:" + e.Message);
				System.Windows.Forms.MessageBox.Show(e.Message, "frmTiposDocumentos->frmLoad()");
				return;
			}
			finally
			{
				if (_formParent != null)
					_formParent.setCancel(false);
			}
		}

		public void frmLoadFrom()
		{
			System.Windows.Forms.MessageBox.Show("Implementar el load segun la clave foranea", "frmTiposDocumentos->frmLoadFrom()");
		}

		private void LoadCombos()
		{
		}

		/// <summary>
		/// Obtiene el id de la fila seleccionada.
		/// </summary>
		private int getTagFromSelectedRow(System.Windows.Forms.DataGridView dgv)
		{
			// Returns -1 for an empty grid. Otherwise the current cell's row Tag is converted with
			// Convert.ToInt32, which gives 0 for a null Tag.
			if (dgv.RowCount > 0)
			{
				int res;
				System.Windows.Forms.DataGridViewCell c = dgv.CurrentCell;
				res = Convert.ToInt32(dgv.Rows[c.RowIndex].Tag);
				return res;
			}
			else
				return -1;
		}

		private System.Windows.Forms.Label lblDocumento;
		private System.Windows.Forms.TextBox txtDocumento;
		private System.Windows.Forms.Label lblShort;
		private System.Windows.Forms.Label lblTitulo;
		private System.Windows.Forms.ToolStrip toolStripMenu;
		private System.Windows.Forms.ToolStripButton strBtnInsert;
		private System.Windows.Forms.ToolStripButton strBtnDelete;
		private System.Windows.Forms.ToolStripButton strBtnSalir;
		private System.Windows.Forms.ToolStripButton strBtnUpdate;
		private System.Windows.Forms.ToolStripButton strBtnSelect;
		private System.Windows.Forms.Button btnInsert;
		private System.Windows.Forms.Button btnLoad;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.ErrorProvider errorProvider1;

		/// <summary>
		/// Created in InitializeComponent and released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
	//*****************************************************************************************************************
	// Fin Classe Form
	//*****************************************************************************************************************
}
