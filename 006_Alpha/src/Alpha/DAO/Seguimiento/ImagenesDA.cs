using System;
using System.IO;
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
