/*
 * Uploads a local file as multipart form data to the URL in
 * ParametrosDA.Parametro.UrlEnviarArchivos. It returns the server's text reply or, on any failure,
 * the exception message.
 */
using Alpha.DAO.Seguimiento;
using Alpha.Util.Log;
using System;
using System.Net.Http;
using System.IO;

namespace Alpha.Seguimiento.Class
{
    public partial class HttpPost
    {
               
        public static String SendPdf(string filePath, string filename)
        {
            try
            {
                HttpClient client = new HttpClient();
                var url = ParametrosDA.Parametro.UrlEnviarArchivos;
                var fileBytes = File.ReadAllBytes(filePath);
                var fileContent = new ByteArrayContent(fileBytes);

                var datos = new MultipartFormDataContent();
                datos.Add(fileContent, "file", filename);

                // Blocks on Result. A non-success status makes EnsureSuccessStatusCode throw, so
                // the caller receives the exception text instead of a body.
                var resp = (client.PostAsync(url, datos)).Result;
                resp.EnsureSuccessStatusCode();
                var info = (resp.Content.ReadAsStringAsync()).Result;
                return info;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Exception SendPdf : " +ex.Message);
                return ex.Message;
            }
        
        }


    
    
    }

    
}
