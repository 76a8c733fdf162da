/*
 * Lists the saved column layouts for one computer, form and view type, and lets the user apply,
 * rename or delete one. The constructor stores these three keys and then fills the list from
 * SeguimientoGridFavoritosDA. Each row's Tag holds its record. Double-click or Recuperar copies
 * the selected record's LayoutXml into LayoutXmlSeleccionado and closes with OK. Rename and delete
 * write through the data class and then reload the list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;

namespace Alpha.Seguimiento
{
    public class frmRecuperarColumnasFavorito : Form
    {
        private readonly string _nameComputer;
        private readonly string _formName;
        private readonly string _tipoVista;

        private ListView lvFavoritos;
        private Button btnRecuperar;
        private Button btnRenombrar;
        private Button btnEliminar;
        private Button btnCerrar;

        /// <summary>
        /// Assigned only in aplicarSeleccionActual, so it stays null when the dialog is closed with
        /// Cerrar or Escape.
        /// </summary>
        public string LayoutXmlSeleccionado { get; private set; }

        public frmRecuperarColumnasFavorito(string nameComputer, string formName, string tipoVista)
        {
            _nameComputer = nameComputer;
            _formName = formName;
            _tipoVista = tipoVista;
            InitializeComponent();
            // cargarLista fills lvFavoritos, so InitializeComponent must create the list view
            // first.
            cargarLista();
        }

        private void InitializeComponent()
        {
            this.Text = "Recuperar Columnas de Favorito";
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(560, 340);

            lvFavoritos = new ListView();
            lvFavoritos.Left = 12;
            lvFavoritos.Top = 12;
            lvFavoritos.Width = 536;
            lvFavoritos.Height = 260;
            lvFavoritos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvFavoritos.View = View.Details;
            lvFavoritos.FullRowSelect = true;
            lvFavoritos.MultiSelect = false;
            lvFavoritos.HideSelection = false;
            lvFavoritos.Columns.Add("Nombre", 150);
            lvFavoritos.Columns.Add("Descripción", 260);
            lvFavoritos.Columns.Add("Última modificación", 110);
            lvFavoritos.DoubleClick += new EventHandler(lvFavoritos_DoubleClick);

            btnRecuperar = new Button();
            btnRecuperar.Text = "Recuperar";
            btnRecuperar.Left = 12;
            btnRecuperar.Top = 282;
            btnRecuperar.Width = 100;
            btnRecuperar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnRecuperar.Click += new EventHandler(btnRecuperar_Click);

            btnRenombrar = new Button();
            btnRenombrar.Text = "Renombrar...";
            btnRenombrar.Left = 120;
            btnRenombrar.Top = 282;
            btnRenombrar.Width = 100;
            btnRenombrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnRenombrar.Click += new EventHandler(btnRenombrar_Click);

            btnEliminar = new Button();
            btnEliminar.Text = "Eliminar";
            btnEliminar.Left = 228;
            btnEliminar.Top = 282;
            btnEliminar.Width = 100;
            btnEliminar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnEliminar.Click += new EventHandler(btnEliminar_Click);

            btnCerrar = new Button();
            btnCerrar.Text = "Cerrar";
            btnCerrar.Left = 448;
            btnCerrar.Top = 282;
            btnCerrar.Width = 100;
            btnCerrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCerrar.DialogResult = DialogResult.Cancel;

            this.Controls.Add(lvFavoritos);
            this.Controls.Add(btnRecuperar);
            this.Controls.Add(btnRenombrar);
            this.Controls.Add(btnEliminar);
            this.Controls.Add(btnCerrar);
            this.CancelButton = btnCerrar;
        }

        private void cargarLista()
        {
            // Clearing first keeps reloads after a rename or delete from duplicating rows. A null
            // result leaves the view empty.
            lvFavoritos.Items.Clear();
            System.Collections.Generic.List<SeguimientoGridFavoritos> lista =
                SeguimientoGridFavoritosDA.SelectByUsuarioFormTipo(_nameComputer, _formName, _tipoVista);
            if (lista == null) return;
            foreach (SeguimientoGridFavoritos f in lista)
            {
                ListViewItem item = new ListViewItem(f.Nombre);
                item.SubItems.Add(f.Descripcion);
                item.SubItems.Add(f.FechaModificacion.ToString("dd/MM/yyyy HH:mm"));
                // Keeping the record in Tag gives the handlers its Id, Nombre and LayoutXml
                // without another query.
                item.Tag = f;
                lvFavoritos.Items.Add(item);
            }
        }

        private SeguimientoGridFavoritos getSeleccionado()
        {
            // MultiSelect is off, so at most one row can be selected. With none selected, the user
            // is told and the method returns null, which every caller checks.
            if (lvFavoritos.SelectedItems.Count == 0)
            {
                MessageBox.Show("Seleccione una configuración de la lista.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            return (SeguimientoGridFavoritos)lvFavoritos.SelectedItems[0].Tag;
        }

        private void aplicarSeleccionActual()
        {
            SeguimientoGridFavoritos sel = getSeleccionado();
            if (sel == null) return;
            // The layout is stored before closing because the caller reads it after ShowDialog
            // returns OK.
            this.LayoutXmlSeleccionado = sel.LayoutXml;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void lvFavoritos_DoubleClick(object sender, EventArgs e)
        {
            aplicarSeleccionActual();
        }

        private void btnRecuperar_Click(object sender, EventArgs e)
        {
            aplicarSeleccionActual();
        }

        private void btnRenombrar_Click(object sender, EventArgs e)
        {
            SeguimientoGridFavoritos sel = getSeleccionado();
            if (sel == null) return;
            using (frmGuardarColumnasFavorito dlg = new frmGuardarColumnasFavorito(sel.Nombre, sel.Descripcion, "Renombrar Configuración"))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Validar que el nuevo nombre no colisione con otro existente (distinto al actual).
                    if (!string.Equals(dlg.Nombre, sel.Nombre, StringComparison.OrdinalIgnoreCase))
                    {
                        // The lookup runs only when the name changes ignoring case. Recasing
                        // "Ventas" to "VENTAS" therefore saves without matching its own record.
                        SeguimientoGridFavoritos existente = SeguimientoGridFavoritosDA.SelectByNombre(_nameComputer, _formName, _tipoVista, dlg.Nombre);
                        if (existente != null)
                        {
                            MessageBox.Show("Ya existe una configuración con ese nombre.", "Renombrar Configuración", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    // The record held in the row's Tag is changed in place and saved. The reload
                    // then replaces every row with fresh data.
                    sel.Nombre = dlg.Nombre;
                    sel.Descripcion = dlg.Descripcion;
                    SeguimientoGridFavoritosDA.Update(sel, false);
                    cargarLista();
                }
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            SeguimientoGridFavoritos sel = getSeleccionado();
            if (sel == null) return;
            DialogResult r = MessageBox.Show("¿Eliminar la configuración '" + sel.Nombre + "'?", "Eliminar Columnas Favorito", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r == DialogResult.Yes)
            {
                // The record is removed by Id only after the user answers Yes, and the reload
                // drops its row from the view.
                SeguimientoGridFavoritosDA.Delete(sel.Id);
                cargarLista();
            }
        }
    }
}
