// Stands in for Calendar.AppointmentEventArgs of the Calendar day-view library: the appointment an
// event of the DayView is about.
using System;

namespace Calendar
{
    public class AppointmentEventArgs : EventArgs
    {
        public AppointmentEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; private set; }
    }
}
