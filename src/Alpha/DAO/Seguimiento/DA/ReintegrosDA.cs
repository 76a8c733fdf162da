/*
 * Lists, adds and removes refunds in table Reintegros. The list overlays each refund's state and
 * remark with those saved in SeguimientoReintegroDatos for the same dispatch, and takes the
 * state's name from EstadoReintegro.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class ReintegrosDA
    {
        /// <summary>
        /// The refunds with the state and remark last saved for their dispatch.
        /// </summary>
        public List<Reintegros> selectAll()
        {
            // Saved data is matched on r.NumeroOficializacion = d.Despacho. COALESCE prefers the
            // saved value: a saved state of 3 over a stored state of 1 gives 3. It falls back to
            // the refund's own column when there is no saved row or it holds NULL. The state name
            // is joined on that same chosen ID, so the name and IdEstadoReintegro agree. Rows come
            // newest registration first, with Id breaking ties.
            return DbMap.Select<Reintegros>("SELECT r.Id, r.Carpeta, r.NombreOperacion, r.Cliente, r.Mercaderia, r.VuestraReferencia,"
                + " r.FechaOficializacion, r.NumeroOficializacion, r.EstadoOficializacion, r.MONTO, r.MONTO_BASE, r.COEFICIENTE_APLICADO,"
                + " r.CODIGO_CONCEPTO, COALESCE(d.ObservacionReintegro, r.ObservacionReintegro) AS ObservacionReintegro,"
                + " COALESCE(d.IdEstadoReintegro, r.IdEstadoReintegro) AS IdEstadoReintegro, e.Nombre AS EstadoReintegro"
                + " FROM Reintegros r LEFT JOIN SeguimientoReintegroDatos d ON d.Despacho = r.NumeroOficializacion"
                + " LEFT JOIN EstadoReintegro e ON e.ID = COALESCE(d.IdEstadoReintegro, r.IdEstadoReintegro)"
                + " ORDER BY r.FechaOficializacion DESC, r.Id");
        }

        public int insert(Reintegros obj)
        {
            // Writes every column except Id. The state and remark stored here are the fallbacks
            // the list uses when nothing is saved for the dispatch.
            return DbMap.Insert("INSERT INTO Reintegros (Carpeta, NombreOperacion, Cliente, Mercaderia, VuestraReferencia, FechaOficializacion,"
                + " NumeroOficializacion, EstadoOficializacion, ObservacionReintegro, MONTO, MONTO_BASE, COEFICIENTE_APLICADO, CODIGO_CONCEPTO,"
                + " IdEstadoReintegro) VALUES (@Carpeta, @NombreOperacion, @Cliente, @Mercaderia, @VuestraReferencia, @FechaOficializacion,"
                + " @NumeroOficializacion, @EstadoOficializacion, @ObservacionReintegro, @MONTO, @MONTO_BASE, @COEFICIENTE_APLICADO,"
                + " @CODIGO_CONCEPTO, @IdEstadoReintegro)",
                "@Carpeta", obj.Carpeta, "@NombreOperacion", obj.NombreOperacion, "@Cliente", obj.Cliente, "@Mercaderia", obj.Mercaderia,
                "@VuestraReferencia", obj.VuestraReferencia, "@FechaOficializacion", obj.FechaOficializacion,
                "@NumeroOficializacion", obj.NumeroOficializacion, "@EstadoOficializacion", obj.EstadoOficializacion,
                "@ObservacionReintegro", obj.ObservacionReintegro, "@MONTO", obj.MONTO, "@MONTO_BASE", obj.MONTO_BASE,
                "@COEFICIENTE_APLICADO", obj.COEFICIENTE_APLICADO, "@CODIGO_CONCEPTO", obj.CODIGO_CONCEPTO,
                "@IdEstadoReintegro", obj.IdEstadoReintegro);
        }

        public int deleteById(int id)
        {
            return DbMap.Execute("DELETE FROM Reintegros WHERE Id = @Id", "@Id", id);
        }
    }
}
