using System.Windows.Forms;

namespace Alpha.Seguimiento.Helper
{
    /// <summary>
    /// What InputBox.Show hands back: how the box was closed (OK or Cancel) and the text typed.
    /// </summary>
    public class InputBoxResult
    {
        public DialogResult ReturnCode { get; set; }
        public string Text { get; set; }
    }
}
