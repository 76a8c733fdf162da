/*
 * Month calendar control that outlines holiday dates in red on top of the standard rendering.
 * Holidays live in a list fed by addHoliday and removeHoliday. After the native control handles
 * each WM_PAINT message, WndProc opens a Graphics on the window handle and calls OnPaint, which
 * maps each holiday in the selected year to a pixel rectangle and draws its border. The mapping
 * assumes four months per row in three rows, Monday-first weeks and fixed cell sizes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace Alpha.Seguimiento
{
    public class MyMonthCalendar : MonthCalendar
    {
        /// <summary>
        /// Windows paint message number, checked in WndProc after the base control has drawn
        /// itself.
        /// </summary>
        protected static int WM_PAINT = 0x000F;
        /// <summary>
        /// Holiday dates to outline; duplicates are allowed, and changes show on the next paint.
        /// </summary>
        List<DateTime> _ListHoliday = new List<DateTime>();

        public void addHoliday(DateTime holiday)
        {
            _ListHoliday.Add(holiday);
        }
        
        public void removeHoliday(DateTime holiday)
        {
            // List.Remove drops only the first matching date, so a date added twice stays marked
            // once.
            _ListHoliday.Remove(holiday);
        }
        public MyMonthCalendar()
        {
        }

        #region Privados del calendario

        /// <summary>
        /// Week of the month counted from zero, using the week rule and first weekday of the "es"
        /// culture: the week number of the date minus that of the month's first day.
        /// </summary>
        public int getSemanaDelMes(DateTime datetime)
        {
            CultureInfo ci = CultureInfo.CreateSpecificCulture("es");
            System.Globalization.Calendar c = ci.Calendar;

            int weekOfYear = c.GetWeekOfYear(datetime, ci.DateTimeFormat.CalendarWeekRule, ci.DateTimeFormat.FirstDayOfWeek);
            int firstWeekOfMonth = c.GetWeekOfYear(new DateTime(datetime.Year, datetime.Month, 1), ci.DateTimeFormat.CalendarWeekRule, ci.DateTimeFormat.FirstDayOfWeek);

            return weekOfYear - firstWeekOfMonth;
        }

        /// <summary>
        /// Maps a month to its row in a three-row layout of four months each: January to April give
        /// 0, May to August 1, September to December 2; for example June gives 1.
        /// </summary>
        public int getFilaMes(DateTime date)
        {
            int fila = -1;
            if (date.Month >= 1 && date.Month <= 4)
                fila = 0;
            if (date.Month >= 5 && date.Month <= 8)
                fila = 1;
            if (date.Month >= 9 && date.Month <= 12)
                fila = 2;
            return fila;
        }

        /// <summary>
        /// Column of the day inside a week that starts on Monday: Monday gives 0 and Sunday, whose
        /// DayOfWeek value is 0, gives 6.
        /// </summary>
        int getPosicionXCalendar(DateTime date)
        {
            CultureInfo ci = CultureInfo.CreateSpecificCulture("es");
            System.Globalization.Calendar c = ci.Calendar;
            int dayOfWeek = (int)c.GetDayOfWeek(date);
            if (dayOfWeek == 0)
                return 6;
            else if (dayOfWeek >= 1 && dayOfWeek <= 6)
                return (dayOfWeek - 1);
            else
                return 0;
        }

        /// <summary>
        /// Row of the day inside its month block. When the month starts on Monday, days 1 to 7 go
        /// to row 1, not 0. Otherwise the row is (day + column of the 1st - 1) / 7; for a month
        /// starting on Wednesday (column 2), day 10 gives (10 + 2 - 1) / 7 = 1.
        /// </summary>
        int getPosionYCalendar(DateTime date)
        {
            CultureInfo ci = CultureInfo.CreateSpecificCulture("es");
            System.Globalization.Calendar c = ci.Calendar;

            int ofDayWeek = getPosicionXCalendar(new DateTime(date.Year, date.Month, 1));

            int semana = 0;
            if (ofDayWeek == 0)
            {
                if (date.Day >= 1 && date.Day <= 7)
                    semana = 1;
                if (date.Day >= 8 && date.Day <= 14)
                    semana = 2;
                if (date.Day >= 15 && date.Day <= 21)
                    semana = 3;
                if (date.Day >= 22 && date.Day <= 28)
                    semana = 4;
                if (date.Day >= 29)
                    semana = 5;
            }
            else
            {
                semana = (((date.Day + ofDayWeek) - 1) / 7);
            }
           
                return semana;
        }

        /// <summary>
        /// Pixel rectangle of a date cell, 26 by 15. X = column * 26 + 21 + monthColumn * 185,
        /// where 185 is seven cells plus 3; Y = row * 15 + 62 + monthRow * 135, where 135 is six
        /// rows plus 45. For example, a Wednesday in row 1 of June (monthColumn 1, monthRow 1)
        /// gives X = 52 + 21 + 185 = 258 and Y = 15 + 62 + 135 = 212.
        /// </summary>
        public Rectangle getRec(DateTime dateTime)
        {
            Rectangle re = new Rectangle();
            re.X = 100;
            re.Y = 100;
            re.Width = 24;
            re.Height = 15;
            re.Width = 26;
            re.Height = 15;

            DateTime date = dateTime;
            CultureInfo ci = CultureInfo.CreateSpecificCulture("es");
            System.Globalization.Calendar c = ci.Calendar;
            int dayOfWeek = getPosicionXCalendar(date);
            int semana = getPosionYCalendar(date);

            re.X = (dayOfWeek + 1) * re.Width;
            re.Y = (semana + 1) * re.Height;

            int iDayOfWeek = 0;
            int iSemana = 0;

            iDayOfWeek = (date.Month - 1)%4;
            iSemana = getFilaMes(date);
            re.X = dayOfWeek * re.Width + 21 + (iDayOfWeek * ((re.Width * 7) + 3));
            re.Y = semana * re.Height + 62 + (iSemana * ((re.Height * 6) + 42 + 3));
            return re;
        }

        /// <summary>
        /// Draws the four sides of the box from (x1, y1) to (x2, y2) in red.
        /// </summary>
        void dibujarRec(int x1, int y1, int x2, int y2, PaintEventArgs e)
        {
            e.Graphics.DrawLine(Pens.Red, x1, y1, x1, y2);
            e.Graphics.DrawLine(Pens.Red, x1, y2, x2, y2);
            e.Graphics.DrawLine(Pens.Red, x2, y1, x2, y2);
            e.Graphics.DrawLine(Pens.Red, x1, y1, x2, y1);
        }
        
        /// <summary>
        /// Same outline as dibujarRec, drawn in silver.
        /// </summary>
        void borrarRec(int x1, int y1, int x2, int y2, PaintEventArgs e)
        {
            e.Graphics.DrawLine(Pens.Silver, x1, y1, x1, y2);
            e.Graphics.DrawLine(Pens.Silver, x1, y2, x2, y2);
            e.Graphics.DrawLine(Pens.Silver, x2, y1, x2, y2);
            e.Graphics.DrawLine(Pens.Silver, x1, y1, x2, y1);
        }

        #endregion


        /// <summary>
        /// Outlines only holidays whose year matches the start of the current selection; dates from
        /// other years stay unmarked.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            foreach (DateTime day in _ListHoliday)
            {
                if (day.Year == this.SelectionStart.Year)
                {
                    Rectangle re3 = posicion(day);
                    Rectangle re4 = getRec(day);
                    dibujarRec(re4.X, re4.Y, re4.X + re4.Width, re4.Y + re4.Height, e);
                }
            }
            
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
            {
                // The Graphics taken from the window handle is disposed by the using block once
                // the overlay has been drawn.
                using (Graphics g = Graphics.FromHwnd(this.Handle))
                {
                    PaintEventArgs e = new PaintEventArgs(g, new Rectangle(0, 0, this.Width, this.Height));
                    OnPaint(e);
                }
            }
        }

        /// <summary>
        /// Finds the date area by hit testing: moves down from the top and up from the bottom at x
        /// = 25 until a date cell is hit, then does the same horizontally on those rows. Dividing
        /// the width by 28 (four months of seven days) and the height by 18 (three rows of six
        /// weeks) gives cell sizes, which stay 0 if y1 or y2 is 0. The rectangle returned carries
        /// y1 and y2 in X and Y.
        /// </summary>
        private Rectangle posicion(DateTime day)
        {
            int pixelsPerMonthWidth = 0;
            int pixelPerMonthHeight = 0;

            int x1, x2, y1, y2;

            y1 = 0;
            y2 = this.Height;
            while (this.HitTest(25, y1).HitArea != MonthCalendar.HitArea.PrevMonthDate && this.HitTest(25, y1).HitArea != MonthCalendar.HitArea.Date && y1 < this.Height)
            {
                y1++;
            }

            while (this.HitTest(25, y2).HitArea != MonthCalendar.HitArea.NextMonthDate && this.HitTest(25, y2).HitArea != MonthCalendar.HitArea.Date && y2 >= 0)
            {
                y2--;
            }


            x1 = 0;
            x2 = this.Width;
            while (this.HitTest(x1, y1).HitArea != MonthCalendar.HitArea.PrevMonthDate && this.HitTest(x1, y1).HitArea != MonthCalendar.HitArea.Date && x1 < this.Width)
            {
                x1++;
            }
            
            while (this.HitTest(x2, y2).HitArea != MonthCalendar.HitArea.NextMonthDate && this.HitTest(x2, y2).HitArea != MonthCalendar.HitArea.Date && x2 >= 0)
            {
                x2--;
            }

            if (y1 > 0 && y2 > 0)
            {
                pixelsPerMonthWidth = (x2 - x1) / 28;
                pixelPerMonthHeight = (int)((float)(y2 - y1) / 18);
            }

            return new Rectangle() { X = y1, Y = y2, Width = pixelsPerMonthWidth, Height = pixelPerMonthHeight };
        }
    }
}
