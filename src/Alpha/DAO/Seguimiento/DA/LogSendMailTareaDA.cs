using System;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class LogSendMailTareaDA
    {
        /// <summary>
        /// Records the mail (dated now when no date is set); gives its new Id, -1 on error.
        /// </summary>
        public int insert(LogSendMailTarea log)
        {
            if (log.Fecha == DateTime.MinValue)
                log.Fecha = DateTime.Now;
            int id = DbMap.InsertAll("LogSendMailTarea", log);
            if (id > 0)
                log.Id = id;
            return id;
        }
    }
}
