/*
 * Helpers for hashing, daily token generation, form POST requests and whole-file reading, all as
 * static members of HttpPost. getTocken builds its token through HashCode, so both ends of a
 * comparison must generate it on the same calendar day. PostHttp and readFile log their entry and
 * exit and return null instead of throwing when anything fails.
 */
using System;
using Alpha.Util.Log;
using System.Text;
using System.Net;
using System.IO;

namespace Alpha.Seguimiento.Class
{
    public partial class HttpPost
    {
        /// <summary>
        /// Encodes with ASCII, so any non-ASCII character is hashed as '?' and different accented
        /// strings can share a hash. The SHA-1 digest is 20 bytes, which becomes 40 uppercase hex
        /// characters once BitConverter's dashes are removed.
        /// </summary>
        public static string HashCode(string str)
        {
            System.Text.ASCIIEncoding dato = new System.Text.ASCIIEncoding();
            byte[] datos = dato.GetBytes(str);
            System.Security.Cryptography.SHA1CryptoServiceProvider aSHA = new System.Security.Cryptography.SHA1CryptoServiceProvider();
            string hash = BitConverter.ToString(aSHA.ComputeHash(datos)).Replace("-", "");

            return hash;
        }

        /// <summary>
        /// Same SHA-1 hex output as the string overload, but it hashes the given bytes directly
        /// with no text encoding step.
        /// </summary>
        public static string HashCode(byte[] str)
        {
            System.Security.Cryptography.SHA1CryptoServiceProvider aSHA = new System.Security.Cryptography.SHA1CryptoServiceProvider();
            string hash = BitConverter.ToString(aSHA.ComputeHash(str)).Replace("-", "");

            return hash;
        }

        public static string getTocken()
        {
            // Combines fixed text with the local date as yyyy-MM-dd, zero-padded, so the token
            // changes at local midnight. For example, March 5 gives "-03-05" in the key.
            string key = "Tecnologia5--" + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString().PadLeft(2, '0') + "-" + DateTime.Now.Day.ToString().PadLeft(2, '0') + "--velvanor--" + "CLAVE_INTERNA_PLACEHOLDER";


            string cadena_hashb = HttpPost.HashCode(key);

            return cadena_hashb;
        }

        public static string PostHttp(string url, string PostData)
        {
            MyLog.getLog().Debug("******Entro PostHttp()******");
            try
            {
                // A non-success HTTP status makes GetResponse throw a WebException, so that case
                // also ends in the catch and returns null.
                HttpWebRequest req = WebRequest.Create(url) as HttpWebRequest;
                req.Method = "POST";
                req.UserAgent = "User-Agent: Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 5.1; Trident/4.0; .NET CLR 2.0.50727; .NET CLR 3.0.4506.2152; .NET CLR 3.5.30729; InfoPath.1; .NET4.0C; .NET4.0E)";
                req.ContentLength = PostData.Length;
                req.ContentType = "application/x-www-form-urlencoded";
                req.Accept = "image/gif, image/jpeg, image/pjpeg, image/pjpeg, application/x-shockwave-flash, application/x-ms-application, application/vnd.ms-powerpoint, application/msword, */*";
                req.KeepAlive = false;

                // The body must be fully written and the writer closed before GetResponse is
                // called, or the request is never completed.
                StreamWriter stOut = new StreamWriter(req.GetRequestStream());
                stOut.Write(PostData);
                stOut.Close();

                HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                StreamReader stIn = new StreamReader(response.GetResponseStream());

                string page = stIn.ReadToEnd();
                stIn.Close();

                return page;
            }
            catch (Exception ee)
            {
                // Every failure, whether URL, network or status, is logged and reported to callers
                // only as null.
                MyLog.getLog().Error("PostHttp()" + ee.ToString());
                return null;
            }
            finally
            {
                MyLog.getLog().Debug("******FIN PostHttp()******");
            }
        }

        private static byte[] readFile(string pathSource)
        {
            MyLog.getLog().Debug("******Entro readFile()******");
            try
            {
                using (FileStream fs = new FileStream(pathSource, FileMode.Open, FileAccess.Read))
                {
                    byte[] bytes = new byte[fs.Length];
                    int numBytesToRead = (int)fs.Length;
                    int numBytesRead = 0;

                    // Loops because a single Read may return fewer bytes than requested. It stops
                    // early if the file ends sooner than its reported length.
                    while (numBytesToRead > 0)
                    {
                        // Read may return anything from 0 to numBytesToRead.
                        int n = fs.Read(bytes, numBytesRead, numBytesToRead);

                        // Break when the end of the file is reached.
                        if (n == 0)
                            break;

                        numBytesRead += n;
                        numBytesToRead -= n;
                    }
                    numBytesToRead = bytes.Length;

                    return bytes;
                }
            }
            catch (FileNotFoundException ee)
            {
                MyLog.getLog().Error(ee.Message);
                return null;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error(ex.Message);
                return null;
            }
            finally
            {
                MyLog.getLog().Debug("******FIN readFile()******");
            }
        }
    }
}
