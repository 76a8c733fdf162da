// Stands in for DevExpress (DevExpress.XtraBars.BarEditItem): a ribbon item that hosts an editor made from its
// Edit repository item (combo box, date, text), with the editor's value in EditValue.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        private object editValue;
        private int width = 100;
        private Control editor;

        public event EventHandler EditValueChanged;

        public event ItemClickEventHandler ItemPress;

        public RepositoryItem Edit { get; set; }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                PushToEditor();
                if (EditValueChanged != null)
                    EditValueChanged(this, EventArgs.Empty);
            }
        }

        internal override ToolStripItem CreateShownItem(bool large)
        {
            editor = CreateEditor();
            editor.Width = width;
            Panel panel = new Panel();
            Label label = new Label();
            label.Text = Caption;
            label.AutoSize = true;
            label.Location = new Point(0, 4);
            panel.Controls.Add(label);
            int labelWidth = TextRenderer.MeasureText(Caption, label.Font).Width + 4;
            editor.Location = new Point(labelWidth, 0);
            panel.Controls.Add(editor);
            panel.Size = new Size(labelWidth + width, Math.Max(editor.Height, 22));
            editor.MouseDown += delegate
            {
                if (ItemPress != null)
                    ItemPress(this, new ItemClickEventArgs());
            };
            editor.Click += delegate { OnItemClick(); };
            PushToEditor();
            ToolStripControlHost host = new ToolStripControlHost(panel);
            host.AutoSize = false;
            host.Size = panel.Size;
            return host;
        }

        private Control CreateEditor()
        {
            RepositoryItemComboBox combo = Edit as RepositoryItemComboBox;
            if (combo != null)
            {
                ComboBoxEdit c = new ComboBoxEdit(combo);
                c.ValueChanged += delegate { EditValue = c.EditValue; };
                return c;
            }
            RepositoryItemDateEdit date = Edit as RepositoryItemDateEdit;
            if (date != null)
            {
                DateEdit d = new DateEdit(date);
                d.EditValueChanged += delegate { EditValue = d.EditValue; };
                return d;
            }
            RepositoryItemTrackBar track = Edit as RepositoryItemTrackBar;
            if (track != null)
            {
                // A track-bar repository item becomes a plain WinForms TrackBar, and the settings
                // in the repository item are not passed to it. DevExpress builds its own track bar
                // control from those settings.
                TrackBar t = new TrackBar();
                t.AutoSize = false;
                t.Height = 22;
                t.ValueChanged += delegate { EditValue = t.Value; };
                return t;
            }
            // Any other repository item gets a plain text editor here. DevExpress builds the
            // editor that matches the repository item's type.
            TextEdit text = new TextEdit();
            text.EditValueChanged += delegate { EditValue = text.EditValue; };
            return text;
        }

        private void PushToEditor()
        {
            if (editor == null)
                return;
            ComboBoxEdit c = editor as ComboBoxEdit;
            if (c != null && !Equals(c.EditValue, editValue))
                c.EditValue = editValue;
            DateEdit d = editor as DateEdit;
            if (d != null && !Equals(d.EditValue, editValue))
                d.EditValue = editValue;
            TextEdit t = editor as TextEdit;
            if (t != null && !Equals(t.EditValue, editValue))
                t.EditValue = editValue;
            TrackBar tb = editor as TrackBar;
            if (tb != null && editValue is int)
                tb.Value = Math.Max(tb.Minimum, Math.Min(tb.Maximum, (int)editValue));
        }
    }
}
