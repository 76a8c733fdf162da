/*
 * Lists the rows returned by selectAvisoTextos in a read-only DevExpress grid. It implements
 * IParameters, so a caller can hand it a parent and a CRUD mode. Every entry point (ribbon items,
 * hidden buttons, keys, double-click) ends in one of frmInsert, frmUpdate, frmDelete, frmSelect or
 * frmClose. The first three open a modal frmDemoras with this form as parent and reload the grid
 * afterwards. frmSelect pushes the focused row into the parent and closes, while frmClose flags
 * the parent as cancelled. The mode decides whether Enter and double-click edit the row or select
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Alpha.DAO.Seguimiento.DA;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento {
    public partial class frmListAvisosTextos : Form, IParameters {
        private DemorasDA _DemorasDA = SqlFactoryDA.getDemorasDA();
        /// <summary>
        /// Set through cancel() by whoever holds this form as parent. frmInsert reads it after the
        /// insert dialog closes to decide whether to reload. It starts false, so if nothing sets it
        /// the grid reloads.
        /// </summary>
        private bool _isCancel;
        private IParameters _parent = null;
        private Parameters _param = null;
        /// <summary>
        /// Stored by setParent. LIST makes Enter and double-click open the row for editing and
        /// disables Seleccionar on load. Any other value makes them select. It must be set before
        /// Load for the button state to follow it.
        /// </summary>
        private CRUD _paramMode = 0;
        /// <summary>
        /// Shared slot exposed through getSelectedObject and setSelectedObject. frmUpdate,
        /// frmDelete and frmSelect overwrite it with the focused row before acting, so it holds the
        /// row the current dialog or selection refers to.
        /// </summary>
        private object _selectedObject = null;

        private Button btnEliminar;
        private Button btnModificar;
        private Button btnAgregar;
        private Label label25;
        public DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem bbiAgregar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem bbiAnterior;
        private DevExpress.XtraBars.BarButtonItem bbiProximo;
        private DevExpress.XtraBars.BarButtonItem bbiPrintPreview;
        private DevExpress.XtraBars.BarButtonItem bbiExportar;
        private DevExpress.XtraBars.BarButtonItem bbiCerrarDetalles;
        private DevExpress.XtraBars.BarButtonItem bbiHome;
        private DevExpress.XtraBars.BarButtonItem bbiSave;
        private DevExpress.XtraBars.BarButtonItem bbiSaveExit;
        private DevExpress.XtraBars.BarButtonItem bbiCancel;
        private DevExpress.XtraBars.BarButtonItem bbiSaveG;
        private DevExpress.XtraBars.BarButtonItem bbiEliminarActual;
        private DevExpress.XtraBars.BarButtonItem bbiSeleccionar;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpgABM;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMNavegacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMDetalles;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;

        public void setSelectedObject(object value) {
            _selectedObject = value;
        }

        public object getSelectedObject() {
            return _selectedObject;
        }

        public void setParameters(Parameters value) {
            _param = value;
        }

        public Parameters getParameters() {
            return _param;
        }

        /// <summary>
        /// Mode and parent are stored together. Call this before the form loads, because Load reads
        /// the mode only once.
        /// </summary>
        public void setParent(IParameters parent, CRUD paramMode) {
            _parent = parent;
            _paramMode = paramMode;            
        }

        public IParameters getParent() {
            return _parent;
        }

        public bool isCancel() {
            return _isCancel;
        }

        public void cancel(bool value) {
            _isCancel = value;
        }

        public frmListAvisosTextos() {
            InitializeComponent();
        }

        /// <summary>
        /// Acts only on a right-click over a data row. RowIndex -1 is the header row, so header
        /// clicks are ignored. It clears any multi-selection so exactly the clicked row is
        /// selected, then takes that row's Tag as the selected object.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv) {
            int x = 0, y = 0;
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex > -1) {
                foreach (DataGridViewRow r in dgv.SelectedRows) r.Selected = false;
                dgv.Rows[e.RowIndex].Selected = true;
                for (int i = 0; i <= e.ColumnIndex - 1; i++) if (dgv.Columns[i].Displayed) x += dgv.Columns[i].Width;
                for (int i = 0; i <= e.RowIndex - 1; i++) if (dgv.Rows[i].Displayed) y += dgv.Rows[i].Height;
                _selectedObject = dgv.Rows[e.RowIndex].Tag;
            }
        }

        /// <summary>
        /// Uses the grid's focused row, not a multi-selection. The `as` cast yields null when no
        /// row is focused or the row is not an AvisosTextos, and callers treat null as "nothing to
        /// act on".
        /// </summary>
        private Alpha.Sintia.DAL.Entities.AvisosTextos getTagFromSelectedRow() {
            Alpha.Sintia.DAL.Entities.AvisosTextos o = gridView1.GetFocusedRow() as Alpha.Sintia.DAL.Entities.AvisosTextos;
            return o;
        }
        
        /// <summary>
        /// Replaces the DataSource with a fresh query result on each call. Load calls it, and so
        /// does each dialog method after its dialog closes, so edits made in the dialog appear
        /// here.
        /// </summary>
        private void llenarGrilla() {
            gridControl1.DataSource = Alpha.Sintia.DAL.DA.SqlFactoryDA.getAvisosHistoricosDA().selectAvisoTextos();
        }




        private void frmListDemoras_Resize(object sender, EventArgs e) {
            doResize();
        }

        private void doResize() {
        }

        /// <summary>
        /// Ribbon images come from a new formPresentacion. The grid is made non-editable with the
        /// find panel always shown, so rows are only changed through the dialogs. rpgABM is shown
        /// here because the designer creates it hidden.
        /// </summary>
        private void frmListDemoras_Load(object sender, EventArgs e) {
            formPresentacion f = new formPresentacion();
            this.ribbonControl1.Images = f.getLarge();
            ribbonControl1.LargeImages = f.getLarge();

            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;

            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ColumnAutoWidth = true;

            rpgABM.Visible = true;
            this.rpgABM.Text = "Seguimiento de Demoras";

            // Loads the rows before the mode check. Disabling Seleccionar in LIST mode does not
            // depend on the data.
            llenarGrilla();
            doResize();
            if (_paramMode == CRUD.LIST) bbiSeleccionar.Enabled = false;
        }


        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            CellMouseClick(e, (DataGridView)sender);
        }

        private void btnAgregar_Click(object sender, EventArgs e) {
            frmInsert();
        }

        /// <summary>
        /// Does not touch _selectedObject, so the dialog gets no row. After the modal dialog closes
        /// it reads _isCancel as it was left and reloads only when it is false. The return value is
        /// always 0.
        /// </summary>
        public int frmInsert() {
            
            // agregar
            frmDemoras f = new frmDemoras();
            f.setParent(this, CRUD.INSERT);
            f.ShowDialog();
            if (!this.isCancel()) {
                llenarGrilla();
            }

            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e) {
            frmUpdate();
        }

        /// <summary>
        /// Does nothing when no row is focused, for example on an empty grid. Unlike frmInsert, it
        /// reloads after the dialog whether or not it was cancelled. The return value is always 0.
        /// </summary>
        public int frmUpdate() {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null) {
                frmDemoras f = new frmDemoras();
                f.setParent(this, CRUD.UPDATE);
                f.ShowDialog();                
                llenarGrilla();
            }
            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e) {
            frmDelete();
        }

        /// <summary>
        /// Same flow as frmUpdate, but passes CRUD.DELETE to the dialog. Any confirmation or the
        /// actual removal happens inside frmDemoras, and this method only reloads afterwards.
        /// </summary>
        public void frmDelete() {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null) {
                frmDemoras f = new frmDemoras();
                f.setParent(this, CRUD.DELETE);
                f.ShowDialog();                
                llenarGrilla();
            }
        }

        /// <summary>
        /// With no focused row the form stays open. With a row, it gives the row to the parent,
        /// clears the parent's cancel flag so the choice counts, and closes. Without a parent it
        /// just closes.
        /// </summary>
        public void frmSelect() {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null) {
                if (_parent != null) {                    
                    _parent.setSelectedObject(_selectedObject);
                }
                if (_parent != null) _parent.cancel(false);
                this.Close();
            }
        }

        /// <summary>
        /// Sets the parent's cancel flag to true, the same flag this form's frmInsert checks after
        /// its own dialog, then closes without passing a row.
        /// </summary>
        public void frmClose() {
            if (_parent != null) _parent.cancel(true);
            this.Close();
        }

        private void strBtnInsert_Click(object sender, EventArgs e) {
            frmInsert();
        }

        private void strBtnDelete_Click(object sender, EventArgs e) {
            frmDelete();
        }

        private void strBtnOpen_Click(object sender, EventArgs e) {
            frmUpdate();
        }

        private void strBtnSalir_Click(object sender, EventArgs e) {
            frmClose();
        }

        private void strBtnSelect_Click(object sender, EventArgs e) {
            frmSelect();
        }

        

        /// <summary>
        /// RowIndex -1 is the header, so double-clicking column headers does nothing. Only LIST
        /// edits, and every other mode, including the default, selects.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.RowIndex >= 0) {
                switch (_paramMode) {
                    case CRUD.LIST:
                        frmUpdate();
                        break;
                    case CRUD.SELECT:
                        frmSelect();
                        break;
                    default:
                        frmSelect();
                        break;
                }
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form before the grid. Each handled
        /// key sets e.Handled so the grid does not also process it. Esc closes, F6 edits, Ins adds
        /// and Del deletes the focused row.
        /// </summary>
        private void frmListDemoras_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                // Return follows the same mode rule as double-click: edit in LIST, select
                // otherwise.
                case Keys.Return:
                    switch (_paramMode) {
                        case CRUD.LIST:
                            frmUpdate();
                            break;
                        case CRUD.SELECT:
                            frmSelect();
                            break;
                        default:
                            frmSelect();
                            break;
                    }
                    e.Handled = true;
                    break;
                case Keys.F6:
                    frmUpdate();
                    e.Handled = true;
                    break;
                case Keys.Delete:
                    // A focused child of the grid (the find panel box) keeps the key for editing.
                    if (gridControl1.ContainsFocus && !gridControl1.Focused)
                        break;
                    frmDelete();
                    e.Handled = true;
                    break;
                case Keys.Insert:
                    frmInsert();
                    e.Handled = true;
                    break;
            }
        }

        private void bbiAgregar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            frmInsert();
        }

        private void bbiEditar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            frmUpdate();
        }

        private void bbiDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            frmDelete();
        }

        private void bbiCerrarDetalles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            frmClose();
        }

        private void bbiSeleccionar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            frmSelect();
        }

        private void bbiAgregar_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            frmInsert();
        }

        private void bbiEditar_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            frmUpdate();
        }

        private void bbiEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            frmDelete();
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

        }

        private void bbiAnterior_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

        }

        /// <summary>
        /// Builds a print link over gridControl1 in landscape. The header's three slots are left,
        /// center and right: blank, the title, and the print date. "[Date Printed]" and "[Page # of
        /// Pages #]" are DevExpress placeholders filled in when the page renders.
        /// </summary>
        private void bbiPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            string cTitulo = "Canales";

            DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(printingSystem1);
            link.Component = gridControl1;
            link.Landscape = true;

            DevExpress.XtraPrinting.PageHeaderFooter phf = link.PageHeaderFooter as
            DevExpress.XtraPrinting.PageHeaderFooter;

            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { "", cTitulo, "[Date Printed]" });
            phf.Header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Far;

            // The user name is read at preview time and placed on the left of the footer. The page
            // counter goes on the right.
            phf.Footer.Content.AddRange(new string[] { "Por: [" + Alpha.Generica.Dao.Factory.getUsuarios().UsuarioNombre + "]", " ", "Página [Page # of Pages #]   " });
            phf.Footer.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Far;
            link.ShowPreviewDialog();
        }

        private void bbiProximo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

        }

        private void bbiCerrarDetalles_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            frmClose();
        }

        private void ribbonControl1_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Fires for a double-click anywhere on the grid, including blank space. In that case it
        /// acts on whichever row is focused, and does nothing only if none is.
        /// </summary>
        private void gridControl1_DoubleClick(object sender, EventArgs e) {
            switch (_paramMode) {
                case CRUD.LIST:
                    frmUpdate();
                    break;
                case CRUD.SELECT:
                    frmSelect();
                    break;
                default:
                    frmSelect();
                    break;
            }
        }

        /// <summary>
        /// Writes the grid as XLS into the Personal special folder (the user's documents folder),
        /// then opens Explorer on it.
        /// </summary>
        private void bbiExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            string cAlias = "Canales";
            if (cAlias == "") cAlias = "tmp";
            string desktop = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(desktop);
            // The file name is made from the folder's last-write ticks plus one. For example,
            // ticks 1000 give "Exp_Canales_1001.XLS". Each export writes into that folder, so the
            // next export sees a later timestamp and a new name.
            long lastticks = di.LastWriteTime.Ticks + 1;
            string fileName = string.Format("Exp_" + cAlias + "_" + "{0}.XLS", lastticks);
            fileName = System.IO.Path.Combine(desktop, fileName);
            DevExpress.XtraPrinting.XlsExportOptions xo = new DevExpress.XtraPrinting.XlsExportOptions();
            xo.ShowGridLines = true;
            this.gridControl1.ExportToXls(fileName, xo);

            // Explorer's /select switch opens the folder with the exported file highlighted.
            Alpha.Util.Shell.execute("Explorer.exe", "/select ," + fileName);

        }
    }
}
