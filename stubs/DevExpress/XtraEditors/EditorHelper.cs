// Stands in for DevExpress (shared behaviour of the XtraEditors editors): Enter moving to the next control
// and the Properties appearance applied to the WinForms control underneath.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    internal static class EditorHelper
    {
        // Moves the focus to the next control in tab order, as the editors do when EnterMoveNextControl is set.
        internal static bool MoveNext(Control control, KeyEventArgs e, bool enterMoveNextControl)
        {
            if (!enterMoveNextControl || e.KeyCode != Keys.Enter || e.Modifiers != Keys.None)
                return false;
            Control parent = control.Parent;
            while (parent != null && !(parent is ContainerControl))
                parent = parent.Parent;
            if (parent == null)
                parent = control.Parent;
            if (parent != null)
                parent.SelectNextControl(control, true, true, true, true);
            e.Handled = true;
            e.SuppressKeyPress = true;
            return true;
        }

        internal static void ApplyAppearance(Control control, AppearanceObject appearance)
        {
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty)
                control.BackColor = appearance.BackColor;
            if (appearance.Options.UseFont && appearance.Font != null)
                control.Font = appearance.Font;
        }
    }
}
