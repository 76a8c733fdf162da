/*
 * Lists, adds, renames, overwrites and deletes a user's named grid layouts in
 * SeguimientoGridFavoritos. A layout is found by computer-user name, form and view type, and then
 * by Nombre within those three. Insert and Update stamp FechaModificacion with the current time on
 * both the object and the row. Insert writes the new Id back into the object, so a later Update or
 * Delete of that object reaches its row.
 */
using System;
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class SeguimientoGridFavoritosDA
    {
        /// <summary>
        /// The user's saved layouts for one grid and view, by name.
        /// </summary>
        public static List<SeguimientoGridFavoritos> SelectByUsuarioFormTipo(string nameComputer, string formName, string tipoVista)
        {
            // All three keys must match exactly, and the result comes back sorted by Nombre.
            return DbMap.Select<SeguimientoGridFavoritos>("SELECT * FROM SeguimientoGridFavoritos WHERE NameComputer = @NameComputer AND FormName = @FormName AND TipoVista = @TipoVista ORDER BY Nombre",
                "@NameComputer", nameComputer, "@FormName", formName, "@TipoVista", tipoVista);
        }

        /// <summary>
        /// The user's layout of that name for the grid and view, or null.
        /// </summary>
        public static SeguimientoGridFavoritos SelectByNombre(string nameComputer, string formName, string tipoVista, string nombre)
        {
            // This query has no ORDER BY, so if several rows share the name, any one of them may
            // be returned.
            return DbMap.First<SeguimientoGridFavoritos>("SELECT * FROM SeguimientoGridFavoritos WHERE NameComputer = @NameComputer AND FormName = @FormName AND TipoVista = @TipoVista AND Nombre = @Nombre",
                "@NameComputer", nameComputer, "@FormName", formName, "@TipoVista", tipoVista, "@Nombre", nombre);
        }

        public static int Insert(SeguimientoGridFavoritos favorito)
        {
            favorito.FechaModificacion = DateTime.Now;
            // Id is left out of the columns.
            int id = DbMap.Insert("INSERT INTO SeguimientoGridFavoritos (NameComputer, FormName, TipoVista, Nombre, Descripcion, LayoutXml, FechaModificacion) VALUES (@NameComputer, @FormName, @TipoVista, @Nombre, @Descripcion, @LayoutXml, @FechaModificacion)",
                "@NameComputer", favorito.NameComputer, "@FormName", favorito.FormName, "@TipoVista", favorito.TipoVista, "@Nombre", favorito.Nombre,
                "@Descripcion", favorito.Descripcion, "@LayoutXml", favorito.LayoutXml, "@FechaModificacion", favorito.FechaModificacion);
            // A positive result is taken as the new Id. A zero or negative result leaves
            // favorito.Id unchanged and is returned as is.
            if (id > 0)
                favorito.Id = id;
            return id;
        }

        /// <summary>
        /// Saves name and description; the layout too when conLayout (overwrite from the grid),
        /// not when only renamed.
        /// </summary>
        public static int Update(SeguimientoGridFavoritos favorito, bool conLayout)
        {
            favorito.FechaModificacion = DateTime.Now;
            // When conLayout is false, LayoutXml on the object is ignored. For example, renaming
            // "Mensual" to "Mes" keeps its stored columns.
            if (conLayout)
                return DbMap.Execute("UPDATE SeguimientoGridFavoritos SET Nombre = @Nombre, Descripcion = @Descripcion, LayoutXml = @LayoutXml, FechaModificacion = @FechaModificacion WHERE Id = @Id",
                    "@Nombre", favorito.Nombre, "@Descripcion", favorito.Descripcion, "@LayoutXml", favorito.LayoutXml, "@FechaModificacion", favorito.FechaModificacion, "@Id", favorito.Id);
            return DbMap.Execute("UPDATE SeguimientoGridFavoritos SET Nombre = @Nombre, Descripcion = @Descripcion, FechaModificacion = @FechaModificacion WHERE Id = @Id",
                "@Nombre", favorito.Nombre, "@Descripcion", favorito.Descripcion, "@FechaModificacion", favorito.FechaModificacion, "@Id", favorito.Id);
        }

        public static int Delete(int id)
        {
            return DbMap.Execute("DELETE FROM SeguimientoGridFavoritos WHERE Id = @Id", "@Id", id);
        }
    }
}
