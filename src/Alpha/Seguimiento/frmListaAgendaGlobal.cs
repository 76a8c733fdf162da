using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// The agenda of the tasks of every folder (MenuAccess.agendaTareasGlobal_Click): the folder
    /// agenda not docked in a folder's tabs, so it lists every folder's pending tasks (only the
    /// user's group's unless the user is at least chief of operations), filters them by type,
    /// period, folder and text, shows them in the day planner or the list, and prints them.
    /// </summary>
    public class frmListaAgendaGlobal : frmListAgenda2
    {
        public frmListaAgendaGlobal()
        {
            Text = "Agenda de Tareas";
        }

        /// <summary>
        /// A new global agenda, for the main window to make its MDI child.
        /// </summary>
        public static Form newForm()
        {
            return new frmListaAgendaGlobal();
        }
    }
}
