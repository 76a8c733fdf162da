/*
 * Makes a DataGridView treat Enter and Escape as input keys, so the grid processes them itself
 * instead of the form's dialog-key handling.
 */
using System.Windows.Forms;

namespace Alpha.AgentesRoles.Frm {
    public class MyDataGridView : DataGridView
    {
        protected override bool IsInputKey(Keys keyData)
        {
            // keyData includes modifier flags, so Shift+Enter does not equal Keys.Return and falls
            // through to the base rule.
            if (keyData == Keys.Return)
                return true;
            if (keyData == Keys.Escape)
                return true;
            return base.IsInputKey(keyData);
        }
    }
}
