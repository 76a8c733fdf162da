/*
 * Builds a TemplateTareasBO for one template and state. It fetches the template-task links, sorts
 * them and resolves each link to its task. It then attaches the Template and Estado entities
 * loaded by id.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento;
using System;
using Entities = Alpha.DAO.Seguimiento.Entities;
using Factory = Alpha.DAO.Seguimiento.Factory;

namespace Alpha.BO.Seguimiento
{
    public class TemplateTareasAdapter
    {
        public static TemplateTareasBO getTemplateTareasBy(int idTemplate, int idEstado)
        {
            TemplateTareasBO templateTareasBO = new TemplateTareasBO();
            List<TemplatesTareas> listTemplateTareas = TemplatesTareasDA.SelectBy(idTemplate, idEstado);
            List<Entities.Tareas> lisTareas = new List<Entities.Tareas>();
            listTemplateTareas.Sort();
            foreach (TemplatesTareas templateTareas in listTemplateTareas)
            {
                // Each link's Id is used as the task id. Tasks that are not found or have Baja
                // other than 0 are dropped, so ListTareas can be shorter than ListTemplatesTareas
                // and their indexes need not match.
                Entities.Tareas tareaTmp = Factory.SqlFactoryDA.getTareasDA().selectByIdEx(templateTareas.Id);
                if (tareaTmp != null)
                {
                    if (tareaTmp.Baja == 0)
                    {
                        lisTareas.Add(tareaTmp);
                    }
                }
            }

            templateTareasBO.ListTareas = lisTareas;
            templateTareasBO.ListTemplatesTareas = listTemplateTareas;
            templateTareasBO.Template = Factory.SqlFactoryDA.getTemplateDA().selectById(idTemplate);
            templateTareasBO.Estado = Factory.SqlFactoryDA.getEstadosDA().selectById(idEstado);
            return templateTareasBO;
        }
    }
}
