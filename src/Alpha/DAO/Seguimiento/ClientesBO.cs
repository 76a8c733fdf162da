/*
 * Checks whether an AgenteBO has the data needed before sending a budget by email or creating an
 * operation, and builds the Spanish message that lists the missing fields. The boolean checks and
 * the message builders test different fields and bounds, so one can pass while the other still
 * lists fields.
 */
using System;
using System.Collections.Generic;
using Alpha.DAO.Seguimiento;
using Alpha.AgentesRoles.BO;

namespace Alpha.DAO.Seguimiento
{ 
    public static class ClientesBO
    {

        /// <summary>
        /// Null gives false; otherwise only a trimmed, non-empty Nombre is required.
        /// </summary>
        public static bool esValidoSendMail(AgenteBO agenteBo)
        {
            bool esValido = false;
            if (agenteBo != null)
            {
                esValido = agenteBo.Nombre.Trim() != "";
                return esValido;
            }
            else
                return esValido;
        }

        /// <summary>
        /// A null agente gives the "Debe seleccionar un cliente" text; otherwise each blank field
        /// or an Id_CondIVA below 0 appends its label.
        /// </summary>
        public static string getMsgNoValidoSendMail(AgenteBO agente)
        {         
            string msg = "";
            bool esError = false;
            esError = true;
            msg = "para poder enviar el Presupuesto por eMail:\n ";  
            if (agente != null)
            {
                if (agente.Nombre.Trim().Length == 0)
                {
                    msg += "Nombre,  ";
                    esError = true;
                }
                if (agente.Documento_Numero.Trim().Length == 0)
                {
                    msg += "Cuit,  ";
                    esError = true;
                }
                if (agente.Mails.Trim().Length == 0)
                {
                    msg += "Email, ";
                    esError = true;
                }
                if (agente.Id_CondIVA < 0)
                {
                    msg += "Condicion Iva, ";
                    esError = true;
                }

                if (esError)
                {
                    // Drops the next-to-last character; when the text ends with "Condicion Iva, "
                    // that is the comma, leaving a trailing space.
                    msg = msg.Remove(msg.Length - 2, 1);
                    
                }
                else
                {
                    msg = "";
                }
                return msg;
            }
            else {
                msg = "Debe seleccionar un cliente antes de enviar el email con el presupuesto.\n ";
                return msg;
            }
        }

        /// <summary>
        /// Compares Nombre and Documento_Numero to "" without trimming and requires Id_CondIVA
        /// above 0, so 0 fails here while getMsgNoValidoCarpeta lists Condición IVA only for values
        /// below 0.
        /// </summary>
        public static bool esValidoParaCrearCarpeta(AgenteBO agenteBo)
        {
            bool esValido = false;
            if (agenteBo != null)
            { 
                esValido = (agenteBo.Nombre != "");
                esValido = esValido && (agenteBo.Documento_Numero != "");
                esValido = esValido && (agenteBo.Id_CondIVA > 0);
                return esValido;
            }
            else
                return esValido;
        }

        /// <summary>
        /// Same shape as getMsgNoValidoSendMail without the Mails check; a null agente gives the
        /// "Debe completar el formulario" text.
        /// </summary>
        public static string getMsgNoValidoCarpeta(AgenteBO agente)
        {
            string msg = "";
            bool esError = false;
            esError = true;
            msg = "para poder crear una Operación\n ";
            if (agente != null)
            {
                if (agente.Nombre.Trim().Length == 0)
                {
                    msg += "Nombre y Apellidos,  ";
                    esError = true;
                }
                if (agente.Documento_Numero.Trim().Length == 0)
                {
                    msg += "Cuit,  ";
                    esError = true;
                }
                if (agente.Id_CondIVA < 0)
                {
                    msg += "CondicionIva, ";
                    esError = true;
                }

                if (esError)
                {
                    msg = msg.Remove(msg.Length - 2, 1);
                    return msg;
                }
                else
                {
                   return "";
                }                
            }
            else
            {
                msg = "Debe completar el formulario para crear una operación.";
                return msg;
            }
        }       
    }
}
