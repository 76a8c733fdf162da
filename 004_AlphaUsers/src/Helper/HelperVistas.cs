using System;
using System.Drawing;
using System.Windows.Forms;

namespace Alpha.Users.Helper
{
    /// <summary>
    /// The two screen helpers the user and access-profile dialogs call on load. Interim: they are
    /// the same as Alpha.BO.Seguimiento.HelperVistas.SetFocus / SetEnterEventAllControl, which the
    /// callers are to use (and this file to go) once that class is in the build.
    /// </summary>
    public static class HelperVistas
    {
        /// <summary>
        /// Text boxes and combos (also inside group boxes) turn Azure while they have the focus and
        /// AliceBlue when they lose it.
        /// </summary>
        public static void SetFocus(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is TextBox || c is ComboBox || c is DateTimePicker)
                {
                    c.GotFocus += delegate { color(c, Color.Azure); };
                    c.LostFocus += delegate { color(c, Color.AliceBlue); };
                }
                else if (c is GroupBox)
                {
                    SetFocus(c.Controls);
                }
            }
        }

        /// <summary>
        /// Enter in a text box, check box, radio button, combo or date picker moves to the next
        /// control, as Tab does.
        /// </summary>
        public static void SetEnterEventAllControl(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is TextBox || c is CheckBox || c is RadioButton || c is ComboBox || c is DateTimePicker)
                {
                    c.KeyPress += enterToTab;
                    if (c is TextBox)
                        ((TextBox)c).BorderStyle = BorderStyle.FixedSingle;
                }
                else if (c.HasChildren)
                {
                    SetEnterEventAllControl(c.Controls);
                }
            }
        }

        private static void color(Control c, Color color)
        {
            if (c is TextBox || c is ComboBox)
                c.BackColor = color;
        }

        private static void enterToTab(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                Control c = (Control)sender;
                Form form = c.FindForm();
                if (form != null)
                    form.SelectNextControl(c, true, true, true, true);
            }
        }
    }
}
