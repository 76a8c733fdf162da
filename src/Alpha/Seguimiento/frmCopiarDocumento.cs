using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Copies one document from FullPathOrigen to FullPathDestino (creating its folder) while
    /// showing the progress, and works out the MD5 of what it copied. Cancel is true when the
    /// copy was stopped by the user or failed; then nothing is left at the destination.
    /// </summary>
    public partial class frmCopiarDocumento : Form
    {
        private const int BLOCK = 64 * 1024;

        private bool _stop = false;

        public string FullPathOrigen { get; set; }
        public string FullPathDestino { get; set; }
        public bool Cancel { get; private set; }
        public string Md5 { get; private set; }

        public frmCopiarDocumento()
        {
            InitializeComponent();
            // Starts true so a form closed before Shown runs reports no copy.
            Cancel = true;
        }

        private void frmCopiarDocumento_Shown(object sender, EventArgs e)
        {
            lblArchivo.Text = Path.GetFileName(FullPathOrigen);
            Cancel = !copiar();
            Close();
        }

        /// <summary>
        /// Copies block by block, letting the window answer the Cancel button between blocks.
        /// </summary>
        private bool copiar()
        {
            try
            {
                string carpeta = Path.GetDirectoryName(FullPathDestino);
                if (!string.IsNullOrEmpty(carpeta) && !Directory.Exists(carpeta))
                    Directory.CreateDirectory(carpeta);

                using (MD5 md5 = MD5.Create())
                {
                    using (FileStream origen = new FileStream(FullPathOrigen, FileMode.Open, FileAccess.Read))
                    using (FileStream destino = new FileStream(FullPathDestino, FileMode.Create, FileAccess.Write))
                    {
                        byte[] buffer = new byte[BLOCK];
                        long total = origen.Length;
                        long copiado = 0;
                        int leidos;
                        while ((leidos = origen.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            destino.Write(buffer, 0, leidos);
                            // The hash takes the same bytes just written, so Md5 describes the
                            // copy without reading it again.
                            md5.TransformBlock(buffer, 0, leidos, null, 0);
                            copiado += leidos;
                            // Example: 1 MB copied of 4 MB gives 25. The zero check avoids
                            // dividing by zero.
                            progressBar.Value = total == 0 ? 100 : (int)(copiado * 100 / total);
                            // Lets the Cancel click run and set _stop between blocks.
                            Application.DoEvents();
                            if (_stop)
                                break;
                        }
                        // Finalises the hash with no extra bytes; md5.Hash is only valid after
                        // this.
                        md5.TransformFinalBlock(buffer, 0, 0);
                    }
                    // Deleting after the using block has closed the destination stream; an open
                    // file could not be deleted.
                    if (_stop)
                    {
                        File.Delete(FullPathDestino);
                        return false;
                    }
                    StringBuilder hex = new StringBuilder();
                    // Lowercase hex, two characters per byte: 16 bytes give 32 characters.
                    foreach (byte b in md5.Hash)
                        hex.Append(b.ToString("x2"));
                    Md5 = hex.ToString();
                    return true;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmCopiarDocumento->copiar() error:" + ex.Message);
                MessageBox.Show(this, "No se pudo copiar el documento.\n" + ex.Message, "Copiar Documento", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            _stop = true;
        }
    }
}
