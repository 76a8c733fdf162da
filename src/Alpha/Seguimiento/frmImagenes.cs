/*
 * Hosts the state and event wiring of a form that edits one image record on behalf of a parent
 * ICRUD form. The parent must call setFormParent before the form loads, because Load reads the _id
 * and _modo it sets. On Load the form trims the toolbar and sets the title text for the mode, then
 * fetches the record. Toolbar clicks, hidden buttons and the Escape, Insert, Delete, F11 and Enter
 * keys call the insert, update, delete and load methods. Escape closes the form and reports it to
 * the parent as cancelled, but only when a parent is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Crud;
using Alpha.BO.Seguimiento;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    public partial class frmImagenes : Form, ICRUD
    {

        #region Init

        /// <summary>
        /// Holds the displayed record; replaced by the selects in Load and frmLoad and reused by
        /// frmUpdate.
        /// </summary>
        private Imagenes _Imagenes = new Imagenes();

        private int _id;
        private ICRUD _formParent = null;
        /// <summary>
        /// Set by the parent and read by the toolbar, title, Load and key handling; frmLoad may
        /// switch it to Inserting when the record is missing.
        /// </summary>
        private CRUD _modo;
        private bool _cancel = false;
        /// <summary>
        /// getID returns this, so forms opened with this form as parent get whatever setIndex
        /// stored; _index2 is not assigned in this form, so getID2 returns -1.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        /// <summary>
        /// Only setRet and getRet touch this value.
        /// </summary>
        private int _value = -1;

        #endregion

        #region ICRUD Members

        public void setRet(int ret)
        {
            this._value = ret;
        }

        public int getRet()
        {
            return this._value;
        }

        public void setIndex(int value)
        {
            this._index = value;
        }

        public void setFormParent(ICRUD f, CRUD modo)
        {
            this._formParent = f;
            this._modo = modo;

            // The parent must be non-null, since its getID is called right away to obtain the
            // record key.
            this._id = f.getID();

        }

        public bool getCancel()
        {
            return this._cancel;

        }

        public void setCancel(bool cancel)
        {
            this._cancel = cancel;
        }

        public int getID()
        {
            return this._index;
        }

        public int getID2()
        {
            return this._index2;
        }

        #endregion
     
        #region Constructor
        public frmImagenes()
        {
            InitializeComponent();

        }

        #endregion
         
        #region Metodos Heredados

        /// <summary>
        /// Indica si el item ToolBar esta habilitado o no en el parametro
        /// </summary>
        /// <param name="_toolbar">Item del ToolBar</param>
        /// <param name="value">Habilidado o no</param>
        /// <returns></returns>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            // True only when every bit of value is also set in _toolbar; with _toolbar =
            // Insert|Exit, value Exit gives true and value Delete gives false.
            return ((_toolbar & value) == value);
        }

        private void RemoveItemToolBar(string nameItem)
        {
            // Looks the item up by its Name property.
            toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
        }

        /// <summary>
        /// Habilita o Deshabilita lo items del ToolBar segun corresponda
        /// </summary>
        /// <param name="_toolbar">Items que quiero que se oculten</param>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {
            // Each flag is tested on its own, so one call can remove several items.
            if (isToolBar(_toolbar, eToolBar.Select))
                RemoveItemToolBar("strBtnOpen");

            if (isToolBar(_toolbar, eToolBar.Insert))
                RemoveItemToolBar("strBtnInsert");

            if (isToolBar(_toolbar, eToolBar.Delete))
                RemoveItemToolBar("strBtnDelete");

            if (isToolBar(_toolbar, eToolBar.Update))
                RemoveItemToolBar("strBtnUpdate");

            if (isToolBar(_toolbar, eToolBar.Save))
                RemoveItemToolBar("strBtnSave");

            if (isToolBar(_toolbar, eToolBar.Load))
                RemoveItemToolBar("");

            if (isToolBar(_toolbar, eToolBar.Search))
                RemoveItemToolBar("strBtnSearch");

            if (isToolBar(_toolbar, eToolBar.Print))
                RemoveItemToolBar("strBtnPrint");

            if (isToolBar(_toolbar, eToolBar.Exit))
                RemoveItemToolBar("strBtnSalir");

            if (isToolBar(_toolbar, eToolBar.Selecting))
                RemoveItemToolBar("strBtnSelect");

            if (isToolBar(_toolbar, eToolBar.Email))
                RemoveItemToolBar("strBtnEmailGo");

            if (isToolBar(_toolbar, eToolBar.EditSchedule))
                RemoveItemToolBar("strBtnEditSchedule");

            if (isToolBar(_toolbar, eToolBar.DeleteSchedule))
                RemoveItemToolBar("strBtnDeleteSchedule");

            if (isToolBar(_toolbar, eToolBar.AddSchedule))
                RemoveItemToolBar("strBtnAddSchedule");


        }

        /// <summary>
        /// Carga el ToolBar del formulario Actual
        /// </summary>
        /// <param name="toolStripBar">Nombre del ToolBar</param>
        protected void enableToolbar(ToolStrip toolStripBar)
        {

            // Each mode clears Exit and one action flag from the mask, so those two buttons are
            // not passed on for removal; modes without a case remove nothing.
            switch (_modo)
            {
                case CRUD.Consultar:

                    RemoveItemToolBar(eToolBar.Nulo &
                                      ~eToolBar.Exit &
                                      ~eToolBar.Selecting);



                    break;

                case CRUD.Eliminar:

                    RemoveItemToolBar(eToolBar.Nulo &
                                     ~eToolBar.Exit &
                                     ~eToolBar.Delete);

                    break;

                case CRUD.Inserting:

                    RemoveItemToolBar(eToolBar.Nulo &
                                      ~eToolBar.Exit &
                                      ~eToolBar.Insert);

                    break;

                case CRUD.Modificar:

                    RemoveItemToolBar(eToolBar.Nulo &
                                      ~eToolBar.Exit &
                                      ~eToolBar.Update);

                    break;
            };

            return;
        }

        private void setTitulo()
        {
            // Rebuilt on every call, overwriting the designer text before the mode suffix is
            // appended.
            lblShort.Text = "[ESC] Salir ";

            switch (_modo)
            {
                case CRUD.Consultar:

                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";

                    break;

                case CRUD.Inserting:

                    lblShort.Text += "- [F11] Agregar y Salir";
                    lblTitulo.Text = "Agregando Nueva Tarea.";

                    break;

                case CRUD.Modificar:

                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";

                    break;

                case CRUD.Eliminar:

                    lblShort.Text += "- [DEL] Borrar y Salir";
                    lblTitulo.Text = "Borrando la Tarea Seleccionada.";

                    break;

            };
        }

        #endregion

        #region Eventos
        /// <summary>
        /// Al cargar el formulario 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmImagenes_Load(object sender, EventArgs e)
        {
            LoadCombos();

            // Depends on _modo, which setFormParent must already have set.
            enableToolbar(toolStripMenu);

            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);


            setTitulo();

            // Fetches any existing record; Modificar and Eliminar fetch it again in frmLoad, which
            // also fills the controls.
            if (_modo != CRUD.Inserting)
            {
                _Imagenes = ImagenesDA.ImagenesSelectById(_id);
            }

            // The designer buttons stay hidden, so the user works through the toolbar and the
            // keys.
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;

            switch (_modo)
            {

                case CRUD.Consultar:

                    frmLoadFrom();

                    break;

                case CRUD.Inserting:
                case CRUD.Modificar:

                    // Inserting shares this branch but skips loading, so its fields start empty.
                    if (_modo != CRUD.Inserting)
                        frmLoad();

                    break;

                case CRUD.Eliminar:

                    frmLoad();

                    break;
            }


        }


        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            // Closes only on success; a failed insert returns -1 after its message, leaving the
            // form open so the user can retry.
            if (frmInsert() >= 0)
                this.Close();

            return;
        }

        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            // frmDelete reports no result, so the form closes even when the delete failed.
            frmDelete();

            this.Close();


            return;
        }

        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
            this.Close();


            return;
        }


        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Unlike the toolbar insert, this closes whatever the insert returned.
            frmInsert();
            this.Close();


            return;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();

            return;
        }


        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();

            this.Close();

            return;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();

            this.Close();

            return;
        }

        public void frmClose()
        {
            // Without a parent this does nothing, so Escape leaves such a form open.
            if (_formParent != null)
            {
                _formParent.setCancel(true);

                this.Close();
            }
        }

        private void frmImagenes_KeyDown(object sender, KeyEventArgs e)
        {

            // KeyPreview is set in the designer, so these keys reach the form before the focused
            // control; Handled keeps them from being processed further.
            switch (e.KeyCode)
            {

                case Keys.Escape: e.Handled = true; frmClose(); break;
                // Insert and Delete act only in their matching mode and leave the form open
                // afterwards.
                case Keys.Insert: if (_modo == CRUD.Inserting) { frmInsert(); e.Handled = true; } break;
                case Keys.Delete: if (_modo == CRUD.Eliminar) { frmDelete(); e.Handled = true; } break;
                case Keys.F11: e.Handled = true; frmEnter(); break;
                // Enter saves as an update only in Modificar and leaves the form open.
                case Keys.Enter: if (_modo == CRUD.Modificar) { e.Handled = true; frmUpdate(); } break;

            };

            return;
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();

            return;
        }

        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            if (frmUpdate() >= 0)
                this.Close();


            return;
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Metodo al cliquear F11 en la ventana
        /// </summary>
        public void frmEnter()
        {
            // Insert and update close only on a result of 0 or more; delete always closes; modes
            // without a case do nothing.
            switch (_modo)
            {
                case CRUD.Inserting:

                    if (frmInsert() >= 0)
                        this.Close();

                    break;

                case CRUD.Modificar:
                    if (frmUpdate() >= 0)
                        this.Close();

                    break;

                case CRUD.Eliminar:

                    frmDelete();
                    this.Close();

                    break;


                case CRUD.Consultar:
                    // Consultar is titled as modifying the selected record, so F11 updates it. The
                    // parent is told "not cancelled" after the form has closed.
                    int i = frmUpdate();
                    if (i >= 0)
                    {
                        this.Close();
                        this._formParent.setCancel(false);
                    }
                    break;
            }

            return;

        }
        #endregion

        private void btnImagen_Click(object sender, EventArgs e)
        {
            OpenFileDialog fichero = new OpenFileDialog();
            // Any result other than OK leaves the current picture unchanged.
            DialogResult resultado = fichero.ShowDialog();

            if (resultado == System.Windows.Forms.DialogResult.OK)
            {
                // Image.FromFile keeps the file locked for as long as the image is in use.
                pctImagen.Image = System.Drawing.Image.FromFile(fichero.FileName);
            }
        }

        private void pctImagen_Click(object sender, EventArgs e)
        {

        }
    }
}
