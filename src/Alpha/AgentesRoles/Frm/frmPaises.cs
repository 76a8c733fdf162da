/*
 * Runs the Paises edit form in one of four modes chosen by the parent form. The parent calls
 * setFormParent before showing the form, which fixes the mode and the record id. On Load the mode
 * decides which toolbar items remain, the title and shortcut text, which hidden button appears,
 * and whether frmLoad runs. Toolbar items, buttons and the Escape, Insert, Delete and F11 keys
 * route to frmInsert, frmUpdate, frmDelete or frmClose, and the parent reads the outcome through
 * its cancel flag.
 */
using Alpha.Generica.Dao;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Alpha.Util;
using Alpha.Util.Log;
using Alpha.Util.Crud;

namespace Alpha.AgentesRoles.Frm
{
    public partial class frmPaises : Form, ICRUD
    {
		//Variables
		private Paises _Paises = new Paises();
		private bool _cancel = false;
		/// <summary>
		/// _index is what getID returns, set through setIndex. It is separate from _id, which holds
		/// the record this form edits.
		/// </summary>
		private int _index = -1;
		private int _index2 = -1;
		private int _value = -1;

		//ICRUD
		private int _id;
		/// <summary>
		/// Receives the cancel flag: the CRUD methods' finally blocks set it false, and frmClose
		/// sets it true.
		/// </summary>
		private ICRUD _formParent;
		private CRUD _modo;

		public void setRet(int ret) { _value = ret; }
		public int getRet() { return _value; }
		public void setIndex(int value) { _index = value; }
		/// <summary>
		/// Must run before the form loads, because frmPaises_Load and the CRUD methods read _modo
		/// and _id. _id is copied from the parent's getID at this moment and is not re-read later.
		/// </summary>
		public void setFormParent(ICRUD f, CRUD modo)
		{
			_formParent = f;
			_modo = modo;
			_id = f.getID();
		}
		public bool getCancel() { return _cancel; }
		public void setCancel(bool cancel) { _cancel = cancel; }
		public int getID() { return _index; }
		public int getID2() { return _index2; }

        public frmPaises()
        {
            InitializeComponent();
        }

        /**************************************************************************/
        /*  Funciones ICRUD														  */
        /**************************************************************************/

        private bool isToolBar(eToolBar _toolbar, eToolBar value)
		{
			// True when every bit of value is also set in _toolbar.
			return ((_toolbar & value) == value);
		}
		/// <summary>
		/// Removes an item by Name. The designer adds only strBtnInsert, strBtnDelete, strBtnUpdate
		/// and strBtnSalir to this toolbar.
		/// </summary>
		private void RemoveItemToolBar(string nameItem)
		{
			toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
		}
		protected void RemoveItemToolBar(eToolBar _toolbar)
		{
			if (isToolBar(_toolbar, eToolBar.TB_OPEN) == true)
			{
				RemoveItemToolBar("strBtnOpen");
			}
			if (isToolBar(_toolbar, eToolBar.TB_INSERT) == true)
			{
				RemoveItemToolBar("strBtnInsert");
			}
			if (isToolBar(_toolbar, eToolBar.TB_DELETE) == true)
			{
				RemoveItemToolBar("strBtnDelete");
			}
			if (isToolBar(_toolbar, eToolBar.TB_UPDATE) == true)
			{
				RemoveItemToolBar("strBtnUpdate");
			}
			if (isToolBar(_toolbar, eToolBar.TB_SAVE) == true)
			{
				RemoveItemToolBar("strBtnSave");
			}
			if (isToolBar(_toolbar, eToolBar.TB_EXECUTE) == true)
			{
				RemoveItemToolBar("");
			}
			if (isToolBar(_toolbar, eToolBar.TB_BUSCAR) == true)
			{
				RemoveItemToolBar("strBtnSearch");
			}
			if (isToolBar(_toolbar, eToolBar.TB_IMPRIMIR) == true)
			{
				RemoveItemToolBar("strBtnPrint");
			}
			if (isToolBar(_toolbar, eToolBar.TB_SALIR) == true)
			{
				RemoveItemToolBar("strBtnSalir");
			}
			if (isToolBar(_toolbar, eToolBar.TB_SELECT) == true)
			{
				RemoveItemToolBar("strBtnSelect");
			}
			if (isToolBar(_toolbar, eToolBar.TB_EMAIL) == true)
			{
				RemoveItemToolBar("strBtnEmailGo");
			}
			if (isToolBar(_toolbar, eToolBar.TB_EDITAR) == true)
			{
				RemoveItemToolBar("strBtnEditSchedule");
			}
			if (isToolBar(_toolbar, eToolBar.TB_BORRAR) == true)
			{
				RemoveItemToolBar("strBtnDeleteSchedule");
			}
			if (isToolBar(_toolbar, eToolBar.TB_AGREGAR) == true)
			{
				RemoveItemToolBar("strBtnAddSchedule");
			}

		}
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            switch (_modo)
            {
                case CRUD.READ:
                    // Clears the Salir and Select bits from TB_ALL so those names are spared.
                    // strBtnSelect is not one of this toolbar's items, so strBtnSalir is the only
                    // item spared here.
                    RemoveItemToolBar(eToolBar.TB_ALL & ~(eToolBar.TB_SALIR | eToolBar.TB_SELECT));
                    break;
                case CRUD.CREATE:
                    RemoveItemToolBar(eToolBar.TB_ALL & ~(eToolBar.TB_SALIR | eToolBar.TB_INSERT));
                    break;
                case CRUD.UPDATE:
                    // For example, UPDATE spares strBtnUpdate and strBtnSalir, and removes each
                    // other item whose flag is set in TB_ALL.
                    RemoveItemToolBar(eToolBar.TB_ALL & ~(eToolBar.TB_SALIR | eToolBar.TB_UPDATE));
                    break;
                case CRUD.DELETE:
                    RemoveItemToolBar(eToolBar.TB_ALL & ~(eToolBar.TB_SALIR | eToolBar.TB_DELETE));
                    break;
            }
        }

		private void setTitulo()
		{
			// Replaces the designer's placeholder text before the mode-specific suffix is
			// appended. READ and UPDATE show the same wording.
			lblShort.Text = "[ESC] Salir ";
			switch (_modo)
			{
				case Alpha.Util.Crud.CRUD.READ:
					lblShort.Text = lblShort.Text + "- [F11] Guardar Cambios y Salir";
					lblTitulo.Text = "Modificando la Tarea Seleccionada.";
					break;
				case Alpha.Util.Crud.CRUD.CREATE:
					lblShort.Text = lblShort.Text + "- [F11] Agregar y Salir";
					lblTitulo.Text = "Agregando Nueva Tarea.";
					break;
				case Alpha.Util.Crud.CRUD.UPDATE:
					lblShort.Text = lblShort.Text + "- [F11] Guardar Cambios y Salir";
					lblTitulo.Text = "Modificando la Tarea Seleccionada.";
					break;
				case Alpha.Util.Crud.CRUD.DELETE:
					lblShort.Text = lblShort.Text + "- [DEL] Borrar y Salir";
					lblTitulo.Text = "Borrando la Tarea Seleccionada.";
					break;
			}
		}

		
        private void frmPaises_Load(object sender, EventArgs e)
        {
			// The toolbar and titles are built from the mode set by setFormParent, and frmLoad
			// runs afterwards. If frmLoad switches to CREATE, they still show the earlier mode,
			// while frmEnter and the Insert key follow the new one.
			LoadCombos();

			enableToolbar(toolStripMenu);
			setTitulo();

			// All three buttons start hidden and at most one is shown. READ mode shows none and
			// skips frmLoad, so its fields stay empty.
			btnInsert.Visible = false;
			btnDelete.Visible = false;
			btnUpdate.Visible = false;
			switch (_modo)
			{
				case Alpha.Util.Crud.CRUD.CREATE:
				case Alpha.Util.Crud.CRUD.UPDATE:
					if (_modo == Alpha.Util.Crud.CRUD.CREATE)
					{
						btnInsert.Visible = true;
					}
					else
					{
						btnUpdate.Visible = true;
						frmLoad();
					}
					break;
				case Alpha.Util.Crud.CRUD.DELETE:
					btnDelete.Visible = true;
					frmLoad();
					break;

			}


        }


        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            if (frmInsert() >= 0)
                Close();
        }

        /// <summary>
        /// Closes even when frmDelete failed, after its error was shown. Close is called directly,
        /// so the parent's cancel flag stays false.
        /// </summary>
        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            Close();
        }

        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
            Close();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (frmInsert() >= 0)
                Close();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (frmUpdate() >= 0)
                Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            Close();
        }
        /// <summary>
        /// With no parent set this does nothing, so Escape and Salir leave the form open.
        /// </summary>
        public void frmClose()
        {
            if (_formParent != null)
            {
				_formParent.setCancel(true);
				Close();
			}
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Setting
        /// e.Handled stops a key from going on to that control.
        /// </summary>
        private void frmPaises_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
					e.Handled = true;
                    frmClose();
					break;
                case Keys.Insert:
                    // Insert acts only in CREATE mode, and e.Handled stays false when the insert
                    // fails.
                    if (_modo == Alpha.Util.Crud.CRUD.CREATE)
                    {
                        if (frmInsert() >= 0)
                        { 
                            e.Handled = true;
							_formParent.setCancel(false);
							Close();
						}
					}
                    break;
                case Keys.Delete:
                    if (_modo == Alpha.Util.Crud.CRUD.DELETE)
                    {
                        // frmDelete's finally sets the parent's cancel flag false, then frmClose
                        // sets it true. The parent therefore sees true after a Delete-key delete,
                        // unlike a button delete.
                        frmDelete();
                        e.Handled = true;
                        frmClose();
                    }
                    break;
                case Keys.F11:
					frmEnter();
					e.Handled = true;
					break;
            }
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        /// <summary>
        /// Unlike btnUpdate_Click and frmEnter, this saves without closing, whatever frmUpdate
        /// returns.
        /// </summary>
        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
			frmUpdate();
		}
		/// <summary>
		/// Runs the action for the current mode. A result below 0 keeps the form open so the user
		/// can correct the input. READ mode closes without saving.
		/// </summary>
		public void frmEnter()
		{
			// _formParent must be set, since the CREATE and UPDATE branches call it directly.
			switch (_modo)
			{
				case Alpha.Util.Crud.CRUD.CREATE:
					if (frmInsert() >= 0)
					{
						_formParent.setCancel(false);
						Close();
					}
					break;
				case Alpha.Util.Crud.CRUD.UPDATE:
					if (frmUpdate() >= 0)
					{
						_formParent.setCancel(false);
						Close();
					}
					break;
				case Alpha.Util.Crud.CRUD.DELETE:
					frmDelete();
					frmClose();
					break;
				case Alpha.Util.Crud.CRUD.READ:
					frmClose();
					break;
			}
		}

	}
}
