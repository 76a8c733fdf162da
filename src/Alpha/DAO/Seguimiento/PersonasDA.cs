using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>The rows of table Personas.</summary>
    public static class PersonasDA
    {
        /// <summary>The rows with that Baja (0 the ones in use), by name; null on error.</summary>
        public static List<Personas> SelectByBaja(int baja)
        {
            return DbMap.Select<Personas>("SELECT * FROM Personas WHERE Baja = @Baja ORDER BY Nombre, Apellido", "@Baja", baja);
        }

        public static Personas PersonasSelectById(int id)
        {
            return DbMap.First<Personas>("SELECT * FROM Personas WHERE Id = @Id", "@Id", id);
        }

        /// <summary>Gives the new Id, or -1 on error.</summary>
        public static int PersonasInsert(Personas obj)
        {
            obj.Id = DbMap.InsertAll("Personas", obj);
            return obj.Id;
        }

        /// <summary>Gives the rows saved, or -1 on error.</summary>
        public static int PersonasUpDate(Personas obj)
        {
            return DbMap.UpdateAll("Personas", obj);
        }
    }
}
