/*
 * Works out where a document is filed on disk: a folder tree under
 * ParametrosDA.Parametro.PathDocumentos, or under its Papelera subfolder, built from client,
 * operation and folder number. Missing folders are created along the way. The target file name
 * gets a numeric suffix until it no longer matches an existing file.
 */
using System;
using System.IO;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.BO.Seguimiento
{
    public static class UtilCarpetaArchivos
    {
        /// <summary>
        /// Same as getFullPathDestino but rooted at the Papelera folder; only the file name of
        /// fullPathOrigen is kept.
        /// </summary>
        public static string getFullPathDestinoPapelera(string fullPathOrigen, string Cliente, string NroCarpeta, string Operacion)
        {
            string pathDestino = null;
            pathDestino = getCrearCarpetaDestinoEnPapelera(Cliente, NroCarpeta, Operacion);
            if (pathDestino != null)
            {
                pathDestino = Path.Combine(pathDestino, Path.GetFileName(fullPathOrigen));
                return getNewFileName(pathDestino);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Tries the given path first, then FileName_2.ext, FileName_3.ext and so on, because the
        /// counter starts at 1 and is raised before use. For example, if report.pdf and
        /// report_2.pdf exist, the result is report_3.pdf.
        /// </summary>
        private static string getNewFileName(string fullPathDestino)
        {
            string fileFullPath = fullPathDestino;
            string FileName = Path.GetFileNameWithoutExtension(fileFullPath);
            string FileDir = Path.GetDirectoryName(fileFullPath);
            string FileNewName = "";

            int NumeroDuplicado = 1;
            while (File.Exists(fileFullPath))
            {
                NumeroDuplicado++;
                FileNewName = FileName + "_" + NumeroDuplicado + Path.GetExtension(fileFullPath);
                fileFullPath = FileDir + @"\" + FileNewName;
            }
            return fileFullPath;
        }

        public static string getFullPathDestino(string fullPathOrigen, string Cliente, string NroCarpeta, string Operacion)
        {
            string pathDestino = null;
            pathDestino = getCrearCarpetaDestino(Cliente, NroCarpeta, Operacion);
            if (pathDestino != null)
            {
                pathDestino = Path.Combine(pathDestino, Path.GetFileName(fullPathOrigen));
                return getNewFileName(pathDestino);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Removes every character that is invalid in a file name or path rather than replacing it,
        /// so "A/B:C" becomes "ABC". A name made only of such characters becomes "", and
        /// Path.Combine then adds no folder level for it.
        /// </summary>
        public static string cleanFolderNameInvalidChar(string nameFolder)
        {
            string stRInvalidChars = new string(System.IO.Path.GetInvalidFileNameChars()) + new string(System.IO.Path.GetInvalidPathChars());
            foreach (char ch in stRInvalidChars)
                nameFolder = nameFolder.Replace(ch.ToString(), "");
            return nameFolder;
        }

        public static string getCrearCarpetaDestinoEnPapelera(string Cliente, string NroCarpeta, string Operacion)
        {
            string pathDestino = "";
            pathDestino = ParametrosDA.Parametro.PathDocumentos;
            pathDestino = Path.Combine(pathDestino, "Papelera");
            return getCrearCarpetaDestino(Cliente, NroCarpeta, Operacion, pathDestino);

        }

        /// <summary>
        /// Builds PathRaiz\Cliente\Operacion\NroCarpeta, creating each missing level, and returns
        /// the deepest folder. Cliente is trimmed first, so it must not be null; Operacion and
        /// NroCarpeta are only stripped of invalid characters.
        /// </summary>
        private static string getCrearCarpetaDestino(string Cliente, string NroCarpeta, string Operacion, string PathRaiz)
        {
            // The SIMI and SIMI-SIRA-SEDI operations are filed together under IMPORTACION.
            if (Operacion == "SIMI" || Operacion == "SIMI-SIRA-SEDI")
            {
                Operacion = "IMPORTACION";
            }
            if (Directory.Exists(PathRaiz) == false)
            {
                Directory.CreateDirectory(PathRaiz);
            }
            Cliente = Cliente.Trim();
            string nameFolder = cleanFolderNameInvalidChar(Cliente);
            PathRaiz = Path.Combine(PathRaiz, nameFolder);
            if (Directory.Exists(PathRaiz) == false)
            {
                Directory.CreateDirectory(PathRaiz);
            }
            nameFolder = cleanFolderNameInvalidChar(Operacion);
            PathRaiz = Path.Combine(PathRaiz, nameFolder);
            if (Directory.Exists(PathRaiz) == false)
            {
                Directory.CreateDirectory(PathRaiz);
            }
            string nameFolder2 = "";
            nameFolder2 = cleanFolderNameInvalidChar(NroCarpeta);
            PathRaiz = Path.Combine(PathRaiz, nameFolder2);
            if (Directory.Exists(PathRaiz) == false)
            {
                Directory.CreateDirectory(PathRaiz);
            }
            return PathRaiz;
        }


        /// <summary>
        /// Public entry point that roots the tree directly at PathDocumentos.
        /// </summary>
        public static string getCrearCarpetaDestino(string Cliente, string NroCarpeta, string Operacion)
        {
            string pathDestino = "";
            pathDestino = ParametrosDA.Parametro.PathDocumentos;
            return getCrearCarpetaDestino(Cliente, NroCarpeta, Operacion, pathDestino);
        }

    }
}
