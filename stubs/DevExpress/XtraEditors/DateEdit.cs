// Stands in for DevExpress (DevExpress.XtraEditors.DateEdit): a date picker that can also be empty. EditValue is
// null or a DateTime; DateTime reads DateTime.MinValue while it is empty. Delete empties it.
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : DateTimePicker
    {
        private readonly RepositoryItemDateEdit properties;
        private object editValue;
        private bool settingValue;
        private bool droppedDown;

        public DateEdit() : this(new RepositoryItemDateEdit())
        {
        }

        // A ribbon edit item hosts a DateEdit over the repository item it was given.
        internal DateEdit(RepositoryItemDateEdit properties)
        {
            this.properties = properties;
            properties.PropertiesChanged += delegate { EditorHelper.ApplyAppearance(this, properties.Appearance); };
            // Mono raises no CloseUp: its drop-down is a MonthCalendar of the picker's own, whose moves (a month
            // arrow) change the picker's value and which raises DateSelected when a day is picked. The value is
            // taken then only; closed without a pick (the focus back on the picker), the box shows its value again.
            MonthCalendar calendar = typeof(DateTimePicker).GetField("month_calendar", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(this) as MonthCalendar;
            if (calendar != null)
            {
                DropDown += delegate { droppedDown = true; };
                calendar.DateSelected += (sender, e) => EditValue = e.Start.Date;
            }
            ShowEmpty();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemDateEdit Properties
        {
            get { return properties; }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                object v = value;
                if (v is string && ((string)v).Trim().Length == 0)
                    v = null;
                if (v != null && !(v is DateTime))
                {
                    DateTime parsed;
                    v = DateTime.TryParse(v.ToString(), out parsed) ? (object)parsed : null;
                }
                if (v != null && ((DateTime)v < MinDate || (DateTime)v > MaxDate))
                    v = null;
                settingValue = true;
                try
                {
                    if (v == null)
                    {
                        ShowEmpty();
                    }
                    else
                    {
                        ShowDate();
                        Value = (DateTime)v;
                    }
                }
                finally
                {
                    settingValue = false;
                }
                SetEditValue(v);
            }
        }

        public DateTime DateTime
        {
            get { return editValue is DateTime ? (DateTime)editValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        // Text is the edit value's display text (short date), also once the form is closed; an empty editor's Text
        // is "" (callers test Text.Length); setting "" empties it. A date given as text (the Text saved earlier, a
        // date's ToString()) is read in the current culture, as EditValue reads it.
        public override string Text
        {
            get { return editValue == null ? "" : ((DateTime)editValue).ToShortDateString(); }
            set { EditValue = value; }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            if (!settingValue && !droppedDown)
                TakeValue();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (droppedDown)
            {
                droppedDown = false;
                EditValue = editValue;
            }
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            base.OnCloseUp(eventargs);
            // Picking the date already under the (blank) picker raises no ValueChanged.
            if (editValue == null)
                TakeValue();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                EditValue = null;
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            base.OnKeyDown(e);
        }

        private void TakeValue()
        {
            ShowDate();
            // The editor edits dates (no time in its mask): a picked day is that day at 00:00.
            SetEditValue(Value.Date);
        }

        // The format stays Custom: under Mono a change of Format rebuilds the control, which loses the focus; a change
        // of CustomFormat alone is not redrawn.
        private void ShowDate()
        {
            CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            Format = DateTimePickerFormat.Custom;
            Invalidate();
        }

        private void ShowEmpty()
        {
            CustomFormat = " ";
            Format = DateTimePickerFormat.Custom;
            Invalidate();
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
