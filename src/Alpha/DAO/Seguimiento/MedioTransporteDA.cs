using System.Collections.Generic;
using Alpha.Util.Crud;

namespace Alpha.DAO.Seguimiento
{
    public static class MedioTransporteDA
    {
        /// <summary>
        /// The means of transport whose declaration code is the given one; an empty list when none.
        /// </summary>
        public static List<MedioTransporte> SelectByCodigoMaria(string codigoMaria)
        {
            return DbMap.Select<MedioTransporte>("SELECT * FROM MedioTransporte WHERE CodigoMaria = @CodigoMaria ORDER BY Id",
                "@CodigoMaria", codigoMaria) ?? new List<MedioTransporte>();
        }

        public static List<MedioTransporte> SelectByIdVia(string idVia)
        {
            return DbMap.Select<MedioTransporte>("SELECT * FROM MedioTransporte WHERE IdVia = @IdVia ORDER BY Descripcion",
                "@IdVia", idVia);
        }
    
        public static MedioTransporte MedioTransporteSelectById(int id)
        {
            return DbMap.First<MedioTransporte>("SELECT * FROM MedioTransporte WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// The means of transport offered to the screen that opened the list; every screen (or
        /// none) is offered all of them.
        /// </summary>
        public static List<MedioTransporte> SelectBy(ICRUD parent)
        {
            return DbMap.Select<MedioTransporte>("SELECT * FROM MedioTransporte ORDER BY Descripcion, Id");
        }

        /// <summary>
        /// Gives the new Id, or -1 on error.
        /// </summary>
        public static int MedioTransporteInsert(MedioTransporte obj)
        {
            return DbMap.InsertAll("MedioTransporte", obj);
        }

        public static int MedioTransporteUpDate(MedioTransporte obj)
        {
            return DbMap.UpdateAll("MedioTransporte", obj);
        }

        public static int MedioTransporteDeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM MedioTransporte WHERE Id = @Id", "@Id", id);
        }
    }
}
