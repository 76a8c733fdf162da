/*
 * Static helpers shared by the Seguimiento Windows Forms screens: opening an external COM viewer
 * by late binding, formatting byte counts, converting between DateTime values and the "hh:mm
 * a.m./p.m." text used by time combo boxes, wiring Enter-to-Tab and focus coloring onto controls,
 * toggling whole control trees, and filling a task grid. The time helpers share one text format:
 * LoadTimeCombo and LoadTimeComboDuracion write items in it, getFecha parses it back, and the
 * SelectTimeCombo overloads rebuild it to find an exact item. Control types are matched by exact
 * runtime type name, so subclasses of the listed types are not matched. llenarGrilla takes its row
 * colors from getColorVencimiento, which queries AgendaColorDA on every call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Generica.Dao;
using System.Drawing;
using Alpha.DAO.Seguimiento;
using Alpha.Util;



namespace Alpha.BO.Seguimiento
{
    /// <summary>
    /// All members are static; the only shared state is the task-type list cached for getTipoTarea.
    /// </summary>
    public static class HelperVistas
    {
        /// <summary>
        /// Filled on the first getTipoTarea call and kept for the life of the process; while
        /// SelectAll returns null it stays null and is loaded again on the next call.
        /// </summary>
        private static List<TipoTarea> _ListTipoTareas;

        /// <summary>
        /// Opens the external viewer for one despacho through late binding, so no compile-time
        /// reference to the COM component is needed; when the class cannot be resolved the method
        /// returns without doing anything.
        /// </summary>
        public static void ShowCaratulaForm(string despacho)
        {
            Type foo;
            // Type.GetTypeFromProgID returns null rather than throwing when the ProgID is not
            // registered, which the null check below relies on.
            try { foo = Type.GetTypeFromProgID("axConsOp.Cls_Main"); }
            // Mono has no COM registry: it takes the viewer's class from its assembly by name.
            catch (NotImplementedException) { foo = Type.GetType("axConsOp.Cls_Main, axConsOp.StandIn"); }

            if (foo != null)
            {
                object o = Activator.CreateInstance(foo);
                // Despacho is set before Mostrar is invoked; Mostrar is called with no arguments,
                // so the value reaches the viewer only through that property.
                foo.InvokeMember("Despacho", System.Reflection.BindingFlags.SetProperty,
                    null, o, new object[] { despacho });
                foo.InvokeMember("Mostrar", System.Reflection.BindingFlags.InvokeMethod,
                    null, o, null);
            }
        }

        /// <summary>
        /// Scales a byte count to the largest 1024-based unit it reaches and prints at most two
        /// decimals: 1536 gives 1.5 in the KB branch, shown as "1.5 KB", and 1073741824 gives "1
        /// GB". The "##.##" pattern drops trailing zeros, so whole values print without a decimal
        /// point.
        /// </summary>
        public static string FormatBytes(long Bytes)
        {
            string s;
            if (Bytes >= 1073741824)
            {
                decimal gigas = decimal.Divide(Bytes, 1073741824);
                s = String.Format("{0:##.##} GB", gigas);
            }
            else if (Bytes >= 1048576)
            {
                decimal megas = decimal.Divide(Bytes, 1048576);

                s = String.Format("{0:##.##} MB", megas);
            }
            else if (Bytes >= 1024)
            {
                decimal kbytes = decimal.Divide(Bytes, 1024);
                s = String.Format("{0:##.##} KB", kbytes);
            }
            else if (Bytes > 0 && Bytes < 1024)
            {
                decimal bytes = Bytes;
                s = String.Format("{0:##.##} Bytes", bytes);
            }
            else //si bytes es 0 
            {
                // Negative counts also fall through to this branch and are reported as "0 Bytes".
                s = "0 Bytes";
            }

            return s;
        }

        /// <summary>
        /// Combines the date of dt with a time parsed from combo text such as "03:15 p.m.": colons
        /// become spaces, so the split yields hour, minute and the a.m./p.m. marker. A non-12 hour
        /// marked "p.m." gets 12 added, so "03:15 p.m." becomes 15:15 while "12:30 p.m." stays
        /// 12:30; seconds are always 0. A blank or whitespace string returns dt unchanged, its time
        /// included.
        /// </summary>
        public static DateTime getFecha(DateTime dt, string hora)
        {
            int a = dt.Year;
            int m = dt.Month;
            int d = dt.Day;
            if (hora.Trim() != "")
            {
                hora = hora.Replace(':', ' ');
                int hora1 = Convert.ToInt32(hora.Split(' ')[0]);
                int minuto = Convert.ToInt32(hora.Split(' ')[1]);
                if (hora1 != 12)
                {
                    // The marker is read only when the hour is not 12, so for every other hour the
                    // text must carry a third field or indexing [2] throws.
                    if (hora.Split(' ')[2] == "p.m.")
                    {
                        hora1 = hora1 + 12;
                    }
                }
                return new DateTime(a, m, d, hora1, minuto, 0);
            }
            return dt;
        }

        /// <summary>
        /// Selects the combo item for now plus mas minutes, in the text format LoadTimeCombo
        /// writes. Hours above 12 lose 12, while 12 stays "12" and 0 stays "00"; the minute is
        /// reduced to one of two slots, 0 through 30 giving ":00" and 31 through 59 giving ":30",
        /// and the hour is never advanced. At 14:45 this builds "02:30 p.m.".
        /// </summary>
        public static void SelectTimeComboNow(ComboBox cboHoras, int mas)
        {
            string s;
            string hora;
            string am_pm;

            DateTime fechaAux = DateTime.Now.AddMinutes(mas);

            if (fechaAux.Hour > 12)
            {
                s = (fechaAux.Hour - 12).ToString("00") + ":";

            }
            else
            {
                s = fechaAux.Hour.ToString("00") + ":";
            }

            if (fechaAux.Hour >= 12)
            {
                am_pm = "p.m.";
            }
            else
            {
                am_pm = "a.m.";
            }


            if (fechaAux.Minute >= 0 && fechaAux.Minute <= 30)
            {
                hora = "00";
            }
            else
            {
                hora = "30";
            }

            s += hora + " " + am_pm;
            // FindStringExact returns -1 when no item matches, and setting SelectedIndex to -1
            // clears the selection instead of throwing, so an empty or differently loaded combo
            // ends with nothing selected.
            cboHoras.SelectedIndex = cboHoras.FindStringExact(s);
        }

        /// <summary>
        /// Reads only the hour and minute fields of "hh:mm ..." text and passes them on as numbers;
        /// any a.m./p.m. marker is ignored, so the hour must already be in 24-hour form (0 to 23).
        /// </summary>
        public static void SelectTimeCombo(ComboBox cboHoras, string hora)
        {
            hora = hora.Replace(':', ' ');
            int h = Convert.ToInt32(hora.Split(' ')[0]);
            int mm = Convert.ToInt32(hora.Split(' ')[1]);
            SelectTimeCombo(cboHoras, h, mm);
        }

        /// <summary>
        /// Builds combo text from a 24-hour hour and a minute: 13 becomes "01 ... p.m.", 12 stays
        /// "12 ... p.m." and 0 gives "00 ... a.m.", matching LoadTimeCombo. Only minutes on the
        /// list's 15-minute steps can match, so (9, 45) selects "09:45 a.m." while (9, 50) clears
        /// the selection.
        /// </summary>
        public static void SelectTimeCombo(ComboBox cboHoras, int hora, int minutos)
        {
            string s;
            if (hora > 12)
            {
                s = (hora - 12).ToString("00") + ":" + minutos.ToString("00");
            }
            else
            {
                s = hora.ToString("00") + ":" + minutos.ToString("00");
            }

            string x;
            if (hora >= 12)
            {
                x = "p.m.";
            }
            else
            {
                x = "a.m.";
            }

            s += " " + x;
            cboHoras.SelectedIndex = cboHoras.FindStringExact(s);
        }

        /// <summary>
        /// Same conversion as the (hora, minutos) overload, with both fields taken from the
        /// DateTime; its date and seconds play no part.
        /// </summary>
        public static void SelectTimeCombo(ComboBox cboHoras, DateTime datetime)
        {
            string s;
            if (datetime.Hour > 12)
            {
                s = (datetime.Hour - 12).ToString("00") + ":" + datetime.Minute.ToString("00");
            }
            else
            {
                s = datetime.Hour.ToString("00") + ":" + datetime.Minute.ToString("00");
            }

            string x;
            if (datetime.Hour >= 12)
            {
                x = "p.m.";
            }
            else
            {
                x = "a.m.";
            }

            s += " " + x;
            cboHoras.SelectedIndex = cboHoras.FindStringExact(s);
        }

        /// <summary>
        /// Appends 96 items, one every 15 minutes over a fixed day: "00:00 a.m." to "11:45 a.m." in
        /// the first loop, then "12:00 p.m." to "12:45 p.m." and "01:00 p.m." to "11:45 p.m." in
        /// the second. Items are added without clearing, so a second call on the same combo
        /// duplicates the list. The fixed day only bounds the loops.
        /// </summary>
        public static void LoadTimeCombo(ComboBox horas)
        {
            DateTime fecha = new DateTime(2010, 1, 1, 00, 00, 00);
            DateTime fechaEnd = new DateTime(2010, 1, 1, 12, 00, 00);
            DateTime fechaEndDay = new DateTime(2010, 1, 2, 00, 00, 00);

            // fechaEnd marks noon: the first loop stops there and the second continues from the
            // same fecha up to midnight.
            while (fecha < fechaEnd)
            {
                horas.Items.Add(fecha.Hour.ToString("00") + ":" + fecha.Minute.ToString("00") + " a.m.");
                fecha = fecha.AddMinutes(15);
            }

            while (fecha < fechaEndDay)
            {
                // During the 12 o'clock hour the hour is printed as is; subtracting 12 would print
                // "00".
                if (fecha.Hour == 12)
                {
                    horas.Items.Add(fecha.Hour.ToString("00") + ":" + fecha.Minute.ToString("00") + " p.m.");
                }
                else
                {
                    horas.Items.Add((fecha.Hour - 12).ToString("00") + ":" + fecha.Minute.ToString("00") + " p.m.");
                }
                fecha = fecha.AddMinutes(15);
            }
        }

        /// <summary>
        /// Fills the combo with the 15-minute steps strictly after HoraInicio up to the end of the
        /// day and selects the first: "10:30 a.m." starts the list at "10:45 a.m.". The start is
        /// parsed onto the fixed base day with getFecha, so a blank start counts as midnight and
        /// the list begins at "00:15 a.m."; "11:45 p.m." leaves the list empty with nothing
        /// selected. A start off the 15-minute grid keeps its offset, so 10:40 yields 10:55 first.
        /// </summary>
        public static void LoadTimeComboDuracion(string HoraInicio, ComboBox duracion)
        {
            DateTime fechaBase = new DateTime(2010, 1, 1, 00, 00, 00);
            DateTime fecha = getFecha(fechaBase, HoraInicio);
            DateTime fechaEnd = new DateTime(2010, 1, 1, 12, 00, 00);
            DateTime fechaEndDay = new DateTime(2010, 1, 2, 00, 00, 00);
            duracion.Items.Clear();

            fecha = fecha.AddMinutes(15);
            // When the start is already past noon this loop is skipped and only the afternoon loop
            // runs.
            while (fecha < fechaEnd)
            {
                duracion.Items.Add(fecha.Hour.ToString("00") + ":" + fecha.Minute.ToString("00") + " a.m.");
                fecha = fecha.AddMinutes(15);
            }

            while (fecha < fechaEndDay)
            {
                if (fecha.Hour == 12)
                {
                    duracion.Items.Add(fecha.Hour.ToString("00") + ":" + fecha.Minute.ToString("00") + " p.m.");
                }
                else
                {
                    duracion.Items.Add((fecha.Hour - 12).ToString("00") + ":" + fecha.Minute.ToString("00") + " p.m.");
                }
                fecha = fecha.AddMinutes(15);
            }
            if (duracion.Items.Count > 0)
            {
                duracion.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Enter (char 13) is marked Handled so the control does not process it, and a TAB
        /// keystroke is sent instead, moving focus to the next control in tab order.
        /// </summary>
        private static void KeyPressEnterToTabs(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Tints TextBox and ComboBox backgrounds while focused; LostFocus below sets a different
        /// color. Because the match is on the exact type name, a DateTimePicker wired by SetFocus
        /// reaches the default branch and keeps its color.
        /// </summary>
        private static void GetFocus(object sender, EventArgs e)
        {
            switch (sender.GetType().ToString())
            {
                case "System.Windows.Forms.TextBox":
                    ((TextBox)sender).BackColor = Color.Azure;
                    break;
                case "System.Windows.Forms.ComboBox":
                    ((ComboBox)sender).BackColor = Color.Azure;
                    break;
                default:
                    break;
            }
        }

        private static void LostFocus(object sender, EventArgs e)
        {
            switch (sender.GetType().ToString())
            {
                case "System.Windows.Forms.TextBox":
                    ((TextBox)sender).BackColor = Color.AliceBlue;
                    break;
                case "System.Windows.Forms.ComboBox":
                    ((ComboBox)sender).BackColor = Color.AliceBlue;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Attaches Enter-to-Tab to each supported input control in the collection; TextBoxes also
        /// get a single-line border. Only controls in the default branch that have children are
        /// searched further, so a listed type is never descended into. Each call adds the handlers
        /// again, so running it twice over the same form makes one Enter send two TABs.
        /// </summary>
        public static void SetEnterEventAllControl(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                switch (c.GetType().ToString())
                {
                    case "System.Windows.Forms.TextBox":
                        c.KeyPress += new KeyPressEventHandler(KeyPressEnterToTabs);
                        ((TextBox)c).BorderStyle = BorderStyle.FixedSingle;
                        break;
                    case "System.Windows.Forms.CheckBox":
                    case "System.Windows.Forms.RadioButton":
                    case "System.Windows.Forms.ComboBox":
                    case "System.Windows.Forms.DateTimePicker":
                        c.KeyPress += new KeyPressEventHandler(KeyPressEnterToTabs);
                        break;
                    // Two third-party editor types, matched by their full type names, get the same
                    // handler.
                    case "DevExpress.XtraEditors.SimpleButton":
                    case "DevExpress.XtraEditors.ComboBoxEdit":
                        c.KeyPress += new KeyPressEventHandler(KeyPressEnterToTabs);
                        break;
                    default:
                        if (c.HasChildren)
                        {
                            SetEnterEventAllControl(c.Controls);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Disables the listed input types found directly in the collection; it does not look
        /// inside panels, group boxes or tab pages.
        /// </summary>
        public static void SoloLectura(Control.ControlCollection controls)
        {

            foreach (Control c in controls)
            {
                switch (c.GetType().ToString())
                {
                    case "System.Windows.Forms.TextBox":
                    case "System.Windows.Forms.ComboBox":
                    case "System.Windows.Forms.DateTimePicker":
                    case "System.Windows.Forms.CheckBox":
                        c.Enabled = false;
                        break;
                    default:
                        break;
                }
            }


        }

        /// <summary>
        /// Wires focus coloring onto TextBox, ComboBox and DateTimePicker controls, descending only
        /// into GroupBoxes, so controls inside other containers are not reached. As with
        /// SetEnterEventAllControl, repeated calls stack the handlers.
        /// </summary>
        public static void SetFocus(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                switch (c.GetType().ToString())
                {
                    case "System.Windows.Forms.TextBox":
                    case "System.Windows.Forms.ComboBox":
                    case "System.Windows.Forms.DateTimePicker":
                        c.GotFocus += new EventHandler(GetFocus);
                        c.LostFocus += new EventHandler(LostFocus);
                        break;
                    case "System.Windows.Forms.GroupBox":
                        SetFocus(c.Controls);
                        break;
                }
            }
        }

        /// <summary>
        /// Turns input controls back on, descending into tab controls, tab pages and group boxes.
        /// Buttons and Alpha.Seguimiento.MyDataGridView, which DisableAll turns off, are left as
        /// they are.
        /// </summary>
        public static void EnableAll(Control.ControlCollection controls)
        {

            foreach (Control c in controls)
            {
                switch (c.GetType().ToString())
                {
                    // The TabControl itself is enabled and its pages are walked, as DisableAll
                    // recurses into tabs and pages.
                    case "System.Windows.Forms.TabControl":
                        c.Enabled = true;
                        EnableAll(c.Controls);
                        break;
                    case "System.Windows.Forms.TabPage":
                        EnableAll(c.Controls);
                        break;
                    case "System.Windows.Forms.GroupBox":
                        EnableAll(c.Controls);
                        break;
                    case "System.Windows.Forms.TextBox":
                    case "System.Windows.Forms.ComboBox":
                    case "System.Windows.Forms.DateTimePicker":
                    case "System.Windows.Forms.CheckBox":
                        c.Enabled = true;
                        break;
                    default:
                        break;

                }
            }

        }

        /// <summary>
        /// Turns off input controls, buttons and Alpha.Seguimiento.MyDataGridView, descending into
        /// tab controls, tab pages and group boxes; the containers themselves keep their state.
        /// </summary>
        public static void DisableAll(Control.ControlCollection controls)
        {


            foreach (Control c in controls)
            {
                switch (c.GetType().ToString())
                {
                    case "System.Windows.Forms.TabControl":
                        DisableAll(c.Controls);
                        break;
                    case "System.Windows.Forms.TabPage":
                        DisableAll(c.Controls);
                        break;
                    case "System.Windows.Forms.GroupBox":
                        DisableAll(c.Controls);
                        break;
                    case "System.Windows.Forms.TextBox":
                    case "System.Windows.Forms.ComboBox":
                    case "System.Windows.Forms.DateTimePicker":
                    case "System.Windows.Forms.CheckBox":
                    case "System.Windows.Forms.Button":
                    case "Alpha.Seguimiento.MyDataGridView":
                        c.Enabled = false;
                        break;
                    default:
                        break;

                }
            }

        }

        /// <summary>
        /// Same coloring as the other SetFocus, but the control equal to last gets GetFocus plus
        /// the caller's LostFocusLastControl in place of the default LostFocus, whatever its type.
        /// Only the top level of the collection is searched, so last must be a direct child to
        /// receive the caller's handler.
        /// </summary>
        public static void SetFocus(Control.ControlCollection controls, Control last, EventHandler LostFocusLastControl)
        {
            foreach (Control c in controls)
            {
                if (last == c)
                {
                    c.GotFocus += new EventHandler(GetFocus);
                    c.LostFocus += LostFocusLastControl;
                }
                else
                {
                    switch (c.GetType().ToString())
                    {
                        case "System.Windows.Forms.TextBox":
                        case "System.Windows.Forms.ComboBox":
                        case "System.Windows.Forms.DateTimePicker":
                            c.GotFocus += new EventHandler(GetFocus);
                            c.LostFocus += new EventHandler(LostFocus);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds Enter-to-Tab to a single control of any type, including types the collection
        /// walkers skip.
        /// </summary>
        public static void AddControl(Control control)
        {
            control.KeyPress += new KeyPressEventHandler(KeyPressEnterToTabs);
        }

        /// <summary>
        /// Maps a task-type id to its Nombre from the cached list, loading it on first use; an
        /// unknown id, or a failed load, gives the id itself as text, so 7 becomes "7". If ids
        /// repeat, the first match wins.
        /// </summary>
        public static string getTipoTarea(int id)
        {

            if (_ListTipoTareas == null)
            {
                _ListTipoTareas = TipoTareaDA.SelectAll();
            }

            if (_ListTipoTareas != null)
            {
                foreach (TipoTarea tt in _ListTipoTareas)
                {
                    if (id == tt.Id)
                    {
                        return tt.Nombre;
                    }
                }
            }
            return id.ToString();
        }

        /// <summary>
        /// Returns the first AgendaColor whose inclusive range DiasINI..DiasFin holds dias and
        /// whose Finalizado equals final, reading the full list from AgendaColorDA on every call.
        /// With no match a fallback AgendaColor(255, 0, 0) is returned, so callers never receive
        /// null.
        /// </summary>
        public static AgendaColor getColorVencimiento(int dias, int final)
        {
            AgendaColor colorSeleccionado = null;
            List<AgendaColor> list = AgendaColorDA.SelectAll();
            foreach (AgendaColor ag in list)
            {
                if (ag.DiasINI <= dias && ag.DiasFin >= dias && ag.Finalizado == final)
                {
                    colorSeleccionado = ag;
                    return colorSeleccionado;
                }
            }
            return new AgendaColor(255, 0, 0);
        }

        /// <summary>
        /// Rebuilds dgv from scratch and writes one row per task, keeping the task object in the
        /// row's Tag. Cells are filled by position through the counter i, in column order
        /// Finalizado, Nombre, Descripcion, Fecha Finalizado, Fecha Vencimiento, Nro. Referencia,
        /// Modificado Por, so every branch must advance i once per column even when it leaves a
        /// cell empty. A null dgv does nothing; a null list leaves only the headers, without
        /// Descripcion.
        /// </summary>
        public static void llenarGrilla(DataGridView dgv, List<ITareas> _listSeguimientoIntervenciones)
        {
            if (dgv != null)
            {
                dgv.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

                dgv.Rows.Clear();
                dgv.Columns.Clear();

                dgv.AllowUserToAddRows = false;
                dgv.AutoGenerateColumns = false;
                dgv.AllowUserToDeleteRows = false;

                DataGridViewTextBoxColumn fin = new DataGridViewTextBoxColumn();
                fin.DataPropertyName = "Finalizado";
                fin.HeaderText = "Finalizado";
                dgv.Columns.Add(fin);
                fin.Width = 80;

                DataGridViewTextBoxColumn resumen = new DataGridViewTextBoxColumn();
                resumen.DataPropertyName = "Nombre";
                resumen.HeaderText = "Nombre";
                dgv.Columns.Add(resumen);
                resumen.Width = 200;

                DataGridViewTextBoxColumn descripcion = new DataGridViewTextBoxColumn();
                descripcion.DataPropertyName = "Descripcion";
                descripcion.HeaderText = "Descripcion";
                dgv.Columns.Add(descripcion);
                // Starts as narrow as a column may be (a width of 0 throws); it is widened or removed once
                // all rows are known.
                descripcion.Width = descripcion.MinimumWidth;

                DataGridViewTextBoxColumn fechaFinalizado = new DataGridViewTextBoxColumn();
                fechaFinalizado.DataPropertyName = "Fecha Finalizado";
                fechaFinalizado.HeaderText = "Fecha Finalizado";
                dgv.Columns.Add(fechaFinalizado);
                fechaFinalizado.Width = 150;

                DataGridViewTextBoxColumn fechaVencimiento = new DataGridViewTextBoxColumn();
                fechaVencimiento.DataPropertyName = "FechaFin";
                fechaVencimiento.HeaderText = "Fecha Vencimiento";
                dgv.Columns.Add(fechaVencimiento);
                fechaVencimiento.Width = 150;

                DataGridViewTextBoxColumn nroResolucion = new DataGridViewTextBoxColumn();
                nroResolucion.DataPropertyName = "Nro. Referencia";
                nroResolucion.HeaderText = "Nro. Referencia";
                dgv.Columns.Add(nroResolucion);
                nroResolucion.Width = 300;

                DataGridViewTextBoxColumn modificadoPor = new DataGridViewTextBoxColumn();
                modificadoPor.DataPropertyName = "Modificado Por";
                modificadoPor.HeaderText = "Modificado Por";
                dgv.Columns.Add(modificadoPor);
                modificadoPor.Width = 200;

                int row = 0;
                bool hayDescripcion = false;

                if (_listSeguimientoIntervenciones != null)
                {
                    // Sorts the caller's list in place with the elements' default comparison, so
                    // the caller sees the new order too.
                    _listSeguimientoIntervenciones.Sort();
                    foreach (ITareas si in _listSeguimientoIntervenciones)
                    {
                        // Rows are addressed by the running row index, which lines up because the
                        // grid was cleared and AllowUserToAddRows is off, leaving no extra new-row
                        // line.
                        dgv.Rows.Add();
                        dgv.Rows[row].Tag = si;
                        int i = 0;
                        if (si.Finalizado == 1)
                        {
                            dgv[i++, row].Value = "Si";
                            // Finished rows get a fixed background first; a task with a due date
                            // later overwrites it with the color from getColorVencimiento.
                            dgv.Rows[row].DefaultCellStyle.BackColor = Color.FromArgb(233, 243, 225);
                        }
                        else
                        {
                            dgv[i++, row].Value = "No";
                        }

                        // Yes/no tasks show their result only once finished, as Nombre followed by
                        // " Resultado:  Si " or " Resultado:  No ", spaces included.
                        if (si.Booleana == 1)
                        {
                            if (si.Finalizado == 1)
                            {
                                dgv[i++, row].Value = si.Nombre + " Resultado: " + (si.ResultadoBoolean == 1 ? " Si " : " No ");
                            }
                            else
                            {
                                dgv[i++, row].Value = si.Nombre;
                            }
                        }
                        else
                        {
                            dgv[i++, row].Value = si.Nombre;
                        }


                        if (si.Descripcion != null && si.Descripcion.Length > 0)
                        {
                            dgv[i++, row].Value = si.Descripcion;
                            hayDescripcion = true;
                        }
                        else
                        {
                            dgv[i++, row].Value = "";
                        }

                        if (si.Finalizado == 1)
                        {
                            dgv[i++, row].Value = si.FechaFinalizado;
                        }
                        else
                        {
                            // Unfinished tasks leave Fecha Finalizado empty but still step past
                            // its column.
                            i++;
                        }

                        if (si.ConVencimiento == 1)
                        {
                            if (si.FechaFin.HasValue)
                            {
                                // TimeSpan.Days truncates toward zero: a due time 2.5 days ahead
                                // gives 2, and one 10 hours past still gives 0, so it falls in the
                                // same color range as a task due later today.
                                TimeSpan sp = si.FechaFin.Value - DateTime.Now;
                                AgendaColor colorActual = HelperVistas.getColorVencimiento(sp.Days, si.Finalizado);
                                dgv.Rows[row].DefaultCellStyle.BackColor = colorActual.ColorDays();
                            }

                            // The due date is written even when FechaFin is null, leaving the cell
                            // empty.
                            dgv[i++, row].Value = si.FechaFin;
                        }
                        else
                        {
                            i++;
                        }

                        dgv[i++, row].Value = si.Referencia;

                        if (si.Finalizado == 1)
                        {
                            // One user lookup runs per finished row, by the id that last modified
                            // the task.
                            Usuarios usuarioModificado = UsuariosDA.SelectFirstByUsuarioid(si.UsuarioIdModificacion);
                            dgv[i++, row].Value = usuarioModificado.UsuarioNombre;
                        }
                        else
                        {
                            dgv[i++, row].Value = "";
                        }

                        row++;

                    }
                }
                // Descripcion is widened only if at least one row had text; otherwise the column
                // is dropped after filling, and the values already placed in the later columns
                // stay in them.
                if (hayDescripcion)
                {
                    descripcion.Width = 500;
                }
                else
                {
                    dgv.Columns.Remove(descripcion);
                }
            }
        }


    }
}
