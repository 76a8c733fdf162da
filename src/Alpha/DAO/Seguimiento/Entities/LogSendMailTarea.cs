using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A mail sent (or tried) about a task (table LogSendMailTarea); CodError 0 means it went out.
    /// </summary>
    public class LogSendMailTarea
    {
        public int Id { get; set; }
        public int IdSeguimientoTarea { get; set; }
        public int CodError { get; set; }
        public string DescripcionError { get; set; }
        public string Exception { get; set; }
        public string DescripcionException { get; set; }
        public DateTime Fecha { get; set; }
    }
}
