using System;
using System.Collections.Generic;
using System.IO;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.DAO.Seguimiento
{
    public static class ImagenesDA
    {
        /// <summary>
        /// The image kept under the tag; null when there is none.
        /// </summary>
        public static Imagenes SelectByTag(string tag)
        {
            return DbMap.First<Imagenes>("SELECT * FROM Imagenes WHERE Tag = @Tag ORDER BY Id", "@Tag", tag);
        }

        public static Imagenes ImagenesSelectById(int id)
        {
            return DbMap.First<Imagenes>("SELECT * FROM Imagenes WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// The images offered to the screen that opened the list; every screen (or none) is
        /// offered all of them.
        /// </summary>
        public static List<Imagenes> SelectBy(ICRUD parent)
        {
            return DbMap.Select<Imagenes>("SELECT * FROM Imagenes ORDER BY Tag, Id");
        }

        /// <summary>
        /// Gives the new Id, or -1 on error.
        /// </summary>
        public static int ImagenesInsert(Imagenes obj)
        {
            return DbMap.InsertAll("Imagenes", obj);
        }

        public static int ImagenesUpDate(Imagenes obj)
        {
            return DbMap.UpdateAll("Imagenes", obj);
        }

        public static int ImagenesDeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM Imagenes WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Writes the bytes to the file (replacing it); false when they cannot be written.
        /// </summary>
        public static bool ByteArrayToFile(string fileName, byte[] bytes)
        {
            try
            {
                File.WriteAllBytes(fileName, bytes ?? new byte[0]);
                return true;
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("[ImagenesDA ByteArrayToFile]:" + fileName + "\n" + e.Message);
                return false;
            }
        }
    }
}
