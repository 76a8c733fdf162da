/*
 * Collects report filter criteria in a borderless dialog and hands them to the caller after it
 * closes. On load it restores the values saved under this form's name and each control's name, but
 * only when the saved flag is "1". For users who pass esAlMenosJefeOperaciones it also fills the
 * operation, Oficializados and group lists. Aceptar saves the values when asked, clears _Cancel
 * and closes; callers then check getCancel and read getFiltroReporte. The client is chosen through
 * the CRUDAgentes picker, opened by the "..." button or by F6 while txtCliente has focus.
 */
using Alpha.AgentesRoles;
using Alpha.AgentesRoles.BO;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Generica.Dao;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Alpha.Seguimiento {
    public partial class frmFiltroReportes : Form {
        /// <summary>
        /// Agent picked through doFindAgente. It stays null until the picker returns one, and
        /// AgenteId reports -1 while it is null.
        /// </summary>
        private AgenteBO _AgenteBO = null;
        /// <summary>
        /// Callers read this through getCancel after the form closes. It starts true, so a close
        /// that sets nothing reads as cancelled.
        /// </summary>
        private bool _Cancel = true;

        public frmFiltroReportes() {
            InitializeComponent();
        }

        private void cmdAceptar_Click(object sender, EventArgs e) {
            _Cancel = false;
            this.Close();
        }

        /// <summary>
        /// Items are appended to whatever the lists already hold, so a second call would list every
        /// entry twice. A null operations result leaves that combo empty.
        /// </summary>
        private void LoadCombos() {
            List<Operaciones> lsOperacioness = SqlFactoryDA.getOperacionesDA().selectByBaja(0);
            if (lsOperacioness != null) {
                foreach (Operaciones op in lsOperacioness) {
                    cboOperacion.Properties.Items.Add(op);
                }
            }
            foreach (SiYNo si in SiYNoDA.getAlls()) {
                cboOficializados.Properties.Items.Add(si);
            }
        }

        /// <summary>
        /// Settings are keyed by (form Name, control Name), the same keys cmdAceptar_Click_1
        /// writes. If no saved creation date exists, that editor starts one month before now; the
        /// missing Oficializado dates, client and checkbox keep their designer defaults.
        /// </summary>
        private void frmFiltroReportes_Load(object sender, EventArgs e) {
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);
            DAO.Seguimiento.Settings setting=SettingsBO.getSetting(this.Name, chkGuardarConfiguracion.Name);
            if (setting!=null) {
                if (setting.Value == "1") {
                    chkGuardarConfiguracion.Checked = true;
                    setting = SettingsBO.getSetting(this.Name, dtpFechaInicio.Name);
                    if (setting != null) {
                        // The stored value is the editor's own Text saved on accept, so assigning
                        // it back relies on that same text format.
                        dtpFechaInicio.Text=setting.Value;
                    } else {
                        dtpFechaInicio.DateTime = DateTime.Now.AddMonths(-1);
                    }

                    setting = SettingsBO.getSetting(this.Name, dtpFechaFin.Name);
                    if (setting != null) {
                        dtpFechaFin.Text = setting.Value;
                    }
                    else {
                        dtpFechaFin.DateTime = DateTime.Now.AddMonths(-1);
                    }
                    setting = SettingsBO.getSetting(this.Name, dtpOficIni.Name);
                    if (setting != null) {
                        dtpOficIni.Text = setting.Value;
                    }
                    setting = SettingsBO.getSetting(this.Name, dtpOficFin.Name);
                    if (setting != null) {
                        dtpOficFin.Text = setting.Value;
                    }
                    // Only the client's name is restored; _AgenteBO stays null, so AgenteId is -1
                    // until the picker is used again.
                    setting = SettingsBO.getSetting(this.Name, txtCliente.Name);
                    if (setting != null) {
                        txtCliente.Text = setting.Value;
                    }
                    setting = SettingsBO.getSetting(this.Name, chkReporteTradicional.Name);
                    if (setting != null) {
                        chkReporteTradicional.Checked = (setting.Value == "1");
                    }
                }
            }
            
            // Only in this branch are the combos filled; for other users every list stays empty,
            // and GrupoId, OperacionId and Oficializado return -1, -1 and null.
            if (Factory.getUsuarios().esAlMenosJefeOperaciones()) {
                LoadCombos();
                cboGrupos.Visible = false;
                lblGrupos.Visible = false;
                List<Grupos> grupos = GruposDA.SelectAll();
                if (grupos != null) {
                    foreach (Grupos grupo in grupos) {
                        cboGrupos.Properties.Items.Add(grupo);
                    }
                }
                cboGrupos.Visible = true;
                lblGrupos.Visible = true;
            }
            else {
                cboGrupos.Visible = false;
                lblGrupos.Visible = false;
            }
            // A false result from setPermisos marks the form as cancelled but does not close it; a
            // later Aceptar click still sets _Cancel to false.
            if (!HelperReportes.setPermisos(this, null)) {
                _Cancel = true;
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e) {
            _Cancel = true;
            this.Close();
        }
        public bool getCancel() {
            return _Cancel;
        }
        #region Property
        /// <summary>
        /// Empty editor text means no bound and yields null; otherwise the editor's DateTime is
        /// returned. The clear buttons produce that empty text, and the other three date properties
        /// follow the same rule.
        /// </summary>
        public DateTime? FechaOficIni {
            get {
                if (dtpOficIni.Text != "") {
                    return dtpOficIni.DateTime;
                }
                else {
                    return null;
                }
            }
        }
        public DateTime? FechaOficFin {
            get {
                if (dtpOficFin.Text != "") {
                    return dtpOficFin.DateTime;
                }
                else {
                    return null;
                }
            }
        }
        public DateTime? FechaCreacionIni {
            get {
                if (dtpFechaInicio.Text != "") {
                    return dtpFechaInicio.DateTime;
                }
                else {
                    return null;
                }
            }
        }
        public DateTime? FechaCreacionFin {
            get {
                if (dtpFechaFin.Text != "") {
                    return dtpFechaFin.DateTime;
                }
                else {
                    return null;
                }
            }
        }
        /// <summary>
        /// Returns -1 when no group is selected, which is always the case for users who cannot see
        /// the combo.
        /// </summary>
        public decimal GrupoId {
            get {
                if (cboGrupos.SelectedItem != null) {
                    return ((Grupos)cboGrupos.SelectedItem).Grupoid;
                }
                else {
                    return (-1);
                }
            }
        }
        public decimal AgenteId {
            get {
                if (_AgenteBO != null) {
                return (_AgenteBO.Generadorid);
                } else {
                    return (-1);
                }
        }
        }
        /// <summary>
        /// Returns -1 when no operation is selected, for example after sbVaciaServicio has emptied
        /// the list.
        /// </summary>
        public int OperacionId {
            get {
                if (cboOperacion.SelectedItem != null) {
                    return ((Operaciones)cboOperacion.SelectedItem).Id;
                } else {
                    return (-1);
                }}
        }
        public SiYNo Oficializado {
            get {
                if (cboOficializados.SelectedItem != null) {
                    return ((SiYNo)cboOficializados.SelectedItem);
                } else {
                    return (null);
                }
            }
        }
        public bool ReporteTradiciona {
            get {
                return (chkReporteTradicional.Checked);
            }
        }
        /// <summary>
        /// Reads the controls at call time. Codigo 1 maps to true and 0 to false; any other code
        /// leaves Oficializado at FiltroReporte's default. Example: picking the entry with Codigo
        /// 1, a group with Grupoid 3 and no dates gives Oficializado true, GrupoId 3 and all four
        /// dates null.
        /// </summary>
        public FiltroReporte getFiltroReporte() {
            FiltroReporte FiltroReporte = new FiltroReporte();
            if (Oficializado == null) {
                FiltroReporte.Oficializado = null;
            } else {
                if (Oficializado.Codigo == 1) FiltroReporte.Oficializado = true;
                if (Oficializado.Codigo == 0) FiltroReporte.Oficializado = false;
            }
            FiltroReporte.GrupoId = GrupoId;
            FiltroReporte.AgenteId = AgenteId;
            FiltroReporte.FechaCreacionFin = FechaCreacionFin;
            FiltroReporte.FechaCreacionIni = FechaCreacionIni;
            FiltroReporte.FechaOficIni = FechaOficIni;
            FiltroReporte.FechaOficFin = FechaOficFin;
            FiltroReporte.OperacionId = OperacionId;
            FiltroReporte.Tradicional = ReporteTradiciona;

            return (FiltroReporte);
        }
        #endregion

        private void txtCliente_TextChanged(object sender, EventArgs e) {
        }
        /// <summary>
        /// doFindAgente detaches the TextChanged handler while it writes the agent's name, so the
        /// handler does not run for that write.
        /// </summary>
        private void disableEventChange() {
            this.txtCliente.TextChanged -= new EventHandler(this.txtCliente_TextChanged);
        }
        private void enableEventChange() {
            this.txtCliente.TextChanged += new EventHandler(this.txtCliente_TextChanged);
        }

        /// <summary>
        /// The name is written to txtCliente only after _AgenteBO is replaced, so the text and
        /// AgenteId change together.
        /// </summary>
        private void doFindAgente() {
            disableEventChange();
            CRUDAgentes instance = new CRUDAgentes();
            AgenteBO agente = instance.seleccionarAgentes();
            // If the picker returns null, the previous text and client stay.
            if (agente != null) {
                _AgenteBO = agente;
                txtCliente.Text = _AgenteBO.Nombre;
            }
            enableEventChange();
        }
        private void btnClientes_Click(object sender, EventArgs e) {
            doFindAgente();
        }

        /// <summary>
        /// KeyPreview is set on the form, so this sees keys before the focused control. F6 is
        /// always marked handled, but it opens the picker only when the client box has focus.
        /// </summary>
        private void frmFiltroReportes_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.F6:
                    e.Handled = true;
                    if (txtCliente.Focused) {
                        doFindAgente();
                    }
                    break;
                default:
                    break;
            }
        }

        private void btnClientes2_Click(object sender, EventArgs e) {
            doFindAgente();
        }

        /// <summary>
        /// With the box checked, every filter is stored as its display text and the flag is set to
        /// "1". Unchecked, only the flag is set to "0", which leaves the older values stored but
        /// makes the next load skip them.
        /// </summary>
        private void cmdAceptar_Click_1(object sender, EventArgs e) {
            if (chkGuardarConfiguracion.Checked) {
                SettingsBO.setSetting(this.Name, chkGuardarConfiguracion.Name, "1");
                SettingsBO.setSetting(this.Name, dtpFechaInicio.Name, dtpFechaInicio.Text);
                SettingsBO.setSetting(this.Name, dtpFechaFin.Name, dtpFechaFin.Text);
                SettingsBO.setSetting(this.Name, dtpOficIni.Name, dtpOficIni.Text);
                SettingsBO.setSetting(this.Name, dtpOficFin.Name, dtpOficFin.Text);
                SettingsBO.setSetting(this.Name, cboOperacion.Name, cboOperacion.Text);
                SettingsBO.setSetting(this.Name, cboOficializados.Name, cboOficializados.Text);
                SettingsBO.setSetting(this.Name, cboGrupos.Name, cboGrupos.Text);
                SettingsBO.setSetting(this.Name, txtCliente.Name, txtCliente.Text);
                if (chkReporteTradicional.Checked) SettingsBO.setSetting(this.Name, chkReporteTradicional.Name, "1");
                else SettingsBO.setSetting(this.Name, chkReporteTradicional.Name, "0");
            } else SettingsBO.setSetting(this.Name, chkGuardarConfiguracion.Name, "0");
            _Cancel = false;
            this.Close();
        }

        private void cmdCancel_Click_1(object sender, EventArgs e) {
            _Cancel = true;
            this.Close();
        }

        /// <summary>
        /// Removes the list's entries rather than the selection; LoadCombos runs only from Load, so
        /// the list stays empty until the form is opened again.
        /// </summary>
        private void sbVaciaServicio_Click(object sender, EventArgs e) {
            cboOperacion.Properties.Items.Clear();
        }

        private void simpleButton1_Click(object sender, EventArgs e) {
            cboOficializados.Properties.Items.Clear();
        }

        private void simpleButton2_Click(object sender, EventArgs e) {
            cboGrupos.Properties.Items.Clear();
        }

        /// <summary>
        /// Empty text makes FechaCreacionIni and FechaCreacionFin return null, so neither
        /// creation-date bound is applied.
        /// </summary>
        private void sbVaciaFechaCreacion_Click(object sender, EventArgs e) {
            dtpFechaInicio.Text = "";
            dtpFechaFin.Text = "";
        }

        private void sbVaciaFechaOfic_Click(object sender, EventArgs e) {
            dtpOficIni.Text = "";
            dtpOficFin.Text = "";
        }
    }
}
