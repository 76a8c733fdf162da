/*
 * A form that shows the documents of one follow-up operation on two tabs: the Auto Archivo queue
 * rows (F3101) and the operation's attached documents. The parent form calls setFormParent to pass
 * in the operation id, then frmLoad fills the header boxes, both grids and the permission checks.
 * Each grid row carries its entity in Tag, and Enter or a double-click uses that Tag to show a
 * state message or open the file. Document insert, update and delete open frmSeguimientoDocumentos
 * as a modal child, with this form as its ICRUD parent. The child reads _index through getID, and
 * the grid is refilled unless the child set the cancel flag. Other buttons open, zip or merge the
 * operation's document folder.
 */
using Alpha.Autoarchivo;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Seguimiento.Properties;
using Alpha.Util.Log;
using System.IO;
using Alpha.Util.Crud;
using Alpha.Generica.Dao;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoDocumentacion : Form, ICRUD, IFormTab
    {
        #region IFormTab
        public string carpeta;
        private int _id;
        private ICRUD _formParent;
        private CRUD _modo;
        /// <summary>
        /// Child dialogs set this flag through setCancel, and frmUpdateDocumentos and
        /// frmDeleteDocumentos read it back through getCancel to decide whether to refill the grid.
        /// </summary>
        private bool _cancel = false;
        /// <summary>
        /// _index is the value getID hands to child forms, so it is overwritten before each child
        /// dialog opens: with a document id for update and delete, and with the operation id for
        /// insert.
        /// </summary>
        private int _index = -1, _index2 = -1;
        private int _value = -1;
        /// <summary>
        /// Chooses which module id getIdModulo reports, and so which permission row every access
        /// check reads.
        /// </summary>
        private bool _DockInTabs = false;
        /// <summary>
        /// cont and nroOficColorGrid together drive the alternating row colours in setBackColorRow.
        /// They are fields and are not reset when a grid is refilled, so the colour sequence
        /// carries on from the previous fill.
        /// </summary>
        private int cont = 0;
        private string nroOficColorGrid = "";

        Form _frmTabs;
        public Form FrmTabs { get => _frmTabs; set => _frmTabs = value; }

        public bool solapaAdjuntable()
        {
            // Returns false only when both the Auto Archivo flag and the Documentos flag equal 1.
            // Any other combination returns true.
            return ParametrosDA.Parametro.AutoArchivoEnable != 1 || !(ParametrosDA.Parametro.DocumentosEnable == 1);
        }
        public void setDockInTabs(bool value) => _DockInTabs = value;
        public void setRet(int ret) => _value = ret;
        public int getRet() => _value;
        public void setIndex(int value) => _index = value;
        /// <summary>
        /// Must run before frmLoad, because frmLoad and every button handler read _id, which is
        /// taken here from the parent's getID.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            _id = f.getID();
        }
        public bool getCancel() => _cancel;
        public void setCancel(bool cancel) => _cancel = cancel;
        public int getID() => _index;
        public int getID2() => _index2;
        public void frmResize()
        {

        }
        /// <summary>
        /// The permission lookups in setPermisos and in the three CRUD buttons all pass this id, so
        /// docking the form in tabs switches it to a different permission row.
        /// </summary>
        public int getIdModulo()
        {
            if (_DockInTabs)
                return 116;
            else
                return 104;
        }
        /// <summary>
        /// The checks run in order. A missing profile or Autorizacion other than "1" closes the
        /// form. Consulta other than "1" also closes it. Modificacion other than "1" leaves the
        /// form open but disables its controls, and the PDF button is disabled by name as well.
        /// </summary>
        public void setPermisos()
        {
            AccesosPerfiles p = Factory.getAccesosPerfilesPorModulo(getIdModulo());
            if (p != null)
            {
                if (p.Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.Close();
                }
                else
                {
                    if (p.Consulta != "1")
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        this.Close();
                    }
                    if (p.Modificacion != "1")
                    {
                        HelperVistas.DisableAll(this.Controls);
                        btnPdfOficializacion.Enabled = false;
                    }
                }
            }
            else
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                this.Close();
            }
        }

        #endregion
        #region atributos
        /// <summary>
        /// This field starts with an empty instance, and frmLoad falls back to a new one, so
        /// llenarGrillaF3101 can read NumeroOficializacion without a null check.
        /// </summary>
        SeguimientoEstado4 _SeguimientoEstado4 = new SeguimientoEstado4();
        /// <summary>
        /// Stays null until frmLoad finds the stage-1 row. The insert, delete, open-folder and zip
        /// handlers read Carpeta and Cliente from it.
        /// </summary>
        SeguimientoEstado1 _SeguimientoEstado1 = null;
        /// <summary>
        /// Loaded in frmLoad. btnPdfOficializacion_Click reads its Despacho.
        /// </summary>
        SeguimientoOperaciones _SeguimientoOperaciones = null;
        #endregion
        public frmSeguimientoDocumentacion()
        {
            InitializeComponent();
        }
        private void frmSeguimientoDocumentacion_Load(object sender, EventArgs e)
        {
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);

            // Tab removal here is keyed on a value of 0, while frmLoad and frmRefresh fill a grid
            // only when its flag is 1.
            if (ParametrosDA.Parametro.DocumentosEnable == 0)
                tabDocumentacion.TabPages.Remove(tabDocumentacion.TabPages["tpDocumentos"]);
            if (ParametrosDA.Parametro.AutoArchivoEnable == 0)
            {
                // The page left is selected first: under Mono, removing the selected page leaves
                // the one that takes its index unshown.
                tabDocumentacion.SelectedTab = tabDocumentacion.TabPages["tpDocumentos"];
                tabDocumentacion.TabPages.Remove(tabDocumentacion.TabPages["tpSeti"]);
            }
        }
        public void frmLoad()
        {
            try
            {
                // The operation is fetched by the _id received in setFormParent. When no row
                // matches, the folder and dispatch boxes stay empty.
                _SeguimientoOperaciones = SqlFactoryDA.getSeguimientoOperacionesDA().selectById(_id);

                if (_SeguimientoOperaciones != null)
                {  //Carpeta
                    #region carpeta
                    txtCarpeta.Text = _SeguimientoOperaciones.Carpeta;
                    #endregion
                    #region despacho
                    txtNumeroOficializacion.Text = _SeguimientoOperaciones.Despacho;

                    #endregion
                }
                // The queue is listed by the folder's dispatch number, kept in its stage-4 row.
                _SeguimientoEstado4 = SeguimientoEstado4DA.SeguimientoEstado4SelectById(_id) ?? new SeguimientoEstado4();
                // Uses the same flags that removed the tpSeti and tpDocumentos tabs in Load. Filling
                // a grid when its tab is gone would index a missing page.
                if (ParametrosDA.Parametro.AutoArchivoEnable == 1)
                    llenarGrillaF3101();

                if (ParametrosDA.Parametro.DocumentosEnable == 1)
                    llenarGrillaDocumentos();

                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                if (_SeguimientoEstado1 != null)
                {
                    // txtOperacion shows the operation entity's string form, because o + "" calls
                    // its ToString.
                    Operaciones o = SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                    if (o != null)
                        txtOperacion.Text = o+"";
                    // UtilSeguimiento decides from the operation's state whether the form becomes
                    // read-only. When it does, HelperVistas disables every control.
                    if (UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                        HelperVistas.DisableAll(this.Controls);
                }

                // Runs last, so its disabling and closing apply after the data is loaded and after
                // the state-based lock.
                setPermisos();
            }
            catch (Exception err)
            {
                MyLog.getLog().Error("frmFacturacion->frmLoad() error:" + err.Message);
                MessageBox.Show(err.Message, "frmFacturacion->frmLoad()");
            }
            finally
            {
                // Runs whether or not loading threw, so the parent's cancel flag is cleared in
                // both cases.
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        #region documentacion
        private void llenarGrillaF3101()
        {
            // The tab caption carries the row count, for example three active rows give "Auto
            // Archivo (3)".
            List<Autoarchivo.F3101> F3101s = Autoarchivo.DA.getActivasF3101(_SeguimientoEstado4.NumeroOficializacion, false, false, false, true);
            tabDocumentacion.TabPages["tpSeti"].Text = "Auto Archivo (" + F3101s.Count.ToString() + ")";
            llenarGrilla(F3101s, dgvAutoArchivo);
        }
        private void llenarGrillaDocumentos()
        {
            // The list is selected through the parent form passed in setFormParent, not through a
            // value from this form.
            List<SeguimientoDocumentos> _listSeguimientoDocumentos = SeguimientoDocumentosDA.SelectBy(_formParent);

            llenarGrillaDocumentos(_listSeguimientoDocumentos, dgvSeguimientoDocumentos);
        }
        private void llenarGrillaDocumentos(List<SeguimientoDocumentos> _listSeguimientoDocumentos, DataGridView dgv)
        {
            // The caption shows the count, for example "Documentos (2)". The grid's rows and
            // columns are then cleared and rebuilt on every call, so repeated refreshes do not
            // pile up columns.
            tabDocumentacion.TabPages["tpDocumentos"].Text = "Documentos (" + _listSeguimientoDocumentos.Count.ToString() + ")";
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn dgvTextColumn;
            dgvTextColumn = new DataGridViewTextBoxColumn();
            dgvTextColumn.DataPropertyName = "Archivo";
            dgvTextColumn.HeaderText = "Archivo";
            dgv.Columns.Add(dgvTextColumn);
            dgvTextColumn.Width = 600;
            DataGridViewTextBoxColumn dgvTextColumn3;
            dgvTextColumn3 = new DataGridViewTextBoxColumn();
            dgvTextColumn3.DataPropertyName = "Descripcion";
            dgvTextColumn3.HeaderText = "Descripcion";
            dgv.Columns.Add(dgvTextColumn3);
            dgvTextColumn3.Width = 400;
            int i = 0;
            if (_listSeguimientoDocumentos != null)
                foreach (SeguimientoDocumentos s in _listSeguimientoDocumentos)
                {
                    dgv.Rows.Add();
                    // The entity is kept in the row's Tag, and getTagFromSelectedRow and
                    // getTagFromSelectedRowDocumentos return it for open, update and delete.
                    dgv.Rows[i].Tag = s;
                    int c = 0;

                    // Cells are written by position, so the order here must match the order in
                    // which the two columns were added: name, then description.
                    dgv[c++, i].Value = s.Nombre;
                    dgv[c++, i].Value = s.Descripcion;

                    i++;
                }

        }
        private void llenarGrilla(List<F3101> F3101s, DataGridView gv)
        {
            gv.Rows.Clear();
            gv.Columns.Clear();
            gv.AllowUserToAddRows = false;
            gv.AutoGenerateColumns = false;
            gv.AllowUserToDeleteRows = false;

            // Six columns are built: a state image, then five text columns. The fill loop below
            // writes them by position, so adding or reordering a column means changing both
            // places.
            DataGridViewImageColumn dgvTextColumn = new DataGridViewImageColumn();
            dgvTextColumn.DataPropertyName = "Estado";
            dgvTextColumn.HeaderText = "Estado";
            gv.Columns.Add(dgvTextColumn);
            dgvTextColumn.Width = 45;
            DataGridViewTextBoxColumn dgvTextColumn3 = new DataGridViewTextBoxColumn();
            dgvTextColumn3.DataPropertyName = "Num. Operacion";
            dgvTextColumn3.HeaderText = "Num. Operacion";
            dgvTextColumn3.Width = 110;
            gv.Columns.Add(dgvTextColumn3);
            DataGridViewTextBoxColumn dgvTextColumn4 = new DataGridViewTextBoxColumn();
            dgvTextColumn4.DataPropertyName = "Tip. Documentacion";
            dgvTextColumn4.HeaderText = "Tip. Documentacion";
            dgvTextColumn4.Width = 128;
            gv.Columns.Add(dgvTextColumn4);
            DataGridViewTextBoxColumn dgvTextColumn5 = new DataGridViewTextBoxColumn();
            dgvTextColumn5.DataPropertyName = "Ticket Adicional";
            dgvTextColumn5.HeaderText = "Ticket Adicional";
            dgvTextColumn5.Width = 150;
            gv.Columns.Add(dgvTextColumn5);
            DataGridViewTextBoxColumn dgvTextColumn6 = new DataGridViewTextBoxColumn();
            dgvTextColumn6.DataPropertyName = "Familia";
            dgvTextColumn6.HeaderText = "Familia";
            gv.Columns.Add(dgvTextColumn6);
            dgvTextColumn6.Width = 300;
            DataGridViewTextBoxColumn dgvTextColumn7 = new DataGridViewTextBoxColumn();
            dgvTextColumn7.DataPropertyName = "Archivo";
            dgvTextColumn7.HeaderText = "Archivo";
            gv.Columns.Add(dgvTextColumn7);
            dgvTextColumn7.Width = 400;
            int i = 0;
            foreach (F3101 F3101 in F3101s)
            {
                gv.Rows.Add();
                // The colour is set before the values are written. It depends on this row's
                // operation number compared with the previous row's.
                setBackColorRow(gv.Rows[i].DefaultCellStyle, F3101);
                gv.Rows[i].Tag = F3101;
                int c = 0;
                // The state image comes from the Autoarchivo helper. The raw state number itself
                // is not shown in the grid.
                gv[c++, i].Value = Autoarchivo.Helper.getImageFromEstado(F3101.Estado);
                gv[c++, i].Value = F3101.NroOperacion;
                gv[c++, i].Value = F3101.TipoDocumentacion;
                gv[c++, i].Value = F3101.NroTicketEntregaAdicional;
                gv[c++, i].Value = F3101.Familia;
                // Only the file name is displayed. The full path stays on the F3101 kept in Tag.
                gv[c++, i].Value = Path.GetFileName(F3101.FullPath);
                i++;
            }
        }
        /// <summary>
        /// Genera una prioridad de formato
        /// para el datagrid principal
        /// </summary>
        private void setBackColorRow(DataGridViewCellStyle dgvStyle, Operacion oper)
        {
            // The counter moves only when the operation number changes, so consecutive rows of one
            // operation share a colour. For example, operations A, A, B, C give cont 1, 1, 2, 3,
            // which makes the rows Beige, Beige, AliceBlue, Beige. After 200 the counter wraps to
            // 1, and since 200 is even and 1 is odd the alternation is kept.
            if (oper.NroOperacion != nroOficColorGrid)
            {
                nroOficColorGrid = oper.NroOperacion;
                cont++;
                if (cont == 201)
                    cont = 1;
            }


            if ((cont % 2) == 0)
            {
                dgvStyle.BackColor = Color.AliceBlue;
            }
            else
            {
                dgvStyle.BackColor = Color.Beige;
            }
            // State 20 overrides the alternating colour with yellow, whatever the group parity.
            if (oper.Estado == 20)
                dgvStyle.BackColor = Color.Yellow;
        }
        /// <summary>
        /// Same grouping and colouring rule as the Operacion overload, applied to Auto Archivo
        /// rows.
        /// </summary>
        private void setBackColorRow(DataGridViewCellStyle dgvStyle, F3101 f)
        {
            if (f.NroOperacion != nroOficColorGrid)
            {
                nroOficColorGrid = f.NroOperacion;
                cont++;
                if (cont == 201)
                    cont = 1;
            }


            if ((cont % 2) == 0)
            {
                dgvStyle.BackColor = Color.AliceBlue;
            }
            else
            {
                dgvStyle.BackColor = Color.Beige;
            }
            if (f.Estado == 20)
                dgvStyle.BackColor = Color.Yellow;
        }
        #endregion


        private void dgvAutoArchivo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, so header double-clicks are ignored.
            if (e.RowIndex >= 0)
            {
                DataGridView dgv = (DataGridView)sender;
                F3101 F3101 = (F3101)dgv.Rows[e.RowIndex].Tag;
                // Only the id is passed on. showMsgEstado reloads the row, so the message reflects
                // the current stored state rather than the grid snapshot.
                showMsgEstado(Convert.ToInt32(F3101.Id));
            }

        }
        private void showMsgEstado(int id)
        {
            F3101 F3101 = Autoarchivo.DA.getF3101ById(id);
            // States 0, the error group and the file group each have their own branch. Any
            // unlisted state falls to default, which shows the same error box as states 5, 7, 8
            // and 10.
            switch (F3101.Estado)
            {
                case 0:
                    MessageBox.Show("Pendiente en subir." + "", F3101.NroOperacion + " - " + F3101.Familia, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 5:
                case 7:
                case 8:
                case 10:
                    MessageBox.Show(F3101.NroOperacion + " - " + F3101.Familia + "\n" + F3101.DescError, "Codigo de error: " + F3101.CodError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case 15:
                case 20:
                case 21:
                case 25:
                case 26:
                    // For states 15, 20, 21, 25 and 26 the stored file is opened by the shell with
                    // its associated application. If the path no longer exists, an error box shows
                    // the path instead.
                    if (File.Exists(F3101.FullPath))
                    {
                        Process p = new Process();
                        p.StartInfo.UseShellExecute = true;
                        p.StartInfo.FileName = F3101.FullPath;
                        p.Start();
                    }
                    else
                    {
                        MessageBox.Show("No se encuentra el archivo: " + F3101.FullPath, "Alpha Seti", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                default:
                    MessageBox.Show(F3101.NroOperacion + " - " + F3101.Familia + "\n" + F3101.DescError, "Codigo de error: " + F3101.CodError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }
        private void btnPdfOficializacion_Click(object sender, EventArgs e)
        {
            // A null or blank dispatch number (for example "   ") gets an error message instead of
            // the cover form.
            if (_SeguimientoOperaciones.Despacho != null && _SeguimientoOperaciones.Despacho.Trim() != "")
                HelperVistas.ShowCaratulaForm(_SeguimientoOperaciones.Despacho);
            else
                MessageBox.Show("No hay asociada a la operación un número de oficialización. \nIngreselo manualmente y luego reintente.", "Seguimiento Proceso Ret", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }
        #region Botones de navegación de los datagrids
        /// <summary>
        /// Identifica que DataGrid tiene el foco y retorna el mismo
        /// </summary>
        /// <returns>DataGrid seleccionado</returns>
        private DataGridView getGridSelected()
        {
            if (dgvAutoArchivo.Focused)
            {
                return dgvAutoArchivo;
            }
            else if (dgvSeguimientoDocumentos.Focused)
            {
                return dgvSeguimientoDocumentos;
            }
            else
                return null;
        }
        private object getTagFromSelectedRow(DataGridView dgv)
        {

            if (dgv != null)
            {
                // An empty grid returns null. Otherwise the row under CurrentCell supplies the
                // Tag.
                if (dgv.RowCount > 0)
                {
                    object tag;
                    DataGridViewCell dgvcell = dgv.CurrentCell;
                    tag = dgv.Rows[dgvcell.RowIndex].Tag;
                    return tag;
                }
                else
                    return null;
            }
            else
                return null;
        }
        private void frmSeguimientoDocumentacion_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so this form sees Enter before the focused grid does.
            // Marking it handled stops the grid from also acting on it.
            switch (e.KeyCode)
            {

                case Keys.Return: //ENTER
                    frmEnter();
                    e.Handled = true;
                    break;
                default:
                    break;
            }
        }
        private void frmEnter()
        {
            // The two checks are independent ifs, but only one grid can have focus at a time, so
            // at most one branch runs.
            if (dgvAutoArchivo.Focused)
            {
                object tag = getTagFromSelectedRow(dgvAutoArchivo);
                if (tag != null)
                {
                    F3101 F3101 = (F3101)tag;
                    showMsgEstado(Convert.ToInt32(F3101.Id));
                }
            }
            if (dgvSeguimientoDocumentos.Focused)
            {
                object tag = getTagFromSelectedRow(dgvSeguimientoDocumentos);
                if (tag != null)
                {
                    SeguimientoDocumentos SeguimientoDocumentos = (SeguimientoDocumentos)tag;
                    // Document rows open their file directly, unlike Auto Archivo rows, whose
                    // action depends on the stored state.
                    openFile(SeguimientoDocumentos.FullPath);
                }
            }
        }
        private void openFile(string fullPath)
        {
            if (File.Exists(fullPath))
            {
                Process p = new Process();
                // With UseShellExecute the operating system opens the path with its registered
                // application, so a PDF opens in the user's default viewer.
                p.StartInfo.UseShellExecute = true;
                p.StartInfo.FileName = fullPath;
                p.Start();
            }
            else
            {
                MessageBox.Show("No se puedo acceder al pdf almacenado. " + "", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        private bool estaSeleccionadoUnArchivo()
        {
            return true;
        }
        private SeguimientoDocumentos getTagFromSelectedRowDocumentos()
        {
            // Always reads the documents grid, whatever has focus. It returns null when the grid
            // has no rows or no current cell, and callers treat null as "nothing selected".
            DataGridView gs = dgvSeguimientoDocumentos;
            if (gs != null)
            {
                if (gs.RowCount > 0)
                {
                    object tag;
                    DataGridViewCell dgvcell = gs.CurrentCell;
                    if (dgvcell != null)
                    {
                        tag = gs.Rows[dgvcell.RowIndex].Tag;
                        return (SeguimientoDocumentos)tag;
                    }
                    else
                        return null;
                }
                else
                    return null;
            }
            else
                return null;
        }
        #endregion
        #region Documnetos

        public int frmUpdateDocumentos()
        {
            frmSeguimientoDocumentos frmInterv = new frmSeguimientoDocumentos();

            SeguimientoDocumentos _SeguimientoDocumentos = getTagFromSelectedRowDocumentos();


            if (_SeguimientoDocumentos != null)
            {
                // The child reads this document id through getID. If nothing is selected, no
                // dialog opens and no message is shown.
                _index = _SeguimientoDocumentos.Id;
                frmInterv.setFormParent(this, CRUD.UPDATE);
                frmInterv.ShowDialog();
                // The grid is refilled only when the child did not set the cancel flag through
                // setCancel.
                if (!getCancel())
                    llenarGrillaDocumentos();
            }
            return 0;
        }
        public int frmInsertDocumentos()
        {
            frmSeguimientoDocumentos frmInterv = new frmSeguimientoDocumentos();

            // For an insert, getID returns the operation id, so the new document is tied to this
            // operation.
            _index = _id;
            SeguimientoOperaciones o = SqlFactoryDA.getSeguimientoOperacionesDA().selectById(_id);
            // The child receives folder, client and operation name, which are the same three
            // values used to build the documents folder path in the open-folder and zip handlers.
            frmInterv.NroCarpeta = _SeguimientoEstado1.Carpeta;
            frmInterv.Cliente = _SeguimientoEstado1.Cliente;
            frmInterv.Operacion = o.NombreOperacion;
            frmInterv.setFormParent(this, CRUD.INSERT);
            frmInterv.ShowDialog();

            // Unlike update and delete, the grid is refilled after an insert whether or not the
            // child cancelled.
            llenarGrillaDocumentos();
            return 0;
        }
        #endregion
        /// <summary>
        /// Limpiezas de campos
        /// </summary>
        public void frmClean()
        {

        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
        }

        private void BtnIntervencionNuevo_Click(object sender, EventArgs e)
        {
            // The permission row is fetched again at click time. Adding a document needs Alta =
            // "1".
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                frmInsertDocumentos();
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

        }
        private void dgvSeguimientoIntervenciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a documents row reuses the Enter path. The grid has focus after the
            // click, so frmEnter opens that row's file.
            if (e.RowIndex >= 0)
            {
                frmEnter();
            }
        }

        private void BtnCertificacionModificar_Click(object sender, EventArgs e)
        {
            // Editing needs Modificacion = "1" in the permission row for the current module id.
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                frmUpdateDocumentos();
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

        }

        /// <summary>
        /// Refills only the grids whose feature flag is 1, matching frmLoad.
        /// </summary>
        public void frmRefresh()
        {
            if (ParametrosDA.Parametro.AutoArchivoEnable == 1)
                llenarGrillaF3101();

            if (ParametrosDA.Parametro.DocumentosEnable == 1)
                llenarGrillaDocumentos();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }
        public void frmDeleteDocumentos()
        {
            SeguimientoDocumentos _SeguimientoDocumentos = getTagFromSelectedRowDocumentos();
            if (_SeguimientoDocumentos != null)
            {
                frmSeguimientoDocumentos frmInterv = new frmSeguimientoDocumentos();
                SeguimientoOperaciones o = SqlFactoryDA.getSeguimientoOperacionesDA().selectById(_id);
                // The document id goes into _index for the child to read, while folder, client and
                // operation name describe where the file lives.
                _index = _SeguimientoDocumentos.Id;
                frmInterv.NroCarpeta = _SeguimientoEstado1.Carpeta;
                frmInterv.Cliente = _SeguimientoEstado1.Cliente;
                frmInterv.Operacion = o.NombreOperacion;
                frmInterv.setFormParent(this, CRUD.DELETE);
                frmInterv.ShowDialog();
                if (!getCancel())
                    llenarGrillaDocumentos();


            }
            else
                MessageBox.Show("La lista se encuentra vacia o no seleccionó ningun item.", "Seguimiento Operaciones", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void BtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            // Deleting needs Baja = "1" in the permission row for the current module id.
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                frmDeleteDocumentos();
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void dgvSeguimientoDocumentos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnOpenFolderDocumentos_Click(object sender, EventArgs e)
        {
            SeguimientoOperaciones o = SqlFactoryDA.getSeguimientoOperacionesDA().selectById(_id);
            string nroCarpeta = _SeguimientoEstado1.Carpeta;
            string cliente = _SeguimientoEstado1.Cliente;
            string operacion = o.NombreOperacion;
            // The folder path is built from client, folder number and operation name.
            string rutaDestino = UtilCarpetaArchivos.getCrearCarpetaDestino(cliente, nroCarpeta, operacion);

            try
            {
                // Verificamos que la carpeta exista
                if (Directory.Exists(rutaDestino))
                {
                    // Quote characters are stripped and the path is wrapped in quotes, so spaces
                    // do not split it into several explorer arguments.
                    System.Diagnostics.Process.Start("explorer.exe", "\"" + rutaDestino.Replace("\"", "") + "\"");
                    Console.WriteLine("Carpeta abierta con éxito.");
                }
                else
                {
                    // A missing folder or any failure is only written to the console, and the user
                    // sees no message.
                    Console.WriteLine("Error: La carpeta no existe.");
                }
            }
            catch (Exception ex)
            {
                // Capturamos cualquier otro error
                Console.WriteLine("Ocurrió un error al intentar abrir la carpeta: " + ex.Message);
            }
        }
        private void btnZipearDocumentos_Click(object sender, EventArgs e)
        {
            // --- 1. Obtener la carpeta de origen y carpeta donde estan guardados los documentos  ---

            SeguimientoOperaciones o = SqlFactoryDA.getSeguimientoOperacionesDA().selectById(_id);
            string nroCarpeta = _SeguimientoEstado1.Carpeta;
            string cliente = _SeguimientoEstado1.Cliente;
            string operacion = o.NombreOperacion;


            string rutaDestino = UtilCarpetaArchivos.getCrearCarpetaDestino(cliente, nroCarpeta, operacion);

            try
            {
                // The folder must exist before anything else. Otherwise the user is told and
                // nothing is written.
                if (!Directory.Exists(rutaDestino))
                {

                    MessageBox.Show("Error: La carpeta de origen no existe.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                // Verificamos si la carpeta tiene archivos.

                // No es estrictamente necesario, pero da un feedback útil
                if (!Directory.EnumerateFiles(rutaDestino).Any())
                {
                    // EnumerateFiles looks only at the top level, so a folder holding only
                    // subfolders is treated as empty and not zipped.
                    MessageBox.Show("Atención: La carpeta está vacía. No hay archivos para comprimir.", "Carpeta Vacía", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // se obtiene el nombre de la carpeta a zipear
                string nombreSugerido = Path.GetFileName(rutaDestino.TrimEnd(Path.DirectorySeparatorChar));


                // Trimming a trailing separator first keeps GetFileName from returning an empty
                // string, so "...\Carpeta\" still suggests "Carpeta".
                string rutaDestinoZip = "";

                using (SaveFileDialog sfDialog = new SaveFileDialog())
                {
                    // Filtro para archivos .zip
                    sfDialog.Filter = "Archivo ZIP (*.zip)|*.zip";
                    sfDialog.Title = "Guardar archivo comprimido como";
                    sfDialog.FileName = nombreSugerido; // Sugiere el nombre de la carpeta

                    // Si el usuario hace clic en "Guardar"
                    if (sfDialog.ShowDialog() == DialogResult.OK)
                    {
                        // ¡AQUÍ OBTENEMOS LA RUTA REAL!
                        rutaDestinoZip = sfDialog.FileName;
                    }
                    else
                    {
                        // El usuario hizo clic en "Cancelar"
                        return; // Salir del método
                    }
                }


                // An existing file is deleted first because ZipFile.CreateFromDirectory throws
                // when the target file already exists. The save dialog asks before overwriting, so
                // the user has already agreed.
                if (File.Exists(rutaDestinoZip))
                {
                    File.Delete(rutaDestinoZip);
                }

                // 3. Le decimos a .NET que comprima la carpeta completa
                //    (rutaDestino) y la guarde en la ruta exacta que
                //    viene del SaveFileDialog (rutaDestinoZip).
                System.IO.Compression.ZipFile.CreateFromDirectory(
                    rutaDestino,
                    rutaDestinoZip,
                    System.IO.Compression.CompressionLevel.Optimal,
                    true // includeBaseDirectory
                );

                // Mensaje de éxito
                MessageBox.Show("¡Éxito! Archivo ZIP creado en:\n" + rutaDestinoZip, "Operación Completada", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                // Capturar cualquier error (ej. permisos, archivo en uso, etc.)
                MessageBox.Show("Ocurrió un error al crear el ZIP:\n" + ex.Message, "Error de Compresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGenerarUnicoPdf_Click(object sender, EventArgs e)
        {
            // The list is read again from the data layer rather than from the grid, so it includes
            // documents added since the last refresh.
            var docs = SeguimientoDocumentosDA.SelectBy(_formParent);
            if (docs == null || docs.Count == 0)
            {
                MessageBox.Show("No hay documentos para consolidar.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            var pdfsValidos = new List<string>();
            var omitidos = new List<string>();
            foreach (var d in docs)
            {
                // Each document lands in one of two lists. A missing path or missing file, or an
                // extension other than .pdf, goes to the skipped list with its reason. The
                // extension test ignores case, so "Factura.PDF" is accepted.
                if (string.IsNullOrEmpty(d.FullPath) || !System.IO.File.Exists(d.FullPath))
                    omitidos.Add(d.Nombre + " (no se encuentra el archivo)");
                else if (!string.Equals(System.IO.Path.GetExtension(d.FullPath), ".pdf", StringComparison.OrdinalIgnoreCase))
                    omitidos.Add(d.Nombre + " (no es un PDF)");
                else
                    pdfsValidos.Add(d.FullPath);
            }

            if (pdfsValidos.Count == 0)
            {
                MessageBox.Show("No se encontró ningún PDF válido para consolidar.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // When some documents were skipped, the user sees the full list and must answer Yes to
            // merge the rest. Any other answer stops before the save dialog.
            if (omitidos.Count > 0)
            {
                var r = MessageBox.Show(
                    "Los siguientes documentos no se incluirán en el PDF consolidado:\n\n" + string.Join("\n", omitidos) + "\n\n¿Desea continuar?",
                    "Seguimiento", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (r != DialogResult.Yes)
                    return;
            }

            // The suggested name uses the folder number when there is one, for example folder
            // "C-01" gives "C-01_Consolidado.pdf". Otherwise a generic name is used.
            string nombreSugerido = (_SeguimientoEstado1 != null && !string.IsNullOrEmpty(_SeguimientoEstado1.Carpeta))
                ? _SeguimientoEstado1.Carpeta + "_Consolidado.pdf"
                : "Documentos_Consolidado.pdf";

            string rutaSalida;
            using (SaveFileDialog sfDialog = new SaveFileDialog())
            {
                sfDialog.Filter = "Archivo PDF (*.pdf)|*.pdf";
                sfDialog.Title = "Guardar PDF consolidado como";
                sfDialog.FileName = nombreSugerido;
                if (sfDialog.ShowDialog() != DialogResult.OK)
                    return;
                rutaSalida = sfDialog.FileName;
            }

            // The merge runs inside the modal frmConsolidarPdf, and its Exito and Error properties
            // are read only after the dialog has closed.
            using (frmConsolidarPdf fPad = new frmConsolidarPdf())
            {
                fPad.PdfsAIncluir = pdfsValidos;
                fPad.RutaSalida = rutaSalida;
                fPad.ShowDialog(this);
                if (fPad.Exito)
                {
                    MessageBox.Show("PDF consolidado generado correctamente:\n" + rutaSalida, "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    // On success the merged file is opened through openFile, which shows an error
                    // box if the file is not found at that path.
                    openFile(rutaSalida);
                }
                else
                {
                    Logger.Error("btnGenerarUnicoPdf_Click() - Error al consolidar los PDFs.", fPad.Error);
                    // The null-conditional on Error keeps the message box from throwing when no
                    // exception was recorded.
                    MessageBox.Show("Ocurrió un error al generar el PDF consolidado:\n" + fPad.Error?.Message, "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }
    }
}
