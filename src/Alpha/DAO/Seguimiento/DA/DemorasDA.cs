/*
 * Keeps the catalogue of delay kinds in table Demoras. Insert and update write the same four
 * columns (Demora, Descripcion, PostOficializacion, AplicaIntervencion), update and delete match
 * on Id, and reads sort or match on the Demora name.
 */
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class DemorasDA
    {
        public int insert(Demoras obj)
        {
            return DbMap.Insert("INSERT INTO Demoras (Demora, Descripcion, PostOficializacion, AplicaIntervencion) VALUES (@Demora, @Descripcion, @PostOficializacion, @AplicaIntervencion)",
                "@Demora", obj.Demora, "@Descripcion", obj.Descripcion, "@PostOficializacion", obj.PostOficializacion, "@AplicaIntervencion", obj.AplicaIntervencion);
        }

        public int update(Demoras obj)
        {
            // Id only selects the row and is not among the columns written, so a kind keeps its Id
            // across edits.
            return DbMap.Execute("UPDATE Demoras SET Demora = @Demora, Descripcion = @Descripcion, PostOficializacion = @PostOficializacion, AplicaIntervencion = @AplicaIntervencion WHERE Id = @Id",
                "@Demora", obj.Demora, "@Descripcion", obj.Descripcion, "@PostOficializacion", obj.PostOficializacion, "@AplicaIntervencion", obj.AplicaIntervencion, "@Id", obj.Id);
        }

        public int deleteById(int id)
        {
            return DbMap.Execute("DELETE FROM Demoras WHERE Id = @Id", "@Id", id);
        }

        /// <summary>Every kind of delay, by name; null on error.</summary>
        public System.Collections.Generic.List<Demoras> selectAll()
        {
            return DbMap.Select<Demoras>("SELECT * FROM Demoras ORDER BY Demora");
        }

        /// <summary>The kind of delay with that name, or null.</summary>
        public Demoras selectByDemora(string demora)
        {
            // The query has no ORDER BY, so if several rows share the name, which one comes back
            // is not fixed by this code.
            return DbMap.First<Demoras>("SELECT * FROM Demoras WHERE Demora = @Demora", "@Demora", demora);
        }
    }
}
