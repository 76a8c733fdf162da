using System;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Next folder numbers, one scheme per installation (see CarpetasBO). Every scheme keeps its
    /// own counter per branch (and per series, service, year or month as its name says); the user
    /// a scheme receives does not change the number. An empty text means the counter could not
    /// be read.
    /// </summary>
    public static class CarpetaDA
    {
        private static string numero(string clave, int digitos)
        {
            int n = ContadorCarpetas.Siguiente(clave);
            return n < 0 ? "" : n.ToString().PadLeft(digitos, '0');
        }

        private static int idServicio(Servicios servicio)
        {
            return servicio == null ? 0 : servicio.ID;
        }

        private static string anio()
        {
            return (DateTime.Now.Year % 100).ToString("00");
        }

        private static string mes()
        {
            return anio() + DateTime.Now.Month.ToString("00");
        }

        /// <summary>One series per branch and key (service or fixed series): "000123".</summary>
        public static string getNroCarpetaUnico(int codigoEstablecimiento, int serie)
        {
            return numero("UNICO-" + codigoEstablecimiento + "-" + serie, 6);
        }

        /// <summary>Series 1 (I), 2 (E), 3 (A) or 4 (none) per branch: "000123".</summary>
        public static string getNroCarpetaDravaRio(int codigoEstablecimiento, int serie)
        {
            return numero("DRAVARIO-" + codigoEstablecimiento + "-" + serie, 6);
        }

        public static string getNroCarpetaICON(int codigoEstablecimiento, int serie)
        {
            return numero("ICON-" + codigoEstablecimiento + "-" + serie, 6);
        }

        /// <summary>Per branch and year: "24-00123".</summary>
        public static string getNroCarpetaRALVITIX(int codigoEstablecimiento)
        {
            string a = anio();
            return a + "-" + numero("RALVITIX-" + codigoEstablecimiento + "-" + a, 5);
        }

        /// <summary>Per branch: "00123".</summary>
        public static string getNroCarpetaValneTix(int codigoEstablecimiento)
        {
            return numero("VALNETIX-" + codigoEstablecimiento, 5);
        }

        /// <summary>Per branch, year and series: "00123/24".</summary>
        public static string getNroCarpetaNeo(decimal usuarioId, int anioCarpeta, int mesCarpeta, int codigoEstablecimiento, int serie)
        {
            return numero("NEO-" + codigoEstablecimiento + "-" + serie + "-" + anioCarpeta, 5) + "/" + (anioCarpeta % 100).ToString("00");
        }

        /// <summary>
        /// Per branch, service and year: the counter and the year; the caller composes the text.
        /// </summary>
        public static NroCarpetaDetalle getNroInternoXMesXAnioXEmpresaXServicio(decimal usuarioId, int anioCarpeta, int mesCarpeta, int codigoEstablecimiento, int servicio)
        {
            NroCarpetaDetalle detalle = new NroCarpetaDetalle();
            detalle.Anio = anioCarpeta;
            detalle.IdCarpeta = ContadorCarpetas.Siguiente("ANIO-" + codigoEstablecimiento + "-" + servicio + "-" + anioCarpeta);
            detalle.NroCapeta = detalle.IdCarpeta.ToString();
            detalle.Id = DbMap.Insert("INSERT INTO NroCarpetaDetalle (NroCapeta, Anio, IdCarpeta, Usar) VALUES (@NroCapeta, @Anio, @IdCarpeta, 1)",
                "@NroCapeta", detalle.NroCapeta, "@Anio", detalle.Anio, "@IdCarpeta", detalle.IdCarpeta);
            detalle.Usar = detalle.Id > 0;
            return detalle;
        }

        /// <summary>Per branch, service and year: "2400123".</summary>
        public static string getNroCarpetaSimiTorveNor(int codigoEstablecimiento, Servicios servicio)
        {
            string a = anio();
            return a + numero("SIMI-" + codigoEstablecimiento + "-" + idServicio(servicio) + "-" + a, 5);
        }

        /// <summary>Per branch, service and month: "2405-0123".</summary>
        public static string getNroCarpetaXMesTorveNor(decimal usuarioId, int codigoEstablecimiento, Servicios servicio)
        {
            string m = mes();
            return m + "-" + numero("XMESTN-" + codigoEstablecimiento + "-" + idServicio(servicio) + "-" + m, 4);
        }

        /// <summary>Per branch and service (none: the branch's own series), no leading zeros: "123".</summary>
        public static string getNroCarpetaSinCeros(int codigoEstablecimiento, Servicios servicio)
        {
            return numero("SINCEROS-" + codigoEstablecimiento + "-" + idServicio(servicio), 1);
        }

        /// <summary>Per branch and service: "00123".</summary>
        public static string getNroCarpetaCls(int codigoEstablecimiento, Servicios servicio)
        {
            return numero("CLS-" + codigoEstablecimiento + "-" + idServicio(servicio), 5);
        }

        /// <summary>Per branch, service and month: "2405001".</summary>
        public static string getNroCarpetaXMes(decimal usuarioId, int codigoEstablecimiento, Servicios servicio)
        {
            string m = mes();
            return m + numero("XMES-" + codigoEstablecimiento + "-" + idServicio(servicio) + "-" + m, 3);
        }

        /// <summary>Per branch, service and year: "00123-24".</summary>
        public static string getNroCarpetaDorteRa(decimal usuarioId, int codigoEstablecimiento, Servicios servicio)
        {
            string a = anio();
            return numero("DORTERA-" + codigoEstablecimiento + "-" + idServicio(servicio) + "-" + a, 5) + "-" + a;
        }

        /// <summary>Per branch and year, all services together: "24/00123".</summary>
        public static string getNroCarpetaCustomBrokers(decimal usuarioId, int codigoEstablecimiento, Servicios servicio)
        {
            string a = anio();
            return a + "/" + numero("CB-" + codigoEstablecimiento + "-" + a, 5);
        }

        /// <summary>One series for every branch and service: "000123".</summary>
        public static string getNroCarpetaTodo(decimal usuarioId, int codigoEstablecimiento, Servicios servicio)
        {
            return numero("TODO", 6);
        }

        /// <summary>Per branch and month, all services together: "2405-0123".</summary>
        public static string getNroCarpetaXMesTaltenor(decimal usuarioId, int codigoEstablecimiento, Servicios servicio)
        {
            string m = mes();
            return m + "-" + numero("XMESTA-" + codigoEstablecimiento + "-" + m, 4);
        }

        /// <summary>
        /// Next suffix for a folder opened from the base folder (IC06 and cancellations): 1, 2...
        /// per base folder, branch and service.
        /// </summary>
        public static int getProximoContadorByCarpetaIC06(string carpeta, int codigoEstablecimiento, int idServicio)
        {
            return ContadorCarpetas.Siguiente("IC06-" + carpeta + "-" + codigoEstablecimiento + "-" + idServicio);
        }

        /// <summary>
        /// Next suffix for an internal folder of the base folder: 1, 2... per base folder, branch
        /// and service.
        /// </summary>
        public static int getContadorCarpetaInterno(string carpeta, int codigoEstablecimiento, int idServicio)
        {
            return ContadorCarpetas.Siguiente("INTERNO-" + carpeta + "-" + codigoEstablecimiento + "-" + idServicio);
        }

        /// <summary>
        /// Next suffix for an internal folder of the folder opened with number-detail row
        /// idNroCarpetaDetalle: 1, 2... per row.
        /// </summary>
        public static int getProximoInternoXMesXAnioXEmpresaXServicioContador(int idNroCarpetaDetalle)
        {
            return ContadorCarpetas.Siguiente("DETALLE-" + idNroCarpetaDetalle);
        }
    }
}
