// Stands in for DevExpress (DevExpress.XtraEditors.Controls.EditorButton, ButtonPredefines, EditorButtonCollection):
// the buttons an editor shows beside its text. The WinForms controls the editors are built on draw their own
// drop-down button, so the designer files' buttons are only kept.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo = 0,
        Delete = 1
    }

    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
        }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }
}
