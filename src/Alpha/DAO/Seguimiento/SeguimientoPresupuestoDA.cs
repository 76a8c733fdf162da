using System;
using System.Collections.Generic;
using System.Data;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// The quotes (table SeguimientoPresupuesto) and the tables their print is made of.
    /// </summary>
    public static class SeguimientoPresupuestoDA
    {
        /// <summary>
        /// The quotes in that state, newest first (the budget lists).
        /// </summary>
        public static List<SeguimientoPresupuesto> SelectByEstado(int estado)
        {
            return DbMap.Select<SeguimientoPresupuesto>("SELECT * FROM SeguimientoPresupuesto WHERE Estado = @Estado ORDER BY Id DESC", "@Estado", estado);
        }

        public static SeguimientoPresupuesto SeguimientoPresupuestoSelectById(int id)
        {
            return DbMap.First<SeguimientoPresupuesto>("SELECT * FROM SeguimientoPresupuesto WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Adds the quote; gives its new Id (also set on it), -1 on error.
        /// </summary>
        public static int SeguimientoPresupuestoInsert(SeguimientoPresupuesto presupuesto)
        {
            if (presupuesto.FechaCreacion == DateTime.MinValue)
                presupuesto.FechaCreacion = DateTime.Now;
            if (presupuesto.FechaModificado == DateTime.MinValue)
                presupuesto.FechaModificado = presupuesto.FechaCreacion;
            int id = DbMap.InsertAll("SeguimientoPresupuesto", presupuesto);
            if (id > 0)
                presupuesto.Id = id;
            return id;
        }

        /// <summary>
        /// Saves every field of the quote; gives the rows saved, -1 on error.
        /// </summary>
        public static int SeguimientoPresupuestoUpDate(SeguimientoPresupuesto presupuesto)
        {
            return DbMap.UpdateAll("SeguimientoPresupuesto", presupuesto);
        }

        /// <summary>
        /// The quote's header for its print, with the names of its branch, service, operation,
        /// sale condition and currencies.
        /// </summary>
        public static DataTable getDTPresupuestoPrinter(int id)
        {
            return DbMap.Table("Presupuesto",
                "SELECT p.Id, p.Carpeta, p.FechaCreacion, e.Razon_Social AS Establecimiento, s.Nombre AS Servicio, o.Nombre AS Operacion, " +
                "p.IdSubRegimen, p.Cliente, p.Cuit, p.Contacto, p.eMail, p.Telefono, p.Despachante, p.VendedorComprador, p.VuestraReferencia, " +
                "p.Mercaderia, p.Descripcion, p.Aduana, p.OrigenDestino, p.Via, p.MedioTransporte, p.DatosTransporte, p.FechaArribo, " +
                "c.Codigo AS CondicionVenta, p.IdDivisasCostos, p.Costos, p.IdDivisaFlete, p.Flete, p.IdDivisasSeguro, p.Seguro, " +
                "p.AjusteIncluir, p.AjusteDeducir, p.BaseImponible, p.BaseIva, p.TipoDeCambio, p.TipoDeCambio2 " +
                "FROM SeguimientoPresupuesto p LEFT JOIN Establecimientos e ON e.Codigo = p.CodigoEstablecimiento " +
                "LEFT JOIN Servicios s ON s.ID = p.IdServicio LEFT JOIN Operaciones o ON o.Id = p.IdOperacion " +
                "LEFT JOIN CondicionVenta c ON c.Id = p.IdCondicionVenta WHERE p.Id = @Id", "@Id", id);
        }

        /// <summary>
        /// The quote's cost lines that are shown (not the hidden ones) for its print.
        /// </summary>
        public static DataTable getDTPresupuestoConceptos(int id)
        {
            return DbMap.Table("Conceptos",
                "SELECT Conceptos, ValorNetoP, ValorIvaP, ValorP, ValorNetoD, ValorIvaD, ValorD FROM SeguimientoPresuConceptos " +
                "WHERE IdPresupuesto = @Id AND Visible = 1 ORDER BY Id", "@Id", id);
        }

        /// <summary>
        /// The quote's duty lines, with the name of their kind, for its print.
        /// </summary>
        public static DataTable getDTPresupuestoLiquidacion(int id)
        {
            return DbMap.Table("Liquidacion",
                "SELECT l.Codigo, l.Descripcion, t.Descripcion AS TipoLiquidacion, l.[Value] FROM SeguimientoPresuLiquidacion l " +
                "LEFT JOIN TipoLiquidacion t ON t.Id = l.TipoLiquidacion WHERE l.IdPresupuesto = @Id ORDER BY l.Id", "@Id", id);
        }

        public static DataTable getDTPresupuestoReferencias(int id)
        {
            return DbMap.Table("Referencias",
                "SELECT Referencia, Descripcion FROM SeguimientoPresuReferencias WHERE IdPresupuesto = @Id ORDER BY Id", "@Id", id);
        }

        /// <summary>
        /// One row with the quote's totals as the screen computed them (PresupuestoBO).
        /// </summary>
        public static DataTable getDTPresupuestTotales(int id, decimal subTotalPesos, decimal subTotalDolar, decimal totalPesos)
        {
            DataTable table = new DataTable("Totales");
            table.Columns.Add("IdPresupuesto", typeof(int));
            table.Columns.Add("SubTotalPesos", typeof(decimal));
            table.Columns.Add("SubTotalDolar", typeof(decimal));
            table.Columns.Add("TotalPesos", typeof(decimal));
            table.Rows.Add(id, subTotalPesos, subTotalDolar, totalPesos);
            return table;
        }

        /// <summary>
        /// The header, cost lines, duty lines and references of the quote together.
        /// </summary>
        public static DataSet getDataSetPresupuestoPrinter(int id)
        {
            DataSet set = new DataSet("PresupuestoPrinter");
            foreach (DataTable table in new DataTable[] { getDTPresupuestoPrinter(id), getDTPresupuestoConceptos(id),
                getDTPresupuestoLiquidacion(id), getDTPresupuestoReferencias(id) })
            {
                if (table != null)
                    set.Tables.Add(table);
            }
            return set;
        }

        /// <summary>
        /// Deletes the quote with its lines and references; gives the rows of the quote deleted, -1 on error.
        /// </summary>
        public static int SeguimientoPresupuestoDeleteById(int id)
        {
            DbMap.Execute("DELETE FROM SeguimientoPresuConceptos WHERE IdPresupuesto = @Id", "@Id", id);
            DbMap.Execute("DELETE FROM SeguimientoPresuLiquidacion WHERE IdPresupuesto = @Id", "@Id", id);
            DbMap.Execute("DELETE FROM SeguimientoPresuReferencias WHERE IdPresupuesto = @Id", "@Id", id);
            return DbMap.Execute("DELETE FROM SeguimientoPresupuesto WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// The quotes of one operation (IdSeguimiento), newest first, deleted ones left out.
        /// </summary>
        public static List<SeguimientoPresupuesto> SelectByIdSeguimiento(int idSeguimiento)
        {
            return DbMap.Select<SeguimientoPresupuesto>("SELECT * FROM SeguimientoPresupuesto WHERE IdSeguimiento = @IdSeguimiento AND Estado <> @Borrado ORDER BY Id DESC",
                "@IdSeguimiento", idSeguimiento, "@Borrado", (int)SeguimientoPresupuesto.Estados.Borrado);
        }
    }
}
