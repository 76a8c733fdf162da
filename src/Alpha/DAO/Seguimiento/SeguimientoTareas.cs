/*
 * Holds one task row of a folder and gives tasks a sort order. Tasks with a due date come first,
 * by earliest due date, and equal dates or undated tasks fall back to ascending Id.
 */
using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// One row of SeguimientoTareas: a task of a folder; Carpeta comes from the folder.
    /// Ordered by due date (no due date last), then by Id.
    /// </summary>
    public class SeguimientoTareas : ITareas
    {
        public int Id { get; set; }
        public int IdSeguimiento { get; set; }
        public int IdSeguimientoTareas { get; set; }
        public int IdEstado { get; set; }
        public int IdServicio { get; set; }
        public int IDTipoTarea { get; set; }
        public string Carpeta { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string Referencia { get; set; }
        public DateTime FechaCreacion { get; set; }
        public DateTime? FechaInicio { get; set; }
        /// <summary>
        /// A null FechaFin means the task has no due date; CompareTo sorts such tasks after every
        /// dated one.
        /// </summary>
        public DateTime? FechaFin { get; set; }
        public int Finalizado { get; set; }
        public DateTime? FechaFinalizado { get; set; }
        public int IngresarFechaFinalizado { get; set; }
        public int Pospuesto { get; set; }
        /// <summary>
        /// This date is not nullable like the other optional dates, so DateTime.MinValue is its
        /// unset value, which the data access update saves as NULL.
        /// </summary>
        public DateTime FechaPospuesto { get; set; }
        public int Descartar { get; set; }
        public DateTime FechaModificacion { get; set; }
        public decimal UsuarioIdCreacion { get; set; }
        public decimal UsuarioIdModificacion { get; set; }
        public decimal GrupoId { get; set; }
        public int AlertaVencimiento { get; set; }
        public int Reportar { get; set; }
        public int EnviaMail { get; set; }
        public int ConVencimiento { get; set; }
        public int Booleana { get; set; }
        public int ResultadoBoolean { get; set; }
        public int IdTipoDocumento { get; set; }
        public int GuardarTipoDocumento { get; set; }
        public int SendMail { get; set; }
        public int SendMailSummary { get; set; }
        public int Baja { get; set; }

        public int CompareTo(object obj)
        {
            ITareas other = obj as ITareas;
            // This task sorts after anything that is not an ITareas, null included.
            if (other == null)
                return 1;
            // When only one side has a due date, that side goes first: this task dated and the
            // other undated gives -1.
            if (FechaFin.HasValue != other.FechaFin.HasValue)
                return FechaFin.HasValue ? -1 : 1;
            if (FechaFin.HasValue && FechaFin.Value != other.FechaFin.Value)
                return FechaFin.Value.CompareTo(other.FechaFin.Value);
            // With the same due date, or with both undated, the lower Id comes first, so tasks 12
            // and 9 due the same day sort as 9, then 12.
            return Id.CompareTo(other.Id);
        }

        public override string ToString()
        {
            return Nombre;
        }
    }
}
