/*
 * Builds a modal Windows Forms dialog in code that lists SINTIA folders and returns the one the
 * user picks. selectcaratula loads all folders once into _list, builds the controls and stores the
 * grid in _grid so that llenar can refill it. Each keystroke in the filter box calls llenar, which
 * rebuilds the rows from _list in memory without querying the database again. Each grid row
 * carries its caratula in Tag, and that is how the chosen row becomes an entity again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Alpha.Sintia.DAL.DA;
using Alpha.Sintia.DAL.Entities;

namespace Alpha.Sintia.Forms
{
    /// <summary>
    /// Lets the user pick a SINTIA folder: a modal list of the folders (newest first) with a
    /// filter box; Enter, double-click or "Aceptar" picks the current row, Esc or "Cancelar"
    /// picks nothing.
    /// </summary>
    public class CRUDcaratula
    {
        private List<caratula> _list;
        private DataGridView _grid;

        /// <summary>The folder picked, or null when the user cancels.</summary>
        public caratula selectcaratula()
        {
            _list = new caratulaDA().selectAll();
            using (Form form = new Form())
            {
                form.Text = "Seleccionar interno de Sintia";
                form.StartPosition = FormStartPosition.CenterParent;
                form.Size = new Size(640, 420);
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;

                Label label = new Label();
                label.Text = "Buscar:";
                label.AutoSize = true;
                label.Location = new Point(10, 14);

                TextBox filtro = new TextBox();
                filtro.Location = new Point(70, 10);
                filtro.Width = 200;
                filtro.TextChanged += delegate { llenar(filtro.Text); };

                _grid = new DataGridView();
                _grid.Location = new Point(10, 40);
                _grid.Size = new Size(605, 290);
                _grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                _grid.ReadOnly = true;
                _grid.AllowUserToAddRows = false;
                _grid.AllowUserToDeleteRows = false;
                _grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                _grid.MultiSelect = false;
                _grid.RowHeadersVisible = false;
                _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                _grid.Columns.Add("interno", "Interno");
                _grid.Columns.Add("identificador_externo", "Referencia");
                _grid.Columns.Add("cuit_cliente", "CUIT Cliente");
                _grid.Columns.Add("idsubregimen", "Subrégimen");
                _grid.Columns.Add("fecha_creacion", "Creado");
                _grid.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e)
                {
                    // A double-click on the header has RowIndex -1 and is ignored. Setting
                    // DialogResult on a modal form closes it with that result.
                    if (e.RowIndex >= 0) form.DialogResult = DialogResult.OK;
                };

                Button aceptar = new Button();
                aceptar.Text = "Aceptar";
                aceptar.DialogResult = DialogResult.OK;
                aceptar.Location = new Point(450, 345);
                aceptar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

                Button cancelar = new Button();
                cancelar.Text = "Cancelar";
                cancelar.DialogResult = DialogResult.Cancel;
                cancelar.Location = new Point(540, 345);
                cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

                form.Controls.AddRange(new Control[] { label, filtro, _grid, aceptar, cancelar });
                form.AcceptButton = aceptar;
                form.CancelButton = cancelar;
                // The first fill must come after _grid is assigned, because llenar works on that
                // field. An empty text shows every folder.
                llenar("");

                // OK with no current row, as happens when the filter matches nothing, is treated
                // like a cancel and gives null.
                if (form.ShowDialog() != DialogResult.OK || _grid.CurrentRow == null)
                    return null;
                return _grid.CurrentRow.Tag as caratula;
            }
        }

        /// <summary>
        /// Shows the folders whose interno, reference or client CUIT contain the text.
        /// </summary>
        private void llenar(string texto)
        {
            _grid.Rows.Clear();
            foreach (caratula c in _list)
            {
                // An empty text skips the test and keeps every row. Otherwise a folder stays if
                // any of the three fields contains the text; for example, "ab" keeps a folder
                // whose interno is "XAB01" even when its reference and CUIT don't match.
                if (texto.Length > 0 && !contiene(c.interno, texto) && !contiene(c.identificador_externo, texto) && !contiene(c.cuit_cliente, texto))
                    continue;
                int r = _grid.Rows.Add(c.interno, c.identificador_externo, c.cuit_cliente, c.idsubregimen,
                    c.fecha_creacion.HasValue ? c.fecha_creacion.Value.ToShortDateString() : "");
                // The entity is stored on the row, so the chosen row maps back to the object
                // itself rather than to its displayed text.
                _grid.Rows[r].Tag = c;
            }
        }

        private static bool contiene(string valor, string texto)
        {
            // A case-insensitive ordinal substring test; a null field never matches.
            return valor != null && valor.IndexOf(texto, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
