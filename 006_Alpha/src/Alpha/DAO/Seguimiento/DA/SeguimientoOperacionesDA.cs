using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SeguimientoOperacionesDA
    {
        public SeguimientoOperaciones selectById(int id)
        {
            return DbMap.First<SeguimientoOperaciones>("SELECT * FROM SeguimientoOperaciones WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// The folder the declaration is registered in; null when it is in none.
        /// </summary>
        public SeguimientoOperaciones getCarpetaByDespacho(string despacho)
        {
            return DbMap.First<SeguimientoOperaciones>("SELECT * FROM SeguimientoOperaciones WHERE Despacho = @Despacho ORDER BY Id",
                "@Despacho", despacho);
        }

        /// <summary>
        /// The registered folders that have no "Despacho" document filed yet (the declaration's PDF
        /// is then copied in); an empty list when none.
        /// </summary>
        public List<SeguimientoOperaciones> SelectParaAdjuntarPdfsOficializados()
        {
            return DbMap.Select<SeguimientoOperaciones>("SELECT * FROM SeguimientoOperaciones o WHERE o.FlagOficializado = 1 AND NOT EXISTS " +
                "(SELECT 1 FROM SeguimientoDocumentos d INNER JOIN TiposDocumentos td ON td.Id = d.IdTipoDocumento " +
                "WHERE d.IdSeguimiento = o.Id AND td.Documento = 'Despacho') ORDER BY o.Id") ?? new List<SeguimientoOperaciones>();
        }
    }
}
