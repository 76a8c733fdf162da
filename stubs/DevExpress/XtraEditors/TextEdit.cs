// Stands in for DevExpress (DevExpress.XtraEditors.TextEdit): a text box whose value is also read and set as
// EditValue, raising EditValueChanged.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit properties = new RepositoryItemTextEdit();
        private object editValue;
        private bool settingValue;

        public TextEdit()
        {
            // Only the back colour and font of Properties.Appearance reach the text box, and
            // AppearanceFocused is never applied, unlike DevExpress, which uses it while the
            // editor has focus.
            properties.PropertiesChanged += delegate { EditorHelper.ApplyAppearance(this, properties.Appearance); };
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties
        {
            get { return properties; }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                settingValue = true;
                try
                {
                    Text = value == null ? "" : value.ToString();
                }
                finally
                {
                    settingValue = false;
                }
                SetEditValue(value);
            }
        }

        /// <summary>
        /// The tooltip is only stored in this stub and never shown, unlike DevExpress, whose
        /// editors show it on hover.
        /// </summary>
        public string ToolTip { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!settingValue)
                SetEditValue(Text);
        }

        private void SetEditValue(object value)
        {
            if (Equals(editValue, value))
                return;
            editValue = value;
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }
    }
}
