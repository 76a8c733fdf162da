/*
 * Shows one stored row of settings in a tabbed form and writes the edits back. On load the row is
 * read by Id, and each TextBox or CheckBox found directly on a tab page is filled by reflection
 * from the Parametros property that the control's name, minus its three-letter prefix, points to.
 * Saving walks the same controls in reverse, converting each text to its property's type, then
 * updates the row. Grabar or F11 saves and Salir or Escape closes, and both report the outcome to
 * the parent through setRet and setCancel. setFormParent has to run before Load, since it supplies
 * the Id and the mode.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Crud;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Edits the installation's settings, the Parametros row whose Id the parent gives (getID), and
    /// saves them through ParametrosDA. Each box is named after the setting it shows: txtX for a
    /// text or number, chkX for a flag (checked = 1). Only UPDATE mode saves; any other mode shows
    /// the settings read-only.
    /// </summary>
    public partial class frmParametros : MyForm, ICRUD
    {
        private int _id = -1;
        private int _ret = -1;
        /// <summary>
        /// Starts true and changes only through setCancel; this form's own save and close report to
        /// the parent's flag, not to this one.
        /// </summary>
        private bool _cancel = true;
        private Parametros _parametros;

        public frmParametros()
        {
            InitializeComponent();
        }

        public int getID() { return _id; }
        public int getID2() { return -1; }
        public void setRet(int ret) { _ret = ret; }
        public int getRet() { return _ret; }
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }
        public void setIndex(int value) { _id = value; }

        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            // Without this call _id stays -1, which is the Id that frmLoad then asks for.
            _id = f.getID();
        }

        private void frmParametros_Load(object sender, EventArgs e)
        {
            setToolbar();
            frmLoad();
        }

        protected override void enableToolbar(ToolStrip toolStripBar)
        {
            // The mask is all buttons with the kept ones cleared, so UPDATE keeps Grabar and Salir
            // and every other mode keeps only Salir.
            if (_modo == CRUD.UPDATE)
                RemoveItemToolBar(eToolBar.All & ~(eToolBar.Grabar | eToolBar.Salir));
            else
                RemoveItemToolBar(eToolBar.All & ~eToolBar.Salir);
        }

        public override void frmLoad()
        {
            _parametros = ParametrosDA.ParametrosSelectById(_id);
            if (_parametros == null)
            {
                MessageBox.Show("No se pudieron leer los parámetros " + _id, "Parámetros", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Queues the close to run after the Load handler returns, not inside it.
                BeginInvoke(new MethodInvoker(frmClose));
                return;
            }
            foreach (Control control in fields())
            {
                object value = property(control).GetValue(_parametros, null);
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = Convert.ToInt32(value) == 1;
                    control.Enabled = _modo == CRUD.UPDATE;
                }
                else
                {
                    // Uses the current culture, as the parse in frmUpdate does, so 1.5 shows as
                    // "1,5" under a comma-decimal culture and reads back the same.
                    control.Text = value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
                    ((TextBox)control).ReadOnly = _modo != CRUD.UPDATE;
                }
            }
        }

        /// <summary>
        /// Saves the settings shown; 1 when saved (the form closes and the parent gets the Id),
        /// 0 when a box holds no valid number (the box gets the focus), -1 when it could not be
        /// saved.
        /// </summary>
        public override int frmUpdate()
        {
            // A read-only mode or a failed load gives 0, the same result as an invalid number.
            if (_modo != CRUD.UPDATE || _parametros == null)
                return 0;
            foreach (Control control in fields())
            {
                PropertyInfo p = property(control);
                if (control is CheckBox)
                {
                    // Writes an int, 1 or 0, to the property.
                    p.SetValue(_parametros, ((CheckBox)control).Checked ? 1 : 0, null);
                    continue;
                }
                try
                {
                    // Strings are stored trimmed; other types are parsed, so "abc" or an empty box
                    // for an int property throws and lands in the catch.
                    object value = p.PropertyType == typeof(string) ? (object)control.Text.Trim()
                        : Convert.ChangeType(control.Text.Trim(), p.PropertyType, CultureInfo.CurrentCulture);
                    p.SetValue(_parametros, value, null);
                }
                catch (Exception)
                {
                    MessageBox.Show("Valor no válido: " + control.Text, "Parámetros", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The cast holds because fields collects only direct children of tab pages.
                    tabControl.SelectedTab = (TabPage)control.Parent;
                    control.Focus();
                    return 0;
                }
            }
            // When this fails, the values already copied into _parametros stay in memory, and the
            // form stays open.
            if (ParametrosDA.ParametrosUpDate(_parametros) <= 0)
            {
                MessageBox.Show("No se pudieron grabar los parámetros", "Parámetros", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
            if (_formParent != null)
            {
                // The parent gets the Id and a cleared cancel flag before Close, so it sees the
                // save as accepted.
                _formParent.setRet(_parametros.Id);
                _formParent.setCancel(false);
            }
            Close();
            return 1;
        }

        public override void frmClose()
        {
            if (_formParent != null)
                _formParent.setCancel(true);
            Close();
        }

        public override void frmEnter(eToolBar toolbarButton)
        {
            if (toolbarButton == eToolBar.Grabar)
                frmUpdate();
            else if (toolbarButton == eToolBar.Salir)
                frmClose();
        }

        private void frmParametros_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                frmClose();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.F11)
            {
                frmUpdate();
                e.Handled = true;
            }
        }

        // The boxes of every tab, each named txt/chk + the setting's name.
        private List<Control> fields()
        {
            List<Control> list = new List<Control>();
            foreach (TabPage page in tabControl.TabPages)
                foreach (Control control in page.Controls)
                    if (control is TextBox || control is CheckBox)
                        list.Add(control);
            return list;
        }

        private static PropertyInfo property(Control control)
        {
            // Drops the txt or chk prefix, so a box named txtNombre maps to the property Nombre.
            return typeof(Parametros).GetProperty(control.Name.Substring(3));
        }
    }
}
