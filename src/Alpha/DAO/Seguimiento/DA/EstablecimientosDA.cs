/*
 * Keeps the branches in table Establecimientos, each with a row Id and a Codigo. Reads, the
 * existence check and delete match on Codigo, while update matches on Id. selectById is only
 * another name for the lookup by Codigo.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class EstablecimientosDA
    {
        public Establecimientos selectFirstByCodigo(int codigo)
        {
            return DbMap.First<Establecimientos>("SELECT * FROM Establecimientos WHERE Codigo = @Codigo", "@Codigo", codigo);
        }

        public List<Establecimientos> selectAll()
        {
            return DbMap.Select<Establecimientos>("SELECT * FROM Establecimientos ORDER BY Codigo");
        }

        /// <summary>
        /// The branch of the code (the screens' id of a branch), or null.
        /// </summary>
        public Establecimientos selectById(int codigo)
        {
            return selectFirstByCodigo(codigo);
        }

        public bool existByCodigo(int codigo)
        {
            // Counts rows instead of loading one. A null scalar, as when the query could not run,
            // counts as not existing, so a failed read gives false.
            object count = DbMap.Scalar("SELECT COUNT(*) FROM Establecimientos WHERE Codigo = @Codigo", "@Codigo", codigo);
            return count != null && System.Convert.ToInt32(count) > 0;
        }

        public int insert(Establecimientos obj)
        {
            // Codigo is written from the object, not generated here. The audit fields Creadopor,
            // Creadoel, Modificadopor and Modificadoel are stored exactly as the caller set them.
            return DbMap.Insert("INSERT INTO Establecimientos (Codigo, Razon_Social, Prefijo, Cuit, Creadopor, Creadoel, Modificadopor, Modificadoel) " +
                "VALUES (@Codigo, @Razon_Social, @Prefijo, @Cuit, @Creadopor, @Creadoel, @Modificadopor, @Modificadoel)",
                "@Codigo", obj.Codigo, "@Razon_Social", obj.Razon_Social, "@Prefijo", obj.Prefijo, "@Cuit", obj.Cuit,
                "@Creadopor", obj.Creadopor, "@Creadoel", obj.Creadoel, "@Modificadopor", obj.Modificadopor, "@Modificadoel", obj.Modificadoel);
        }

        /// <summary>
        /// Saves the row the branch was read from (its Id), its code included.
        /// </summary>
        public int update(Establecimientos obj)
        {
            // Every column, the creation audit fields included, is overwritten from the object, so
            // the object must still carry the values read from the row.
            return DbMap.Execute("UPDATE Establecimientos SET Codigo = @Codigo, Razon_Social = @Razon_Social, Prefijo = @Prefijo, Cuit = @Cuit, " +
                "Creadopor = @Creadopor, Creadoel = @Creadoel, Modificadopor = @Modificadopor, Modificadoel = @Modificadoel WHERE Id = @Id",
                "@Codigo", obj.Codigo, "@Razon_Social", obj.Razon_Social, "@Prefijo", obj.Prefijo, "@Cuit", obj.Cuit,
                "@Creadopor", obj.Creadopor, "@Creadoel", obj.Creadoel, "@Modificadopor", obj.Modificadopor, "@Modificadoel", obj.Modificadoel, "@Id", obj.Id);
        }

        public int deleteById(int codigo)
        {
            // Deletes by Codigo, so every row with that code is removed.
            return DbMap.Execute("DELETE FROM Establecimientos WHERE Codigo = @Codigo", "@Codigo", codigo);
        }
    }
}
