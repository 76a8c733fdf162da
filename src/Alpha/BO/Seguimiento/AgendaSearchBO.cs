/*
 * Carries the filters that AgendaAdapter.AgendaSelectBySearch reads. Unset values are -1 for the
 * plain ints, null for the strings, TipoTarea, AgendaVistas and the nullable ints, and the adapter
 * turns a null TipoTarea or AgendaVistas into -1 and "" before calling the data layer.
 */
using System;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Crud;

namespace Alpha.BO.Seguimiento
{
    public class AgendaSearchBO
    {
        private String carpeta = null;
        /// <summary>
        /// -1 is the starting value for both plain int ids; these defaults are forwarded to the
        /// data layer unchanged.
        /// </summary>
        private int idSeguimiento = -1;
        private int idEstado = -1;
        private TipoTarea tipoTarea = null;
        private AgendaVistas agendaVistas = null;
        private String busqueda = null;
        /// <summary>
        /// Taken when the instance is created, so a reused search object keeps that moment until
        /// Fecha is set again.
        /// </summary>
        private DateTime fecha = System.DateTime.Now;
        /// <summary>
        /// Unlike the plain int ids, these three use null rather than -1 when not set.
        /// </summary>
        private int? idSeguimientoTareas = null;
        /// <summary>
        /// Backing field of IdServicio.
        /// </summary>
        private int? idServicion = null;
        private int? finalizado = null;

        public int? IdServicio
        {
            get { return idServicion; }
            set { idServicion = value; }
        }
        public int? Finalizado
        {
            get { return finalizado; }
            set { finalizado = value; }
        }
        public int? IdSeguimientoTareas
        {
            get { return idSeguimientoTareas; }
            set { idSeguimientoTareas = value; }
        }
        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }
        public int IdSeguimiento { 
            get {
                return idSeguimiento;
            }
            set {
                    idSeguimiento = value;        
            }
        }

        public int IdEstado{ 
            get {
                return idEstado;
            }
            set {
                idEstado = value;
            }
        }

        public TipoTarea TipoTarea{ 
            get {
                return tipoTarea;
            }
            set {
                tipoTarea = value;        
            }
        }

        public AgendaVistas AgendaVistas{ 
            get {
                return agendaVistas;
            }
            set {
                agendaVistas = value;
            }
        }

        public String Busqueda { 
            get{
                return busqueda;
            }
            set {
                busqueda = value;
            }
        }

        public String Carpeta { 
            get {
                return carpeta;
            }
            set {
                carpeta = value;
            }
        }        
    }
}
