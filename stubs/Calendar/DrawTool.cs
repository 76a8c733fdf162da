// Stands in for Calendar.DrawTool of the Calendar day-view library: the DayView's active tool that
// selects a time range with the mouse (click a half-hour slot, drag to stretch the range).
using System;
using System.Windows.Forms;

namespace Calendar
{
    public class DrawTool
    {
        private DateTime _anchor;
        private bool _selecting;

        public DayView DayView { get; set; }

        internal void MouseDown(MouseEventArgs e)
        {
            if (DayView == null || e.Button != MouseButtons.Left)
                return;
            DateTime? slot = DayView.SlotAt(e.X, e.Y);
            if (slot == null)
                return;
            _anchor = slot.Value;
            _selecting = true;
            DayView.SetSelection(_anchor, _anchor.AddMinutes(30));
        }

        internal void MouseMove(MouseEventArgs e)
        {
            if (DayView == null || !_selecting || e.Button != MouseButtons.Left)
                return;
            DateTime? slot = DayView.SlotAt(e.X, e.Y);
            if (slot == null || slot.Value.Date != _anchor.Date)
                return;
            if (slot.Value >= _anchor)
                DayView.SetSelection(_anchor, slot.Value.AddMinutes(30));
            else
                DayView.SetSelection(slot.Value, _anchor.AddMinutes(30));
        }

        internal void MouseUp(MouseEventArgs e)
        {
            _selecting = false;
        }
    }
}
