/*
 * Builds a nested document folder under the configured root, creating each level if it is missing:
 * root, then client, then operation, then folder number. Each name segment first has characters
 * invalid in file or path names stripped out, and the deepest path is returned.
 */
using System;
using Alpha.DAO.Seguimiento.ParametrosDA;
using System.IO;

namespace Alpha.Seguimiento.Class
{
    public static class UtilCarpetaArchivos
    {
        public static string cleanFolderNameInvalidChar(string nameFolder)
        {
            // Joining both invalid sets can repeat characters, and a repeat just removes nothing;
            // for example "A/B:C" becomes "ABC".
            string invalidChars = new String(System.IO.Path.GetInvalidFileNameChars()) + new String(System.IO.Path.GetInvalidPathChars());

            foreach (char c in invalidChars)
                nameFolder = nameFolder.Replace(c.ToString(), "");

            return nameFolder;

        }

        public static string getCrearCarpetaDestino(string Cliente, string NroCarpeta, string Operacion)
        {
            // Both SIMI variants share one IMPORTACION folder.
            if (Operacion == "SIMI" || Operacion == "SIMI-SIRA-SEDI")
            {
                Operacion = "IMPORTACION";
            }

            string cPathPrincipal = "";


            cPathPrincipal = Parametro.PathDocumentos;

            if (!Directory.Exists(cPathPrincipal)) 
                Directory.CreateDirectory(cPathPrincipal);



            // Only the client name is trimmed; operation and number keep any surrounding spaces.
            Cliente = Cliente.Trim();            
            string c = cleanFolderNameInvalidChar(Cliente);
            cPathPrincipal = Path.Combine(cPathPrincipal, c);
            if (!Directory.Exists(cPathPrincipal))
                Directory.CreateDirectory(cPathPrincipal);
            

            string o = cleanFolderNameInvalidChar(Operacion);
            cPathPrincipal = Path.Combine(cPathPrincipal, o);
            if (!Directory.Exists(cPathPrincipal))
                Directory.CreateDirectory(cPathPrincipal);
            

            string n = "";
            n = cleanFolderNameInvalidChar(NroCarpeta);

            // If a segment cleans to empty, Path.Combine returns the parent unchanged, so no extra
            // level is added.
            cPathPrincipal = Path.Combine(cPathPrincipal, n);
            if (!Directory.Exists(cPathPrincipal))
                Directory.CreateDirectory(cPathPrincipal);

            // For example, client " ACME ", operation "SIMI" and number "12/3" give
            // root\ACME\IMPORTACION\123.
            return cPathPrincipal;

        }

    }
}
