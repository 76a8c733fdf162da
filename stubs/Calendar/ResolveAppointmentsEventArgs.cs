// Stands in for Calendar.ResolveAppointmentsEventArgs and its handler of the Calendar day-view
// library: the DayView asks its owner for the appointments between StartDate and EndDate.
using System;
using System.Collections.Generic;

namespace Calendar
{
    public delegate void ResolveAppointmentsEventHandler(object sender, ResolveAppointmentsEventArgs args);

    public class ResolveAppointmentsEventArgs : EventArgs
    {
        public ResolveAppointmentsEventArgs(DateTime start, DateTime end)
        {
            StartDate = start;
            EndDate = end;
            Appointments = new List<Appointment>();
        }

        public DateTime StartDate { get; private set; }
        public DateTime EndDate { get; private set; }
        public List<Appointment> Appointments { get; set; }
    }
}
