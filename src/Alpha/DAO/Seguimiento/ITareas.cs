using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A task of a tracking folder as the agenda, the task grids and the mailers see it.
    /// </summary>
    public interface ITareas : IComparable
    {
        int Id { get; set; }
        int IdSeguimiento { get; set; }
        /// <summary>The task definition (Tareas.Id) this task was made from.</summary>
        int IdSeguimientoTareas { get; set; }
        int IdEstado { get; set; }
        int IdServicio { get; set; }
        int IDTipoTarea { get; set; }
        string Carpeta { get; set; }
        string Nombre { get; set; }
        string Descripcion { get; set; }
        string Referencia { get; set; }
        DateTime FechaCreacion { get; set; }
        DateTime? FechaInicio { get; set; }
        DateTime? FechaFin { get; set; }
        int Finalizado { get; set; }
        DateTime? FechaFinalizado { get; set; }
        int Pospuesto { get; set; }
        DateTime FechaPospuesto { get; set; }
        int Descartar { get; set; }
        DateTime FechaModificacion { get; set; }
        decimal UsuarioIdCreacion { get; set; }
        decimal UsuarioIdModificacion { get; set; }
        int AlertaVencimiento { get; set; }
        int Reportar { get; set; }
        int EnviaMail { get; set; }
        int ConVencimiento { get; set; }
        int Booleana { get; set; }
        int ResultadoBoolean { get; set; }
        int SendMail { get; set; }
        int SendMailSummary { get; set; }
    }
}
