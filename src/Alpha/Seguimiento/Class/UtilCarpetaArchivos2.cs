/*
 * Builds and creates document folder paths of the form base\client\operation\folder number. The
 * base is either the configured documents path or its Papelera subfolder. Both public entry points
 * end up in the private four-argument getCrearCarpetaDestino, which cleans each name and creates
 * each missing level in turn.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Alpha.Util.Log;
using Alpha.DAO.Seguimiento;


namespace Alpha.Seguimiento.Class
{
    public static class UtilCarpetaArchivos2
    {
        #region Metodos Auxiliares
        /// <summary>
        /// Strips every invalid file-name or path character. For example, "12/24:A" becomes
        /// "1224A". A null name throws on the first Replace.
        /// </summary>
        public static string cleanFolderNameInvalidChar(string nameFolder)
        {
            string invalidChars = new String(Path.GetInvalidFileNameChars()) + new String(Path.GetInvalidPathChars());

            foreach (char c in invalidChars)
            {
                nameFolder = nameFolder.Replace(c.ToString(), "");
            }
            return nameFolder;
        }

        public static string getCrearCarpetaDestinoEnPapelera(string Cliente, string NroCarpeta, string Operacion)
        {
            string fullPathDestino = "";

            fullPathDestino = ParametrosDA.Parametro.PathDocumentos;
            // Trash paths mirror the normal layout under PathDocumentos\Papelera.
            fullPathDestino = Path.Combine(fullPathDestino, "Papelera");
            return getCrearCarpetaDestino(Cliente, NroCarpeta, Operacion, fullPathDestino);
        }

        private static string getCrearCarpetaDestino(string Cliente, string NroCarpeta, string Operacion, string fullPathDestino)
        {
            // Both SIMI variants are stored under one IMPORTACION folder, so they share a
            // destination.
            if (Operacion == "SIMI" || Operacion == "SIMI-SIRA-SEDI")
            {
                Operacion = "IMPORTACION";
            }

            if (!Directory.Exists(fullPathDestino))
                Directory.CreateDirectory(fullPathDestino);

            // Only the client name is trimmed, so a NroCarpeta with surrounding spaces keeps them
            // in its folder name.
            Cliente = Cliente.Trim();
            string aux = cleanFolderNameInvalidChar(Cliente);
            // If cleaning leaves an empty name, Path.Combine returns the base unchanged and this
            // level is skipped. For example, client "  ACME  " with operation "SIMI" and number
            // "7/1" gives base\ACME\IMPORTACION\71.
            fullPathDestino = Path.Combine(fullPathDestino, aux);

            if (!Directory.Exists(fullPathDestino))
                Directory.CreateDirectory(fullPathDestino);

            aux = cleanFolderNameInvalidChar(Operacion);
            fullPathDestino = Path.Combine(fullPathDestino, aux);
            if (!Directory.Exists(fullPathDestino))
                Directory.CreateDirectory(fullPathDestino);

            string aux2 = "";
            aux2 = cleanFolderNameInvalidChar(NroCarpeta);
            fullPathDestino = Path.Combine(fullPathDestino, aux2);
            if (!Directory.Exists(fullPathDestino))
                Directory.CreateDirectory(fullPathDestino);

            return fullPathDestino;
        }

        public static string getCrearCarpetaDestino(string Cliente, string NroCarpeta, string Operacion)
        {
            string fullPathDestino = "";

            fullPathDestino = ParametrosDA.Parametro.PathDocumentos;
            return getCrearCarpetaDestino(Cliente, NroCarpeta, Operacion, fullPathDestino);
        }

        #endregion
    }
}
