/*
 * Holds one task definition of table Tareas as plain settable properties, with no logic of its own
 * besides ToString; each folder task made from a definition keeps the definition's Id in
 * ITareas.IdSeguimientoTareas, so that is how a folder task leads back to the settings here.
 */
using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A task definition (table Tareas) that templates copy into folders.
    /// </summary>
    public class Tareas
    {
        /// <summary>
        /// This is the value a folder task carries in IdSeguimientoTareas, so changing or reusing
        /// an Id cuts every existing folder task off from the definition it was made from.
        /// </summary>
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public int IdTipoTarea { get; set; }
        public int IdServicio { get; set; }
        public int PlazoDias { get; set; }
        public int PlazoDiasHabiles { get; set; }
        public int ContarDesdeOficializacion { get; set; }
        public string HoraInicio { get; set; }
        public int MinutosDuracion { get; set; }
        public int ConVencimiento { get; set; }
        public int AlertaVencimiento { get; set; }
        public int AlertaVencimientoXEmail { get; set; }
        public int EnviaMail { get; set; }
        public int NotificacionInterna { get; set; }
        public int Reportar { get; set; }
        public int Booleana { get; set; }
        public int IngresarFechaFinalizado { get; set; }
        public int GuardarTipoDocumento { get; set; }
        public int RegistrarEstadoOperacion { get; set; }
        public int EnviarDatosContables { get; set; }
        public int Baja { get; set; }

        public override string ToString()
        {
            // Returning Nombre makes any list or combo box bound to Tareas objects show the task's
            // name; a null Nombre shows as empty text.
            return Nombre;
        }
    }
}
