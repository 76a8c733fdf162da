/*
 * Handles the user actions of a tracking form. The form shows three grids on tabs: certifications,
 * interventions and tasks. Every add, modify or delete action, from a button or a key, first asks
 * Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()) for the user's profile. It runs
 * the action only when the matching flag (Alta, Modificacion or Baja) is exactly "1", and
 * otherwise shows a message. The actions themselves go to the inherited AgregarSeguimientoTareas,
 * ModificarSeguimientoTareas and EliminarSeguimientoTareas with a TIPOS_TAREAS value, or to
 * AgregarGrid, ModificarGrid and DeleteGrid for keys. The companion part maps each TIPOS_TAREAS
 * value to its tab and grid. The records in _SeguimientoEstado1 and _SeguimientoEstadoCertificados
 * are filled by frmLoad and read by the other methods.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Seguimiento.Properties;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Util.Crud;
using Alpha.Util.Log;


namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoEstadoIC06 : frmAbstractTareas, IFormTab, ICRUD
    {
        /// <summary>
        /// Host window of this tab, set from outside through FrmTabs. The Escape key casts it to
        /// frmTabs and calls frmClose on it, so closing goes through the host rather than this
        /// form.
        /// </summary>
        private Form _frmTabs;
        public Form FrmTabs
        {
            get { return _frmTabs; }
            set { _frmTabs = value; }
        }

        /// <summary>
        /// Certification record of the current _id, loaded by frmLoad in the companion part.
        /// getCarpeta and updateSeguimientoUsuario dereference it, so they must run only after
        /// frmLoad.
        /// </summary>
        SeguimientoEstadoCertificados _SeguimientoEstadoCertificados = null;

        private bool loaded = false;

        public frmSeguimientoEstadoIC06()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds a certification row. The profile is fetched again on every click rather than kept
        /// in a field. Only the exact string "1" in Alta lets the action through; any other value,
        /// including null, shows the message instead.
        /// </summary>
        private void BtnCertificacionNuevo_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Same check as the add button, but on the Modificacion flag. It opens the selected
        /// certification row for editing through the inherited handler.
        /// </summary>
        private void BtnCertificacionModificar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Delete needs the Baja flag; the row removal itself is done by EliminarSeguimientoTareas
        /// with the certification type.
        /// </summary>
        private void BtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Intervention counterpart of the certification add button; it differs only in the
        /// TIPOS_TAREAS value, which picks the grid and tab.
        /// </summary>
        private void BtnIntervencionNuevo_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Edits the selected intervention under the Modificacion flag.
        /// </summary>
        private void BtnIntervencionModificar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Deletes the selected intervention under the Baja flag.
        /// </summary>
        private void BtnIntervencionBorrar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// A double click on an intervention cell uses the same permission and action as the
        /// intervention modify button, so both paths behave the same.
        /// </summary>
        private void dgvSeguimientoIntervenciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Task counterpart of the add buttons, using TIPOS_TAREAS.TAREA.
        /// </summary>
        private void BtnTareaNuevo_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Edits the selected task under the Modificacion flag.
        /// </summary>
        private void btnTareaModificar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Deletes the selected task under the Baja flag.
        /// </summary>
        private void btnTareaBorrar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Uses the same key map as frmSeguimientoEstadoCertificados_KeyDown below; the designer
        /// attaches that other method to the form's KeyDown event.
        /// </summary>
        private void frmSeguimientoEstadoDJAI_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F8, F9 and F10 each add to one of the three grids: certifications, interventions
                // and tasks, in that order. This matches the hint labels shown on each tab, so
                // changing a key here means changing that label text too.
                case Keys.F8:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.F9:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.F10:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    break;
                // The host must be a frmTabs for this to work, because the as-cast yields null for
                // any other form type.
                case Keys.Escape:
                    var frmtabs = _frmTabs as frmTabs;
                    frmtabs.frmClose();
                    break;

                // Insert, Delete and Enter act on whichever grid the inherited AgregarGrid,
                // DeleteGrid and ModificarGrid choose, and are gated by Alta, Baja and
                // Modificacion in that order.
                case Keys.Insert:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    break;

                case Keys.Delete:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                    {
                        DeleteGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.Enter:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                    {
                        ModificarGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns the FOB amount in dollars for the DJAI of the record loaded by the form's _id,
        /// or 0 when that record has no DJAI. The amount comes from the caratula returned by
        /// SeguimientoProcesoRet.CaratulaDA.GetCaratula.
        /// </summary>
        private decimal getFobDjai(int id)
        {
            SeguimientoEstadoDjai d = SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectById(_id);

            decimal Valor = 0;

            if (d.DJAI != null)
            {
                SeguimientoProcesoRet.Caratula carat = SeguimientoProcesoRet.CaratulaDA.GetCaratula(d.DJAI);
                // When the currency is "DOL" the amount is used as is. Otherwise it is converted
                // with the rate PaseDivADol: for example, MontoFob 1000 at a rate of 1.2 gives
                // 1200.
                if (carat.DivisasFob == "DOL")
                {
                    Valor += carat.MontoFob;
                }
                else
                {
                    Valor = carat.MontoFob * carat.PaseDivADol;
                }
            }
            return Valor;
        }

        private void dgvDJAIs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

  
        /// <summary>
        /// The form's Load event is attached to this handler in the designer; the records are
        /// filled by frmLoad in the companion part, not here.
        /// </summary>
        private void frmSeguimientoEstadoCertificados_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This is the handler attached to KeyDown. Because the designer sets KeyPreview to true,
        /// the form receives these keys before a focused grid or button does.
        /// </summary>
        private void frmSeguimientoEstadoCertificados_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.F9:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.F10:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    break;
                // Closes the tab through the host window; a host that is not a frmTabs gives null
                // here.
                case Keys.Escape:
                    var frmtabs = _frmTabs as frmTabs;
                    frmtabs.frmClose();
                    break;

                // Insert adds a row to a grid, under the same Alta check as the F keys.
                case Keys.Insert:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    break;

                // Delete removes the selected grid row, and needs Baja.
                case Keys.Delete:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                    {
                        DeleteGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    break;
                // Enter edits the selected grid row, and needs Modificacion.
                case Keys.Enter:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                    {
                        ModificarGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    break;
            }
        }

        /// <summary>
        /// RowIndex is -1 for a click on the column header, so only clicks on data rows refresh the
        /// form through frmUpdate and then frmLoadGrilla.
        /// </summary>
        private void dgvDespachos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                frmUpdate();
                frmLoadGrilla();
            }
        }

        /// <summary>
        /// Opens the PDF of the official customs declaration for the current record. The number
        /// comes from SeguimientoEstado4 by _SeguimientoEstado1.Id, so _SeguimientoEstado1 must
        /// already be loaded by frmLoad.
        /// </summary>
        private void btnPdfOficializacion_Click(object sender, EventArgs e)
        {
            SeguimientoEstado4 s4 = SeguimientoEstado4DA.SeguimientoEstado4SelectById(_SeguimientoEstado1.Id);
            // Both null and the empty string count as having no number, and each leads to the
            // message that asks the user to enter it by hand.
            if (s4.NumeroOficializacion != null && s4.NumeroOficializacion != "")
            {
                var resul = SeguimientoProcesoRet.CARATULA_CARATULADA.SelectByDespacho(s4.NumeroOficializacion);
                if (resul != null)
                {
                    // The stored path is checked on disk first, so a missing or unreachable file
                    // gives an error message instead of a failed Process.Start.
                    if (File.Exists(resul.UbicacionPDF))
                    {
                        System.Diagnostics.Process p = new System.Diagnostics.Process();
                        // With shell execute the operating system opens the file with the program
                        // it associates with PDFs; the path itself is not an executable.
                        p.StartInfo.UseShellExecute = true;
                        p.StartInfo.FileName = resul.UbicacionPDF;
                        p.Start();
                    }
                    else
                    {
                        MessageBox.Show("No se puedo acceder al pdf generado por el Sim. ", "Seguimiento",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    // A null result means the RET process data has no record for this declaration
                    // number; the number is shown in the message.
                    MessageBox.Show("No se encuentra registros asociados a la destinacion:" + s4.NumeroOficializacion
                        + " en la base de datos del proceso RET.", "Seguimiento Proceso Ret",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("No hay asociada a la operación un número de oficialización. \nIngreselo manualmente y luego reintente."
                    , "Seguimiento Proceso Ret", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void dgvDespachos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dtpFechaOficializacion_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtOperacion_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkEstadoOficializacion_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void lblCarpeta_Click(object sender, EventArgs e)
        {

        }

        private void txtCarpeta_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblNumeroOficializacion_Click(object sender, EventArgs e)
        {

        }

        private void txtNumeroOficializacion_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblFechaOficializacion_Click(object sender, EventArgs e)
        {

        }

        private void lblIDA4_Click(object sender, EventArgs e)
        {

        }

        private void lblEstadoOficializacion_Click(object sender, EventArgs e)
        {

        }

        private void lblCanal_Click(object sender, EventArgs e)
        {

        }

        private void txtCanal_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblDescripcion_Click(object sender, EventArgs e)
        {

        }

        private void ctrlCaratulaHeaderIDA4_Load(object sender, EventArgs e)
        {

        }

        List<SeguimientoEstado1> _listSeguimientoEstado1 = new List<SeguimientoEstado1>();
    }
}
