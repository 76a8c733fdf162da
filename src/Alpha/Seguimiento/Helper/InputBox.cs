/*
 * Builds a new modal form on each call, with a prompt, a text box holding the default and two
 * buttons at fixed positions. It shows the form and returns how it closed, with the text the box
 * held then.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Alpha.Seguimiento.Helper
{
    /// <summary>
    /// A small modal box that asks for one line of text: a prompt, a text box holding a default
    /// value, and Aceptar / Cancelar buttons (Enter and Escape).
    /// </summary>
    public static class InputBox
    {
        public static InputBoxResult Show(string prompt, string title, string defaultText)
        {
            using (Form form = new Form())
            {
                Label label = new Label();
                TextBox text = new TextBox();
                Button ok = new Button();
                Button cancel = new Button();

                form.Name = "InputBox";
                form.Text = title;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ClientSize = new Size(400, 110);

                label.Text = prompt;
                label.SetBounds(12, 12, 376, 20);
                text.Name = "txtInput";
                text.Text = defaultText;
                text.SetBounds(12, 36, 376, 20);
                ok.Text = "Aceptar";
                // Setting DialogResult on the button makes a click close the modal form with that
                // result, so no Click handler is needed.
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(232, 72, 75, 25);
                cancel.Text = "Cancelar";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(313, 72, 75, 25);

                form.Controls.AddRange(new Control[] { label, text, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;

                InputBoxResult result = new InputBoxResult();
                // ShowDialog blocks until the form closes; closing it with the title-bar button
                // also returns Cancel.
                result.ReturnCode = form.ShowDialog();
                // The text is read after the form closes but before the using block disposes it,
                // and it is filled in even on Cancel, so callers must check ReturnCode first.
                result.Text = text.Text;
                return result;
            }
        }
    }
}
