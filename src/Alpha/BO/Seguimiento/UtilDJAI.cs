/*
 * Fills WinForms DataGridViews with DJAI, LNA and despacho tracking rows, and opens an external
 * DJAI query program. Each fill method clears the grid, rebuilds its columns and adds one row per
 * item. It stores the item in the row's Tag and writes cells by a running column index, whose
 * order must match the order in which columns were added. Several cells need data-access lookups,
 * so each row costs extra queries. The selectedCurrentCell methods find a row by comparing the Id
 * of those Tag objects.
 */
using System;
using System.Collections.Generic;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using System.Windows.Forms;
using SeguimientoProcesoRet;
using System.Diagnostics;
using System.IO;
using Alpha.Seguimiento.Helper;
using Factory = Alpha.DAO.Seguimiento.Factory;

namespace Alpha.BO.Seguimiento
{
    public static class UtilDJAI
    {
        /// <summary>
        /// A null grid is ignored, and a null list leaves the rebuilt grid with no rows. The first
        /// column, headed Intensión, shows the Carpeta of the SeguimientoEstado1 loaded with the
        /// same Id as the DJAI item.
        /// </summary>
        public static void llenarGrillaDjai(DataGridView dgv, List<SeguimientoEstadoDjai> _list)
        {
            if (dgv != null)
            {
                // Rows are cleared before columns, and both are rebuilt on every call, so column
                // order and widths are reset each time.
                dgv.Rows.Clear();
                dgv.Columns.Clear();
                dgv.AllowUserToAddRows = false;
                // No DataSource is set, so DataPropertyName has no effect here; every cell is
                // filled by hand below.
                dgv.AutoGenerateColumns = false;
                dgv.AllowUserToDeleteRows = false;
                DataGridViewTextBoxColumn titleColumn0 = new DataGridViewTextBoxColumn();
                titleColumn0.DataPropertyName = "Intensión";
                titleColumn0.HeaderText = "Intensión";
                dgv.Columns.Add(titleColumn0);
                titleColumn0.Width = 80;

                DataGridViewTextBoxColumn titleColumn1 = new DataGridViewTextBoxColumn();
                titleColumn1.DataPropertyName = "DJAI";
                titleColumn1.HeaderText = "DJAI";
                dgv.Columns.Add(titleColumn1);
                titleColumn1.Width = 200;

                DataGridViewTextBoxColumn titleColumn2 = new DataGridViewTextBoxColumn();
                titleColumn2.DataPropertyName = "Estado Djai";
                titleColumn2.HeaderText = "Estado Djai";
                dgv.Columns.Add(titleColumn2);
                titleColumn2.Width = 200;

                DataGridViewTextBoxColumn titleColumn3 = new DataGridViewTextBoxColumn();
                titleColumn3.DataPropertyName = "FOB [DOL]";
                titleColumn3.HeaderText = "FOB [DOL]";
                dgv.Columns.Add(titleColumn3);
                titleColumn3.Width = 200;

                DataGridViewTextBoxColumn titleColumn4 = new DataGridViewTextBoxColumn();
                titleColumn4.DataPropertyName = "Disponible";
                titleColumn4.HeaderText = "Disponible";
                dgv.Columns.Add(titleColumn4);
                titleColumn4.Width = 100;

                // In this button column, the cell value written later, "Ver >>", is the text shown
                // on each button.
                DataGridViewButtonColumn buttonColumn6 = new DataGridViewButtonColumn();
                buttonColumn6.DataPropertyName = "Ver";
                buttonColumn6.HeaderText = "Ver";
                dgv.Columns.Add(buttonColumn6);
                buttonColumn6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                buttonColumn6.Width = 50;

                int nroFila = 0;
                if (_list != null)
                {
                    foreach (SeguimientoEstadoDjai sed1 in _list)
                    {
                        // Rows are appended to a grid emptied above, so nroFila is always the
                        // index of the row just added.
                        dgv.Rows.Add();
                        dgv.Rows[nroFila].Tag = sed1;
                        int nroColumna = 0;
                        SeguimientoEstado1 seg = SeguimientoEstado1DA.SeguimientoEstado1SelectById(sed1.Id);
                        dgv[nroColumna++, nroFila].Value = seg.Carpeta;
                        dgv[nroColumna++, nroFila].Value = sed1.DJAI;
                        // Shows the ToString text of the state entity whose id is stored in
                        // EstadoDjai.
                        dgv[nroColumna++, nroFila].Value = Factory.SqlFactoryDA.getEstadosDjaiDA().selectById(sed1.EstadoDjai).ToString();
                        // Every branch writes exactly one cell, so the later columns keep their
                        // positions even when the DJAI number or its Caratula is missing.
                        if (sed1.DJAI != null)
                        {
                            Caratula sim = CaratulaDA.GetCaratula(sed1.DJAI);
                            if (sim != null)
                            {
                                // Amounts already in DOL are shown unchanged, and others are
                                // converted with PaseDivADol. For example, MontoFob 1000 with
                                // PaseDivADol 1.2 gives "1200.00"; both cases are formatted to two
                                // decimals.
                                if (sim.DivisasFob == "DOL")
                                {
                                    dgv[nroColumna++, nroFila].Value = string.Format("{0:0.00}", sim.MontoFob);
                                }
                                else
                                {
                                    decimal FobDol = sim.MontoFob * sim.PaseDivADol;
                                    dgv[nroColumna++, nroFila].Value = string.Format("{0:0.00}", FobDol);
                                }
                            }
                            else
                            {
                                dgv[nroColumna++, nroFila].Value = "";
                            }

                        }
                        else
                        {
                            dgv[nroColumna++, nroFila].Value = "";
                        }
                        if (sed1.DJAI != null)
                        {
                            // The Disponible cell comes from MovimientoEstadosDJAIDA.disponiblidad
                            // for the DJAI number.
                            dgv[nroColumna++, nroFila].Value = MovimientoEstadosDJAIDA.disponiblidad(sed1.DJAI);
                        }
                        else
                        {
                            dgv[nroColumna++, nroFila].Value = "";
                        }
                        dgv[nroColumna++, nroFila].Value = "Ver >>";

                        nroFila++;
                    }
                }
            }
        }

        /// <summary>
        /// Walks every row and makes the first cell current for each row whose Tag Id equals
        /// djai.Id. With duplicates the last match wins, and with no match the current cell is
        /// unchanged. Every row's Tag must be a SeguimientoEstadoDjai, as llenarGrillaDjai sets it,
        /// or reading Id throws.
        /// </summary>
        public static void selectedCurrentCellDjai(DataGridView dgv, SeguimientoEstadoDjai djai)
        {
            foreach (DataGridViewRow dgvr1 in dgv.Rows)
            {
                if ((dgvr1.Tag as SeguimientoEstadoDjai).Id == djai.Id)
                {
                    dgv.CurrentCell = dgvr1.Cells[0];
                }
            }
        }


        /// <summary>
        /// Follows the same pattern as llenarGrillaDjai with five text columns: the tramite and
        /// licencia numbers, the LNA state text from getEstadosLnaDA, and the two dates as stored.
        /// </summary>
        public static void llenarGrillaLNA(DataGridView dgv, List<SeguimientoEstadoLna> _list)
        {
            if (dgv != null)
            {
                dgv.Rows.Clear();
                dgv.Columns.Clear();

                dgv.AllowUserToAddRows = false;
                dgv.AutoGenerateColumns = false;
                dgv.AllowUserToDeleteRows = false;

                DataGridViewTextBoxColumn titleColumn1 = new DataGridViewTextBoxColumn();
                titleColumn1.DataPropertyName = "Nro de Tramite";
                titleColumn1.HeaderText = "Nro de tramite";
                dgv.Columns.Add(titleColumn1);
                titleColumn1.Width = 200;

                DataGridViewTextBoxColumn titleColumn2 = new DataGridViewTextBoxColumn();
                titleColumn2.DataPropertyName = "Nro de Licencia";
                titleColumn2.HeaderText = "Nro de Licencia";
                dgv.Columns.Add(titleColumn2);
                titleColumn2.Width = 200;

                DataGridViewTextBoxColumn titleColumn3 = new DataGridViewTextBoxColumn();
                titleColumn3.DataPropertyName = "Estado LNA";
                titleColumn3.HeaderText = "Estado LNA";
                dgv.Columns.Add(titleColumn3);
                titleColumn3.Width = 200;

                DataGridViewTextBoxColumn titleColumn4 = new DataGridViewTextBoxColumn();
                titleColumn4.DataPropertyName = "FechaPresentacion";
                titleColumn4.HeaderText = "FechaPresentacion";
                dgv.Columns.Add(titleColumn4);
                titleColumn4.Width = 80;

                DataGridViewTextBoxColumn titleColumn5 = new DataGridViewTextBoxColumn();
                titleColumn5.DataPropertyName = "FechaAprobacion";
                titleColumn5.HeaderText = "FechaAprobacion";
                dgv.Columns.Add(titleColumn5);
                titleColumn5.Width = 80;

                int nroFila = 0;
                if (_list != null)
                {
                    foreach (SeguimientoEstadoLna sed1 in _list)
                    {
                        dgv.Rows.Add();
                        dgv.Rows[nroFila].Tag = sed1;
                        int nroColumna = 0;
                        dgv[nroColumna++, nroFila].Value = sed1.NroTramite;
                        dgv[nroColumna++, nroFila].Value = sed1.NroLicencia;
                        // Shows the ToString text of the LNA state entity whose id is stored in
                        // EstadoLna.
                        dgv[nroColumna++, nroFila].Value = Factory.SqlFactoryDA.getEstadosLnaDA().selectById(sed1.EstadoLna).ToString();
                        dgv[nroColumna++, nroFila].Value = sed1.FechaPresentacion;
                        dgv[nroColumna++, nroFila].Value = sed1.FechaAprobacion;
                        nroFila++;
                    }
                }
            }
        }

        /// <summary>
        /// Lists only items with IdServicio 1. nroFila counts added rows only, so it stays equal to
        /// the new row's index while other items are skipped. The FOB values of listed rows are
        /// summed in dollars so the balance against fobDjai can be shown.
        /// </summary>
        public static void llenarGrillaDespacho(DataGridView dgv, List<SeguimientoEstado1> _list, decimal fobDjai, Label lblSaldoFob)
        {
            if (dgv != null)
            {
                dgv.Rows.Clear();
                dgv.Columns.Clear();

                dgv.AllowUserToAddRows = false;
                dgv.AutoGenerateColumns = false;
                dgv.AllowUserToDeleteRows = false;

                DataGridViewTextBoxColumn titleColumn1 = new DataGridViewTextBoxColumn();
                titleColumn1.DataPropertyName = "Carpeta";
                titleColumn1.HeaderText = "Carpeta";
                dgv.Columns.Add(titleColumn1);
                titleColumn1.Width = 80;

                DataGridViewTextBoxColumn titleColumn2 = new DataGridViewTextBoxColumn();
                titleColumn2.DataPropertyName = "Despacho";
                titleColumn2.HeaderText = "Despacho";
                dgv.Columns.Add(titleColumn2);
                titleColumn2.Width = 120;

                DataGridViewTextBoxColumn titleColumn3 = new DataGridViewTextBoxColumn();
                titleColumn3.DataPropertyName = "Operación";
                titleColumn3.HeaderText = "Operación";
                dgv.Columns.Add(titleColumn3);
                titleColumn3.Width = 200;

                DataGridViewTextBoxColumn titleColumn4 = new DataGridViewTextBoxColumn();
                titleColumn4.DataPropertyName = "SubRegimen";
                titleColumn4.HeaderText = "SubRegimen";
                dgv.Columns.Add(titleColumn4);
                titleColumn4.Width = 80;

                DataGridViewTextBoxColumn titleColumn5 = new DataGridViewTextBoxColumn();
                titleColumn5.DataPropertyName = "Estado";
                titleColumn5.HeaderText = "Estado";
                dgv.Columns.Add(titleColumn5);
                titleColumn5.Width = 100;

                DataGridViewTextBoxColumn titleColumn6 = new DataGridViewTextBoxColumn();
                titleColumn6.DataPropertyName = "FOB [DOL]";
                titleColumn6.HeaderText = "FOB [DOL]";
                dgv.Columns.Add(titleColumn6);
                titleColumn6.Width = 150;


                // fobDol starts at 0 and holds the dollar FOB total of the listed rows.
                decimal fobDol = new decimal();

                int nroFila = 0;
                if (_list != null)
                {
                    foreach (SeguimientoEstado1 sed1 in _list)
                    {
                        if (sed1.IdServicio == 1)
                        {
                            dgv.Rows.Add();
                            dgv.Rows[nroFila].Tag = sed1;
                            int nroColumna = 0;
                            dgv[nroColumna++, nroFila].Value = sed1.Carpeta;
                            // NumeroOficializacion of the matching SeguimientoEstado4 fills the
                            // Despacho cell and is also the key used to find the Caratula for the
                            // FOB amount.
                            SeguimientoEstado4 segEst4 = SeguimientoEstado4DA.SeguimientoEstado4SelectById(sed1.Id);
                            dgv[nroColumna++, nroFila].Value = segEst4.NumeroOficializacion;
                            dgv[nroColumna++, nroFila].Value = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getOperacionesDA().selectById(sed1.IdOperacion).Nombre;
                            dgv[nroColumna++, nroFila].Value = sed1.IdSubRegimen;
                            // EstadoOficializacion 1 is shown as "Ofic." and any other value as
                            // "No Ofic.".
                            if (SeguimientoEstado4DA.SeguimientoEstado4SelectById(sed1.Id).EstadoOficializacion == 1)
                                dgv[nroColumna++, nroFila].Value = "Ofic.";
                            else
                                dgv[nroColumna++, nroFila].Value = "No Ofic.";
                            Caratula sim = null;
                            if (segEst4.NumeroOficializacion != null)
                            {
                                sim = CaratulaDA.GetCaratula(segEst4.NumeroOficializacion);
                            }
                            if (sim != null)
                            {
                                if (sim.DivisasFob == "DOL")
                                {
                                    dgv[nroColumna++, nroFila].Value = string.Format("{0:0.00}", sim.MontoFob);
                                    // Only rows with a Caratula add to fobDol; a row without one
                                    // shows an empty FOB cell and adds nothing.
                                    fobDol += sim.MontoFob;
                                }
                                else
                                {
                                    decimal FobDol = sim.MontoFob * sim.PaseDivADol;
                                    fobDol += FobDol;
                                    dgv[nroColumna++, nroFila].Value = string.Format("{0:0.00}", FobDol);
                                }

                            }
                            else
                            {
                                dgv[nroColumna++, nroFila].Value = "";
                            }
                            nroFila++;
                        }

                    }
                }

                // The label is written only when some FOB was summed; otherwise it keeps its
                // earlier text. It shows fobDjai minus the total, which can be negative. For
                // example, fobDjai 5000 with rows of 1200 and 1000 gives "2800.00", and a total of
                // 6000 gives "-1000.00".
                if (lblSaldoFob != null)
                {
                    if (fobDol > 0)
                    {
                        decimal saldoFOB = fobDjai - fobDol;
                        if (saldoFOB > 0)
                        {
                            lblSaldoFob.Text = string.Format("{0:0.00}", saldoFOB);
                        }
                        else
                        {
                            lblSaldoFob.Text = string.Format("{0:0.00}", saldoFOB);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// LNA counterpart of selectedCurrentCellDjai with the same rules: the last matching row
        /// wins, and every Tag must be a SeguimientoEstadoLna.
        /// </summary>
        public static void selectedCurrentCellLna(DataGridView dgv, SeguimientoEstadoLna lna)
        {
            foreach (DataGridViewRow dgvr1 in dgv.Rows)
            {
                if ((dgvr1.Tag as SeguimientoEstadoLna).Id == lna.Id)
                {
                    dgv.CurrentCell = dgvr1.Cells[0];
                }
            }
        }

        /// <summary>
        /// Ignores _id and returns 0 for every input.
        /// </summary>
        public static int getIdRoot(int _id)
        {
            return 0;
        }



        /// <summary>
        /// Starts the DJAI query program from a fixed path under the Program Files folder, or shows
        /// a stop message box when that file is absent.
        /// </summary>
        public static void ShowConsultaDjai(string despacho)
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\Ejemplo Soft\SIM-UP\Consulta_DJAI.exe";
            if (File.Exists(path))
            {
                Process procImport = new Process();
                procImport.StartInfo.UseShellExecute = true;
                procImport.StartInfo.FileName = path;
                // despacho is passed as the raw argument string, so a value with spaces reaches
                // the program as several arguments. The method returns right after starting the
                // process and does not wait for it.
                procImport.StartInfo.Arguments = despacho;
                procImport.Start();
            }
            else
            {
                MessageBox.Show("No se encuentra el consulta djai. ", "Seguimiento",
                MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
