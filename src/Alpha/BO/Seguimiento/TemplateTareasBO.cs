/*
 * Plain holder filled by TemplateTareasAdapter.getTemplateTareasBy: a template, a state, the
 * sorted template-task links and the active tasks resolved from them. Setters store whatever they
 * get without checks, and every property stays null until it is set.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento;
using Entities = Alpha.DAO.Seguimiento.Entities;

namespace Alpha.BO.Seguimiento
{
    public class TemplateTareasBO
    {
        private Entities.Templates _template;
        private Entities.Estados _estado;
        private List<TemplatesTareas> _listTemplatesTareas;
        public Entities.Templates Template
        {
            get { return _template; }
            set { _template = value; }
        }

        public Entities.Estados Estado
        {
            get { return _estado; }
            set { _estado = value; }
        }

        List<Entities.Tareas> _listTareas = null;

        public List<Entities.Tareas> ListTareas
        {
            get { return _listTareas; }
            set { _listTareas = value; }
        }

        public List<TemplatesTareas> ListTemplatesTareas
        {
            get { return _listTemplatesTareas; }
            set { _listTemplatesTareas = value; }
        }
    }
}
