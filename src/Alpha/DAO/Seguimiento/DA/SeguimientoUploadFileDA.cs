using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SeguimientoUploadFileDA
    {
        /// <summary>
        /// Records a sent file; gives the new Id, -1 on error.
        /// </summary>
        public int insert(SeguimientoUploadFile upload)
        {
            return DbMap.InsertAll("SeguimientoUploadFile", upload);
        }

        /// <summary>
        /// Every sent file, newest first.
        /// </summary>
        public List<SeguimientoUploadFile> selectAll()
        {
            return DbMap.Select<SeguimientoUploadFile>("SELECT * FROM SeguimientoUploadFile ORDER BY Fecha DESC, Id DESC");
        }

        /// <summary>
        /// The files sent for one folder, newest first.
        /// </summary>
        public List<SeguimientoUploadFile> selectByIdSeguimiento(int idSeguimiento)
        {
            return DbMap.Select<SeguimientoUploadFile>("SELECT * FROM SeguimientoUploadFile WHERE IdSeguimiento = @IdSeguimiento ORDER BY Fecha DESC, Id DESC",
                "@IdSeguimiento", idSeguimiento);
        }

        /// <summary>
        /// Marks the folder's send just recorded (the one with no dispatch yet; the earlier sends keep
        /// theirs) with the sub-regime and dispatch number it was sent under; gives the rows changed,
        /// -1 on error.
        /// </summary>
        public int UpdateDespachoSeguimiento(int idSeguimiento, string subRegimen, string nroDespacho)
        {
            return DbMap.Execute("UPDATE SeguimientoUploadFile SET SubRegimen = @SubRegimen, NroDespacho = @NroDespacho WHERE IdSeguimiento = @IdSeguimiento AND NroDespacho IS NULL",
                "@SubRegimen", subRegimen, "@NroDespacho", nroDespacho, "@IdSeguimiento", idSeguimiento);
        }
    }
}
