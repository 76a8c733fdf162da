/*
 * Reads and writes the insurance-company catalogue in table CompaniaAseguradora through DbMap: one
 * row by Id, the whole list by name, and insert, update and delete.
 */
using System.Collections.Generic;
using Alpha.Util.Crud;

namespace Alpha.DAO.Seguimiento
{
    public static class CompaniaAseguradoraDA
    {
        public static CompaniaAseguradora CompaniaAseguradoraSelectById(int id)
        {
            return DbMap.First<CompaniaAseguradora>("SELECT * FROM CompaniaAseguradora WHERE Id = @Id", "@Id", id);
        }

        public static List<CompaniaAseguradora> SelectAll()
        {
            // Id after Compania keeps companies with the same name in a fixed order.
            return DbMap.Select<CompaniaAseguradora>("SELECT * FROM CompaniaAseguradora ORDER BY Compania, Id");
        }

        /// <summary>
        /// The companies offered to the screen that opened the list; every screen (or none) is
        /// offered all of them.
        /// </summary>
        public static List<CompaniaAseguradora> SelectBy(ICRUD parent)
        {
            // The parent screen is not consulted, so every caller gets the list SelectAll gives.
            return SelectAll();
        }

        public static int CompaniaAseguradoraInsert(CompaniaAseguradora obj)
        {
            // Only the name is written; the table assigns Id.
            return DbMap.Insert("INSERT INTO CompaniaAseguradora (Compania) VALUES (@Compania)", "@Compania", obj.Compania);
        }

        public static int CompaniaAseguradoraUpDate(CompaniaAseguradora obj)
        {
            // Only the name changes, on the row whose Id is obj.Id; when no row has that Id,
            // nothing is updated.
            return DbMap.Execute("UPDATE CompaniaAseguradora SET Compania = @Compania WHERE Id = @Id",
                "@Compania", obj.Compania, "@Id", obj.Id);
        }

        public static int CompaniaAseguradoraDeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM CompaniaAseguradora WHERE Id = @Id", "@Id", id);
        }
    }
}
