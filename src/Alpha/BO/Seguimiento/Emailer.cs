/*
 * Sends e-mail alerts about the tasks returned by SeguimientoTareasDA.SelectVencidasXEmail, either
 * as one daily summary mail (doSendResumen) or as one mail per task (doSend). Both methods pass
 * the mail to MailPresupuestoAdapter, store the returned LogSendMailTarea record, and save each
 * task with a sent flag set. Any exception ends the run and is written only to the debug log, so
 * callers get no error back.
 */
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using log4net;
using System;
using System.Collections.Generic;

using Alpha.Util.Log;

namespace Alpha.BO.Seguimiento
{
    public class Emailer
    {
        /// <summary>
        /// Day of the month on which the last summary went out, shared by every instance in the
        /// process; -1 means none yet. It limits the summary to one send per day even when
        /// doSendResumen runs many times within the configured hour.
        /// </summary>
        private static int dia = -1;

        /// <summary>
        /// Reads the argument as a weekday bit mask in which bit n stands for DayOfWeek n (Sunday 0
        /// to Saturday 6). For example, 62 = 2+4+8+16+32 selects Monday to Friday; on a Wednesday
        /// the mask is 2^3 = 8, and 62 &amp; 8 = 8, so the result is true.
        /// </summary>
        private bool isTodaySelected(int resumeDiasDeLaSemana)
        {
            DayOfWeek day = DateTime.Now.DayOfWeek;
            int dayIndex = (int)day;
            int maskNextDay = (int)Math.Pow(2, dayIndex);

            return (resumeDiasDeLaSemana & maskNextDay) == maskNextDay;

        }

        public void doSendResumen()
        {
            try
            {
                ParametrosDA.ReloadParamentros();
                if (ParametrosDA.Parametro.UsarTareaSvcVencimiento == 1)
                {
                    if (ParametrosDA.Parametro.SendAlertaResumenMails == 1)
                    {
                        if (isTodaySelected(ParametrosDA.Parametro.ResumenDiasDeLaSemana))
                        {
                            if (ParametrosDA.Parametro.ResumenHoras != null)
                            {
                                // ResumenHoras is split on ':' into hour and minute. The hour part
                                // is compared as text with the current hour, which has no leading
                                // zero. The summary goes out only once the current minute is past
                                // the configured one, so "9:30" sends between 9:31 and 9:59.
                                int hours = DateTime.Now.Hour;
                                int minutes = Convert.ToInt32(ParametrosDA.Parametro.ResumenHoras.Split(':')[1]);

                                if (hours.ToString() == ParametrosDA.Parametro.ResumenHoras.Split(':')[0] &&
                                     minutes < DateTime.Now.Minute && DateTime.Now.Day != dia)
                                {
                                    // The day is recorded before the mail is built, so a failure
                                    // later in this run still blocks a retry until the day
                                    // changes.
                                    dia = DateTime.Now.Day;
                                    MyLog.getLog().Debug("INI Emailer.doSendResumen()");
                                    //cargo la lista de tareas a enviar el mail.
                                    List<ITareas> _SeguimientoTareasLista = SeguimientoTareasDA.SelectVencidasXEmail();

                                    string Cuerpo = "";

                                    Cuerpo = "<html><body>";
                                    Cuerpo += "<table><tr>  " +
                                      "<td><strong>Carpeta</strong></td>  " +
                                      "<td><strong>Tarea</strong></td>  " +
                                      "<td><strong>Fecha Límite</strong></td>" +
                                      "<td><strong>observaciones</strong></td>" +
                                      "<td><strong>Referencia</strong></td></tr>" +
                                      "  ";

                                    // Each task adds one table row and is saved with
                                    // SendMailSummary = 1 before the mail is sent. FechaFin must
                                    // have a value, or .Value throws and the run stops in the
                                    // catch below.
                                    foreach (ITareas item in _SeguimientoTareasLista)
                                    {
                                        MyLog.getLog().Debug("Lista de Tareas");

                                        Cuerpo = Cuerpo + "<tr>" +
                                            "<td>" + item.Carpeta + "</td>" + "<td>" +
                                            item.Nombre + "</td>" +
                                            "<td>" + item.FechaFin.Value.Date.ToString() + "&nbsp;&nbsp;&nbsp;&nbsp;" +
                                            item.FechaFin.Value.TimeOfDay.ToString() + "</td>" +
                                            " <td>  " + item.Descripcion + "</td>" +
                                            " <td>  " + item.Referencia + "</td>" + "</tr>";

                                        item.SendMailSummary = 1;
                                        MyLog.getLog().Debug("SendMailSummary = 1");
                                        SeguimientoTareasDA.SeguimientoTareasUpDate(item);
                                    }
                                    Cuerpo += "</table></body></html>";
                                    // One mail carries the whole table, and it is sent even when
                                    // the list is empty and holds only the header row.
                                    var cLogEmail = MailPresupuestoAdapter.sendMailResumenDeTareaNotificacionVencimiento(Cuerpo, true);

                                    SqlFactoryDA.getLogSendMailTareaDA().insert(cLogEmail);
                                }

                            }

                        }
                    }
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Debug(e.ToString());
                //no hacer nada
            }
            finally
            {
                MyLog.getLog().Debug("Fin Emailer.doSendResumen()");
            }
        }


        public void doSend()
        {
            try
            {

                MyLog.getLog().Debug("INI Emailer.doSend()");
                //cargo la lista de tareas a enviar el mail.
                List<ITareas> _SeguimientoTareasLista = SeguimientoTareasDA.SelectVencidasXEmail();
                MyLog.getLog().Debug("cANTIDAD: " + _SeguimientoTareasLista.Count.ToString());


                // Unlike the summary, SendMail is set and saved only when the adapter reports
                // CodError 0, while a log record is inserted for every attempt. An exception on
                // one task stops the loop for all remaining tasks.
                foreach (ITareas item in _SeguimientoTareasLista)
                {
                    MyLog.getLog().Debug("Lista de Tareas");

                    MyLog.getLog().Debug(item.Carpeta + " - id: " + item.Id.ToString());

                    LogSendMailTarea cLogEmail = MailPresupuestoAdapter.sendMailTareaNotificacionVencimiento(item, true);

                    if (cLogEmail.CodError == 0)
                    {
                        item.SendMail = 1;
                        MyLog.getLog().Debug("SendMail = 1");
                        SeguimientoTareasDA.SeguimientoTareasUpDate(item);
                    }

                    SqlFactoryDA.getLogSendMailTareaDA().insert(cLogEmail);

                }

            }
            catch (Exception e)
            {
                MyLog.getLog().Debug(e.ToString());
                //no hacer nada
            }
            finally
            {
                MyLog.getLog().Debug("Fin Emailer.doSend()");
            }
        }




    }


}
