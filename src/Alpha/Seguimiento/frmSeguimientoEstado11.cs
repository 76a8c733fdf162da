/*
 * Holds the state and event handlers of a form for one level 11 record, showing a folder and
 * description above three tabbed grids of certifications, interventions and tasks. frmLoad fills
 * the text boxes and grids from the record with the form's id, then setPermisos checks the access
 * profile for the module id from getIdModulo and whether the record is blocked. frmUpdate only
 * writes after frmLoad has found an existing record and set loaded. The toolbar buttons and the
 * F8, F9, F10, Insert, Delete and Enter keys read the user's access profile before calling the
 * base class's add, modify, delete and finish actions, while double clicks call modify directly.
 * The three grids share one tooltip and one pair of hovered-cell indexes, which registerEvents
 * wires up when the form loads.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoEstado11 : frmAbstractTareas, IFormTab, ICRUD
    {
        /// <summary>
        /// Owning tab host. showToolTips focuses it before showing a tip, and the Escape key treats
        /// it as a frmTabs and asks it to close.
        /// </summary>
        private Form _frmTabs;
        public Form FrmTabs
        {
            get { return _frmTabs; }
            set { _frmTabs = value; }
        }
        /// <summary>
        /// Record for this form's id. frmLoad replaces it with the database read, which can leave
        /// it null. frmUpdate creates a new one when it is null, while getCarpeta and
        /// updateSeguimientoUsuario use it as it is.
        /// </summary>
        private SeguimientoEstado11 _SeguimientoEstado11 = new SeguimientoEstado11();
        /// <summary>
        /// Set only when frmLoad finds an existing record. Until then frmUpdate writes nothing, so
        /// a form without a saved record is stored through frmInsert instead.
        /// </summary>
        private bool loaded = false;
        /// <summary>
        /// Container that InitializeComponent creates and passes to errorProvider1. Dispose
        /// releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextBox txtCarpeta;
        private Label lblCarpeta;
        private TextBox txtDescripcion;
        private Label lblDescripcion;
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Cell under the mouse in any of the grids, where -1 means none. CellMouseMove records
        /// only column 0 cells below the header, and CellMouseLeave resets both to -1. showToolTips
        /// shows a tip only while both are 0 or more. For example, entering row 2 of column 0
        /// stores 0 and 2 and shows row 2's tip; further moves inside that cell change nothing
        /// because the indexes already match.
        /// </summary>
        private int cellColumnIndex = -1;
        private int cellRowIndex = -1;
        /// <summary>
        /// One tooltip shared by all three grids. registerEvents configures it and attaches every
        /// grid's mouse move and leave events to the same two handlers.
        /// </summary>
        private ToolTip toolTip = new ToolTip();
        public frmSeguimientoEstado11()
        {
            InitializeComponent();
        }

        private void frmSeguimientoEstado3_Load(object sender, EventArgs e)
        {
            _index = _id;
            // registerEvents adds handlers with +=, so it is called here on Load rather than in
            // frmLoad, which btnLoad_Click can run again.
            this.registerEvents();
            // Index 2 is the third page added to tabTareas, the Tareas tab, which
            // getTipoTareaSelected maps to TAREA.
            tabTareas.SelectTab(2);
            Alpha.BO.Seguimiento.HelperVistas.SetFocus(Controls);
            Alpha.BO.Seguimiento.HelperVistas.SetEnterEventAllControl(Controls);
            txtCarpeta.Enabled = false;
            switch (_modo)
            {
                case CRUD.Insert:
                case CRUD.Delete:
                    {
                        break;
                    }
                case CRUD.Update:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs frmInsert, which saves a new record built from the text boxes and the current user.
        /// It returns the new id, or -1 after logging and showing the error.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
        }
        /// <summary>
        /// Reloads the record and grids through frmLoad, which also repeats the permission and
        /// block checks in setPermisos.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }
        /// <summary>
        /// frmUpdate writes nothing unless an earlier frmLoad found the record.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }
        /// <summary>
        /// Deletes the record for _id. A failure is logged and shown, not thrown.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
        }
        //------------------------------------------------------------------------------
        // CERTIFICACIONES 
        //-------------------------------------------------------------------------------
        private void dgvSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            // Only repaints the certifications grid on a click; no data is read again.
            dgvSeguimientoCertificaciones.Refresh();
        }
        private void btnAgregarSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            // Passes the certification type straight to the shared base action, as the other
            // handlers in this group do.
            AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }
        private void btnModificarSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);

        }
        private void btnEliminarSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }
        //-------------------------------------------------------------------------------
        // INTERVENCIONES
        //--------------------------------------------------------------------------------
        private void dgvSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            // Only repaints the interventions grid; its data is not reloaded.
            dgvSeguimientoIntervenciones.Refresh();
        }
        private void btnAgregarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }
        private void btnModificarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);

        }
        private void btnEliminarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }
        //----------------------------------------------------------------------------------

        private void dgvSeguimientoCertificaciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edits the selected certification on a double click in any cell. The base action
            // receives only the type, not the clicked row index.
            ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void dgvSeguimientoIntervenciones_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 on the column header, so a double click there does not start an edit.
            if (e.RowIndex >= 0)
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
        }


        private void frmSeguimientoEstado3_KeyDown(object sender, KeyEventArgs e)
        {
            // The layout sets KeyPreview, so this handler sees keys before the focused control
            // does. F8, F9 and F10 add to the certification, intervention and task grids, matching
            // the hint labels on each tab. Insert needs the Alta flag, Delete needs Baja and Enter
            // needs Modificacion. Each case reads the profile for getIdModulo again, and any value
            // other than the string "1" shows the refusal message instead.
            switch (e.KeyCode)
            {
                case Keys.F8:
                    if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.F9:
                    if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.F10:
                    if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                // Escape needs no profile flag and closes the form through the host frmTabs.
                case Keys.Escape:
                    (_frmTabs as frmTabs).frmClose();
                    break;
                case Keys.Insert:
                    if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
                    {
                        AgregarGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.Delete:
                    if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Baja == "1")
                    {
                        DeleteGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.Enter:
                    if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
                    {
                        ModificarGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
            }
        }

        /// <summary>
        /// Delegates straight to the base action for certifications; the intervention variants
        /// below do the same with their own type.
        /// </summary>
        private void strBtnCertificacionesNuevo_Click(object sender, EventArgs e)
        {
            AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void strBtnCertificacionesBorrar_Click(object sender, EventArgs e)
        {
            EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void strBtnCertificacionesModificar_Click(object sender, EventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void strBtnIntervencionesNueva_Click(object sender, EventArgs e)
        {
            AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void strBtnIntervencionesModificar_Click(object sender, EventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void strBtnIntervencionesBorrar_Click(object sender, EventArgs e)
        {
            EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }


        /// <summary>
        /// Each toolbar button checks one profile flag: Nuevo needs Alta, Borrar needs Baja and
        /// Modificar needs Modificacion. The flag must equal the string "1", and every refusal
        /// shows the same message.
        /// </summary>
        private void BtnCertificacionNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnCertificacionModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Applies the same flag checks as the certification buttons, for the interventions tab.
        /// </summary>
        private void BtnIntervencionNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnIntervencionBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnIntervencionModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Sets the certification grid to a fixed 202 by 200 pixels. The grid is anchored on all
        /// four sides, so resizing the form afterwards moves its edges outward from this size.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            dgvSeguimientoCertificaciones.Height = 200;
            dgvSeguimientoCertificaciones.Width = 202;
        }

        /// <summary>
        /// The task tab buttons follow the same Alta, Modificacion and Baja rule as the other tabs.
        /// </summary>
        private void BtnTareaNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnTareaModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnTareaBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Edits through the base action using the task type, as the certification grid's double
        /// click does.
        /// </summary>
        private void dgvSeguimientoTarea_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
        }

        /// <summary>
        /// The layout attaches this handler, not the mouse variant above, to the interventions
        /// grid's double click.
        /// </summary>
        private void dgvSeguimientoIntervenciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        /// <summary>
        /// Finishing requires the Modificacion flag, as it does for the intervention and task
        /// Finalizar buttons.
        /// </summary>
        private void btnCertificacionesFinalizar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnIntervencionesFinalizar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnTareasFinalizar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
