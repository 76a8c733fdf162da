/*
 * A WinForms dialog that inserts, updates or deletes one subregimen record (code and description)
 * through subregimenDA, in a CRUD mode chosen by the caller. setFormParent supplies that mode and,
 * when the parent exposes a selected subregimen, the record key, so it should run before the form
 * is shown, because the Load handler reads both. Load trims the toolbar and sets the title for the
 * mode, then loads the stored record for UPDATE and DELETE. Toolbar clicks, hidden buttons and
 * keys (Esc, Insert, Delete, F11, Return) all lead to frmInsert, frmUpdate or frmDelete. Each of
 * these logs and shows any exception.
 */
using Alpha.BO.Seguimiento;
using Alpha.Util.Crud;
using Alpha.Generica.Dao;
using Alpha.Util.Log;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Alpha.AgentesRoles.Frm
{	
	public class frmsubregimen : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

		public frmsubregimen()
		{
			InitializeComponent();
		}

		#region atributos

		/// <summary>
		/// Holds the record read by frmLoad; frmUpdate reuses it, or creates one when it is null.
		/// frmInsert declares a local of the same name, so it leaves this field unchanged.
		/// </summary>
		private subregimen _subregimen= null;
		/// <summary>
		/// Record key: set by setFormParent and replaced by frmLoad with the loaded id. frmUpdate,
		/// frmDelete and frmLoad all use it, not the text in txtid.
		/// </summary>
		private string _id;
		private object _formParent;
		/// <summary>
		/// Chosen by the caller; frmLoad changes it to INSERT when no record is found.
		/// </summary>
		private CRUD _modo;
		private bool _cancel = false;
		private int _index = -1;
		private int _index2 = -1;
		/// <summary>
		/// Starts at -1 and is read and written only through getRet and setRet.
		/// </summary>
		private int _value = -1;
		
		#endregion
		
		#region metodos
		
		public void setRet(int ret){
			_value=ret;
		}
		public int getRet(){
			return _value;
		}
		
		/// <summary>
		/// The key is taken only when f implements IParameters and its selected object is a
		/// subregimen; otherwise _id keeps its previous value, which starts as null.
		/// </summary>
		public void setFormParent(object f, CRUD modo) {
			_formParent = f;
			_modo = modo; 
			if (f is IParameters && ((IParameters)f).getSelectedObject() is subregimen) _id = ((subregimen)((IParameters)f).getSelectedObject()).id;
		}
		
		public bool getCancel() {
			return _cancel;
		}
		
		public void setCancel(bool cancel) {
			_cancel = cancel;
		}
		
		public int getID() {
			return _index;
		}
		
		public int getID2() {
			return _index2;
		}
		
		#endregion		
		
		#region herramientas
		
		#region toolbar
		
		#region metodos
		/// <summary>
		/// True only when every bit of value is set in the mask; for the mask ~(tbExit | tbSelect),
		/// tbSelect gives false and tbInsert gives true.
		/// </summary>
		private bool isToolBar(Alpha.Util.Crud.eToolBar _toolbar, Alpha.Util.Crud.eToolBar value) {
			return ((_toolbar & value) == value);
		}
		#endregion
		
		/// <summary>
		/// Finds the item by its Name, not by its displayed text.
		/// </summary>
		private void RemoveItemToolBar(string nameItem) {
			toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
		}
		
		/// <summary>
		/// Each flag set in the mask removes the toolbar item whose Name matches that flag.
		/// </summary>
		protected void RemoveItemToolBar(Alpha.Util.Crud.eToolBar _toolbar) {
			if(isToolBar(_toolbar, eToolBar.tbOpen))
				RemoveItemToolBar("strBtnOpen");
			
			if(isToolBar(_toolbar, eToolBar.tbInsert))
				RemoveItemToolBar("strBtnInsert");
			
			if(isToolBar(_toolbar, eToolBar.tbDelete))
				RemoveItemToolBar("strBtnDelete");
			
			if(isToolBar(_toolbar, eToolBar.tbUpdate))
				RemoveItemToolBar("strBtnUpdate");
			
			if(isToolBar(_toolbar, eToolBar.tbSave))
				RemoveItemToolBar("strBtnSave");
			
			if(isToolBar(_toolbar, eToolBar.tbSaveAs))
				RemoveItemToolBar("");
			
			if(isToolBar(_toolbar, eToolBar.tbSearch))
				RemoveItemToolBar("strBtnSearch");
			
			if(isToolBar(_toolbar, eToolBar.tbPrint))
				RemoveItemToolBar("strBtnPrint");
			
			if(isToolBar(_toolbar, eToolBar.tbExit))
				RemoveItemToolBar("strBtnSalir");
			
			if(isToolBar(_toolbar, eToolBar.tbSelect))
				RemoveItemToolBar("strBtnSelect");
			
			if(isToolBar(_toolbar, eToolBar.tbEmailGo))
				RemoveItemToolBar("strBtnEmailGo");
			
			if(isToolBar(_toolbar, eToolBar.tbEditSchedule))
				RemoveItemToolBar("strBtnEditSchedule");
			
			if(isToolBar(_toolbar, eToolBar.tbDeleteSchedule))
				RemoveItemToolBar("strBtnDeleteSchedule");
			
			if(isToolBar(_toolbar, eToolBar.tbAddSchedule))
				RemoveItemToolBar("strBtnAddSchedule");
		}
		
		/// <summary>
		/// Every mask here is the complement of Exit plus one action, so only those two items stay.
		/// Of the five items on the strip, INSERT keeps strBtnInsert and strBtnSalir, and READ
		/// keeps strBtnSelect and strBtnSalir.
		/// </summary>
		protected void enableToolbar(ToolStrip toolStripBar) {
			switch(this._modo) {
				case CRUD.READ:
					RemoveItemToolBar(~(eToolBar.tbExit | eToolBar.tbSelect));
					break;
				case CRUD.INSERT:
					RemoveItemToolBar(~(eToolBar.tbExit | eToolBar.tbInsert));
					break;
				case CRUD.UPDATE:
					RemoveItemToolBar(~(eToolBar.tbExit | eToolBar.tbUpdate));
					break;
				case CRUD.DELETE:
					RemoveItemToolBar(~(eToolBar.tbExit | eToolBar.tbDelete));
					break;
			}
		}
		
		#endregion

		/// <summary>
		/// READ shows the same hint and title as UPDATE. Each mode appends its own key hint after
		/// the Esc text.
		/// </summary>
		private void setTitulo() {
			lblShort.Text="[ESC] Salir ";
			switch(_modo) {
				case CRUD.READ:
					lblShort.Text+="- [F11] Guardar Cambios y Salir"; 
					lblTitulo.Text = "Modificando la Tarea Seleccionada.";
					break;
				case CRUD.INSERT:
					lblShort.Text+="- [F11] Agregar y Salir";
					lblTitulo.Text = "Agregando Nueva Tarea.";
					break;
				case CRUD.UPDATE:
					lblShort.Text+="- [F11] Guardar Cambios y Salir";
					lblTitulo.Text = "Modificando la Tarea Seleccionada.";
					break;
				case CRUD.DELETE:
					lblShort.Text+="- [DEL] Borrar y Salir";
					lblTitulo.Text = "Borrando la Tarea Seleccionada.";
					break;
			}
		}
		
		private void frmsubregimen_Load(object sender, System.EventArgs e)
		{
			//Load Combo
			LoadCombos();
			//Toolbar
			enableToolbar(toolStripMenu);
			//Eventos de los botones
			HelperVistas.SetFocus(this.Controls);
			HelperVistas.SetEnterEventAllControl(this.Controls);
			this.setTitulo();
			
			this.btnInsert.Visible = false;
			this.btnDelete.Visible = false;
			this.btnUpdate.Visible = false;

			// INSERT leaves the fields empty. If frmLoad finds no record it switches _modo to
			// INSERT, but the toolbar and title set above for the first mode are not changed.
			switch(_modo) {
				case CRUD.READ:
					this.frmLoadFrom();
					break;
				case CRUD.INSERT:
				case CRUD.UPDATE:
					if(_modo == CRUD.INSERT) {
						
					} else {
						this.frmLoad();
					}
					break;
				case CRUD.DELETE:
					this.frmLoad();
					break;
			}
		}
		
		/// <summary>
		/// Closes only on a non-negative result, so the form stays open after a failed insert.
		/// </summary>
		void strBtnInsert_Click(object sender, System.EventArgs e)
		{
			if(this.frmInsert()>=0){
				this.Close();
			}
		}
		
		/// <summary>
		/// frmDelete reports errors itself and returns nothing, so the form closes even when the
		/// delete fails.
		/// </summary>
		void strBtnDelete_Click(object sender, System.EventArgs e)
		{
			this.frmDelete();
			this.Close();
		}
		
		void strBtnOpen_Click(object sender, System.EventArgs e)
		{
			this.frmUpdate();
			this.Close();
		}
		
		/// <summary>
		/// Unlike the toolbar Insert button, this closes whatever frmInsert returns.
		/// </summary>
		void btnInsert_Click(object sender, System.EventArgs e)
		{
			this.frmInsert();
			this.Close();		
		}

		void btnLoad_Click(object sender, System.EventArgs e)
		{
			this.frmLoad();
		}
		
		void btnUpdate_Click(object sender, System.EventArgs e)
		{
			this.frmUpdate();
			this.Close();
		}
		
		void btnDelete_Click(object sender, System.EventArgs e)
		{
			this.frmDelete();
			this.Close();
		}

		/// <summary>
		/// Closes only when setFormParent has set a parent, so Esc and Salir do nothing on a form
		/// opened without one.
		/// </summary>
		public void frmClose() {
			if(_formParent!=null){
				this.Close();
			}
		}
		
		/// <summary>
		/// KeyPreview is on, so these keys reach the form before the focused control. Insert and
		/// Return save without closing; Delete and F11 may close.
		/// </summary>
		void frmsubregimen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode) {
				case Keys.Escape:
					e.Handled = true;
					this.frmClose();
					break;
				case Keys.Insert:
					// Handled is set only on success, so after a failed insert the key still goes
					// on to the focused control.
					if (this._modo == CRUD.INSERT) {
						if( this.frmInsert()>=0){
							e.Handled = true;
							
						}
					}
					break;
				case Keys.Delete:
					if (this._modo == CRUD.DELETE) {
						this.frmDelete();
						e.Handled = true;
						this.frmClose();
						
					}
					break;
				case Keys.F11:
					this.frmEnter();
					e.Handled = true;
					break;
				case Keys.Return:
					if (this._modo == CRUD.UPDATE) {
						e.Handled = true;
						this.frmUpdate();
					}
					break;
			}
		}
		
		void strBtnSalir_Click(object sender, System.EventArgs e)
		{
			this.frmClose();
		}
		
		void strBtnUpdate_Click(object sender, System.EventArgs e)
		{
			if(this.frmUpdate()>=0){
				this.Close();
			}
		}
		
		/// <summary>
		/// INSERT and UPDATE close only on success. DELETE always goes to frmClose. READ runs an
		/// insert, like INSERT.
		/// </summary>
		public void frmEnter() {
			switch(this._modo) {
				case CRUD.INSERT:
					if(this.frmInsert()>=0){
						this.Close();
					}
					break;
				case CRUD.UPDATE:
					if(this.frmUpdate()>=0){
						this.Close();
					}
					break;
				case CRUD.DELETE:
					this.frmDelete();
					this.frmClose();
					break;

				case CRUD.READ:
					if(this.frmInsert()>=0){
						this.Close();
					}
					break;
			}
		}
		
		/// <summary>
		/// Only shows the error icon; e.Cancel is never set, so focus can still leave an empty id
		/// box.
		/// </summary>
		void txtid_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if ((string.IsNullOrEmpty(txtid.Text))) {
				errorProvider1.SetError(txtid, "Error");
			} else {
				errorProvider1.SetError(txtid, "");
			}
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblid = new System.Windows.Forms.Label();
			this.txtid = new System.Windows.Forms.TextBox();
			this.lbldescripcion = new System.Windows.Forms.Label();
			this.txtdescripcion = new System.Windows.Forms.TextBox();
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
			// lblid
			// 
			this.lblid.AutoSize = true;
			this.lblid.Location = new System.Drawing.Point(12, 83);
			this.lblid.Name = "lblid";
			this.lblid.Size = new System.Drawing.Size(15, 13);
			this.lblid.TabIndex = 0;
			this.lblid.Text = "id";
			// 
			// txtid
			// 
			this.txtid.Location = new System.Drawing.Point(84, 83);
			this.txtid.MaxLength = 10;
			this.txtid.Name = "txtid";
			this.txtid.Size = new System.Drawing.Size(150, 20);
			this.txtid.TabIndex = 1;
			this.txtid.Validating += new System.ComponentModel.CancelEventHandler(this.txtid_Validating);
			// 
			// lbldescripcion
			// 
			this.lbldescripcion.AutoSize = true;
			this.lbldescripcion.Location = new System.Drawing.Point(12, 113);
			this.lbldescripcion.Name = "lbldescripcion";
			this.lbldescripcion.Size = new System.Drawing.Size(61, 13);
			this.lbldescripcion.TabIndex = 2;
			this.lbldescripcion.Text = "descripcion";
			// 
			// txtdescripcion
			// 
			this.txtdescripcion.Location = new System.Drawing.Point(84, 110);
			this.txtdescripcion.MaxLength = 60;
			this.txtdescripcion.Name = "txtdescripcion";
			this.txtdescripcion.Size = new System.Drawing.Size(150, 20);
			this.txtdescripcion.TabIndex = 3;
			// 
			// btnInsert
			// 
			this.btnInsert.Location = new System.Drawing.Point(183, 38);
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
			this.btnLoad.Location = new System.Drawing.Point(183, 72);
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
			this.btnUpdate.Location = new System.Drawing.Point(183, 104);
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
			this.btnDelete.Location = new System.Drawing.Point(183, 136);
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
			this.lblShort.Location = new System.Drawing.Point(25, 148);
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
			this.toolStripMenu.Size = new System.Drawing.Size(255, 39);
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
			// strBtnSelect
			// 
			this.strBtnSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.strBtnSelect.Image = global::Alpha.AgentesRoles.Properties.Resources.Select_32;
			this.strBtnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.strBtnSelect.Name = "strBtnSelect";
			this.strBtnSelect.Size = new System.Drawing.Size(36, 36);
			this.strBtnSelect.Text = "toolStripButton1";
			this.strBtnSelect.ToolTipText = "Actualizar el item seleccionado";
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
			// frmsubregimen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(255, 178);
			this.Controls.Add(this.btnInsert);
			this.Controls.Add(this.btnLoad);
			this.Controls.Add(this.btnUpdate);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.lblid);
			this.Controls.Add(this.txtid);
			this.Controls.Add(this.lbldescripcion);
			this.Controls.Add(this.txtdescripcion);
			this.Controls.Add(this.toolStripMenu);
			this.Controls.Add(this.lblShort);
			this.Controls.Add(this.lblTitulo);
			this.KeyPreview = true;
			this.Name = "frmsubregimen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "subregimen";
			this.Load += new System.EventHandler(this.frmsubregimen_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsubregimen_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.toolStripMenu.ResumeLayout(false);
			this.toolStripMenu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.TextBox txtid;
		private System.Windows.Forms.Label lblid;
		private System.Windows.Forms.TextBox txtdescripcion;
		private System.Windows.Forms.Label lbldescripcion;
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
		/// The id comes from _id, so edits to txtid are not saved. A null _id throws at ToString,
		/// and the catch returns -1.
		/// </summary>
		public int frmUpdate()
		{
			try {
				if(_subregimen==null){
					_subregimen= new subregimen();
				}
				_subregimen.id=_id.ToString();
				_subregimen.descripcion=txtdescripcion.Text;

				Alpha.Generica.Dao.subregimenDA.subregimenUpDate(_subregimen);
			} catch (Exception _Ex) {
				MyLog.getLog().Error("frmsubregimen->frmUpdate() error:"+_Ex.Message); 
				MessageBox.Show(_Ex.Message, "frmsubregimen->frmUpdate()");
				return -1;
			}
			return 1;
		}

		/// <summary>
		/// Returns the value from subregimenInsert unchanged; callers treat any value of 0 or more
		/// as success, and an exception gives -1.
		/// </summary>
		public int frmInsert()
		{
			try {
				subregimen _subregimen= new subregimen();
				_subregimen.id=txtid.Text;
				_subregimen.descripcion=txtdescripcion.Text;

				return Alpha.Generica.Dao.subregimenDA.subregimenInsert(_subregimen);
			} catch (Exception _Ex) {
				MyLog.getLog().Error("frmsubregimen->frmInsert() error:"+_Ex.Message); 
				MessageBox.Show(_Ex.Message, "frmsubregimen->frmInsert");
				return -1;
			}
		}

		/// <summary>
		/// Errors are logged and shown but not passed back, so every caller goes on to close.
		/// </summary>
		public void frmDelete()
		{
			try
			{
				subregimenDA.subregimenDeleteById(_id);
			}
			catch (Exception _Ex) {
				MyLog.getLog().Error("frmsubregimen->frmDelete() error:"+_Ex.Message); 
				MessageBox.Show(_Ex.Message, "frmsubregimen->frmDelete()");
			}
		}

		/// <summary>
		/// Only the description box is filled; txtid keeps its text. A missing record turns the
		/// form into INSERT mode, so F11 and Insert then add a new record.
		/// </summary>
		public void frmLoad()
		{
			try
			{
				_subregimen= subregimenDA.subregimenSelectById(_id);
				if(_subregimen!=null){
					this.txtdescripcion.Text = _subregimen.descripcion;

					_id=_subregimen.id;
				} else {
					_modo= CRUD.INSERT;
				}
			}
			catch (Exception _Ex) {
				MyLog.getLog().Error("frmsubregimen->frmLoad() error:"+_Ex.Message); 
				MessageBox.Show(_Ex.Message, "frmsubregimen->frmLoad()");
			}
		}

		/// <summary>
		/// Only shows a message; it loads no data.
		/// </summary>
		public void frmLoadFrom(){
			MessageBox.Show("Implementar el load segun la clave foranea", "frmsubregimen->frmLoadFrom()");
		}
		
		private void LoadCombos(){
		
		}
		
		/// <summary>
		/// Converts the Tag of the current cell's row to an int. A null Tag gives 0, and a grid
		/// with no rows gives -1.
		/// </summary>
		private int getTagFromSelectedRow(DataGridView dgv) {
			if(dgv.RowCount>0){
				int index;
				DataGridViewCell celda=dgv.CurrentCell;
				index=Convert.ToInt32(dgv.Rows[celda.RowIndex].Tag);
				return index;
			}else{
				return -1;
			}
		}
	}
}
