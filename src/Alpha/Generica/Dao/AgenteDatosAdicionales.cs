/*
 * Holds one row of AgenteDatosAdicionales as get/set properties over private fields, with no logic
 * of its own. Generadorid is the row's key. IdAgentes ties the row to an agent, and
 * AgenteDatosAdicionalesDA selects, updates and deletes by it. A new object starts with both ids
 * and every flag at 0 and both address lists null. Any of these defaults is what gets written
 * unless it is set before a save.
 */
using System;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// Mail settings of one agent; the flags hold 1 (send) or 0.
    /// </summary>
    public class AgenteDatosAdicionales
    {
        /// <summary>
        /// The database assigns this value on insert and AgenteDatosAdicionalesInsert copies it
        /// back. The update never matches on it.
        /// </summary>
        private decimal _Generadorid = 0;
        public decimal Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }
        /// <summary>
        /// The key every lookup, update and delete in AgenteDatosAdicionalesDA uses. When more than
        /// one row has the same value, the reads return only the first.
        /// </summary>
        private decimal _IdAgentes = 0;
        public decimal IdAgentes
        {
            get { return _IdAgentes; }
            set { _IdAgentes = value; }
        }
        private int _EnviaMailFinTareas = 0;
        public int EnviaMailFinTareas
        {
            get { return _EnviaMailFinTareas; }
            set { _EnviaMailFinTareas = value; }
        }
        private int _EnviaMailFinTareasGrupo = 0;
        public int EnviaMailFinTareasGrupo
        {
            get { return _EnviaMailFinTareasGrupo; }
            set { _EnviaMailFinTareasGrupo = value; }
        }
        private int _EnviaMailDefinidos = 0;
        public int EnviaMailDefinidos
        {
            get { return _EnviaMailDefinidos; }
            set { _EnviaMailDefinidos = value; }
        }
        /// <summary>
        /// Text that is null until set; nothing here splits the text or checks the addresses.
        /// </summary>
        private string _ListaMail = null;
        public string ListaMail
        {
            get { return _ListaMail; }
            set { _ListaMail = value; }
        }
        private int _EnviarMailFinTareasAdministradores = 0;
        public int EnviarMailFinTareasAdministradores
        {
            get { return _EnviarMailFinTareasAdministradores; }
            set { _EnviarMailFinTareasAdministradores = value; }
        }
        private int _EnviarMailPresupuesto = 0;
        public int EnviarMailPresupuesto
        {
            get { return _EnviarMailPresupuesto; }
            set { _EnviarMailPresupuesto = value; }
        }
        private int _EnviarMailPresupuestoGrupoUsuarios = 0;
        public int EnviarMailPresupuestoGrupoUsuarios
        {
            get { return _EnviarMailPresupuestoGrupoUsuarios; }
            set { _EnviarMailPresupuestoGrupoUsuarios = value; }
        }
        /// <summary>
        /// The name is spelt the same way as the column in AgenteDatosAdicionalesDA's SQL, so
        /// renaming it means changing both.
        /// </summary>
        private int _EnvairMailPresupuestoDefinidos = 0;
        public int EnvairMailPresupuestoDefinidos
        {
            get { return _EnvairMailPresupuestoDefinidos; }
            set { _EnvairMailPresupuestoDefinidos = value; }
        }
        /// <summary>
        /// Null until set; stored as one string, like ListaMail.
        /// </summary>
        private string _ListaMailPresupuestoDefinidos = null;
        public string ListaMailPresupuestoDefinidos
        {
            get { return _ListaMailPresupuestoDefinidos; }
            set { _ListaMailPresupuestoDefinidos = value; }
        }
        /// <summary>
        /// An int like the other flags, so nothing stops values other than 1 or 0.
        /// </summary>
        private int _EnviaMailVencimientoTareas = 0;
        public int EnviaMailVencimientoTareas
        {
            get { return _EnviaMailVencimientoTareas; }
            set { _EnviaMailVencimientoTareas = value; }
        }
    }
}
