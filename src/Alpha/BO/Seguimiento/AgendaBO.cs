/*
 * Wraps one task record (ITareas) in AgendaBO, passing most of its fields straight through and
 * deriving due-date values from ConVencimiento, FechaFin and the current local time. AgendaAdapter
 * loads records from SeguimientoTareasDA, puts each in a new AgendaBO through AgendaDTO, looks up
 * its TipoTarea and stores an AgendaColor chosen by HelperVistas from DiasAlVencimiento and
 * Finalizado. Only AgendaSelectBySearch also fills Seguimiento, both Usuarios and Servicio, which
 * Operacion, CreadoPor and ModificadoPor read. UpDate sends the wrapped record back, so values
 * changed through the setters are what gets saved. AgendaDTO must be set before any member that
 * reads _agenda.
 */
using System;
using System.Collections.Generic;
using Alpha.DAO.Seguimiento;
using System.Xml.Serialization;
using Alpha.Util.Crud;
using Alpha.Generica.Dao;
using Alpha.Util;
using System.Data.SqlClient;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.BO.Seguimiento
{    
    public class AgendaBO:  IComparable
    {
        /// <summary>
        /// Holds the wrapped record; internal so AgendaAdapter.UpDate can hand it to the data
        /// layer. It is set only through AgendaDTO, and every pass-through property reads it.
        /// </summary>
        internal ITareas _agenda;
        
        /// <summary>
        /// Computed once when the adapter loads the record; later changes to Finalizado,
        /// ConVencimiento or the dates do not refresh it.
        /// </summary>
        private AgendaColor _agendaColor;
        private TipoTarea _tipoTarea;       
        
        #region IComparable Members

        /// <summary>
        /// Ordering follows int.CompareTo on Id, e.g. Id 5 against Id 9 gives a negative value, so
        /// sorting a list gives ascending Id. A null argument matches neither type test and also
        /// ends in the ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Accepts another AgendaBO or a SeguimientoTareas, compared by Id.
            if (obj is AgendaBO)
            {
                return this._agenda.Id.CompareTo(((AgendaBO)obj)._agenda.Id);
            }
            if (obj is SeguimientoTareas)
            {
                SeguimientoTareas temp = (SeguimientoTareas)obj;
                return this._agenda.Id.CompareTo(temp.Id);
            }
            else
                throw new ArgumentException("object is not a Temperature");
        }
        #endregion

        /// <summary>
        /// In the shown code, only AgendaAdapter.AgendaSelectBySearch sets this and the three
        /// properties below.
        /// </summary>
        public SeguimientoEstado1 Seguimiento { get; set; }
        public Usuarios UsuarioCreacion { get; set; }
        public Usuarios UsuarioModificacion { get; set; }
        public Servicios Servicio { get; set; }

        /// <summary>
        /// Reads Servicio.Nombre without a null check, so it needs an object that came from
        /// AgendaSelectBySearch.
        /// </summary>
        public string Operacion { 
            get { 
                return this.Servicio.Nombre;
            }
        }
          
        /// <summary>
        /// Like CreadoPor, this dereferences the Usuarios object directly; Cliente below instead
        /// returns null when Seguimiento is not set.
        /// </summary>
        public string ModificadoPor {
            get
            {
                return UsuarioModificacion.UsuarioNombre;
            }        
        }
        
        public string CreadoPor {
            get
            {
                return UsuarioCreacion.UsuarioNombre;
            }
        }
        
        
        /// <summary>
        /// Read-only here, while UsuarioIdModificacion can be set; neither setter refreshes the
        /// UsuarioCreacion or UsuarioModificacion objects.
        /// </summary>
        public decimal UsuarioIdCreacion
        {
            get
            {
                return _agenda.UsuarioIdCreacion;
            }
        }
        
        public string Cliente
        {
            get
            {
                if (this.Seguimiento!=null)
                {
                    return this.Seguimiento.Cliente;
                }
                return null;
            }
        }

        public string Carpeta
        {
            get
            {
                return _agenda.Carpeta;
            }
            set
            {
                _agenda.Carpeta = value;
            }
        }

        /// <summary>
        /// The key used by CompareTo.
        /// </summary>
        public int Id
        {
            get {

                return _agenda.Id;            
            }
        } 

        public int IdSeguimiento { 
            get {
            
                return _agenda.IdSeguimiento;
            }
        }

        public int IdSeguimientoTareas {
            get {
            
                return _agenda.IdSeguimientoTareas;
            }
        }

        public int IdEstado { 
            get {
                return _agenda.IdEstado;
            }
        }

        public string Nombre { 
            get {
            
                return _agenda.Nombre;
            }
        }

        public string Descripcion { 
            get {
            
                return _agenda.Descripcion;
            }
        }

        public DateTime FechaCreacion { 
            get {
            
                return _agenda.FechaCreacion;
            }
        }

        public DateTime? FechaInicio { 
            get {
                return _agenda.FechaInicio;
            }
        }

        public DateTime? FechaFin {
            get {
                return _agenda.FechaFin;
            }
        }

        /// <summary>
        /// Integer flag; SelectAll and SelectBy(form, grupoId) drop records whose value is 1.
        /// </summary>
        public int Finalizado { 
            get {
            
                return _agenda.Finalizado;
            }
            set {
                _agenda.Finalizado = value;
            }
        }
        
        public int Pospuesto{ 
            get {
                return _agenda.Pospuesto;
            }
            set {
                _agenda.Pospuesto = value;
            }
         
        }

        public DateTime FechaPospuesto {
            get {
                return _agenda.FechaPospuesto;            
            }
            set {
                _agenda.FechaPospuesto = value;
            }
        }

        public int Descartar {
            get {
                return _agenda.Descartar;
            }
            set {
                _agenda.Descartar = value;
            }
        
        }

        public int IDTipoTarea {
            get {
                return _agenda.IDTipoTarea;
            }
        }

        public DateTime FechaModificacion{
            get {
                return _agenda.FechaModificacion;
            }
            set {
                _agenda.FechaModificacion = value;
            }
        }

        public decimal UsuarioIdModificacion {
            get {
                return _agenda.UsuarioIdModificacion;
            }
            set {
                _agenda.UsuarioIdModificacion = value;
            }
        }

        #region Getters and Setters

        /// <summary>
        /// Write-only; assigning it shares the given record, so the setters below change that same
        /// object and UpDate later persists it.
        /// </summary>
        public ITareas AgendaDTO {
            set {
                _agenda = value;
            }
        }

        public AgendaColor AgendaColor {
            get {
                return _agendaColor;
            }
            set {
                _agendaColor = value;            
            }
        }

        public TipoTarea TipoTarea {
            get {
                return _tipoTarea;
            }
            set {
                _tipoTarea = value;
            }
        }
        #endregion

        /// <summary>
        /// Returns whole days from now to FechaFin, truncated toward zero by TimeSpan.Days: due in
        /// 2 days 20 hours gives 2, due 10 hours ago gives 0, due 1 day 5 hours ago gives -1. It
        /// also returns -1 when ConVencimiento is not 1 or FechaFin is empty.
        /// </summary>
        public int DiasAlVencimiento() {
            if(_agenda.ConVencimiento==1)
            {
                DateTime time = System.DateTime.Now;
                if (_agenda.FechaFin.HasValue)
                {
                    return (_agenda.FechaFin.Value - time).Days; 
                }
                else
                {                    
                    return -1;
                }                
            }
            else 
            {
                return -1;
            }
        }

        public string Referencia { 
            get {
                return _agenda.Referencia;
            }
            set {
                _agenda.Referencia = value;
            }
        }

        public int AlertaVencimiento{
            get {
                return _agenda.AlertaVencimiento;
            }
            set {
                _agenda.AlertaVencimiento = value;
            }
        }

        public int Reportar{
            get {
                return _agenda.Reportar;
            }
            set {
                _agenda.Reportar = value;
            }
        
        }

        public int EnviaMail {
            get {
                return _agenda.EnviaMail;
            }
            set {
                _agenda.EnviaMail = value;
            }
        }

        public int ConVencimiento {           
            get {
                return _agenda.ConVencimiento;
            }
            set {
                _agenda.ConVencimiento = value;
            }
        }
             
        /// <summary>
        /// Returns "Sin Vencimiento" without an active due date; otherwise it gives overdue text in
        /// the largest unit that is negative, or an empty string when the date is still ahead.
        /// </summary>
        public string getVenceEn() {     
            string venceEn="";
            if (_agenda.ConVencimiento == 1 && _agenda.FechaFin.HasValue)
            {
                int sust;
                // Without FechaFin the task is treated as having no due date, like DiasAlVencimiento.
                TimeSpan restante = _agenda.FechaFin.Value - System.DateTime.Now;
                // TimeSpan components share the sign of the whole span, so e.g. due 2 days 4 hours
                // ago gives Days -2 and the text "2 días atrasados".
                if (restante.Days < 0)
                {
                    sust = -1 * restante.Days;
                    venceEn = sust.ToString() + " días atrasados";                    
                }
                else
                {
                    // Reached when less than a day is overdue: due 3 hours 20 minutes ago gives
                    // Days 0, Hours -3, so "3 horas atrasadas".
                    if (restante.Hours < 0)
                    {
                        sust = -1 * restante.Hours;
                        venceEn = sust.ToString() + " horas atrasadas";                      
                    }
                    else
                    {
                        // Under one hour overdue only Minutes is negative; under one minute
                        // overdue all three are 0 and the result stays empty.
                        if (restante.Minutes < 0)
                        {
                            sust = -1 * restante.Minutes;
                            venceEn = sust.ToString() + " minutos atrasados";                           
                        }
                    }

                }
                return venceEn;
            }
            else
            {
                return "Sin Vencimiento";
            }
        }

        /// <summary>
        /// Anything that formats the object as text shows the task's Nombre.
        /// </summary>
        public override string ToString()
        {            
            return _agenda.Nombre;
        }
    }

    /// <summary>
    /// Each select builds its AgendaBOs the same way: set AgendaDTO first, then TipoTarea, then
    /// AgendaColor from DiasAlVencimiento, which needs the record in place.
    /// </summary>
    public static class AgendaAdapter { 

        /// <summary>
        /// Returns whatever SeguimientoTareasUpDate returns; AgendaColor, TipoTarea and the other
        /// looked-up objects are not sent.
        /// </summary>
        public static int UpDate(AgendaBO agenda){
            return SeguimientoTareasDA.SeguimientoTareasUpDate(agenda._agenda);        
        }

        public static List<AgendaBO> AgendaSelectBySearch(AgendaSearchBO search) {
            List<AgendaBO> lisAgendaBO = new List<AgendaBO>(); 
            // -1 is passed as the task type when the search has no TipoTarea.
            int idTipoTarea =- 1;
            #region AGendaVistas
            String campoComparacion = "";
            int cantidadDias = -1;
            // When AgendaVistas is null, "" and -1 go to the data layer in place of a date part
            // and a period.
            if (search.AgendaVistas != null)
            {
                campoComparacion = search.AgendaVistas.DatePart;
                cantidadDias = search.AgendaVistas.Periodo;
            }
            #endregion SetAgendavistas
            if (search.TipoTarea != null)
            {
                idTipoTarea = search.TipoTarea.Id;
            }            
            
            // The filters are passed by position, so their order must match TareasSelectBySearch's
            // parameters.
            List<ITareas> lisAgenda = SeguimientoTareasDA.TareasSelectBySearch( search.IdSeguimiento,search.IdEstado,idTipoTarea,search.Carpeta, search.Fecha,campoComparacion,cantidadDias,search.Busqueda,search.Finalizado,search.IdSeguimientoTareas,search.IdServicio);
            if (lisAgenda != null)
            {                
                // Each record costs five further lookups: task type, Seguimiento, two users and
                // the service.
                foreach (ITareas agen in lisAgenda)
                {                    
                    AgendaBO agendaBO = new AgendaBO();                    
                    agendaBO.AgendaDTO = agen;               
                    
                    TipoTarea tipoTarea = TipoTareaDA.TipoTareaSelectById(agen.IDTipoTarea);
                    agendaBO.TipoTarea = tipoTarea;
                    int diasAl = agendaBO.DiasAlVencimiento();                    
                    agendaBO.AgendaColor = HelperVistas.getColorVencimiento(diasAl,agen.Finalizado);
                    
                    agendaBO.Seguimiento = SeguimientoEstado1DA.SelectByIdFirst(agen.IdSeguimiento);
                    agendaBO.UsuarioCreacion = UsuariosDA.SelectFirstByUsuarioid(agen.UsuarioIdCreacion);
                    agendaBO.UsuarioModificacion = UsuariosDA.SelectFirstByUsuarioid(agen.UsuarioIdModificacion);
                    
                    agendaBO.Servicio = SqlFactoryDA.getServiciosDA().selectById(agen.IdServicio);
                    lisAgendaBO.Add(agendaBO);
                }
                // An empty result from the data layer gives an empty list; null comes back only
                // when the data layer returns null.
                return lisAgendaBO; 
            }
            
            return null;
        }

        /// <summary>
        /// Returns null when no record has this id; the result has TipoTarea and AgendaColor but
        /// not Seguimiento, users or Servicio.
        /// </summary>
        public static AgendaBO SelectBy(int id) {
                
            AgendaBO agendaBO = new AgendaBO();
            ITareas agen = SeguimientoTareasDA.SeguimientoTareasSelectById(id);
            if (agen != null)
            {
                agendaBO.AgendaDTO = agen;
                TipoTarea tipoTarea = TipoTareaDA.TipoTareaSelectById(agen.IDTipoTarea);
                agendaBO.TipoTarea = tipoTarea;
                int diasAl = agendaBO.DiasAlVencimiento();              
                agendaBO.AgendaColor = HelperVistas.getColorVencimiento(diasAl,agen.Finalizado);
                return agendaBO;
            }   
            return null;        
        }

        public static List<AgendaBO> SelectByVencidas(decimal idGrupo) {
            
            List<AgendaBO> lisAgendaBO = new List<AgendaBO>();
            List<ITareas> lisAgenda = SeguimientoTareasDA.SelectVencidas(idGrupo);
            if (lisAgenda != null)
            {
                // The loop variable is typed SeguimientoTareas, so each returned ITareas must be
                // of that class or the cast throws InvalidCastException.
                foreach (SeguimientoTareas agen in lisAgenda)
                {
                    AgendaBO agendaBO = new AgendaBO();
                    agendaBO.AgendaDTO = agen;
                    TipoTarea tipoTarea = TipoTareaDA.TipoTareaSelectById(agen.IDTipoTarea);
                    agendaBO.TipoTarea = tipoTarea;
                    int diasAl = agendaBO.DiasAlVencimiento();
                    agendaBO.AgendaColor = HelperVistas.getColorVencimiento(diasAl,agen.Finalizado);
                    lisAgendaBO.Add(agendaBO);
                }
                return lisAgendaBO;
            }  
            return null;        
        }

        /// <summary>
        /// Keeps every record returned except those with Finalizado equal to 1; SelectByVencidas
        /// keeps those too.
        /// </summary>
        public static List<AgendaBO> SelectAll()
        {
            List<AgendaBO> lisAgendaBO = new List<AgendaBO>();
            List<ITareas> lisAgenda = SeguimientoTareasDA.SelectAllActivas();
            if (lisAgenda != null)
            {
                foreach (SeguimientoTareas agen in lisAgenda)
                {
                    if (agen.Finalizado == 1)
                    {
                        continue;
                    }
                    AgendaBO agendaBO = new AgendaBO();                    
                    agendaBO.AgendaDTO = agen;
                    TipoTarea tipoTarea = TipoTareaDA.TipoTareaSelectById(agen.IDTipoTarea);
                    agendaBO.TipoTarea = tipoTarea;
                    int diasAl = agendaBO.DiasAlVencimiento();                    
                    agendaBO.AgendaColor = HelperVistas.getColorVencimiento(diasAl,agen.Finalizado);
                    lisAgendaBO.Add(agendaBO);
                }
                return lisAgendaBO;
            }
            return null;        
        }

        /// <summary>
        /// Same build and Finalizado filter as SelectAll, over the records
        /// SeguimientoTareasDA.SelectBy returns for the form and group.
        /// </summary>
        public static List<AgendaBO> SelectBy(ICRUD form,decimal grupoId) {
            
            List<AgendaBO> lisAgendaBO = new List<AgendaBO>();
            List<ITareas> lisAgenda = SeguimientoTareasDA.SelectBy(form,grupoId);
            if (lisAgenda != null)
            {
                foreach (SeguimientoTareas agen in lisAgenda)
                {
                    if (agen.Finalizado == 1)
                    {
                        continue;
                    }

                    AgendaBO agendaBO = new AgendaBO();                    
                    agendaBO.AgendaDTO = agen;
                    TipoTarea tipoTarea = TipoTareaDA.TipoTareaSelectById(agen.IDTipoTarea);
                    agendaBO.TipoTarea = tipoTarea;
                    int diasAl = agendaBO.DiasAlVencimiento();                    
                    agendaBO.AgendaColor = HelperVistas.getColorVencimiento(diasAl,agen.Finalizado);
                    lisAgendaBO.Add(agendaBO);
                }
                return lisAgendaBO;
            }
            return null;        
        }

    }
}
