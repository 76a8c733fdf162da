/*
 * Shows a detail grid of counts for one selected dispatch record, on a ribbon form that a parent
 * opens through the IParameters contract. The caller must call setParameters before the form is
 * shown, because the Load handler reads the date range, the detail column and the selected record
 * from that bag, runs the detail query and binds the resulting table to the grid. The ribbon
 * offers print preview, XLS export of the grid, and close. Key, double-click and button handlers
 * all route to shared update, select and close actions, which report back to the parent through
 * setSelectedObject and cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Alpha.Util;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;
using SeguimientoProcesoRet;

namespace Alpha.Seguimiento
{
    public partial class frmListCantidadesProcesoRetDetalle : Form, IParameters
    {
        #region Variables
        /// <summary>
        /// Data-access object created by the factory when the form is constructed; the Load handler
        /// queries through the static CantidadCarpetasOficializadasDA.getDetalle rather than
        /// through this field.
        /// </summary>
        private Alpha.DAO.Seguimiento.DA.CantidadCarpetasAbiertasOficializadasDA _CantidadCarpetasAbiertasOficializadasDA =
        SqlFactoryDA.getCantidadCarpetasAbiertasOficializadasDA();


        /// <summary>
        /// Static, so it is shared by every instance; it holds the form most recently returned by
        /// newForm.
        /// </summary>
        private static Form _me;
        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;
        private bool _isCancel;
        /// <summary>
        /// Mode given by the parent in setParent; the Return key opens the update dialog only when
        /// this is CRUD.SELECT.
        /// </summary>
        private CRUD _paramMode;
        #endregion

        #region Propiedades
        /// <summary>
        /// Keeps one live instance: a previous form is closed before a new one replaces it, so
        /// callers always get a fresh, not yet loaded form.
        /// </summary>
        public static Form newForm()
        {
            if (_me == null)
            {
                _me = new frmListCantidadesProcesoRetDetalle();
            }
            else
            {
                _me.Close();
                _me = new frmListCantidadesProcesoRetDetalle();
            }

            return _me;
        }

        #endregion

        #region Public
        public void setSelectedObject(Object value) { this._selectedObject = value; }

        public Object getSelectedObject()
        {
            return this._selectedObject;
        }

        public void setParameters(Parameters value) { this._param = value; }

        public Parameters getParameters()
        {
            return this._param;
        }

        public void setParent(IParameters parent, CRUD paramMode) { this._parent = parent; this._paramMode = paramMode; }

        public IParameters getParent() { return this._parent; }

        public bool isCancel() { return this._isCancel; }

        public void cancel(bool value) { this._isCancel = value; }

        #endregion

        #region Constructor
        public frmListCantidadesProcesoRetDetalle()
        {
            InitializeComponent();
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Handles right-clicks on data rows only (RowIndex -1 is the header row): it clears the
        /// current selection, selects the clicked row and takes that row's Tag as the selected
        /// object.
        /// </summary>
        void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int width = 0;
            int height = 0;

            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                //Desmarco las FilasSeleccionadas
                foreach (DataGridViewRow rowSelected in dgv.SelectedRows)
                {
                    rowSelected.Selected = false;
                }

                //Marco la fila donde hice click
                dgv.Rows[e.RowIndex].Selected = true;

                for (int i = 0; i < e.ColumnIndex; i++)
                {
                    if (dgv.Columns[i].Displayed)
                        width += dgv.Columns[i].Width;
                }

                for (int i = 0; i < e.RowIndex; i++)
                {
                    if (dgv.Rows[i].Displayed)
                        height += dgv.Rows[i].Height;
                }

                _selectedObject = dgv.Rows[e.RowIndex].Tag;

            }
        }

        /// <summary>
        /// Returns the grid's focused row only when it is a Reintegros; any other row type, or no
        /// focused row, gives null, and the update, delete and select actions then do nothing.
        /// </summary>
        private Reintegros getTagFromSelectedRow()
        {
            Reintegros result = null;

            result = gridView1.GetFocusedRow() as Reintegros;

            return result;
        }


        /// <summary>
        /// Binding a DataTable lets the grid view build its columns from the table's columns.
        /// </summary>
        void llenarGrilla(DataTable listCantidades)
        {
            gridControl1.DataSource = listCantidades;

        }

        private void frmListReintegros_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        private void doResize()
        {

            gridControl1.Top = 134; gridControl1.Left = 1;
            // The grid sits below the title and leaves 70 px at the bottom. With a height of
            // 600, the grid is 396 px tall and the total label sits at 540.
            gridControl1.Height = this.Height - 204;

            gridControl1.Width = this.Width - 20;

            // The label is placed 60 px above the form's bottom edge and 200 px right of the
            // centre; for a width of 1010 its Left is 705.
            lblTotalRegistros.Top = this.Height - 60;
            lblTotalRegistros.Left = (this.Width / 2) + 200;

        }

        private void doFillGrid()
        {
        }

        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CellMouseClick(e, (DataGridView)sender);
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        /// <summary>
        /// Returns 0.
        /// </summary>
        public int frmInsert()
        {
            int result = 0;



            return result;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }


        /// <summary>
        /// Opens the Reintegros dialog modally with this form as parent in UPDATE mode, so the
        /// dialog can read the selection through getSelectedObject; it returns 0.
        /// </summary>
        public int frmUpdate()
        {
            int result = 0;
            _selectedObject = getTagFromSelectedRow();

            if (_selectedObject != null)
            {

                frmReintegros frmInstance = new frmReintegros();
                frmInstance.setParent(this, CRUD.UPDATE);
                frmInstance.ShowDialog();

                doFillGrid();
            }

            return result;
        }


        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        /// <summary>
        /// Same flow as frmUpdate, but the dialog is opened in DELETE mode.
        /// </summary>
        public void frmDelete()
        {
            _selectedObject = getTagFromSelectedRow();

            if (_selectedObject != null)
            {
                frmReintegros frmInstance = new frmReintegros();
                frmInstance.setParent(this, CRUD.DELETE);
                frmInstance.ShowDialog();

                doFillGrid();
            }
        }


        /// <summary>
        /// Passes the focused record to the parent and clears its cancel flag before closing, so
        /// the parent can tell a selection from a cancelled close.
        /// </summary>
        public void frmSelect()
        {
            _selectedObject = getTagFromSelectedRow();

            if (_selectedObject != null)
            {
                if (_parent != null)
                {
                    _parent.setSelectedObject(_selectedObject);
                }

                if (_parent != null)
                    _parent.cancel(false);

                Close();
            }
        }


        /// <summary>
        /// Saves the grid's column layout under the registry key before closing, then marks the
        /// parent as cancelled.
        /// </summary>
        public void frmClose()
        {
            gridView1.SaveLayoutToRegistry("HKEY_LOCAL_MACHINE\\SOFTWARE\\Alpha2000Seguimiento\\ListaCantidades");
            if (_parent != null)
                _parent.cancel(true);

            Close();
        }


        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
        }


        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
        }


        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }


        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {
            frmSelect();
        }


        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form receives these keys before the grid does. F6
        /// opens the update dialog, Escape closes through frmClose, and Return is marked handled in
        /// every mode but acts only in SELECT mode.
        /// </summary>
        private void frmListReintegros_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F6:
                    frmUpdate();
                    e.Handled = true;
                    break;
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.Return:
                    if (_paramMode == CRUD.SELECT)
                        frmUpdate();

                    e.Handled = true;
                    break;
            }
        }

        private void bbiUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmUpdate();
        }

        private string getTitulo()
        {
            string titulo = "";

            return titulo;
        }

        /// <summary>
        /// Same key handling as the form-level handler, for keys that reach the grid itself.
        /// </summary>
        private void gridControl1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F6:
                    frmUpdate();
                    e.Handled = true;
                    break;
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.Return:
                    if (_paramMode == CRUD.SELECT)
                    {
                        frmUpdate();
                    }
                    e.Handled = true;
                    break;

            }


        }



        private void simpleButton3_Click(object sender, EventArgs e)
        {
            ClearAgente();
        }

        private void sbActualizar_Click(object sender, EventArgs e)
        {
        }

        #endregion

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            frmUpdate();
        }

        /// <summary>
        /// Only keys present in the Parameters bag are read, so a missing Desde or Hasta leaves
        /// that bound null. The Desde and Hasta values are unboxed straight to DateTime, so a value
        /// of any other type throws.
        /// </summary>
        private void frmListReintegros_Load(object sender, EventArgs e)
        {
            DateTime? endDate = new DateTime?();
            DateTime? startDate = new DateTime?();
            string cuitCliente = null;
            string detailColumn = null;

            SeguimientoProcesoRet.DespachosOficializados despachosOficializados = null;


            // The ribbon's image lists come from formPresentacion; the buttons' LargeImageIndex
            // values 9, 6 and 8 index into this collection.
            formPresentacion fInstance = new formPresentacion();
            this.ribbonControl1.Images = fInstance.getLarge();
            this.ribbonControl1.LargeImages = fInstance.getLarge();
            //Seteo de Iconos

            Parameters p = this.getParameters();


            if (p != null)
            {
                if (_param.exists("Desde"))
                {
                    startDate = (DateTime)p.getObject("Desde");
                }

                if (_param.exists("Hasta"))
                {
                    endDate = (DateTime)p.getObject("Hasta");
                }

                if (_param.exists("ColumnaDetalle"))
                {
                    detailColumn = p.getString("ColumnaDetalle");
                    // Puts a space before each capital letter inside a word, so a column name such
                    // as "CarpetasAbiertas" becomes the title "Carpetas Abiertas".
                    lblTitulo.Text = System.Text.RegularExpressions.Regex.Replace(detailColumn, "(\\B[A-Z])", " $1");
                }

                if (_param.exists("selectedObject"))
                {
                    despachosOficializados = (DespachosOficializados)p.getObject("selectedObject");
                    cuitCliente = despachosOficializados.CuitCliente;
                }

                // The query needs the selected record for both CUITs, so without a selectedObject
                // parameter the table stays null and the grid and total label keep their designer
                // values.
                DataTable dtCarpetasEnProcesoImportador = despachosOficializados == null ? null : SeguimientoProcesoRet.CantidadCarpetasOficializadasDA.getDetalle(despachosOficializados.CuitDespachante, despachosOficializados.CuitCliente, startDate, endDate, detailColumn);

                if (dtCarpetasEnProcesoImportador != null)
                {
                    this.lblTotalRegistros.Text = "Total registros: " + dtCarpetasEnProcesoImportador.Rows.Count.ToString();
                    llenarGrilla(dtCarpetasEnProcesoImportador);
                }
            }

            doFillGrid();
        }

        private void btnSeleccionarCliente_Click(object sender, EventArgs e)
        {
            doFindAgente();
        }

        void doFindAgente()
        {
        }

        private void ClearAgente()
        {

        }



        private void sbVaciaServicio_Click(object sender, EventArgs e)
        {
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        private void bbiExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }


        private void bbiVistaPrevia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Prints the grid in landscape. The three header parts are left, centre and right: blank,
        /// the title, and the print date; the footer holds the user's name, a blank and the page
        /// counter. The bracketed tokens are placeholders that the printing system fills in when
        /// the pages are rendered.
        /// </summary>
        private void bbiVistaPrevia_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string title = getTitulo();
            DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(this.printingSystem1);
            link.Component = this.gridControl1;
            link.Landscape = true;

            DevExpress.XtraPrinting.PageHeaderFooter phf = link.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { "", title, "[Date Printed]" });
            phf.Header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;
            phf.Footer.Content.AddRange(new string[] { "Por: [" + Alpha.Generica.Dao.Factory.getUsuarios().UsuarioNombre + "]", " ", @"Página [Page # of Pages #]   " });
            phf.Footer.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;

            link.ShowPreviewDialog();
        }

        private void bbiExportar_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A '/' in the title would be read as a path separator, so it is swapped for '_'; an
            // empty title falls back to "tmp".
            string nombreExportar = getTitulo().Replace('/', '_');
            if (nombreExportar == "")
            {
                nombreExportar = "tmp";
            }

            string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(folder);
            // The number in the file name comes from the Documents folder's last write time in
            // ticks, plus one; for a value of 1000 ticks and an empty title the file is
            // Exp_tmp_1001.XLS in that folder.
            Int64 fileId = di.LastWriteTime.Ticks + 1;
            string fileName = String.Format("Exp_" + nombreExportar + "_{0}.XLS", fileId);
            fileName = System.IO.Path.Combine(folder, fileName);

            DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();
            options.ShowGridLines = true;
            gridControl1.ExportToXls(fileName, options);

            // Opens Explorer with the exported file highlighted.
            Alpha.Util.Shell.execute("Explorer.exe", "/select ," + fileName);
        }

        /// <summary>
        /// Closes directly, so unlike Escape it neither saves the grid layout nor sets the parent's
        /// cancel flag.
        /// </summary>
        private void bbiCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
    }
}
