// Stands in for Calendar.DayView of the Calendar day-view library: a day planner showing
// DaysToShow days from StartDate side by side in half-hour rows, with the appointments its owner
// returns from ResolveAppointments drawn as coloured boxes. A click selects an appointment or a
// time range (through the ActiveTool); dragging an unlocked appointment moves it and raises
// AppointmentMove.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calendar
{
    public class DayView : Control
    {
        public enum AppHeightDrawMode
        {
            TrueHeight,
            ByAppType
        }

        private const int HeaderHeight = 22;
        private const int HourLabelWidth = 48;
        private const int SlotHeight = 18;
        private const int SlotsPerDay = 48;

        private readonly VScrollBar _scroll;
        private DateTime _startDate = DateTime.Today;
        private int _daysToShow = 1;
        private DateTime _selectionStart;
        private DateTime _selectionEnd;
        private AbstractRenderer _renderer = new Office11Renderer();
        private List<Appointment> _appointments = new List<Appointment>();
        private readonly List<KeyValuePair<Rectangle, Appointment>> _boxes = new List<KeyValuePair<Rectangle, Appointment>>();
        private Appointment _selected;
        private Appointment _dragged;
        private DateTime? _dragFrom;

        public DayView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.StandardClick
                | ControlStyles.StandardDoubleClick, true);
            WorkingHourStart = 8;
            WorkingHourEnd = 18;
            AllowNew = true;
            AllowInplaceEditing = true;
            _scroll = new VScrollBar();
            _scroll.Dock = DockStyle.Right;
            _scroll.Minimum = 0;
            _scroll.SmallChange = SlotHeight;
            _scroll.ValueChanged += delegate { Invalidate(); };
            Controls.Add(_scroll);
            UpdateScroll();
        }

        public event ResolveAppointmentsEventHandler ResolveAppointments;
        public event EventHandler<AppointmentEventArgs> AppointmentMove;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DrawTool ActiveTool { get; set; }
        /// <summary>
        /// This stub never reads AllowInplaceEditing, AllowNew, AppHeightMode, DrawAllAppBorder or
        /// MinHalfHourApp. In the Calendar library's DayView, the first two let a user edit an
        /// appointment's title in place and type on a selected range to start a new appointment,
        /// and the other three change how appointment boxes are drawn.
        /// </summary>
        public bool AllowInplaceEditing { get; set; }
        public bool AllowNew { get; set; }
        public bool AmPmDisplay { get; set; }
        public AppHeightDrawMode AppHeightMode { get; set; }
        public bool DrawAllAppBorder { get; set; }
        public bool MinHalfHourApp { get; set; }
        public int WorkingHourStart { get; set; }
        public int WorkingHourEnd { get; set; }
        public int WorkingMinuteStart { get; set; }
        public int WorkingMinuteEnd { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AbstractRenderer Renderer
        {
            get { return _renderer; }
            set
            {
                _renderer = value ?? new Office11Renderer();
                Invalidate();
            }
        }

        public int DaysToShow
        {
            get { return _daysToShow; }
            set
            {
                _daysToShow = Math.Max(1, value);
                Invalidate();
            }
        }

        /// <summary>The first day shown; setting it scrolls to the start of the working hours.</summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                _startDate = value.Date;
                int y = (WorkingHourStart * 2 + WorkingMinuteStart / 30) * SlotHeight;
                SetScroll(y);
                Invalidate();
            }
        }

        public DateTime SelectionStart
        {
            get { return _selectionStart; }
            set { _selectionStart = value; Invalidate(); }
        }

        public DateTime SelectionEnd
        {
            get { return _selectionEnd; }
            set { _selectionEnd = value; Invalidate(); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Appointment SelectedAppointment
        {
            get { return _selected; }
        }

        internal void SetSelection(DateTime start, DateTime end)
        {
            _selectionStart = start;
            _selectionEnd = end;
            Invalidate();
        }

        private int DayWidth
        {
            get { return Math.Max(1, (ClientSize.Width - HourLabelWidth - _scroll.Width) / _daysToShow); }
        }

        /// <summary>The half-hour slot under a point of the grid, or null outside it.</summary>
        internal DateTime? SlotAt(int x, int y)
        {
            if (x < HourLabelWidth || y < HeaderHeight || x >= HourLabelWidth + DayWidth * _daysToShow)
                return null;
            int day = (x - HourLabelWidth) / DayWidth;
            int slot = (y - HeaderHeight + _scroll.Value) / SlotHeight;
            if (slot < 0 || slot >= SlotsPerDay)
                return null;
            return _startDate.AddDays(day).AddMinutes(slot * 30);
        }

        private void UpdateScroll()
        {
            int visible = Math.Max(1, ClientSize.Height - HeaderHeight);
            _scroll.Maximum = SlotsPerDay * SlotHeight;
            _scroll.LargeChange = Math.Min(visible, _scroll.Maximum);
            SetScroll(_scroll.Value);
        }

        private void SetScroll(int y)
        {
            int max = Math.Max(0, _scroll.Maximum - _scroll.LargeChange + 1);
            _scroll.Value = Math.Max(0, Math.Min(y, max));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScroll();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            SetScroll(_scroll.Value - Math.Sign(e.Delta) * SlotHeight * 3);
        }

        private Appointment AppointmentAt(Point p)
        {
            for (int i = _boxes.Count - 1; i >= 0; i--)
            {
                if (_boxes[i].Key.Contains(p))
                    return _boxes[i].Value;
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            Appointment a = AppointmentAt(e.Location);
            _selected = a;
            _dragged = null;
            _dragFrom = null;
            if (a != null)
            {
                if (e.Button == MouseButtons.Left)
                {
                    _dragged = a;
                    _dragFrom = SlotAt(e.X, e.Y);
                }
                Invalidate();
            }
            else if (ActiveTool != null)
            {
                ActiveTool.MouseDown(e);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_dragged == null && ActiveTool != null)
                ActiveTool.MouseMove(e);
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Dragging in this stub only moves an appointment and keeps its length, whereas the
        /// library's DayView also resizes an appointment when its top or bottom edge is dragged.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (_dragged != null && _dragFrom != null && !_dragged.Locked)
            {
                DateTime? to = SlotAt(e.X, e.Y);
                if (to != null && to.Value != _dragFrom.Value)
                {
                    TimeSpan delta = to.Value - _dragFrom.Value;
                    _dragged.StartDate = _dragged.StartDate + delta;
                    _dragged.EndDate = _dragged.EndDate + delta;
                    EventHandler<AppointmentEventArgs> h = AppointmentMove;
                    if (h != null)
                        h(this, new AppointmentEventArgs(_dragged));
                    Invalidate();
                }
            }
            _dragged = null;
            _dragFrom = null;
            if (ActiveTool != null)
                ActiveTool.MouseUp(e);
            base.OnMouseUp(e);
        }

        private void Resolve()
        {
            ResolveAppointmentsEventHandler h = ResolveAppointments;
            if (h == null)
                return;
            ResolveAppointmentsEventArgs args = new ResolveAppointmentsEventArgs(_startDate,
                _startDate.AddDays(_daysToShow).AddSeconds(-1));
            h(this, args);
            _appointments = args.Appointments ?? new List<Appointment>();
            if (_selected != null && !_appointments.Contains(_selected))
                _selected = null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Resolve();
            Graphics g = e.Graphics;
            int dayWidth = DayWidth;
            int top = HeaderHeight - _scroll.Value;
            g.Clear(_renderer.BackColor);

            using (Pen line = new Pen(_renderer.LineColor))
            using (Brush work = new SolidBrush(_renderer.WorkingHoursColor))
            using (Brush sel = new SolidBrush(Color.FromArgb(90, _renderer.SelectionColor)))
            using (Brush hourBack = new SolidBrush(_renderer.HourLabelColor))
            using (Brush headBack = new SolidBrush(_renderer.HeaderBackColor))
            using (Brush today = new SolidBrush(_renderer.TodayColor))
            {
                int workFrom = WorkingHourStart * 2 + WorkingMinuteStart / 30;
                int workTo = WorkingHourEnd * 2 + WorkingMinuteEnd / 30;
                for (int d = 0; d < _daysToShow; d++)
                {
                    int x = HourLabelWidth + d * dayWidth;
                    DateTime day = _startDate.AddDays(d);
                    if (day.DayOfWeek != DayOfWeek.Saturday && day.DayOfWeek != DayOfWeek.Sunday)
                        g.FillRectangle(work, x, top + workFrom * SlotHeight, dayWidth, (workTo - workFrom) * SlotHeight);
                    if (_selectionEnd > _selectionStart && _selectionStart.Date == day)
                    {
                        int s0 = (int)(_selectionStart - day).TotalMinutes / 30;
                        int s1 = (int)Math.Ceiling((_selectionEnd - day).TotalMinutes / 30);
                        g.FillRectangle(sel, x, top + s0 * SlotHeight, dayWidth, (s1 - s0) * SlotHeight);
                    }
                    for (int s = 0; s <= SlotsPerDay; s++)
                        g.DrawLine(line, x, top + s * SlotHeight, x + dayWidth, top + s * SlotHeight);
                    g.DrawLine(line, x, HeaderHeight, x, ClientSize.Height);
                }

                DrawAppointments(g, dayWidth, top);

                // Hour labels on the left and day names on top stay in place while scrolling.
                g.FillRectangle(hourBack, 0, HeaderHeight, HourLabelWidth, ClientSize.Height);
                for (int h = 0; h < 24; h++)
                {
                    int y = top + h * 2 * SlotHeight;
                    string label = AmPmDisplay ? ((h % 12 == 0 ? 12 : h % 12) + (h < 12 ? " am" : " pm")) : h.ToString("00") + ":00";
                    g.DrawString(label, Font, Brushes.Black, 2, y + 2);
                    g.DrawLine(line, 0, y, HourLabelWidth, y);
                }
                g.FillRectangle(headBack, 0, 0, ClientSize.Width, HeaderHeight);
                for (int d = 0; d < _daysToShow; d++)
                {
                    DateTime day = _startDate.AddDays(d);
                    Rectangle r = new Rectangle(HourLabelWidth + d * dayWidth, 0, dayWidth, HeaderHeight);
                    if (day == DateTime.Today)
                        g.FillRectangle(today, r);
                    string text = dayWidth >= 90 ? day.ToString("ddd dd/MM") : day.Day.ToString();
                    TextRenderer.DrawText(g, text, Font, r, Color.Black, TextFormatFlags.HorizontalCenter
                        | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    g.DrawRectangle(line, r);
                }
            }
            base.OnPaint(e);
        }

        private void DrawAppointments(Graphics g, int dayWidth, int top)
        {
            _boxes.Clear();
            for (int d = 0; d < _daysToShow; d++)
            {
                DateTime day = _startDate.AddDays(d);
                List<Appointment> list = new List<Appointment>();
                foreach (Appointment a in _appointments)
                {
                    DateTime end = a.EndDate > a.StartDate ? a.EndDate : a.StartDate.AddMinutes(30);
                    if (a.StartDate < day.AddDays(1) && end > day)
                        list.Add(a);
                }
                list.Sort(delegate (Appointment a, Appointment b) { return a.StartDate.CompareTo(b.StartDate); });

                // Overlapping appointments share the day's width side by side.
                List<DateTime> laneEnds = new List<DateTime>();
                List<int> lanes = new List<int>();
                foreach (Appointment a in list)
                {
                    int lane = laneEnds.FindIndex(t => t <= a.StartDate);
                    DateTime end = a.EndDate > a.StartDate ? a.EndDate : a.StartDate.AddMinutes(30);
                    if (lane < 0)
                    {
                        laneEnds.Add(end);
                        lane = laneEnds.Count - 1;
                    }
                    else
                    {
                        laneEnds[lane] = end;
                    }
                    lanes.Add(lane);
                }
                int laneWidth = Math.Max(4, (dayWidth - 8) / Math.Max(1, laneEnds.Count));
                for (int i = 0; i < list.Count; i++)
                {
                    Appointment a = list[i];
                    DateTime from = a.StartDate < day ? day : a.StartDate;
                    DateTime end = a.EndDate > a.StartDate ? a.EndDate : a.StartDate.AddMinutes(30);
                    DateTime to = end > day.AddDays(1) ? day.AddDays(1) : end;
                    int y0 = top + (int)((from - day).TotalMinutes * SlotHeight / 30);
                    int y1 = top + (int)((to - day).TotalMinutes * SlotHeight / 30);
                    if (y1 - y0 < SlotHeight)
                        y1 = y0 + SlotHeight;
                    Rectangle r = new Rectangle(HourLabelWidth + d * dayWidth + 6 + lanes[i] * laneWidth, y0 + 1, laneWidth - 2, y1 - y0 - 2);
                    using (Brush b = new SolidBrush(a.Color))
                        g.FillRectangle(b, r);
                    if (a == _selected)
                    {
                        using (Pen p = new Pen(Color.Black, 2))
                            g.DrawRectangle(p, r);
                    }
                    else
                    {
                        g.DrawRectangle(Pens.DimGray, r);
                    }
                    TextRenderer.DrawText(g, a.Title ?? "", Font, Rectangle.Inflate(r, -2, -1), Color.Black,
                        TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis | TextFormatFlags.Left | TextFormatFlags.Top);
                    _boxes.Add(new KeyValuePair<Rectangle, Appointment>(r, a));
                }
            }
        }
    }
}
