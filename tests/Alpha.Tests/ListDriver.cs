using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// Drives a list screen as a user does: its actions open modal dialogs, which are found among
    /// the open forms while they are shown and acted upon. A message box that shows up instead is
    /// closed and fails the test.
    /// </summary>
    public static class ListDriver
    {
        /// <summary>
        /// Runs action (which shows a dialog of type T modally) and, once the dialog is up,
        /// runs onDialog on it. The dialog must close itself; after 5 seconds it is closed.
        /// </summary>
        public static void WithDialog<T>(Action action, Action<T> onDialog) where T : Form
        {
            bool handled = false;
            T shown = null;
            string failure = null;
            DateTime started = DateTime.Now;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (!form.Visible)
                        continue;
                    if (form.GetType().Name.Contains("MessageBox"))
                    {
                        failure = failure ?? "message box: " + form.Text + " " + textOf(form);
                        form.Close();
                        return;
                    }
                    if (form is T && !handled)
                    {
                        handled = true;
                        shown = (T)form;
                        timer.Stop();
                        try
                        {
                            onDialog((T)form);
                        }
                        catch (Exception ex)
                        {
                            failure = ex.ToString();
                            form.Close();
                        }
                        started = DateTime.Now;
                        timer.Start();
                        return;
                    }
                    if (form is T && (DateTime.Now - started).TotalSeconds > 5)
                    {
                        failure = failure ?? typeof(T).Name + " did not close";
                        form.Close();
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
                // Like the program's callers, the tests keep no dialog: disposed here, none is left
                // for Mono's finalizer, which fails on a form whose owner is gone.
                if (shown != null && !shown.Visible)
                    shown.Dispose();
            }
            Assert.True(failure == null, failure);
            Assert.True(handled, typeof(T).Name + " was not shown");
        }

        /// <summary>
        /// Runs action, which shows a file-open dialog, and answers it as a user does: the path
        /// typed in the file name box, then the dialog's accept button (Open). The dialog is
        /// Mono's own form (CommonDialog's DialogForm), whose only editable combo is the file name.
        /// </summary>
        public static void ChooseFile(Action action, string path)
        {
            // Mono's file dialog may start in the desktop folder and refuses a save while that folder is missing.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            bool chosen = false;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Visible && form.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
                    {
                        timer.Stop();
                        form.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                        form.AcceptButton.PerformClick();
                        chosen = true;
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Assert.True(chosen, "no file dialog was shown");
        }

        private static string textOf(Control control)
        {
            string text = "";
            foreach (Control child in control.Controls)
                text += child.Text + " " + textOf(child);
            return text;
        }

        public static Control Control(Form form, string name)
        {
            Control[] found = form.Controls.Find(name, true);
            Assert.True(found.Length == 1, name + " not found in " + form.Name);
            return found[0];
        }

        public static void SetText(Form form, string name, string text)
        {
            Control(form, name).Text = text;
        }

        public static DataGridView Grid(Form list)
        {
            return (DataGridView)Control(list, "dgv");
        }

        /// <summary>
        /// The index of the first row with a cell showing text, or -1.
        /// </summary>
        public static int RowWith(Form list, string text)
        {
            DataGridView grid = Grid(list);
            foreach (DataGridViewRow row in grid.Rows)
                foreach (DataGridViewCell cell in row.Cells)
                    if (cell.Value != null && Convert.ToString(cell.Value) == text)
                        return row.Index;
            return -1;
        }

        public static void SelectRow(Form list, int row)
        {
            DataGridView grid = Grid(list);
            grid.CurrentCell = grid.Rows[row].Cells[grid.Columns.Count - 1];
        }

        public static object Call(object target, string method)
        {
            return target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(target, null);
        }

        /// <summary>
        /// Runs action while closing each message box that shows up; gives their texts (Mono's
        /// message box keeps its text in msgbox_text).
        /// </summary>
        public static System.Collections.Generic.List<string> ClosingMessages(Action action)
        {
            System.Collections.Generic.List<string> texts = new System.Collections.Generic.List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Visible && form.GetType().Name.Contains("MessageBox"))
                    {
                        FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(field != null ? Convert.ToString(field.GetValue(form)) : form.Text);
                        form.Close();
                    }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// Adds a row through the list's Insert action, changes it through Update, deletes it
        /// through Delete, checking the grid after each; the dialog's field is named field.
        /// </summary>
        public static void AddChangeDelete<TDialog>(Form list, string field, string added, string changed, Action<TDialog> fill = null) where TDialog : Form
        {
            WithDialog<TDialog>(() => Call(list, "frmInsert"), dialog =>
            {
                if (fill != null) fill(dialog);
                SetText(dialog, field, added);
                Call(dialog, "frmEnter");
            });
            int row = RowWith(list, added);
            Assert.True(row >= 0, added + " not in the grid after adding it");

            SelectRow(list, row);
            WithDialog<TDialog>(() => Call(list, "frmUpdate"), dialog =>
            {
                Assert.Equal(added, Control(dialog, field).Text);
                SetText(dialog, field, changed);
                Call(dialog, "frmEnter");
            });
            Assert.Equal(-1, RowWith(list, added));
            row = RowWith(list, changed);
            Assert.True(row >= 0, changed + " not in the grid after changing it");

            SelectRow(list, row);
            WithDialog<TDialog>(() => Call(list, "frmDelete"), dialog => Call(dialog, "frmEnter"));
            Assert.Equal(-1, RowWith(list, changed));
        }

        /// <summary>
        /// Picks the first row; the parent gets its id and a cleared cancel flag.
        /// </summary>
        public static void PicksFirstRow(Form list, ICRUD parent)
        {
            SelectRow(list, 0);
            int id = Convert.ToInt32(Grid(list).Rows[0].Tag);
            parent.setCancel(true);
            Call(list, "frmSelect");
            Assert.False(parent.getCancel());
            Assert.Equal(id, parent.getRet());
            Assert.False(list.Visible);
        }
    }

    /// <summary>
    /// The screen that opens a list: keeps what the list hands back.
    /// </summary>
    public class Opener : ICRUD
    {
        private bool _cancel;
        private int _ret = -1;
        public int getID() { return -1; }
        public int getID2() { return -1; }
        public void setRet(int ret) { _ret = ret; }
        public int getRet() { return _ret; }
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }
        public void setIndex(int value) { }
        public void setFormParent(ICRUD f, CRUD modo) { }
    }
}
