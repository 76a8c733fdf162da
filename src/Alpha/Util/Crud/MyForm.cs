using System;
using System.Windows.Forms;

namespace Alpha.Util.Crud
{
    /// <summary>
    /// Base of the edit screens: holds the mode and the parent that opened the screen, and a
    /// toolbar whose buttons call frmEnter(button). A screen calls setToolbar() on load and hides
    /// the buttons it does not use in its enableToolbar override through RemoveItemToolBar.
    /// </summary>
    public class MyForm : Form
    {
        protected CRUD _modo;
        protected ICRUD _formParent;

        private ToolStrip _toolBar;

        private static readonly object[] _buttons =
        {
            eToolBar.Insert, "Agregar", eToolBar.Nuevo, "Nuevo", eToolBar.Abrir, "Abrir", eToolBar.Seleccionar, "Seleccionar",
            eToolBar.TBVIEW, "Ver", eToolBar.Update, "Modificar", eToolBar.Actualizar, "Actualizar", eToolBar.Borrar, "Borrar",
            eToolBar.subAlta, "Agregar Item", eToolBar.subModificacion, "Modificar Item", eToolBar.subBaja, "Borrar Item",
            eToolBar.Grabar, "Grabar", eToolBar.Refresh, "Refrescar", eToolBar.Attach, "Adjuntar", eToolBar.Print, "Imprimir",
            eToolBar.IMPRIMIR, "Imprimir", eToolBar.toolBarBtnWord, "Word", eToolBar.Email, "eMail",
            eToolBar.toolBarBtnAnularPresupuesto, "Anular", eToolBar.Cancelar, "Cancelar", eToolBar.Salir, "Salir"
        };

        public virtual void frmEnter(eToolBar toolbarButton) { }
        /// <summary>
        /// Runs the current mode's action: insert or update close the screen on a success (0 or
        /// more); delete closes it whatever the outcome, as frmDelete reports errors itself.
        /// </summary>
        public virtual void frmEnter()
        {
            switch (_modo)
            {
                case CRUD.INSERT: if (frmInsert() >= 0) { frmClose(); } break;
                case CRUD.UPDATE: if (frmUpdate() >= 0) { frmClose(); } break;
                case CRUD.DELETE: frmDelete(); frmClose(); break;
            }
        }
        public virtual int frmInsert() { return 0; }
        public virtual int frmUpdate() { return 0; }
        public virtual void frmDelete() { }
        public virtual void frmLoad() { }
        public virtual void frmSelect() { }
        public virtual void frmSendMail() { }
        public virtual void frmClose() { Close(); }

        /// <summary>
        /// The module whose access profile governs this screen.
        /// </summary>
        protected virtual int getIdModulo() { return 0; }

        /// <summary>
        /// Shows the toolbar with every button, then lets the screen hide the ones its mode does
        /// not use.
        /// </summary>
        protected void setToolbar()
        {
            if (_toolBar == null)
            {
                _toolBar = new ToolStrip();
                _toolBar.GripStyle = ToolStripGripStyle.Hidden;
                for (int i = 0; i < _buttons.Length; i += 2)
                {
                    eToolBar button = (eToolBar)_buttons[i];
                    ToolStripButton item = new ToolStripButton((string)_buttons[i + 1]);
                    item.Tag = button;
                    item.Click += delegate { frmEnter(button); };
                    _toolBar.Items.Add(item);
                }
                SuspendLayout();
                int height = _toolBar.PreferredSize.Height;
                foreach (Control control in Controls)
                {
                    if (control.Dock == DockStyle.None)
                        control.Top += height;
                }
                ClientSize = new System.Drawing.Size(ClientSize.Width, ClientSize.Height + height);
                Controls.Add(_toolBar);
                ResumeLayout();
            }
            foreach (ToolStripItem item in _toolBar.Items)
            {
                item.Visible = true;
                item.Enabled = true;
            }
            enableToolbar(_toolBar);
        }

        protected virtual void enableToolbar(ToolStrip toolStripBar) { }

        /// <summary>
        /// Hides each toolbar button whose bit is in buttons. Inicio stands for the whole starting
        /// set: a screen that removes it adds back only its own buttons (AddItemToolBar).
        /// </summary>
        protected void RemoveItemToolBar(eToolBar buttons)
        {
            if (_toolBar == null)
                return;
            if (buttons == eToolBar.Inicio)
                buttons = eToolBar.All;
            foreach (ToolStripItem item in _toolBar.Items)
            {
                if ((buttons & (eToolBar)item.Tag) != 0)
                    item.Visible = false;
            }
        }

        /// <summary>
        /// Shows, enabled, each toolbar button whose bit is in buttons.
        /// </summary>
        protected void AddItemToolBar(eToolBar buttons)
        {
            if (_toolBar == null)
                return;
            foreach (ToolStripItem item in _toolBar.Items)
            {
                if ((buttons & (eToolBar)item.Tag) != 0)
                {
                    item.Visible = true;
                    item.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Greys out each toolbar button whose bit is in buttons (it stays shown).
        /// </summary>
        protected void DisableItemToolBar(eToolBar buttons)
        {
            if (_toolBar == null)
                return;
            foreach (ToolStripItem item in _toolBar.Items)
            {
                if ((buttons & (eToolBar)item.Tag) != 0)
                    item.Enabled = false;
            }
        }
    }
}
