/*
 * Provides a Windows Forms dialog that adds, edits or deletes one user record, together with its
 * per-module access flags and its SMTP mail settings, in a mode handed over by a parent form. The
 * parent must call setFormParent before showing it; Load then fills the level and group combos,
 * trims the toolbar for the mode, and either builds a default flag set for every module (Insert)
 * or reads the stored user and its flags (Update, Delete). The flags live in _dicAccesosPerfiles
 * keyed by module id, and each grid row's Tag holds the same object, so cell clicks change what is
 * later saved. F11 or the toolbar runs frmInsert, frmUpdate or frmDelete, which validate the
 * fields, write through the data-access classes and report the outcome to the parent through
 * setCancel. sendMailTest sends a test message with the typed SMTP settings.
 */
using Alpha.Users.DTO;
using Alpha.Users.Helper;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using Alpha.Generica.Dao;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Alpha.Users.Frm
{
    public class frmUsuarios : Form, Alpha.Util.Crud.ICRUD
    {
        /// <summary>
        /// User record being edited. Insert mode creates an empty one; Update mode and frmLoad read
        /// it by _id. loadModulos reads its Generadorid and frmUpdate writes it back. frmInsert
        /// fills a local variable of the same name instead of this field.
        /// </summary>
        private Alpha.Generica.Dao.Usuarios _Usuarios = null;

        /// <summary>
        /// Access flags keyed by ModuloID, so a module can appear at most once. Dictionary.Add
        /// throws ArgumentException on a repeated key, which is why frmInsertAccesosPerfiles checks
        /// ContainsKey first. The grid is always rebuilt from this collection.
        /// </summary>
        private Dictionary<decimal, AccesosPerfiles> _dicAccesosPerfiles = null;

        /// <summary>
        /// Set by child dialogs that get this form as their ICRUD parent, through setCancel.
        /// frmInsertAccesosPerfiles reads it after the module list closes to decide whether a
        /// module was chosen.
        /// </summary>
        private bool _cancel = false;
        /// <summary>
        /// Id of the user record, copied from the parent's getID in setFormParent; it stays -1
        /// until then. After a successful frmInsert it holds the id returned by the insert.
        /// </summary>
        private int _id = -1;
        /// <summary>
        /// Value that getID hands to child dialogs. frmInsertAccesosPerfiles and
        /// frmUpdateAccesosPerfiles set it to the module id before opening frmAccesosPerfiles.
        /// </summary>
        private int _index = -1;
        /// <summary>
        /// Value returned by getID2; set to the user id before frmAccesosPerfiles is opened for a
        /// new module.
        /// </summary>
        private int _index2 = -1;
        /// <summary>
        /// Set by a child dialog through setRet. It is read as the chosen module after
        /// frmListModulos closes.
        /// </summary>
        private int _value = -1;
        /// <summary>
        /// Parent form; null until setFormParent runs. frmClose, and the finally blocks of the save
        /// methods, do nothing with it while it is null.
        /// </summary>
        private Alpha.Util.Crud.ICRUD _formParent;
        /// <summary>
        /// Mode that chooses the title, the toolbar buttons, the load path in frmUsuarios_Load and
        /// the action run by frmEnter. frmLoad switches it to Insert when the record is not found.
        /// </summary>
        private Alpha.Util.Crud.CRUD _modo;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Permissions grid. Its EditMode is EditProgrammatically, so check boxes change only
        /// through dgvAccesosPerfiles_CellClick.
        /// </summary>
        private Alpha.Seguimiento.MyDataGridView dgvAccesosPerfiles;
        private System.Windows.Forms.ComboBox cboNivelId;
        private System.Windows.Forms.Label lblNivelId;
        private System.Windows.Forms.ComboBox cboGrupoid;
        private System.Windows.Forms.Label lblGrupoid;
        private System.Windows.Forms.TextBox txtUsuarioNombre;
        private System.Windows.Forms.Label lblUsuarioNombre;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtUsuarioSmartID;
        private System.Windows.Forms.Label lblUsuarioSmartID;
        private System.Windows.Forms.TextBox txtUsuarioPassord;
        private System.Windows.Forms.Label lblUsuarioPassord;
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
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnEliminarAccesosPerfiles;
        private System.Windows.Forms.Button btnModificarAccesosPerfiles;
        private System.Windows.Forms.Button btnAgregarAccesosPerfiles;
        private System.Windows.Forms.Label lblPasswordSmtp;
        private System.Windows.Forms.TextBox txtPasswordSmtp;
        private System.Windows.Forms.Label lblUsuarioSmtp;
        private System.Windows.Forms.TextBox txtUsuarioSmtp;
        private System.Windows.Forms.Button btnTestMail;
        /// <summary>
        /// Port text is turned into a number with Convert.ToInt32. Empty text counts as port 0 both
        /// when testing mail and when saving.
        /// </summary>
        private System.Windows.Forms.TextBox txtSmtpPuerto;
        private System.Windows.Forms.CheckBox chkSmtpEnableSsl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblSmtpServer;
        private System.Windows.Forms.TextBox txtSmtpServer;

        /// <summary>
        /// Rebuilds lblShort from its base text on every call, so repeated calls do not pile up
        /// hints. Select and Update share the same texts. An unknown mode leaves only the ESC hint
        /// and does not change lblTitulo.
        /// </summary>
        private void setTitulo()
        {
            lblShort.Text = "[ESC] Salir ";
            switch (this._modo)
            {
                case Alpha.Util.Crud.CRUD.Select:
                    {
                        lblShort.Text += "- [F11] Guardar Cambios y Salir";
                        lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                        return;
                    }
                case Alpha.Util.Crud.CRUD.Insert:
                    {
                        lblShort.Text += "- [F11] Agregar y Salir";
                        lblTitulo.Text = "Agregando Nueva Tarea.";
                        return;
                    }
                case Alpha.Util.Crud.CRUD.Update:
                    {
                        lblShort.Text += "- [F11] Guardar Cambios y Salir";
                        lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                        return;
                    }
                case Alpha.Util.Crud.CRUD.Delete:
                    {
                        lblShort.Text += "- [F11] Borrar y Salir";
                        lblTitulo.Text = "Borrando la Tarea Seleccionada.";
                        return;
                    }
                default:
                    {
                        return;
                    }
            }
        }

        #region Function Interface ICRUD
        /// <summary>
        /// A child dialog stores its selection here; frmInsertAccesosPerfiles reads it back with
        /// getRet.
        /// </summary>
        public void setRet(int ret)
        {
            _value = ret;
        }
        public int getRet()
        {
            return _value;
        }
        /// <summary>
        /// Must run before the form loads: it stores the parent and the mode and copies the
        /// parent's getID into _id. Because getID is called on f, f cannot be null.
        /// </summary>
        public void setFormParent(Alpha.Util.Crud.ICRUD f, Alpha.Util.Crud.CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            _id = f.getID();
        }
        /// <summary>
        /// Read back by this form after a child dialog closes, and by the parent after this form
        /// closes.
        /// </summary>
        public bool getCancel()
        {
            return _cancel;
        }
        public void setCancel(bool cancel)
        {
            _cancel = cancel;
        }
        /// <summary>
        /// Returns _index, not the user id in _id, so a child dialog opened with this form as
        /// parent reads the module id chosen here.
        /// </summary>
        public int getID()
        {
            return _index;
        }
        public void setIndex(int value) { _index = value; }
        /// <summary>
        /// Returns _index2, which holds the user id while frmAccesosPerfiles is open for a new
        /// module.
        /// </summary>
        public int getID2()
        {
            return _index2;
        }
        #endregion
        /// <summary>
        /// Builds the controls only; mode, parent and _id stay unset until setFormParent is called.
        /// </summary>
        public frmUsuarios()
        {
            InitializeComponent();
        }

        #region Toobar
        /// <summary>
        /// Devuelve true si el toolbar existe, false en caso contrario
        /// </summary>
        /// <param name="_toolbar"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool isToolBar(Alpha.Util.Crud.eToolBar _toolbar, Alpha.Util.Crud.eToolBar value)
        {
            // Flag test that is true only when every bit of value is set in _toolbar. For example,
            // with _toolbar = Insert|Delete and value = Delete, (Insert|Delete) & Delete equals
            // Delete, so the result is true.
            return (_toolbar & value) == value;
        }
        /// <summary>
        /// Quita el item del menu dado el nombre
        /// </summary>
        /// <param name="nameItem"></param>
        private void RemoveItemToolBar(string nameItem)
        {
            // Looks the item up by its Name. This strip holds only strBtnInsert, strBtnDelete,
            // strBtnUpdate and strBtnSalir, so the other names find no item.
            toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
        }
        /// <summary>
        /// Quita de la barra, los botones pasados por parametros
        /// </summary>
        protected void RemoveItemToolBar(Alpha.Util.Crud.eToolBar _toolbar)
        {
            // Each flag is checked on its own in a fixed order, so one mask can remove several
            // buttons. The List flag maps to an empty name.
            if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.Open))
                RemoveItemToolBar("strBtnOpen");
            if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.Insert))
                RemoveItemToolBar("strBtnInsert");
            if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.Delete))
                RemoveItemToolBar("strBtnDelete");
            if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.Update))
                RemoveItemToolBar("strBtnUpdate");
            if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.Save))
                RemoveItemToolBar("strBtnSave");
            if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.List))
                RemoveItemToolBar("");
            if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.Search))
                RemoveItemToolBar("strBtnSearch");
            if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.Print))
                RemoveItemToolBar("strBtnPrint");
            if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.Close))
                RemoveItemToolBar("strBtnSalir");
            if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.Select))
                RemoveItemToolBar("strBtnSelect");
            if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.EmailGo))
                RemoveItemToolBar("strBtnEmailGo");
            if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.EditSchedule))
                RemoveItemToolBar("strBtnEditSchedule");
            if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.DeleteSchedule))
                RemoveItemToolBar("strBtnDeleteSchedule");
            if (isToolBar(_toolbar, Alpha.Util.Crud.eToolBar.AddSchedule))
                RemoveItemToolBar("strBtnAddSchedule");
        }
        /// <summary>
        /// Habilitacion de botones en el toolbar de acuerdo a la opcion seleccionada
        /// </summary>
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            // For each mode the mask removes every button except the one for that action and
            // Close. The Select case also leaves the Select flag out, so Select mode keeps only
            // strBtnSalir. Removal always acts on toolStripMenu.
            switch (_modo)
            {
                case Alpha.Util.Crud.CRUD.Select:
                    this.RemoveItemToolBar(Alpha.Util.Crud.eToolBar.Open | Alpha.Util.Crud.eToolBar.Insert | Alpha.Util.Crud.eToolBar.Delete | Alpha.Util.Crud.eToolBar.Update | Alpha.Util.Crud.eToolBar.Save
                    | Alpha.Util.Crud.eToolBar.List | Alpha.Util.Crud.eToolBar.Search | Alpha.Util.Crud.eToolBar.Print | Alpha.Util.Crud.eToolBar.EmailGo
                    | Alpha.Util.Crud.eToolBar.EditSchedule | Alpha.Util.Crud.eToolBar.DeleteSchedule | Alpha.Util.Crud.eToolBar.AddSchedule);
                    break;
                case Alpha.Util.Crud.CRUD.Insert:
                    this.RemoveItemToolBar(Alpha.Util.Crud.eToolBar.Open | Alpha.Util.Crud.eToolBar.Delete | Alpha.Util.Crud.eToolBar.Update | Alpha.Util.Crud.eToolBar.Save
                    | Alpha.Util.Crud.eToolBar.Select | Alpha.Util.Crud.eToolBar.List | Alpha.Util.Crud.eToolBar.Search | Alpha.Util.Crud.eToolBar.Print | Alpha.Util.Crud.eToolBar.EmailGo
                    | Alpha.Util.Crud.eToolBar.EditSchedule | Alpha.Util.Crud.eToolBar.DeleteSchedule | Alpha.Util.Crud.eToolBar.AddSchedule);
                    break;
                case Alpha.Util.Crud.CRUD.Update:
                    this.RemoveItemToolBar(Alpha.Util.Crud.eToolBar.Open | Alpha.Util.Crud.eToolBar.Insert | Alpha.Util.Crud.eToolBar.Delete | Alpha.Util.Crud.eToolBar.Save
                    | Alpha.Util.Crud.eToolBar.Select | Alpha.Util.Crud.eToolBar.List | Alpha.Util.Crud.eToolBar.Search | Alpha.Util.Crud.eToolBar.Print | Alpha.Util.Crud.eToolBar.EmailGo
                    | Alpha.Util.Crud.eToolBar.EditSchedule | Alpha.Util.Crud.eToolBar.DeleteSchedule | Alpha.Util.Crud.eToolBar.AddSchedule);
                    break;
                case Alpha.Util.Crud.CRUD.Delete:
                    this.RemoveItemToolBar(Alpha.Util.Crud.eToolBar.Open | Alpha.Util.Crud.eToolBar.Insert | Alpha.Util.Crud.eToolBar.Update | Alpha.Util.Crud.eToolBar.Save
                    | Alpha.Util.Crud.eToolBar.Select | Alpha.Util.Crud.eToolBar.List | Alpha.Util.Crud.eToolBar.Search | Alpha.Util.Crud.eToolBar.Print | Alpha.Util.Crud.eToolBar.EmailGo
                    | Alpha.Util.Crud.eToolBar.EditSchedule | Alpha.Util.Crud.eToolBar.DeleteSchedule | Alpha.Util.Crud.eToolBar.AddSchedule);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Carga de la pantalla
        /// </summary>
        private void frmUsuarios_Load(object sender, EventArgs e)
        {
            // Combos must be filled before frmLoad runs, because frmLoad selects entries by
            // matching their text with FindStringExact.
            LoadCombos();
            enableToolbar(toolStripMenu);
            Alpha.BO.Seguimiento.HelperVistas.SetFocus(this.Controls);
            Alpha.BO.Seguimiento.HelperVistas.SetEnterEventAllControl(this.Controls);
            setTitulo();

            // These buttons stay hidden in every mode; the toolbar and keys drive the actions.
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;

            switch (_modo)
            {
                case Alpha.Util.Crud.CRUD.Insert:
                    // A new empty record, plus a flag entry granting every flag for every module,
                    // so the grid shows a full default set.
                    _Usuarios = new Alpha.Generica.Dao.Usuarios();

                    loadNewModulos();
                    llenarGrilla(dgvAccesosPerfiles, _dicAccesosPerfiles);
                    break;
                case Alpha.Util.Crud.CRUD.Update:
                    // The record is read before loadModulos because loadModulos queries by its
                    // Generadorid. frmLoad reads it again and fills the fields.
                    _Usuarios = Alpha.Generica.Dao.UsuariosDA.UsuariosSelectById((decimal)_id);

                    this.loadModulos();
                    llenarGrilla(dgvAccesosPerfiles, _dicAccesosPerfiles);

                    frmLoad();
                    break;
                case Alpha.Util.Crud.CRUD.Delete:
                    // frmLoad runs first here because it sets _Usuarios, which loadModulos needs.
                    // The grid is disabled afterwards so clicks cannot toggle flags that are about
                    // to be deleted.
                    this.btnModificarAccesosPerfiles.Visible = false;
                    frmLoad();
                    this.loadModulos();
                    llenarGrilla(dgvAccesosPerfiles, _dicAccesosPerfiles);
                    this.dgvAccesosPerfiles.Enabled = false;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Starts a fresh dictionary from the stored rows of the current user. _Usuarios must
        /// already be set. Two rows with the same ModuloID would make Add throw.
        /// </summary>
        private void loadModulos()
        {
            List<AccesosPerfiles> list = AccesosPerfilesDA.SelectByUsuarioid(this._Usuarios.Generadorid);

            this._dicAccesosPerfiles = new Dictionary<decimal, AccesosPerfiles>(0);
            foreach (AccesosPerfiles ap in list)
            {
                this._dicAccesosPerfiles.Add(ap.ModuloID, ap);
            }
        }

        /// <summary>
        /// Builds one entry per module returned by ModulosDA.SelectAll, with every flag set to "1"
        /// and the creator taken from Factory.getUsuarios. Usuarioid stays unset until frmInsert
        /// knows the new user id.
        /// </summary>
        private void loadNewModulos()
        {
            List<Modulos> list = ModulosDA.SelectAll();

            this._dicAccesosPerfiles = new Dictionary<decimal, AccesosPerfiles>(0);
            AccesosPerfiles ap;
            foreach (Modulos modulo in list)
            {
                ap = new AccesosPerfiles();
                ap.ModuloID = modulo.Id_Modulo;
                ap.Creadopor = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                ap.Modificacion = "1";
                ap.Alta = "1";
                ap.Autorizacion = "1";
                ap.Baja = "1";
                ap.Consulta = "1";
                ap.ModuloAcceso = "1";
                this._dicAccesosPerfiles.Add(ap.ModuloID, ap);
            }
        }
        /// <summary>
        /// Agregar
        /// </summary>
        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            // Closes only when frmInsert returns a positive id. A -1 from failed validation keeps
            // the form open so errors can be corrected.
            if (this.frmInsert() > 0)
            {
                Close();
            }
        }
        /// <summary>
        /// Acciones de borrado
        /// </summary>
        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            // Closes whether or not the delete succeeded; frmDelete reports the outcome through
            // the parent's cancel flag.
            frmDelete();
            Close();
        }
        /// <summary>
        /// Abrir
        /// </summary>
        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            // Closes whether or not frmUpdate returned 1.
            frmUpdate();
            Close();
        }
        /// <summary>
        /// Codigo de agregar
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Closes whatever frmInsert returned.
            frmInsert();
            Close();
        }
        /// <summary>
        /// Codigo de cargar de nuevo la pantalla
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Reads the record again by _id and overwrites the fields.
            frmLoad();
        }
        /// <summary>
        /// Codigo de actualizar datos
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
            Close();
        }
        /// <summary>
        /// Cierra la pantalla
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only closes the form; it calls no delete method.
            Close();
        }

        /// <summary>
        /// Marks the parent as cancelled, then closes. Without a parent neither step runs and the
        /// form stays open.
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
        /// Vista de eventos  al realizar una accion en alguna tecla
        /// </summary>
        private void frmUsuarios_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control. Return is
            // swallowed and Delete has no effect. Insert adds a module only while the grid has
            // focus. F11 runs the action for the current mode.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        frmClose();
                        e.Handled = true;
                        break;
                    }
                case Keys.Return:
                    {
                        e.Handled = true;
                        break;
                    }
                case Keys.Delete:
                    {
                        break;
                    }
                case Keys.Insert:
                    {
                        if (this.dgvAccesosPerfiles.Focused)
                        {
                            frmInsertAccesosPerfiles();
                        }
                        e.Handled = true;
                        break;
                    }
                case Keys.F11:
                    {
                        frmEnter();
                        e.Handled = true;
                        break;
                    }
            }
        }
        #endregion

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            if (this.frmUpdate() > 0)
            {
                Close();
            }
        }

        /// <summary>
        /// Runs the save action for the mode and closes only when the result is at least 0, so a -1
        /// from validation or an error keeps the form open. Select mode also runs frmInsert. Delete
        /// always closes. _formParent is used without a null check, so setFormParent must have run.
        /// </summary>
        public void frmEnter()
        {
            switch (_modo)
            {
                case Alpha.Util.Crud.CRUD.Select:
                    {
                        if (this.frmInsert() >= 0)
                        {
                            Close();
                            _formParent.setCancel(false);
                        }
                        break;
                    }
                case Alpha.Util.Crud.CRUD.Insert:
                    {
                        if (this.frmInsert() >= 0)
                        {
                            _formParent.setCancel(false);
                            Close();
                        }
                        break;
                    }
                case Alpha.Util.Crud.CRUD.Update:
                    {
                        if (this.frmUpdate() >= 0)
                        {
                            _formParent.setCancel(false);
                            Close();
                        }
                        break;
                    }
                case Alpha.Util.Crud.CRUD.Delete:
                    {
                        this.frmDelete();
                        Close();
                        break;
                    }
                default:
                    break;
            }
        }

        private void dgvAccesosPerfiles_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Neither parameter is read, which is why frmInsert and frmUpdate can call these handlers
        /// with nulls. Setting an empty string clears the error for the control.
        /// </summary>
        private void txtUsuarioNombre_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtUsuarioNombre.Text))
            {
                errorProvider1.SetError(txtUsuarioNombre, "Error");
            }
            else
            {
                errorProvider1.SetError(txtUsuarioNombre, "");
            }
        }

        private void txtUsuarioPassord_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtUsuarioPassord.Text))
            {
                errorProvider1.SetError(txtUsuarioPassord, "Error");
            }
            else
            {
                errorProvider1.SetError(txtUsuarioPassord, "");
            }
        }

        /// <summary>
        /// Adds a module to the permission grid through the module-list and permission dialogs.
        /// </summary>
        private void btnAgregarAccesosPerfiles_Click(object sender, EventArgs e)
        {
            frmInsertAccesosPerfiles();
        }

        /// <summary>
        /// Resets both indexes, then shows the module list with this form as parent. If that list
        /// does not leave the cancel flag set, the module it stored through setRet goes to _index
        /// and the user id to _index2, which frmAccesosPerfiles reads through getID and getID2. The
        /// returned entry is added unless its module is already present, and the grid is rebuilt in
        /// both cases.
        /// </summary>
        private void frmInsertAccesosPerfiles()
        {
            _index = -1;
            _index2 = -1;
            frmListModulos frm = new frmListModulos();
            frm.setFormParent(this, CRUD.Select);
            frm.ShowDialog();
            if (!this.getCancel())
            {
                _index = this.getRet();
                _index2 = this._id;
                frmAccesosPerfiles frmAP = new frmAccesosPerfiles();
                frmAP.setFormParent(this, CRUD.Select);
                frmAP.ShowDialog();
                AccesosPerfiles ap = frmAP.AccesosPerfiles2;

                if (_dicAccesosPerfiles.ContainsKey(ap.ModuloID))
                {
                    MessageBox.Show("El modulo ya se encuentra seleccionado y no se puede agregar");
                }
                else
                {
                    _dicAccesosPerfiles.Add(ap.ModuloID, ap);
                }
                llenarGrilla(dgvAccesosPerfiles, _dicAccesosPerfiles);
            }
        }

        /// <summary>
        /// Edits the flags of the selected grid row.
        /// </summary>
        private void btnModificarAccesosPerfiles_Click(object sender, EventArgs e)
        {
            frmUpdateAccesosPerfiles();
        }

        /// <summary>
        /// Works only in Insert mode; any other mode just shows a message. The selected row's entry
        /// is passed to frmAccesosPerfiles in Update mode with _index set to its module id. The
        /// edited flags are then copied onto the stored entry with the same ModuloID, and the grid
        /// is rebuilt.
        /// </summary>
        private void frmUpdateAccesosPerfiles()
        {
            if (_modo == CRUD.Insert)
            {
                AccesosPerfiles ap = getTagFromSelectedRow(dgvAccesosPerfiles);
                if (ap != null)
                {
                    this._index = (int)ap.ModuloID;

                    frmAccesosPerfiles frmAP = new frmAccesosPerfiles();
                    frmAP.AccesosPerfiles2 = ap;
                    frmAP.setFormParent(this, CRUD.Update);
                    frmAP.ShowDialog();

                    ap = frmAP.AccesosPerfiles2;
                    if (_dicAccesosPerfiles.ContainsKey(ap.ModuloID))
                    {
                        _dicAccesosPerfiles[ap.ModuloID].Modificacion = ap.Modificacion;
                        _dicAccesosPerfiles[ap.ModuloID].ModuloAcceso = ap.ModuloAcceso;
                        _dicAccesosPerfiles[ap.ModuloID].Autorizacion = ap.Autorizacion;
                        _dicAccesosPerfiles[ap.ModuloID].Alta = ap.Alta;
                        _dicAccesosPerfiles[ap.ModuloID].Baja = ap.Baja;
                        _dicAccesosPerfiles[ap.ModuloID].Modificacion = ap.Modificacion;
                    }
                    llenarGrilla(dgvAccesosPerfiles, _dicAccesosPerfiles);
                }
            }
            else
            {
                MessageBox.Show("Programar");
            }
        }

        /// <summary>
        /// Removes the selected module from the permission grid.
        /// </summary>
        private void btnEliminarAccesosPerfiles_Click(object sender, EventArgs e)
        {
            frmDeleteAccesosPerfiles();
        }

        /// <summary>
        /// Works only in Insert mode. It finds the selected row's entry through its Tag, removes
        /// that module from the dictionary and rebuilds the grid, so the module is not inserted on
        /// save.
        /// </summary>
        private void frmDeleteAccesosPerfiles()
        {
            if (_modo == CRUD.Insert)
            {
                AccesosPerfiles ap = getTagFromSelectedRow(dgvAccesosPerfiles);
                if (_dicAccesosPerfiles.ContainsKey(ap.ModuloID))
                {
                    _dicAccesosPerfiles.Remove(ap.ModuloID);
                }
                llenarGrilla(dgvAccesosPerfiles, _dicAccesosPerfiles);
            }
            else
            {
                MessageBox.Show("Programar");
            }
        }

        private void dgvAccesosPerfiles_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        /// <summary>
        /// Fills in the error text that the save methods check before writing.
        /// </summary>
        private void txtUsuarioSmartID_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtUsuarioSmartID.Text))
            {
                errorProvider1.SetError(txtUsuarioSmartID, "Debe ingresar un codigo de usuario.");
            }
            else
            {
                errorProvider1.SetError(txtUsuarioSmartID, "");
            }
        }

        /// <summary>
        /// An empty address and a badly formed address get different texts. Only a non-empty text
        /// that Validation.isValidEmail accepts clears the error.
        /// </summary>
        private void txtEmail_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtEmail.Text))
            {
                errorProvider1.SetError(txtEmail, "Debe ingresar el e-Mail del usuario.");
            }
            else
            {
                if (Alpha.Util.Validation.isValidEmail(txtEmail.Text))
                {
                    errorProvider1.SetError(txtEmail, "");
                }
                else
                {
                    errorProvider1.SetError(txtEmail, "Verifique el formato del e-Mali ingresado.");
                }
            }

        }

        /// <summary>
        /// Combos use DropDownList, so their Text is empty only when no item is selected.
        /// </summary>
        private void cboNivelId_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(this.cboNivelId.Text))
            {
                errorProvider1.SetError(cboNivelId, "Debe seleccionar el nivel del usuario entre los disponibles.");
            }
            else
            {
                errorProvider1.SetError(cboNivelId, "");
            }
        }

        private void cboGrupoid_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(this.cboGrupoid.Text))
            {
                errorProvider1.SetError(cboGrupoid, "Debe seleccionar el grupo del usuario.");
            }
            else
            {
                errorProvider1.SetError(cboGrupoid, "");
            }
        }

        /// <summary>
        /// Because EditMode is EditProgrammatically, this handler does the toggling itself. It
        /// flips the "1"/"0" string on the row's entry and negates the bool in the cell. Header
        /// clicks (RowIndex -1) and column 0 are ignored. Column numbers must follow the order in
        /// which llenarGrilla adds columns. The entry is the same object as in _dicAccesosPerfiles,
        /// so the change reaches what is saved.
        /// </summary>
        private void dgvAccesosPerfiles_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            AccesosPerfiles ap = getTagFromSelectedRow(dgvAccesosPerfiles);
            switch (e.ColumnIndex)
            {
                case 1:
                    {
                        //1 = Autorizacion
                        ap.Autorizacion = ap.Autorizacion == "1" ? "0" : "1";
                        // For example, a row whose Autorizacion is "1" shows true; one click sets
                        // it to "0" and the cell to false. The cast needs the cell to hold a bool,
                        // which llenarGrilla always writes.
                        dgvAccesosPerfiles.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !((bool)dgvAccesosPerfiles.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);

                        break;
                    }
                case 2:
                    {
                        //2 = consulta
                        ap.Consulta = ap.Consulta == "1" ? "0" : "1";
                        dgvAccesosPerfiles.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !((bool)dgvAccesosPerfiles.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        break;
                    }
                case 3:
                    {
                        //3 = alta
                        ap.Alta = ap.Alta == "1" ? "0" : "1";
                        dgvAccesosPerfiles.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !((bool)dgvAccesosPerfiles.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        break;
                    }
                case 4:
                    {
                        //4 = modificacion
                        ap.Modificacion = ap.Modificacion == "1" ? "0" : "1";
                        dgvAccesosPerfiles.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !((bool)dgvAccesosPerfiles.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        break;
                    }
                case 5:
                    {
                        //5 = baja
                        ap.Baja = ap.Baja == "1" ? "0" : "1";
                        dgvAccesosPerfiles.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !((bool)dgvAccesosPerfiles.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Same rule as the other text fields: empty text sets an error and any text clears it.
        /// </summary>
        private void txtUsuarioSmtp_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtUsuarioSmtp.Text))
            {
                errorProvider1.SetError(txtUsuarioSmtp, "Debe ingresar un el usuario del servidor smtp por el cual saldran los mail generados por el usuario.");
            }
            else
            {
                errorProvider1.SetError(txtUsuarioSmtp, "");
            }
        }

        /// <summary>
        /// Both SMTP fields share the same message text.
        /// </summary>
        private void txtPasswordSmtp_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtPasswordSmtp.Text))
            {
                errorProvider1.SetError(txtPasswordSmtp, "Debe ingresar un el usuario del servidor smtp por el cual saldran los mail generados por el usuario.");
            }
            else
            {
                errorProvider1.SetError(txtPasswordSmtp, "");
            }
        }

        /// <summary>
        /// Takes the values straight from the fields without saving them. Empty port text gives 0,
        /// which sendMailTest treats as "leave the client's port alone" when SSL is off. The result
        /// is shown in a message box.
        /// </summary>
        private void btnTestMail_Click(object sender, EventArgs e)
        {
            int port = 0;
            if (this.txtSmtpPuerto.Text.Length > 0)
            {
                port = Convert.ToInt32(this.txtSmtpPuerto.Text);
            }

            if (frmUsuarios.sendMailTest(this.txtUsuarioNombre.Text, this.txtEmail.Text, txtSmtpServer.Text, txtUsuarioSmtp.Text, txtPasswordSmtp.Text, this.chkSmtpEnableSsl.Checked, port))
            {
                MessageBox.Show("Se pudo enviar el mail. ", "Test Envio De Mails", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

            }
            else
            {
                MessageBox.Show("Error no se pudo enviar el mail. ", "Test Envio De Mails", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Enviar un mail bare, solo prueba de configuracion
        /// </summary>
        /// <param name="user">Nombre del usuario que envia el mail</param>
        /// <param name="mailUser">Mail desde el cual envia el mail</param>
        /// <param name="smtpServer">Servidor smtp</param>
        /// <param name="smtpUser">Usuario para el servidor smtp</param>
        /// <param name="smtpPassUser">Password del servidor smtp</param>
        /// <returns></returns>
        public static bool sendMailTest(string user, string mailUser, string smtpServer, string smtpUser, string smtpPassUser, bool useSll, int portSll)
        {
            // Sends an empty-bodied message from the user's address to that same address, using
            // the given server and credentials. A port is set only when it is above 0; checking
            // SSL turns SSL on and sets the port to portSll. Default credentials are switched off
            // so the given user and password are used. Any exception is logged, shown, and gives
            // false.
            try
            {
                // Build the message:
                string sFrom = mailUser;
                string sTo = mailUser;
                string sSubject = "Test mail usuario: " + user;
                System.Net.Mail.MailMessage m = new System.Net.Mail.MailMessage();
                m.From = new System.Net.Mail.MailAddress(sFrom);
                m.To.Add(sTo);
                m.Subject = sSubject;
                m.Body = "";

                System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient(smtpServer);
                client.EnableSsl = false;
                if (portSll > 0) client.Port = portSll;
                if (useSll == true)
                {
                    client.EnableSsl = true;
                    client.Port = portSll;
                }
                client.UseDefaultCredentials = false;
                client.Credentials = new System.Net.NetworkCredential(smtpUser, smtpPassUser);
                client.Send(m);
                return (true);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "MailPresupuestoAdapter->sendMail");
                return (false);
            }
        }

        /// <summary>
        /// Disposes the components container, which owns errorProvider1, and then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vistas
        /// <summary>
        /// Creates and lays out every control and wires the Validating handlers, grid events, Load
        /// and KeyDown. KeyPreview is turned on so the form sees keys first. The add and delete
        /// buttons beside the grid start hidden; the modify button is visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsuarios));
            this.lblNivelId = new System.Windows.Forms.Label();
            this.cboNivelId = new System.Windows.Forms.ComboBox();
            this.lblGrupoid = new System.Windows.Forms.Label();
            this.cboGrupoid = new System.Windows.Forms.ComboBox();
            this.lblUsuarioNombre = new System.Windows.Forms.Label();
            this.txtUsuarioNombre = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblUsuarioSmartID = new System.Windows.Forms.Label();
            this.txtUsuarioSmartID = new System.Windows.Forms.TextBox();
            this.lblUsuarioPassord = new System.Windows.Forms.Label();
            this.txtUsuarioPassord = new System.Windows.Forms.TextBox();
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
            this.btnEliminarAccesosPerfiles = new System.Windows.Forms.Button();
            this.btnModificarAccesosPerfiles = new System.Windows.Forms.Button();
            this.btnAgregarAccesosPerfiles = new System.Windows.Forms.Button();
            this.lblUsuarioSmtp = new System.Windows.Forms.Label();
            this.txtUsuarioSmtp = new System.Windows.Forms.TextBox();
            this.lblPasswordSmtp = new System.Windows.Forms.Label();
            this.txtPasswordSmtp = new System.Windows.Forms.TextBox();
            this.btnTestMail = new System.Windows.Forms.Button();
            this.txtSmtpPuerto = new System.Windows.Forms.TextBox();
            this.chkSmtpEnableSsl = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dgvAccesosPerfiles = new Alpha.Seguimiento.MyDataGridView();
            this.lblSmtpServer = new System.Windows.Forms.Label();
            this.txtSmtpServer = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.toolStripMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccesosPerfiles)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNivelId
            // 
            this.lblNivelId.AutoSize = true;
            this.lblNivelId.Location = new System.Drawing.Point(116, 180);
            this.lblNivelId.Name = "lblNivelId";
            this.lblNivelId.Size = new System.Drawing.Size(31, 13);
            this.lblNivelId.TabIndex = 12;
            this.lblNivelId.Text = "Nivel";
            // 
            // cboNivelId
            // 
            this.cboNivelId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNivelId.FormattingEnabled = true;
            this.cboNivelId.Location = new System.Drawing.Point(256, 178);
            this.cboNivelId.Name = "cboNivelId";
            this.cboNivelId.Size = new System.Drawing.Size(150, 21);
            this.cboNivelId.TabIndex = 4;
            this.cboNivelId.Validating += new System.ComponentModel.CancelEventHandler(this.cboNivelId_Validating);
            // 
            // lblGrupoid
            // 
            this.lblGrupoid.AutoSize = true;
            this.lblGrupoid.Location = new System.Drawing.Point(116, 204);
            this.lblGrupoid.Name = "lblGrupoid";
            this.lblGrupoid.Size = new System.Drawing.Size(36, 13);
            this.lblGrupoid.TabIndex = 14;
            this.lblGrupoid.Text = "Grupo";
            // 
            // cboGrupoid
            // 
            this.cboGrupoid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrupoid.FormattingEnabled = true;
            this.cboGrupoid.Location = new System.Drawing.Point(256, 204);
            this.cboGrupoid.Name = "cboGrupoid";
            this.cboGrupoid.Size = new System.Drawing.Size(150, 21);
            this.cboGrupoid.TabIndex = 5;
            this.cboGrupoid.Validating += new System.ComponentModel.CancelEventHandler(this.cboGrupoid_Validating);
            // 
            // lblUsuarioNombre
            // 
            this.lblUsuarioNombre.AutoSize = true;
            this.lblUsuarioNombre.Location = new System.Drawing.Point(116, 77);
            this.lblUsuarioNombre.Name = "lblUsuarioNombre";
            this.lblUsuarioNombre.Size = new System.Drawing.Size(44, 13);
            this.lblUsuarioNombre.TabIndex = 16;
            this.lblUsuarioNombre.Text = "Nombre";
            // 
            // txtUsuarioNombre
            // 
            this.txtUsuarioNombre.Location = new System.Drawing.Point(256, 77);
            this.txtUsuarioNombre.MaxLength = 80;
            this.txtUsuarioNombre.Name = "txtUsuarioNombre";
            this.txtUsuarioNombre.Size = new System.Drawing.Size(150, 20);
            this.txtUsuarioNombre.TabIndex = 0;
            this.txtUsuarioNombre.Validating += new System.ComponentModel.CancelEventHandler(this.txtUsuarioNombre_Validating);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(116, 153);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(35, 13);
            this.lblEmail.TabIndex = 18;
            this.lblEmail.Text = "E-mail";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(256, 153);
            this.txtEmail.MaxLength = 300;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(150, 20);
            this.txtEmail.TabIndex = 3;
            this.txtEmail.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmail_Validating);
            // 
            // lblUsuarioSmartID
            // 
            this.lblUsuarioSmartID.AutoSize = true;
            this.lblUsuarioSmartID.Location = new System.Drawing.Point(116, 102);
            this.lblUsuarioSmartID.Name = "lblUsuarioSmartID";
            this.lblUsuarioSmartID.Size = new System.Drawing.Size(43, 13);
            this.lblUsuarioSmartID.TabIndex = 20;
            this.lblUsuarioSmartID.Text = "Usuario";
            // 
            // txtUsuarioSmartID
            // 
            this.txtUsuarioSmartID.Location = new System.Drawing.Point(256, 102);
            this.txtUsuarioSmartID.MaxLength = 50;
            this.txtUsuarioSmartID.Name = "txtUsuarioSmartID";
            this.txtUsuarioSmartID.Size = new System.Drawing.Size(150, 20);
            this.txtUsuarioSmartID.TabIndex = 1;
            this.txtUsuarioSmartID.Validating += new System.ComponentModel.CancelEventHandler(this.txtUsuarioSmartID_Validating);
            // 
            // lblUsuarioPassord
            // 
            this.lblUsuarioPassord.AutoSize = true;
            this.lblUsuarioPassord.Location = new System.Drawing.Point(116, 127);
            this.lblUsuarioPassord.Name = "lblUsuarioPassord";
            this.lblUsuarioPassord.Size = new System.Drawing.Size(53, 13);
            this.lblUsuarioPassord.TabIndex = 22;
            this.lblUsuarioPassord.Text = "Password";
            // 
            // txtUsuarioPassord
            // 
            this.txtUsuarioPassord.Location = new System.Drawing.Point(256, 127);
            this.txtUsuarioPassord.MaxLength = 50;
            this.txtUsuarioPassord.Name = "txtUsuarioPassord";
            this.txtUsuarioPassord.PasswordChar = '*';
            this.txtUsuarioPassord.Size = new System.Drawing.Size(150, 20);
            this.txtUsuarioPassord.TabIndex = 2;
            this.txtUsuarioPassord.Validating += new System.ComponentModel.CancelEventHandler(this.txtUsuarioPassord_Validating);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(573, 143);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(84, 22);
            this.btnInsert.TabIndex = 50;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(573, 117);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(84, 20);
            this.btnLoad.TabIndex = 50;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Visible = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(573, 90);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(83, 21);
            this.btnUpdate.TabIndex = 50;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(573, 171);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(83, 22);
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
            this.lblShort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShort.Location = new System.Drawing.Point(233, 634);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(202, 13);
            this.lblShort.TabIndex = 125;
            this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(12, 47);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(215, 13);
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
            this.toolStripMenu.Size = new System.Drawing.Size(769, 39);
            this.toolStripMenu.TabIndex = 126;
            this.toolStripMenu.Text = "toolStripMenu";
            // 
            // strBtnInsert
            // 
            this.strBtnInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnInsert.Image = global::Alpha.Users.Properties.Resources.Agregar_32;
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
            this.strBtnDelete.Image = global::Alpha.Users.Properties.Resources.Borrar_32;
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
            this.strBtnUpdate.Image = global::Alpha.Users.Properties.Resources.Actualizar_32;
            this.strBtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnUpdate.Name = "strBtnUpdate";
            this.strBtnUpdate.Size = new System.Drawing.Size(36, 36);
            this.strBtnUpdate.Text = "Actualizar";
            this.strBtnUpdate.Click += new System.EventHandler(this.strBtnUpdate_Click);
            // 
            // strBtnSalir
            // 
            this.strBtnSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSalir.Image = global::Alpha.Users.Properties.Resources.Salir_32;
            this.strBtnSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Size = new System.Drawing.Size(36, 36);
            this.strBtnSalir.Text = "toolStripButton4";
            this.strBtnSalir.ToolTipText = "Salir";
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
            // 
            // btnEliminarAccesosPerfiles
            // 
            this.btnEliminarAccesosPerfiles.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnEliminarAccesosPerfiles.FlatAppearance.BorderSize = 0;
            this.btnEliminarAccesosPerfiles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnEliminarAccesosPerfiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminarAccesosPerfiles.Image = global::Alpha.Users.Properties.Resources.Borrar_16;
            this.btnEliminarAccesosPerfiles.Location = new System.Drawing.Point(59, 330);
            this.btnEliminarAccesosPerfiles.Name = "btnEliminarAccesosPerfiles";
            this.btnEliminarAccesosPerfiles.Size = new System.Drawing.Size(20, 20);
            this.btnEliminarAccesosPerfiles.TabIndex = 173;
            this.btnEliminarAccesosPerfiles.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEliminarAccesosPerfiles.UseVisualStyleBackColor = true;
            this.btnEliminarAccesosPerfiles.Visible = false;
            this.btnEliminarAccesosPerfiles.Click += new System.EventHandler(this.btnEliminarAccesosPerfiles_Click);
            // 
            // btnModificarAccesosPerfiles
            // 
            this.btnModificarAccesosPerfiles.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnModificarAccesosPerfiles.FlatAppearance.BorderSize = 0;
            this.btnModificarAccesosPerfiles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnModificarAccesosPerfiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModificarAccesosPerfiles.Image = global::Alpha.Users.Properties.Resources.Open_16;
            this.btnModificarAccesosPerfiles.Location = new System.Drawing.Point(10, 330);
            this.btnModificarAccesosPerfiles.Name = "btnModificarAccesosPerfiles";
            this.btnModificarAccesosPerfiles.Size = new System.Drawing.Size(20, 20);
            this.btnModificarAccesosPerfiles.TabIndex = 6;
            this.btnModificarAccesosPerfiles.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnModificarAccesosPerfiles.UseVisualStyleBackColor = true;
            this.btnModificarAccesosPerfiles.Click += new System.EventHandler(this.btnModificarAccesosPerfiles_Click);
            // 
            // btnAgregarAccesosPerfiles
            // 
            this.btnAgregarAccesosPerfiles.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAgregarAccesosPerfiles.FlatAppearance.BorderSize = 0;
            this.btnAgregarAccesosPerfiles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnAgregarAccesosPerfiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAgregarAccesosPerfiles.Image = global::Alpha.Users.Properties.Resources.Agregar_161;
            this.btnAgregarAccesosPerfiles.Location = new System.Drawing.Point(85, 330);
            this.btnAgregarAccesosPerfiles.Name = "btnAgregarAccesosPerfiles";
            this.btnAgregarAccesosPerfiles.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarAccesosPerfiles.TabIndex = 171;
            this.btnAgregarAccesosPerfiles.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAgregarAccesosPerfiles.UseVisualStyleBackColor = true;
            this.btnAgregarAccesosPerfiles.Visible = false;
            this.btnAgregarAccesosPerfiles.Click += new System.EventHandler(this.btnAgregarAccesosPerfiles_Click);
            // 
            // lblUsuarioSmtp
            // 
            this.lblUsuarioSmtp.AutoSize = true;
            this.lblUsuarioSmtp.Location = new System.Drawing.Point(116, 253);
            this.lblUsuarioSmtp.Name = "lblUsuarioSmtp";
            this.lblUsuarioSmtp.Size = new System.Drawing.Size(73, 13);
            this.lblUsuarioSmtp.TabIndex = 175;
            this.lblUsuarioSmtp.Text = "Usuario Smtp:";
            // 
            // txtUsuarioSmtp
            // 
            this.txtUsuarioSmtp.Location = new System.Drawing.Point(256, 253);
            this.txtUsuarioSmtp.MaxLength = 100;
            this.txtUsuarioSmtp.Name = "txtUsuarioSmtp";
            this.txtUsuarioSmtp.Size = new System.Drawing.Size(150, 20);
            this.txtUsuarioSmtp.TabIndex = 174;
            this.txtUsuarioSmtp.Validating += new System.ComponentModel.CancelEventHandler(this.txtUsuarioSmtp_Validating);
            // 
            // lblPasswordSmtp
            // 
            this.lblPasswordSmtp.AutoSize = true;
            this.lblPasswordSmtp.Location = new System.Drawing.Point(116, 277);
            this.lblPasswordSmtp.Name = "lblPasswordSmtp";
            this.lblPasswordSmtp.Size = new System.Drawing.Size(83, 13);
            this.lblPasswordSmtp.TabIndex = 177;
            this.lblPasswordSmtp.Text = "Password Smtp:";
            // 
            // txtPasswordSmtp
            // 
            this.txtPasswordSmtp.Location = new System.Drawing.Point(256, 277);
            this.txtPasswordSmtp.MaxLength = 100;
            this.txtPasswordSmtp.Name = "txtPasswordSmtp";
            this.txtPasswordSmtp.PasswordChar = '*';
            this.txtPasswordSmtp.Size = new System.Drawing.Size(150, 20);
            this.txtPasswordSmtp.TabIndex = 176;
            this.txtPasswordSmtp.Validating += new System.ComponentModel.CancelEventHandler(this.txtPasswordSmtp_Validating);
            // 
            // btnTestMail
            // 
            this.btnTestMail.Location = new System.Drawing.Point(509, 300);
            this.btnTestMail.Name = "btnTestMail";
            this.btnTestMail.Size = new System.Drawing.Size(71, 21);
            this.btnTestMail.TabIndex = 178;
            this.btnTestMail.Text = "Test Mail";
            this.btnTestMail.UseVisualStyleBackColor = true;
            this.btnTestMail.Click += new System.EventHandler(this.btnTestMail_Click);
            // 
            // txtSmtpPuerto
            // 
            this.txtSmtpPuerto.Location = new System.Drawing.Point(420, 300);
            this.txtSmtpPuerto.Name = "txtSmtpPuerto";
            this.txtSmtpPuerto.Size = new System.Drawing.Size(67, 20);
            this.txtSmtpPuerto.TabIndex = 180;
            // 
            // chkSmtpEnableSsl
            // 
            this.chkSmtpEnableSsl.AutoSize = true;
            this.chkSmtpEnableSsl.Location = new System.Drawing.Point(119, 300);
            this.chkSmtpEnableSsl.Name = "chkSmtpEnableSsl";
            this.chkSmtpEnableSsl.Size = new System.Drawing.Size(179, 17);
            this.chkSmtpEnableSsl.TabIndex = 179;
            this.chkSmtpEnableSsl.Text = "Activar SSL para servidor SMTP";
            this.chkSmtpEnableSsl.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(325, 304);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 181;
            this.label5.Text = "Smtp Puerto:";
            // 
            // dgvAccesosPerfiles
            // 
            this.dgvAccesosPerfiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccesosPerfiles.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvAccesosPerfiles.Location = new System.Drawing.Point(12, 356);
            this.dgvAccesosPerfiles.Name = "dgvAccesosPerfiles";
            this.dgvAccesosPerfiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccesosPerfiles.Size = new System.Drawing.Size(745, 258);
            this.dgvAccesosPerfiles.TabIndex = 7;
            this.dgvAccesosPerfiles.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccesosPerfiles_CellClick);
            this.dgvAccesosPerfiles.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvAccesosPerfiles_CellMouseDoubleClick);
            this.dgvAccesosPerfiles.Click += new System.EventHandler(this.dgvAccesosPerfiles_Click);
            // 
            // lblSmtpServer
            // 
            this.lblSmtpServer.AutoSize = true;
            this.lblSmtpServer.Location = new System.Drawing.Point(117, 229);
            this.lblSmtpServer.Name = "lblSmtpServer";
            this.lblSmtpServer.Size = new System.Drawing.Size(65, 13);
            this.lblSmtpServer.TabIndex = 183;
            this.lblSmtpServer.Text = "Smtp Server";
            // 
            // txtSmtpServer
            // 
            this.txtSmtpServer.Location = new System.Drawing.Point(256, 228);
            this.txtSmtpServer.MaxLength = 50;
            this.txtSmtpServer.Name = "txtSmtpServer";
            this.txtSmtpServer.Size = new System.Drawing.Size(150, 20);
            this.txtSmtpServer.TabIndex = 182;
            // 
            // frmUsuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 656);
            this.Controls.Add(this.lblSmtpServer);
            this.Controls.Add(this.txtSmtpServer);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSmtpPuerto);
            this.Controls.Add(this.chkSmtpEnableSsl);
            this.Controls.Add(this.btnTestMail);
            this.Controls.Add(this.lblPasswordSmtp);
            this.Controls.Add(this.txtPasswordSmtp);
            this.Controls.Add(this.lblUsuarioSmtp);
            this.Controls.Add(this.txtUsuarioSmtp);
            this.Controls.Add(this.btnEliminarAccesosPerfiles);
            this.Controls.Add(this.btnModificarAccesosPerfiles);
            this.Controls.Add(this.btnAgregarAccesosPerfiles);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.dgvAccesosPerfiles);
            this.Controls.Add(this.lblNivelId);
            this.Controls.Add(this.cboNivelId);
            this.Controls.Add(this.lblGrupoid);
            this.Controls.Add(this.cboGrupoid);
            this.Controls.Add(this.lblUsuarioNombre);
            this.Controls.Add(this.txtUsuarioNombre);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblUsuarioSmartID);
            this.Controls.Add(this.txtUsuarioSmartID);
            this.Controls.Add(this.lblUsuarioPassord);
            this.Controls.Add(this.txtUsuarioPassord);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmUsuarios";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Usuarios";
            this.Load += new System.EventHandler(this.frmUsuarios_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUsuarios_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccesosPerfiles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Returns 1 after saving the user and every flag entry, or -1 when validation fails or
        /// anything throws. The finally block sets the parent's cancel flag to false on every path
        /// where a parent exists, failures included.
        /// </summary>
        public int frmUpdate()
        {
            try
            {
                // Runs every validator first so the error provider reflects current values, even
                // for fields the user never visited.
                txtUsuarioNombre_Validating(null, null);
                txtEmail_Validating(null, null);
                txtUsuarioSmartID_Validating(null, null);
                txtUsuarioPassord_Validating(null, null);
                cboNivelId_Validating(null, null);
                cboGrupoid_Validating(null, null);
                txtUsuarioSmtp_Validating(null, null);
                txtPasswordSmtp_Validating(null, null);

                if (Alpha.Util.Validation.isValidForm(this.Controls, errorProvider1))
                {
                    // Created when the form never loaded a record, so the update still has an
                    // object to fill.
                    if (_Usuarios == null)
                    {
                        _Usuarios = new Alpha.Generica.Dao.Usuarios();
                    }

                    _Usuarios.Usuarioid = _id;
                    if (this.cboNivelId.SelectedItem != null)
                    {
                        _Usuarios.NivelId = ((NivelUsuario)this.cboNivelId.SelectedItem).ID;
                    }
                    if (this.cboGrupoid.SelectedItem != null)
                    {
                        _Usuarios.Grupoid = ((Grupos)this.cboGrupoid.SelectedItem).Grupoid;
                    }
                    _Usuarios.UsuarioNombre = this.txtUsuarioNombre.Text;
                    _Usuarios.Email = this.txtEmail.Text;
                    _Usuarios.UsuarioSmartID = this.txtUsuarioSmartID.Text;
                    _Usuarios.UsuarioPassord = this.txtUsuarioPassord.Text;
                    _Usuarios.UsuarioSmtp = this.txtUsuarioSmtp.Text;
                    _Usuarios.PasswordSmtp = this.txtPasswordSmtp.Text;

                    // Empty text is stored as 0. Non-numeric text makes Convert.ToInt32 throw a
                    // FormatException, which the catch below turns into -1 with a message.
                    if (this.txtSmtpPuerto.Text != "")
                    {
                        _Usuarios.SmtpPuerto = Convert.ToInt32(this.txtSmtpPuerto.Text);
                    }
                    else
                    {
                        _Usuarios.SmtpPuerto = 0;
                    }

                    // SSL is stored as 1 or 0, the same encoding frmLoad reads back.
                    if (this.chkSmtpEnableSsl.Checked)
                    {
                        _Usuarios.SmtpEnableSsl = 1;
                    }
                    else
                    {
                        _Usuarios.SmtpEnableSsl = 0;
                    }

                    _Usuarios.SmtpServer = this.txtSmtpServer.Text;


                    // The user row is written before its flag rows; each entry in the dictionary
                    // is then updated one by one.
                    UsuariosDA.UsuariosUpDate(_Usuarios);

                    foreach (var item in _dicAccesosPerfiles)
                    {
                        AccesosPerfilesDA.AccesosPerfilesUpDate(item.Value);
                    }

                    _formParent.setCancel(false);
                    return 1;
                }
                return -1;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmUsuarios->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmUsuarios->frmUpdate()");
                return -1;
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Validates first and touches the database only when the form is valid, so the finally
        /// block runs only on that path. It fills a new local record, using -1 for an empty combo,
        /// inserts it, and gives each flag entry the new user id before inserting it. For example,
        /// an insert returning 42 sets _id to 42, stamps 42 on every entry and returns 42.
        /// </summary>
        public int frmInsert()
        {
            // Same validation sequence as frmUpdate; the error texts set here feed isValidForm.
            this.txtUsuarioNombre_Validating(null, null);
            this.txtEmail_Validating(null, null);
            this.txtUsuarioSmartID_Validating(null, null);
            this.txtUsuarioPassord_Validating(null, null);
            this.cboNivelId_Validating(null, null);
            this.cboGrupoid_Validating(null, null);
            this.txtUsuarioSmtp_Validating(null, null);
            this.txtPasswordSmtp_Validating(null, null);

            if (Alpha.Util.Validation.isValidForm(this.Controls, errorProvider1))
            {
                try
                {
                    Alpha.Generica.Dao.Usuarios _Usuarios = new Alpha.Generica.Dao.Usuarios();
                    _Usuarios.Usuarioid = _id;
                    if (this.cboNivelId.SelectedItem != null)
                    {
                        _Usuarios.NivelId = ((NivelUsuario)this.cboNivelId.SelectedItem).ID;
                    }
                    else
                    {
                        _Usuarios.NivelId = -1;
                    }
                    if (this.cboGrupoid.SelectedItem != null)
                    {
                        _Usuarios.Grupoid = ((Grupos)this.cboGrupoid.SelectedItem).Grupoid;
                    }
                    else
                    {
                        _Usuarios.Grupoid = -1;
                    }
                    _Usuarios.UsuarioNombre = this.txtUsuarioNombre.Text;
                    _Usuarios.Email = this.txtEmail.Text;
                    _Usuarios.UsuarioSmartID = this.txtUsuarioSmartID.Text;
                    _Usuarios.UsuarioPassord = this.txtUsuarioPassord.Text;

                    _Usuarios.UsuarioSmtp = this.txtUsuarioSmtp.Text;
                    _Usuarios.PasswordSmtp = this.txtPasswordSmtp.Text;

                    if (this.chkSmtpEnableSsl.Checked)
                    {
                        _Usuarios.SmtpEnableSsl = 1;
                    }
                    else
                    {
                        _Usuarios.SmtpEnableSsl = 0;
                    }
                    // Empty port text is stored as 0, as in frmUpdate.
                    if (this.txtSmtpPuerto.Text.Length>0)
                    {
                        _Usuarios.SmtpPuerto = Convert.ToInt32(this.txtSmtpPuerto.Text);
                    }
                    else
                    {
                        _Usuarios.SmtpPuerto = 0;
                    }
                    _Usuarios.SmtpServer = this.txtSmtpServer.Text;

                    // The id returned by the insert replaces _id, so later calls on this form
                    // refer to the new record.
                    _id = (int)UsuariosDA.UsuariosInsert(_Usuarios);

                    foreach (var item in _dicAccesosPerfiles)
                    {
                        item.Value.Usuarioid = _id;
                        AccesosPerfilesDA.AccesosPerfilesInsert(item.Value);
                    }
                    return _id;
                }
                catch (Exception ex)
                {
                    MyLog.getLog().Error("frmUsuarios->frmInsert() error:" + ex.Message);
                    MessageBox.Show(ex.Message, "frmUsuarios->frmInsert");
                    return -1;
                }
                finally
                {
                    if (_formParent != null)
                        _formParent.setCancel(false);
                }
            }
            return -1;
        }

        /// <summary>
        /// Deletes every flag entry by its Generadorid before the user row. borrado becomes true
        /// only when every call returns without throwing. The parent's cancel flag is then set to
        /// the opposite, so a failed delete reads as cancelled.
        /// </summary>
        public void frmDelete()
        {
            bool borrado = false;
            try
            {
                    foreach (var item in _dicAccesosPerfiles)
                    {
                        AccesosPerfilesDA.AccesosPerfilesDeleteById(item.Value.Generadorid);
                    }
                UsuariosDA.UsuariosDeleteById((decimal)_id);
                borrado = true;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmUsuarios->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmUsuarios->frmDelete()");
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(!borrado);
            }
        }

        /// <summary>
        /// Reads the record by _id and copies it onto the controls. Combos are matched by the
        /// display text of the looked-up level and group, because they hold objects shown through
        /// ToString. When no record comes back, the mode switches to Insert. Errors are logged and
        /// shown, and the parent's cancel flag is cleared in every case.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                _Usuarios = null;
                _Usuarios = Alpha.Generica.Dao.UsuariosDA.UsuariosSelectById((decimal)_id);

                if (_Usuarios != null)
                {
                    _Usuarios.Usuarioid = _id;
                    NivelUsuario nu = NivelUsuarioDA.NivelUsuarioSelectById(_Usuarios.NivelId);
                    // FindStringExact returns -1 when no item has exactly that text, and setting
                    // SelectedIndex to -1 leaves the combo empty.
                    this.cboNivelId.SelectedIndex = this.cboNivelId.FindStringExact(nu.ToString());
                    Grupos gp = GruposDA.GruposSelectById(_Usuarios.Grupoid);
                    this.cboGrupoid.SelectedIndex = this.cboGrupoid.FindStringExact(gp.ToString());
                    this.txtUsuarioNombre.Text = _Usuarios.UsuarioNombre;
                    this.txtEmail.Text = _Usuarios.Email;
                    this.txtUsuarioSmartID.Text = _Usuarios.UsuarioSmartID;
                    this.txtUsuarioPassord.Text = _Usuarios.UsuarioPassord;
                    this.txtUsuarioSmtp.Text = _Usuarios.UsuarioSmtp;
                    this.txtPasswordSmtp.Text = _Usuarios.PasswordSmtp;

                    // Only a stored 1 checks the box; any other value leaves it unchecked.
                    this.chkSmtpEnableSsl.Checked = (_Usuarios.SmtpEnableSsl == 1) ? true : false;

                    // A stored port of 0 shows as "0", which the save methods parse back to 0.
                    this.txtSmtpPuerto.Text = _Usuarios.SmtpPuerto.ToString();

                    this.txtSmtpServer.Text = _Usuarios.SmtpServer;
                }
                else
                {
                    // Later F11 presses then run frmInsert. The title and toolbar set in Load are
                    // not redone.
                    this._modo = CRUD.Insert;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmUsuarios->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmUsuarios->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Adds the objects themselves as items, so SelectedItem can be cast back to NivelUsuario
        /// or Grupos when saving. A null list leaves its combo empty. Items.Add appends, so a
        /// second call would repeat every entry.
        /// </summary>
        private void LoadCombos()
        {
            List<NivelUsuario> listNU = NivelUsuarioDA.SelectAll();
            if (listNU != null)
            {
                foreach (var item in listNU)
                {
                    this.cboNivelId.Items.Add(item);
                }
            }
            List<Grupos> listG = GruposDA.SelectAll();
            if (listG != null)
            {
                foreach (var item in listG)
                {
                    this.cboGrupoid.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Clears the rows and columns and builds six columns each time. Their order fixes the
        /// indexes used by dgvAccesosPerfiles_CellClick: 0 module, 1 Autorizacion, 2 Consulta, 3
        /// Alta, 4 Modificacion, 5 Baja. Values are written cell by cell rather than bound, so
        /// DataPropertyName is not what fills them.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, Dictionary<decimal, AccesosPerfiles> _listAccesosPerfiles)
        {
            #region Borro la grilla
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            #endregion

            #region Columnas
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = "ModuloID";
            col.HeaderText = "Modulo";
            dgv.Columns.Add(col);
            col.Width = 230;

            DataGridViewCheckBoxColumn colcb = new DataGridViewCheckBoxColumn();
            colcb.DataPropertyName = "Autorizacion";
            colcb.HeaderText = "Autorizacion";
            dgv.Columns.Add(colcb);
            colcb.Width = 70;

            DataGridViewCheckBoxColumn colcbc = new DataGridViewCheckBoxColumn();
            colcbc.DataPropertyName = "Consulta";
            colcbc.HeaderText = "Consulta";
            dgv.Columns.Add(colcbc);
            colcbc.Width = 70;

            DataGridViewCheckBoxColumn colcba = new DataGridViewCheckBoxColumn();
            colcba.DataPropertyName = "Alta";
            colcba.HeaderText = "Alta";
            dgv.Columns.Add(colcba);
            colcba.Width = 70;

            DataGridViewCheckBoxColumn colcbm = new DataGridViewCheckBoxColumn();
            colcbm.DataPropertyName = "Modificacion";
            colcbm.HeaderText = "Modificacion";
            dgv.Columns.Add(colcbm);
            colcbm.Width = 70;

            DataGridViewCheckBoxColumn colcbb = new DataGridViewCheckBoxColumn();
            colcbb.DataPropertyName = "Baja";
            colcbb.HeaderText = "Baja";
            dgv.Columns.Add(colcbb);
            colcbb.Width = 70;


            #endregion
            #region Carga los datos
            int contador = 0;
            if (_listAccesosPerfiles != null)
            {
                foreach (var item in _listAccesosPerfiles)
                {
                    // With AllowUserToAddRows off there is no placeholder row, so the row just
                    // added is at index contador.
                    dgv.Rows.Add();
                    AccesosPerfiles _Usuarios = item.Value;
                    // The Tag holds the dictionary's own entry, which is how clicks and edits on a
                    // row reach the data that is saved.
                    dgv.Rows[contador].Tag = _Usuarios;

                    int pos = 0;

                    pos = 0;
                    // Looks up each module's name with one query per row.
                    dgv[pos++, contador].Value = ModulosDA.ModulosSelectById(_Usuarios.ModuloID).Modulo;
                    // Only "1" shows as checked; "0", null or any other text shows as unchecked.
                    dgv[pos++, contador].Value = (_Usuarios.Autorizacion == "1" ? true : false);
                    dgv[pos++, contador].Value = (_Usuarios.Consulta == "1" ? true : false);
                    dgv[pos++, contador].Value = (_Usuarios.Alta == "1" ? true : false);
                    dgv[pos++, contador].Value = (_Usuarios.Modificacion == "1" ? true : false);
                    dgv[pos++, contador].Value = (_Usuarios.Baja == "1" ? true : false);
                    contador++;
                }
                #endregion
            }
        }



        /// <summary>
        /// Devuelve el registro de la linea selecionada guardado,dentro del Tag del DataGridView
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        private AccesosPerfiles getTagFromSelectedRow(DataGridView dgv)
        {
            // Returns the entry of the row holding the current cell, or null when the grid has no
            // rows. The object returned is the same instance stored in _dicAccesosPerfiles.
            if (dgv.RowCount > 0)
            {
                AccesosPerfiles ap;
                DataGridViewCell cell;
                cell = dgv.CurrentCell;
                ap = (AccesosPerfiles)dgv.Rows[cell.RowIndex].Tag;
                return ap;
            }
            return null;
        }
        #endregion


    }
}
