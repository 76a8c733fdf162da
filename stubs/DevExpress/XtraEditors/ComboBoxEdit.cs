// Stands in for DevExpress (DevExpress.XtraEditors.ComboBoxEdit): a combo box whose items live in
// Properties.Items and whose value is also read and set as EditValue. The value may be any object: SelectedItem is
// that value, SelectedIndex its index in the items (-1 when it is not one of them), and the box shows its text.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : ComboBox
    {
        private readonly RepositoryItemComboBox properties;
        private object editValue;
        private bool settingValue;
        private bool replacingItems;

        public ComboBoxEdit() : this(new RepositoryItemComboBox())
        {
        }

        // A ribbon edit item hosts a ComboBoxEdit over the repository item it was given.
        internal ComboBoxEdit(RepositoryItemComboBox properties)
        {
            this.properties = properties;
            properties.Items.Changed += ItemsChanged;
            properties.PropertiesChanged += delegate { ApplyProperties(); };
            Items.AddRange(properties.Items.ToArray());
            DrawMode = DrawMode.OwnerDrawFixed;
            ApplyProperties();
        }

        // Raised when the value changes; a ribbon edit item follows its editor through it.
        internal event EventHandler ValueChanged;

        public RepositoryItemComboBox Properties
        {
            get { return properties; }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                bool changed = !Equals(editValue, value);
                int before = base.SelectedIndex;
                SetEditValue(value);
                settingValue = true;
                try
                {
                    int index = IndexOfValue(value);
                    base.SelectedIndex = index;
                    if (index < 0 && DropDownStyle != ComboBoxStyle.DropDownList)
                        Text = value == null ? "" : value.ToString();
                    Invalidate();
                }
                finally
                {
                    settingValue = false;
                }
                // The selected item changed while the index did not (a value that is not one of the items).
                if (changed && base.SelectedIndex == before)
                    base.OnSelectedIndexChanged(EventArgs.Empty);
            }
        }

        public bool EnterMoveNextControl { get; set; }

        /// <summary>
        /// An index outside the items selects nothing and leaves the box empty (EditValue null).
        /// </summary>
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                if (value >= 0 && value < Items.Count)
                    base.SelectedIndex = value;
                else
                    EditValue = null;
            }
        }

        // The value, also when it is not one of the items; setting it sets EditValue.
        public new object SelectedItem
        {
            get { return editValue; }
            set { EditValue = value; }
        }

        // A value that is not one of the items is shown by its text.
        public override string Text
        {
            get { return DropDownStyle == ComboBoxStyle.DropDownList && base.SelectedIndex < 0 && editValue != null ? editValue.ToString() : base.Text; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // While code replaces the items the selection changes raise nothing.
            if (replacingItems)
                return;
            if (!settingValue && SelectedIndex >= 0)
                SetEditValue(base.SelectedItem);
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!settingValue && !replacingItems && SelectedIndex < 0 && DropDownStyle != ComboBoxStyle.DropDownList)
                SetEditValue(Text);
        }

        // Drawn here so that the box shows a value that is not one of the items.
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            object shown = e.Index >= 0 ? Items[e.Index] : (e.State & DrawItemState.ComboBoxEdit) != 0 ? editValue : null;
            e.DrawBackground();
            if (shown != null)
                TextRenderer.DrawText(e.Graphics, GetItemText(shown), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled)
                EditorHelper.MoveNext(this, e, EnterMoveNextControl);
        }

        private void SetEditValue(object value)
        {
            if (Equals(editValue, value))
                return;
            editValue = value;
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        // Follows Properties.Items: an added item is appended; after Clear the value stays only where it can be
        // typed in.
        private void ItemsChanged(object added, bool cleared)
        {
            replacingItems = true;
            try
            {
                if (cleared)
                {
                    Items.Clear();
                    if (DropDownStyle == ComboBoxStyle.DropDownList)
                        editValue = null;
                }
                else
                {
                    Items.Add(added);
                    if (SelectedIndex < 0 && editValue != null && Equals(added, editValue))
                        base.SelectedIndex = Items.Count - 1;
                }
            }
            finally
            {
                replacingItems = false;
            }
        }

        private int IndexOfValue(object value)
        {
            if (value == null)
                return -1;
            for (int i = 0; i < Items.Count; i++)
            {
                if (Equals(Items[i], value))
                    return i;
            }
            return -1;
        }

        private void ApplyProperties()
        {
            ComboBoxStyle style = properties.TextEditStyle == TextEditStyles.Standard
                ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (DropDownStyle != style)
            {
                replacingItems = true;
                try
                {
                    DropDownStyle = style;
                    base.SelectedIndex = IndexOfValue(editValue);
                }
                finally
                {
                    replacingItems = false;
                }
            }
            if (properties.DropDownRows > 0)
                MaxDropDownItems = properties.DropDownRows;
            EditorHelper.ApplyAppearance(this, properties.Appearance);
        }
    }
}
