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
            return DbMap.Execute("UPDATE Demoras SET Demora = @Demora, Descripcion = @Descripcion, PostOficializacion = @PostOficializacion, AplicaIntervencion = @AplicaIntervencion WHERE Id = @Id",
                "@Demora", obj.Demora, "@Descripcion", obj.Descripcion, "@PostOficializacion", obj.PostOficializacion, "@AplicaIntervencion", obj.AplicaIntervencion, "@Id", obj.Id);
        }

        public int deleteById(int id)
        {
            return DbMap.Execute("DELETE FROM Demoras WHERE Id = @Id", "@Id", id);
        }
    }
}
