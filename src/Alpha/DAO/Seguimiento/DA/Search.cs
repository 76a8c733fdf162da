using System;

namespace Alpha.DAO.Seguimiento.DA
{
    /// <summary>
    /// The filter of the operations list (SeguimientoOperacionesDA.SearchBy2). A null field does
    /// not filter.
    /// </summary>
    public class Search
    {
        /// <summary>0: every folder; otherwise folders in that state are left out.</summary>
        public int listaoperaciones;
        public int? codigoEstablecimiento;
        public int? idServicio;
        public string aduana;
        public string cliente;
        public DateTime? fechaCreacionInicio;
        public DateTime? fechaCreacionFin;
        /// <summary>Which date the range applies to (FechasTipo.Codigo); null is the creation date.</summary>
        public int? tipoFechaId;
        /// <summary>1 registered (oficializada), 0 not.</summary>
        public int? oficializada;
        public string contenedores;
        public string carpeta;
        public string vuestraReferencia;
        public string referencias;
        public string datosTransporte;
        /// <summary>Text looked for in the folder number, references, client, declaration and transport.</summary>
        public string search;
        public decimal? idGrupo;
        /// <summary>TipoDespacho.Codigo: "I" import, "E" export, other codes the rest.</summary>
        public string tipoDespacho;
        /// <summary>The report picked in the status reports: 0 status, 1 SIMI folders.</summary>
        public int? ReporteGenerar;
    }
}
