using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using Alpha.Util.Log;

namespace LiveUpdate
{
    /// <summary>
    /// Reads the update XML of a product from the update site (Settings.UrlLiveUpdate):
    /// &lt;site&gt;/&lt;Folder&gt;/update.xml, or update-debug.xml for the test channel. The XML is
    /// &lt;update&gt;&lt;version&gt;1.2.0.0&lt;/version&gt;&lt;url&gt;setup.exe&lt;/url&gt;&lt;/update&gt;; a relative url is
    /// taken from the XML's own address. A site that does not answer leaves nothing loaded, and
    /// parseXml then gives null.
    /// </summary>
    public class Update
    {
        private const int TIMEOUT = 15000;

        private string _xml;
        private Uri _xmlUri;

        /// <summary>The product's folder on the update site, e.g. "Seguimiento".</summary>
        public string Folder { get; set; }

        public bool loadXmlFromUrl()
        {
            return load("update.xml");
        }

        public bool loadXmlFromUrlDebug()
        {
            return load("update-debug.xml");
        }

        private bool load(string name)
        {
            _xml = null;
            try
            {
                Uri site = new Uri(Settings.UrlLiveUpdate.TrimEnd('/') + "/");
                _xmlUri = new Uri(site, (string.IsNullOrEmpty(Folder) ? "" : Folder.Trim('/') + "/") + name);
                WebRequest request = WebRequest.Create(_xmlUri);
                request.Timeout = TIMEOUT;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    _xml = reader.ReadToEnd();
                }
                return true;
            }
            catch (Exception e)
            {
                MyLog.getLog().Warn("[LiveUpdate] No se pudo leer " + _xmlUri + ": " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// The update on offer, or null when no XML was loaded or it lacks a version or url.
        /// </summary>
        public FileXmlUpdate parseXml()
        {
            if (_xml == null)
                return null;
            try
            {
                XmlDocument document = new XmlDocument();
                document.LoadXml(_xml);
                XmlNode version = document.SelectSingleNode("/update/version");
                XmlNode url = document.SelectSingleNode("/update/url");
                if (version == null || url == null || version.InnerText.Trim() == "" || url.InnerText.Trim() == "")
                {
                    MyLog.getLog().Warn("[LiveUpdate] " + _xmlUri + " sin version o url");
                    return null;
                }
                FileXmlUpdate file = new FileXmlUpdate();
                file.Newversion = version.InnerText.Trim();
                file.Url = new Uri(_xmlUri, url.InnerText.Trim()).AbsoluteUri;
                return file;
            }
            catch (Exception e)
            {
                MyLog.getLog().Warn("[LiveUpdate] " + _xmlUri + " no es válido: " + e.Message);
                return null;
            }
        }
    }
}
