using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Merges the PDFs of PdfsAIncluir, in order, into one file at RutaSalida while it shows its
    /// progress, then closes. Exito tells whether the file was written; Error holds the failure.
    /// </summary>
    public partial class frmConsolidarPdf : Form
    {
        public List<string> PdfsAIncluir { get; set; }
        public string RutaSalida { get; set; }
        public bool Exito { get; private set; }
        public Exception Error { get; private set; }

        public frmConsolidarPdf()
        {
            InitializeComponent();
        }

        private void frmConsolidarPdf_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            Consolidar();
            Close();
        }

        /// <summary>Writes the merged file; sets Exito or Error.</summary>
        public void Consolidar()
        {
            try
            {
                List<string> pdfs = PdfsAIncluir ?? new List<string>();
                progressBar.Maximum = Math.Max(1, pdfs.Count);
                using (PdfDocument salida = new PdfDocument())
                {
                    for (int i = 0; i < pdfs.Count; i++)
                    {
                        lblArchivo.Text = System.IO.Path.GetFileName(pdfs[i]);
                        using (PdfDocument entrada = PdfReader.Open(pdfs[i], PdfDocumentOpenMode.Import))
                        {
                            foreach (PdfPage page in entrada.Pages)
                                salida.AddPage(page);
                        }
                        progressBar.Value = i + 1;
                        Application.DoEvents();
                    }
                    salida.Save(RutaSalida);
                }
                Exito = true;
            }
            catch (Exception ex)
            {
                Exito = false;
                Error = ex;
            }
        }
    }
}
