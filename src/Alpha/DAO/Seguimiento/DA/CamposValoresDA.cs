using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    /// <summary>
    /// The values offered for the folders' configurable fields (table CamposValores).
    /// </summary>
    public class CamposValoresDA
    {
        /// <summary>
        /// The values of field idCampo by code; null on error.
        /// </summary>
        public List<CamposValores> selectByIdCampo(int idCampo)
        {
            return DbMap.Select<CamposValores>("SELECT * FROM CamposValores WHERE IdCampo = @IdCampo ORDER BY Codigo, Id", "@IdCampo", idCampo);
        }

        /// <summary>
        /// Adds the value; gives its new Id (also set on it), -1 on error.
        /// </summary>
        public int insert(CamposValores valor)
        {
            int id = DbMap.InsertAll("CamposValores", valor);
            if (id > 0)
                valor.Id = id;
            return id;
        }

        public int update(CamposValores valor)
        {
            return DbMap.UpdateAll("CamposValores", valor);
        }

        public int deleteById(int id)
        {
            return DbMap.Execute("DELETE FROM CamposValores WHERE Id = @Id", "@Id", id);
        }
    }
}
