/*
 * Fills, loads and gates the same tracking form. frmLoad reads the main record and its
 * certification record by the inherited _id, and fills up to three header controls: the record
 * itself, its parent and a related IDA4 record. It hides the parent and IDA4 headers when those
 * records are absent. It then applies the profile permissions through setPermisos. The getPage,
 * isGridFocused and getGridTipoTarea overrides tell the inherited task handlers which tab and grid
 * belong to each TIPOS_TAREAS value. getIdModulo supplies the module for every permission check in
 * the form. frmInsert and frmDelete only show messages. updateSeguimientoUsuario stamps the user
 * and time on the certification record and saves it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Generica.Dao;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.BO.Seguimiento;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoEstadoIC06 : frmAbstractTareas, IFormTab
    {
        /// <summary>
        /// Rebuilds the grid from scratch with six fixed columns, then adds one row for each entry
        /// whose IdServicio is 1. For every such entry it looks up the declaration data, the
        /// operation name and the caratula. The fobDjai argument is not read.
        /// </summary>
        public void llenarGrillaDespacho(DataGridView dgv, List<SeguimientoEstado1> _list, decimal fobDjai)
        {
            if (dgv != null)
            {
                // Columns are cleared as well as rows, so calling this again does not stack
                // duplicate columns.
                dgv.Rows.Clear();
                dgv.Columns.Clear();
                dgv.AllowUserToAddRows = false;
                dgv.AutoGenerateColumns = false;
                dgv.AllowUserToDeleteRows = false;

                // The order in which columns are added decides the cell index that each col++
                // below writes to. Adding, removing or reordering a column means changing the fill
                // sequence to match.
                DataGridViewTextBoxColumn colCarpeta = new DataGridViewTextBoxColumn();
                colCarpeta.DataPropertyName = "Carpeta";
                colCarpeta.HeaderText = "Carpeta";
                dgv.Columns.Add(colCarpeta);
                colCarpeta.Width = 80;

                DataGridViewTextBoxColumn colDespacho = new DataGridViewTextBoxColumn();
                colDespacho.DataPropertyName = "Despacho";
                colDespacho.HeaderText = "Despacho";
                dgv.Columns.Add(colDespacho);
                colDespacho.Width = 120;

                DataGridViewTextBoxColumn colOperacion = new DataGridViewTextBoxColumn();
                colOperacion.DataPropertyName = "Operación";
                colOperacion.HeaderText = "Operación";
                dgv.Columns.Add(colOperacion);
                colOperacion.Width = 200;

                DataGridViewTextBoxColumn colSubRegimen = new DataGridViewTextBoxColumn();
                colSubRegimen.DataPropertyName = "SubRegimen";
                colSubRegimen.HeaderText = "SubRegimen";
                dgv.Columns.Add(colSubRegimen);
                colSubRegimen.Width = 80;

                DataGridViewTextBoxColumn colEstado = new DataGridViewTextBoxColumn();
                colEstado.DataPropertyName = "Estado";
                colEstado.HeaderText = "Estado";
                dgv.Columns.Add(colEstado);
                colEstado.Width = 100;

                DataGridViewTextBoxColumn colFob = new DataGridViewTextBoxColumn();
                colFob.DataPropertyName = "FOB [DOL]";
                colFob.HeaderText = "FOB [DOL]";
                dgv.Columns.Add(colFob);
                colFob.Width = 150;

                // fila counts only the rows actually added. For example, with three entries where
                // the second has IdServicio 2, rows 0 and 1 get the first and third entries,
                // leaving no gap.
                int fila = 0;
                if (_list != null)
                {
                    foreach (SeguimientoEstado1 seg in _list)
                    {
                        if (seg.IdServicio == 1)
                        {
                            dgv.Rows.Add();
                            // The entity is stored in the row's Tag, so code that handles a row
                            // can get the full record back without reading the cells.
                            dgv.Rows[fila].Tag = seg;
                            int col = 0;
                            dgv[col++, fila].Value = seg.Carpeta;
                            SeguimientoEstado4 s4 = SeguimientoEstado4DA.SeguimientoEstado4SelectById(seg.Id);
                            dgv[col++, fila].Value = s4.NumeroOficializacion;
                            dgv[col++, fila].Value = SqlFactoryDA.getOperacionesDA().selectById(seg.IdOperacion).Nombre;
                            dgv[col++, fila].Value = seg.IdSubRegimen;
                            // An EstadoOficializacion of 1 shows "Ofic."; any other value,
                            // including 0, shows "No Ofic.".
                            if (SeguimientoEstado4DA.SeguimientoEstado4SelectById(seg.Id).EstadoOficializacion == 1)
                                dgv[col++, fila].Value = "Ofic.";
                            else
                                dgv[col++, fila].Value = "No Ofic.";

                            // A null caratula, meaning the RET data has no entry for this number,
                            // leaves the FOB cell empty instead of failing.
                            SeguimientoProcesoRet.Caratula carat = SeguimientoProcesoRet.CaratulaDA.GetCaratula(s4.NumeroOficializacion);
                            if (carat != null)
                            {
                                if (carat.DivisasFob == "DOL")
                                {
                                    // The format keeps two decimals and uses the current culture's
                                    // decimal separator; 1234.5 becomes "1234.50".
                                    dgv[col++, fila].Value = string.Format("{0:0.00}", carat.MontoFob);
                                }
                                else
                                {
                                    // Converts a non-dollar amount to dollars with PaseDivADol;
                                    // 500 at a rate of 0.9 shows "450.00".
                                    decimal valor = carat.MontoFob * carat.PaseDivADol;
                                    dgv[col++, fila].Value = string.Format("{0:0.00}", valor);
                                }
                            }
                            else
                            {
                                dgv[col++, fila].Value = "";
                            }
                            fila++;
                        }
                    }
                }
            }
        }

        public void frmLoadGrilla()
        {
        }

        /// <summary>
        /// Loads the form for the current _id. Any exception is logged and shown rather than passed
        /// on. The finally block resets the parent's cancel flag whether or not loading succeeded.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                // Controls are enabled again first, so a DisableAll left from an earlier load or
                // block does not carry over. setPermisos at the end can still disable them.
                HelperVistas.EnableAll(this.Controls);
                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                _SeguimientoEstadoCertificados = SqlFactoryDA.getSeguimientoEstadoCertificadosDA().selectById(_id);
                ctrlCaratulaHeaderIC06.SeguimientoEstado1 = _SeguimientoEstado1;

                // The checks are not exclusive: each matching one overwrites the label. When a
                // subregime satisfies several checks, the last one wins, in this order: IC04,
                // cancellation, IC06, temporal, IDA.
                if (UtilSeguimiento.isIC04(_SeguimientoEstado1.IdSubRegimen))
                {
                    lblIC06.Text = "Importación::";
                }
                if (UtilSeguimiento.isCancelacionTemporal(_SeguimientoEstado1.IdSubRegimen))
                {
                    lblIC06.Text = "Cancelación:";
                }
                if (UtilSeguimiento.isIC06(_SeguimientoEstado1.IdSubRegimen))
                {
                    lblIC06.Text = "IC06:";
                }
                if (UtilSeguimiento.isTemporal(_SeguimientoEstado1.IdSubRegimen))
                {
                    lblIC06.Text = "Temporal:";
                }
                if (UtilSeguimiento.isIDA(_SeguimientoEstado1.IdSubRegimen))
                {
                    lblIC06.Text = "Copía de Deposito:";
                }

                // Only a record with a parent shows the parent header and, when the relations lead
                // to one, the IDA4 header.
                if (_SeguimientoEstado1.ParentId.HasValue)
                {
                    SeguimientoEstado1 padre = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_SeguimientoEstado1.ParentId.Value);
                    ctrlCaratulaHeaderDJAI.SeguimientoEstado1 = padre;
                    // The label defaults to the parent's raw subregime code. SIMI, SIRA, SEDI and
                    // temporal subregimes then replace it with a fixed caption, and the temporal
                    // check runs last.
                    lblSimi.Text = padre.IdSubRegimen;
                    if (padre.IdSubRegimen == "SIMI")
                    {
                        lblSimi.Text = "SIMI:";
                    }
                    if (padre.IdSubRegimen == "SIRA")
                    {
                        lblSimi.Text = "SIRA:";
                    }
                    if (padre.IdSubRegimen == "SEDI")
                    {
                        lblSimi.Text = "SEDI:";
                    }
                    if (UtilSeguimiento.isTemporal(padre.IdSubRegimen))
                    {
                        lblSimi.Text = "Temporal:";
                    }

                    // Two chained lookups: the first relation of this record, then the first
                    // relation of that relation's IdSeguimiento. The IDA4 record is the ParentId
                    // of the second relation. If either lookup returns null, the IDA4 header stays
                    // hidden.
                    SeguimientoRelaciones relacion = SqlFactoryDA.getSeguimientoRelacionesDA().selectFirstByIdSeguimiento(_SeguimientoEstado1.Id);
                    SeguimientoRelaciones relacionIda = null;
                    if (relacion != null)
                    {
                        relacionIda = SqlFactoryDA.getSeguimientoRelacionesDA().selectFirstByIdSeguimiento(relacion.IdSeguimiento);
                    }

                    SeguimientoEstado1 ida4 = null;
                    if (relacionIda != null)
                    {
                        ida4 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(relacionIda.ParentId);
                        ctrlCaratulaHeaderIDA4.SeguimientoEstado1 = ida4;
                    }
                    else
                    {
                        ctrlCaratulaHeaderIDA4.Visible = false;
                        lblIDA4.Visible = false;
                    }
                }
                else
                {
                    // Without a parent, the parent header, the IDA4 header and both of their
                    // labels are hidden, leaving only this record's header.
                    ctrlCaratulaHeaderDJAI.Visible = false;
                    lblSimi.Visible = false;
                    ctrlCaratulaHeaderIDA4.Visible = false;
                    lblIDA4.Visible = false;
                }

                // Runs after all headers are set, so a user without the Modificacion flag ends up
                // with every control disabled.
                setPermisos();
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstadoDespacho->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstadoDespacho->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Only resets the parent's cancel flag; nothing is saved here.
        /// </summary>
        public void frmUpdate()
        {
            if (_formParent != null)
            {
                _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Returns 0 after the message, or -1 if showing the message throws.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                MessageBox.Show("Implementar frmSeguimientoEstadoDespacho frmInsert");
                return 0;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstadoDespacho->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstadoDespacho->frmInsert");
                return -1;
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Shows a message and deletes nothing.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                MessageBox.Show("Implementar frmSeguimientoEstadoDespacho frmDelete");
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstadoDespacho->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstadoDespacho->frmDelete()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// The indexes follow the order in which the designer adds the pages (certifications,
        /// interventions, tasks), not their TabIndex values. Reordering the pages in the designer
        /// breaks this mapping. Unknown types return null.
        /// </summary>
        public override TabPage getPage(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
                return tabTareas.TabPages[1];
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                return tabTareas.TabPages[0];
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
                return tabTareas.TabPages[2];
            else
                return null;
        }

        /// <summary>
        /// True when the tab of that type is the selected tab, whatever control actually has
        /// keyboard focus.
        /// </summary>
        public override bool isGridFocused(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
                return tabTareas.SelectedIndex == 1;
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                return tabTareas.SelectedIndex == 0;
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
                return tabTareas.SelectedIndex == 2;
            else
                return false;
        }

        /// <summary>
        /// Returns the grid for a type, or null for any type other than the three handled here.
        /// </summary>
        public override DataGridView getGridTipoTarea(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
                return dgvSeguimientoIntervenciones;
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                return dgvSeguimientoCertificaciones;
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
                return dgvSeguimientoTarea;
            else
                return null;
        }

        /// <summary>
        /// Module number used for every permission lookup in this form.
        /// </summary>
        public override int getIdModulo()
        {
            return 125;
        }

        /// <summary>
        /// When the operation is blocked, the form stays open read-only: the message is shown, then
        /// every control is disabled.
        /// </summary>
        public void isBlock()
        {
            if (GestorOperaciones.isBlock(_id, 4))
            {
                MessageBox.Show("Oficialización se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                HelperVistas.DisableAll(this.Controls);
            }
        }

        /// <summary>
        /// Checks the profile in order. A missing profile or an Autorizacion flag other than "1"
        /// closes the form. A Consulta flag other than "1" also closes it. A Modificacion flag
        /// other than "1" only disables the controls.
        /// </summary>
        public void setPermisos()
        {
            AccesosPerfiles accesos = Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo());
            if (accesos != null)
            {
                if (accesos.Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    Close();
                }
                else
                {
                    if (accesos.Consulta != "1")
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        Close();
                    }
                    if (accesos.Modificacion != "1")
                    {
                        HelperVistas.DisableAll(this.Controls);
                    }
                }
            }
            else
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                Close();
            }
        }

        public override int getNivel()
        {
            return 16;
        }

        /// <summary>
        /// Reads the certification record, so this must run after frmLoad has set it.
        /// </summary>
        public override string getCarpeta()
        {
            return _SeguimientoEstadoCertificados.Carpeta;
        }

        /// <summary>
        /// Stamps the current user id and local time on the certification record, then saves the
        /// whole record through its update call.
        /// </summary>
        public override void updateSeguimientoUsuario()
        {
            _SeguimientoEstadoCertificados.UsuarioIdModificacion = Generica.Dao.Factory.getUsuarios().Usuarioid;
            _SeguimientoEstadoCertificados.FechaModificacion = DateTime.Now;
            SqlFactoryDA.getSeguimientoEstadoCertificadosDA().update(_SeguimientoEstadoCertificados);
        }
    }
}
