/*
 * Lets the user mark holidays on a four-by-three month calendar locked to one year picked from a
 * combo. Clicking a date toggles that day in the holiday table through FeriadosDA, then reloads
 * the bolded dates for the combo's year. Changing the combo moves the calendar's MinDate/MaxDate
 * range to that year. getRec, getSemanaDelMes and button1_Click_1 compute day-cell positions and
 * week numbers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
namespace Alpha.Seguimiento
{
    public partial class frmFeriados : Form
    {

        public frmFeriados()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Places a 23x14 cell with X = (Day - 1 + DayOfWeek/6) * 23 and Y = DayOfWeek * 14; the
        /// initial 100,100 are overwritten. Because of the integer division, only Saturday (6) adds
        /// 1. A Saturday the 10th gives X = 10 * 23 = 230 and Y = 84, and a Wednesday the 10th
        /// gives X = 9 * 23 = 207 and Y = 42.
        /// </summary>
        public Rectangle getRec(DateTime dateTime)
        {
            Rectangle rec = new Rectangle();
            rec.X = 100;
            rec.Y = 100;
            rec.Width = 23;
            rec.Height = 14;

           
            DateTime dt = dateTime;
            CultureInfo ci = CultureInfo.CreateSpecificCulture("es");
            System.Globalization.Calendar cal = ci.Calendar;
            int weekNumber = cal.GetWeekOfYear(dt, ci.DateTimeFormat.CalendarWeekRule, ci.DateTimeFormat.FirstDayOfWeek);
            DayOfWeek dayOfWeek = cal.GetDayOfWeek(dt);
            int numDayOfWeek = (int)cal.GetDayOfWeek(dt);
            int numSemana = (dt.Day - 1 + (numDayOfWeek / 6));

            rec.X = numSemana * rec.Width;
            rec.Y = numDayOfWeek * rec.Height;

            return rec;
        }


        /// <summary>
        /// Turns each holiday row for the year into a DateTime for BoldedDates; an empty result
        /// gives an empty array, which clears the bolding. A row whose Anio/Mes/Dia is not a valid
        /// date makes the DateTime constructor throw.
        /// </summary>
        private DateTime[] getArrayFeriados(int year)
        {
            int i = 0;
            List<DAO.Seguimiento.Feriados> feriados = DAO.Seguimiento.FeriadosDA.SelectByAnio(year);
            DateTime[] bDates = new DateTime[feriados.Count];

            foreach (var item in feriados)
            {
                bDates[i++] = new DateTime(item.Anio, item.Mes, item.Dia);
            }

            return bDates;


        }

        private void Form1_Load(object sender, EventArgs e)
        {
            List<DAO.Seguimiento.Feriados> feriados = DAO.Seguimiento.FeriadosDA.SelectAll();

            // Offers the previous year, the current year and the two following years, so the
            // current year always sits at index 1.
            int Y = DateTime.Now.Year-1;
            
            cboYears.Items.Add(Y.ToString());

            Y++;
            cboYears.Items.Add(Y.ToString());

            Y++;
            cboYears.Items.Add(Y.ToString());

            Y++;
            cboYears.Items.Add(Y.ToString());

            
            // Setting SelectedIndex raises cboYears_SelectedIndexChanged, which limits the
            // calendar to the current year before the holidays are bolded.
            cboYears.SelectedIndex = cboYears.FindStringExact(DateTime.Now.Year.ToString());


            monthCalendar1.BoldedDates = getArrayFeriados(DateTime.Now.Year);


            // Sizes the form to the calendar plus twice its top and left offsets.
            this.Height = monthCalendar1.Height + (monthCalendar1.Top * 2);
            this.Width = monthCalendar1.Width + (monthCalendar1.Left * 2);

        }

        private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {

        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
        }


        /// <summary>
        /// Returns the week of the year for the date minus the week of the year for the 1st of its
        /// month, using the "es" culture's week rule and first day. Dates in the same week as the
        /// 1st give 0, and the next week gives 1.
        /// </summary>
        public int getSemanaDelMes(DateTime datetime)
        {
            CultureInfo ci = CultureInfo.CreateSpecificCulture("es");
            System.Globalization.Calendar cal = ci.Calendar;
            int weekNumber = cal.GetWeekOfYear(datetime, ci.DateTimeFormat.CalendarWeekRule, ci.DateTimeFormat.FirstDayOfWeek);
            int weekNumberFirst = cal.GetWeekOfYear(new DateTime(datetime.Year,datetime.Month,1), ci.DateTimeFormat.CalendarWeekRule, ci.DateTimeFormat.FirstDayOfWeek);

            return weekNumber - weekNumberFirst;

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Shows the week-of-month result for a fixed date.
            MessageBox.Show(this.getSemanaDelMes(new DateTime(2011,03,28)).ToString());
        }

        private void monthCalendar2_DateChanged(object sender, DateRangeEventArgs e)
        {

        }

        private void monthCalendar2_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void monthCalendar2_DateSelected(object sender, DateRangeEventArgs e)
        {
        }

        /// <summary>
        /// The order of the MinDate and MaxDate assignments keeps MinDate from ever exceeding
        /// MaxDate, which MonthCalendar rejects. When moving to an earlier year, MinDate is lowered
        /// first; when moving to a later year, MaxDate is raised first. The selection then moves to
        /// January 1 or December 31.
        /// </summary>
        private void cboYears_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboYears.SelectedItem != null)
            {
                int year = Convert.ToInt32((string)cboYears.SelectedItem);


                if (monthCalendar1.SelectionStart.Year > year)
                {
                    monthCalendar1.MinDate = new DateTime(year, 1, 1);
                    monthCalendar1.MaxDate = new DateTime(year, 12, 31);
                    monthCalendar1.SetDate(new DateTime(year, 1, 1));


                }
                else
                {

                    monthCalendar1.MaxDate = new DateTime(year, 12, 31);
                    monthCalendar1.MinDate = new DateTime(year, 1, 1);
                    monthCalendar1.SetDate(new DateTime(year, 12, 31));

                }
                monthCalendar1.Refresh();


            }
        }

        /// <summary>
        /// Scans with HitTest from each edge of the calendar until it reaches a date cell. The scan
        /// goes from the top and bottom at x = 25, and from the left and right on the rows found.
        /// The spans are then divided by 28 and 18 into a rectangle anchored at the found top and
        /// bottom rows. If no date row is found, X and Y stay 0.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {

            int X = 0;
            int Y = 0;
            int i = 0;
            int H = monthCalendar1.Height;


            while ((monthCalendar1.HitTest(25, i).HitArea != System.Windows.Forms.MonthCalendar.HitArea.PrevMonthDate)
                && (monthCalendar1.HitTest(25, i).HitArea != System.Windows.Forms.MonthCalendar.HitArea.Date)
                && (i < this.Height))
            {

                i++;
            }

            while ((monthCalendar1.HitTest(25, H).HitArea != System.Windows.Forms.MonthCalendar.HitArea.NextMonthDate)
                 && (monthCalendar1.HitTest(25, H).HitArea != System.Windows.Forms.MonthCalendar.HitArea.Date)
                 && (H >= 0))
            {

                H--;
            }



            int j = 0;
            int w = monthCalendar1.Width;

            while ((monthCalendar1.HitTest(j, i).HitArea != System.Windows.Forms.MonthCalendar.HitArea.PrevMonthDate)
                && (monthCalendar1.HitTest(j, i).HitArea != System.Windows.Forms.MonthCalendar.HitArea.Date)
                && (j < this.Width))
            {

                j++;
            }

            while ((monthCalendar1.HitTest(w, H).HitArea != System.Windows.Forms.MonthCalendar.HitArea.NextMonthDate)
                 && (monthCalendar1.HitTest(w, H).HitArea != System.Windows.Forms.MonthCalendar.HitArea.Date)
                 && (w >= 0))
            {

                w--;
            }


            if (i > 0 && H > 0)
            {
                X = ((w - j) / 28);
                Y = (int)(((H - i) / 18));
            }

            Rectangle rec = new Rectangle();

            rec.X = i;
            rec.Y = H;

            rec.Width = X;
            rec.Height = Y;

        }

        /// <summary>
        /// Each selection toggles the day. If rows exist for that year, month and day they are all
        /// deleted; otherwise one row is inserted. The bolded dates are then reloaded for the
        /// combo's year.
        /// </summary>
        private void monthCalendar1_DateSelected_1(object sender, DateRangeEventArgs e)
        {
            DateTime f22 = monthCalendar1.SelectionStart;

            DAO.Seguimiento.Feriados f = new DAO.Seguimiento.Feriados();
            f.Anio = f22.Year;
            f.Mes = f22.Month;
            f.Dia = f22.Day;

            List<DAO.Seguimiento.Feriados> feriados =
                    DAO.Seguimiento.FeriadosDA.SelectBy(f.Anio, f.Mes, f.Dia);

            if (feriados.Count > 0)
            {
                foreach (var item in feriados)
                {
                    DAO.Seguimiento.FeriadosDA.FeriadosDeleteById(item.ID);
                }

            }
            else
            {

                DAO.Seguimiento.FeriadosDA.FeriadosInsert(f);

            }

            // The combo year matches the clicked date's year, because MinDate and MaxDate keep the
            // calendar inside the selected year.
            int year = Convert.ToInt32((string)cboYears.SelectedItem);

            monthCalendar1.RemoveAllBoldedDates();
            monthCalendar1.BoldedDates = this.getArrayFeriados(year);
            monthCalendar1.UpdateBoldedDates();
        }

    }
}
