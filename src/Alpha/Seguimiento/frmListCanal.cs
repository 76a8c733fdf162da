/*
 * Lists Canal records in a DevExpress grid, loading them with CanalDA.selectAll and reloading the
 * whole list after each change. Insert, update and delete each open frmCanal as a modal dialog
 * with this form as its parent and the matching CRUD mode. Through IParameters the form also works
 * as a picker: frmSelect hands the focused Canal to the parent and calls cancel(false) on it,
 * while frmClose calls cancel(true). Ribbon items, keys (KeyPreview is on) and grid double-clicks
 * all lead to the same frmInsert, frmUpdate, frmDelete, frmSelect and frmClose methods. Enter and
 * double-click choose between update and select by the mode given in setParent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Alpha.Util;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.DAO.Seguimiento.DA;
using Alpha.Util.Crud;

namespace Alpha.Seguimiento
{
    public partial class frmListCanal : Form, IParameters
    {
        #region "Variables Globales"

        /// <summary>
        /// Holds the list from the last selectAll and is the grid's data source. Each reload
        /// replaces it rather than editing it.
        /// </summary>
        private List<Canal> _listCanal = null;
        /// <summary>
        /// Obtained from the factory once per form instance, as a field initializer that runs
        /// before the constructor.
        /// </summary>
        private CanalDA _CanalDA = SqlFactoryDA.getCanalDA();
        /// <summary>
        /// Null when no caller has used setParent. In that case frmSelect and frmClose only close
        /// the form.
        /// </summary>
        private IParameters _parent = null;
        private Parameters _param = null;
        /// <summary>
        /// Set to the focused Canal just before the update or delete dialog opens and before a
        /// selection is passed to the parent. Any IParameters holder can also set it with
        /// setSelectedObject.
        /// </summary>
        private object _selectedObject = null;

        #endregion

        #region "Miembros de la interface IParameters"

        public void setSelectedObject(object value) { _selectedObject = value; }
        public object getSelectedObject() { return _selectedObject; }
        public void setParameters(Parameters value) { _param = value; }
        public Parameters getParameters() { return _param; }
        /// <summary>
        /// The mode stored here picks what Enter and double-click do. If setParent is never called,
        /// _paramMode keeps the enum's zero value, and the switches act on whichever case that
        /// value matches.
        /// </summary>
        public void setParent(IParameters parent, CRUD paramMode) { _parent = parent; _paramMode = paramMode; }
        public IParameters getParent() { return _parent; }
        /// <summary>
        /// frmInsert reads this flag after its dialog closes. It changes only through cancel(),
        /// which any object holding this form as IParameters can call, including the dialog that
        /// setParent gives this form to.
        /// </summary>
        private bool _isCancel = false;
        private Util.Crud.CRUD _paramMode;
        public bool isCancel() { return _isCancel; }
        public void cancel(bool value) { _isCancel = value; }

        #endregion

        #region "Constructor"

        public frmListCanal()
        {
            InitializeComponent();
        }

        #endregion

        #region "Metodos Privados"
        /// <summary>
        /// Acts only on a right click over a data row; RowIndex -1 is the header. It clears the
        /// selection so that only the clicked row stays selected, then stores that row's Tag. x and
        /// y add up the widths and heights of the displayed columns and rows before the clicked
        /// cell. For example, a click in column 2 after displayed columns 100 and 80 wide gives x =
        /// 180.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int x = 0;
            int y = 0;

            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                foreach (DataGridViewRow SelRow in dgv.SelectedRows)
                {
                    SelRow.Selected = false;
                }

                dgv.Rows[e.RowIndex].Selected = true;
                for (int i = 0; i < e.ColumnIndex; i++)
                    if (dgv.Columns[i].Displayed) x = x + dgv.Columns[i].Width;
                for (int i = 0; i < e.RowIndex; i++)
                    if (dgv.Rows[i].Displayed) y = y + dgv.Rows[i].Height;

                _selectedObject = dgv.Rows[e.RowIndex].Tag;
            }
        }

        /// <summary>
        /// Returns null when no row has focus or the focused row is not a Canal, because the "as"
        /// cast yields null. Callers treat null as nothing to act on.
        /// </summary>
        private Canal getTagFromSelectedRow()
        {
            var fila = gridView1.GetFocusedRow() as Canal;
            return fila;
        }
        #endregion

        #region "Metodos Privados"
        /// <summary>
        /// Replaces the grid's data source, so the grid shows exactly the given list in its given
        /// order.
        /// </summary>
        private void llenarGrilla(List<Canal> _list)
        {
            this.gridControl1.DataSource = _list;
        }
        #endregion


        private void frmListCanal_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        private void doResize()
        {
        }

        /// <summary>
        /// The designer hides the rpgABM ribbon page, so it appears only once this handler shows
        /// it. Rows are not editable in the grid, so changes go through the frmCanal dialog. The
        /// find panel stays visible for searching.
        /// </summary>
        private void frmListCanal_Load(object sender, EventArgs e)
        {
            formPresentacion Imagenes = new formPresentacion();

            ribbonControl1.Images = Imagenes.getLarge();
            ribbonControl1.LargeImages = Imagenes.getLarge();
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsView.ShowAutoFilterRow = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ColumnAutoWidth = true;
            rpgABM.Visible = true;
            rpgABM.Text = "Canal";

            _listCanal = _CanalDA.selectAll();
             llenarGrilla(_listCanal);

            doResize();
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
        /// The list reloads only when isCancel() is false afterwards. The flag is not reset here,
        /// so the result depends on the value last set through cancel(). Always returns 0.
        /// </summary>
        public int frmInsert()
        {
            frmCanal f = new frmCanal();
            f.setParent(this, Util.Crud.CRUD.INSERT);
            f.ShowDialog();
            if (!isCancel())
            {
                _listCanal = _CanalDA.selectAll();
                 llenarGrilla(_listCanal);

            }
            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        /// <summary>
        /// Does nothing when no row has focus. Otherwise it reloads the list whatever the dialog's
        /// outcome, because isCancel is not checked.
        /// </summary>
        public int frmUpdate()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                frmCanal f = new frmCanal();
                f.setParent(this, Util.Crud.CRUD.UPDATE);
                f.ShowDialog();
                _listCanal = _CanalDA.selectAll();
                 llenarGrilla(_listCanal);

            }
            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        /// <summary>
        /// Same flow as frmUpdate, with the DELETE mode: no focused row means no dialog, and the
        /// list always reloads afterwards.
        /// </summary>
        public void frmDelete()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                frmCanal f = new frmCanal();
                f.setParent(this, Util.Crud.CRUD.DELETE);
                f.ShowDialog();
                _listCanal = _CanalDA.selectAll();
                 llenarGrilla(_listCanal);

            }
        }

        /// <summary>
        /// With no focused row the form stays open. Otherwise the parent gets the record first,
        /// then its cancel flag is cleared so it can tell a selection from a plain close.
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
        /// Marks the parent as cancelled before closing, so a picker caller can tell that no record
        /// was chosen.
        /// </summary>
        public void frmClose()
        {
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

        /// <summary>
        /// A RowIndex below zero means the header was double-clicked, which is ignored. Otherwise
        /// this maps to the same mode switch as Enter.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            switch (_paramMode)
            {
                case Util.Crud.CRUD.EDIT:
                    frmUpdate();
                    break;
                case Util.Crud.CRUD.SELECT:
                    frmSelect();
                    break;
                default:
                    frmSelect();
                    break;
            }
        }

        /// <summary>
        /// KeyPreview lets the form see these keys before the grid does. Setting Handled stops the
        /// grid from also processing a key the form has used. Enter follows the same mode switch as
        /// a double-click; the other keys match the captions of the ribbon buttons.
        /// </summary>
        private void frmListCanal_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    switch (_paramMode)
                    {
                        case Util.Crud.CRUD.EDIT:
                            frmUpdate();
                            break;
                        case Util.Crud.CRUD.SELECT:
                            frmSelect();
                            break;
                        default:
                            frmSelect();
                            break;
                    }
                    e.Handled = true;
                    break;

                case Keys.Escape:
                    frmClose();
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

        /// <summary>
        /// frmInsert already reloads when the insert is not cancelled. This handler then reloads
        /// again in every case, so the list also refreshes after a cancelled insert.
        /// </summary>
        private void bbiAgregar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmInsert();
            _listCanal = _CanalDA.selectAll();
            llenarGrilla(_listCanal);
        }

        private void bbiEditar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmUpdate();
        }

        private void bbiEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDelete();
        }

        private void bbiSeleccionar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSelect();
        }

        private void bbiCerrarDetalles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmClose();
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            switch (_paramMode)
            {
                case Util.Crud.CRUD.EDIT:
                    frmUpdate();
                    break;
                case Util.Crud.CRUD.SELECT:
                    frmSelect();
                    break;
                default:
                    frmSelect();
                    break;
            }
        }

        /// <summary>
        /// Refresh button: re-queries every Canal and rebinds the grid, dropping any in-memory
        /// changes to _listCanal.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _listCanal = _CanalDA.selectAll();
            llenarGrilla(_listCanal);
        }

        /// <summary>
        /// Moves focus back by one row handle; the next handler moves it forward by one.
        /// </summary>
        private void bbiAnterior_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.FocusedRowHandle -- ;
        }

        private void bbiProximo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.FocusedRowHandle ++;
        }

        /// <summary>
        /// The file goes to the user's Personal (Documents) folder. Its name takes that folder's
        /// last-write ticks plus one, so a value of N gives Exp_Canales_N+1.XLS. Explorer is then
        /// started with /select so the new file is highlighted.
        /// </summary>
        private void bbiExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string tmpFileName = "Canales";
            if (tmpFileName == "")
                tmpFileName = "tmp";
            string userfolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            DirectoryInfo d = new DirectoryInfo(userfolder);
            long ticks = d.LastWriteTime.Ticks + 1;
            string tmpFile = string.Format("Exp_" + tmpFileName + "_{0}.XLS", ticks);
            tmpFile = System.IO.Path.Combine(userfolder, tmpFile);

            DevExpress.XtraPrinting.XlsExportOptions exOpt = new DevExpress.XtraPrinting.XlsExportOptions();
            exOpt.ShowGridLines = true;
            gridControl1.ExportToXls(tmpFile, exOpt);
            Alpha.Util.Shell.execute("Explorer.exe", "/select ," + tmpFile);
        }

        /// <summary>
        /// Prints the grid in landscape. The three header strings fill the left, centre and right
        /// slots. "[Date Printed]" and "[Page # of Pages #]" are placeholders that DevExpress fills
        /// in when the pages are built. The footer names the current user from the factory.
        /// </summary>
        private void bbiPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string tmpFileName = "Canales";
            DevExpress.XtraPrinting.PrintableComponentLink link1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.printingSystem1);
            link1.Component = this.gridControl1;
            link1.Landscape = true;
            DevExpress.XtraPrinting.PageHeaderFooter pageHf = link1.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;
            pageHf.Header.Content.Clear();
            pageHf.Header.Content.AddRange(new string[] { "", tmpFileName, "[Date Printed]" });
            pageHf.Header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;
            pageHf.Footer.Content.AddRange(new string[] { "Por: [" + Alpha.Generica.Dao.Factory.getUsuarios().UsuarioNombre + "]", " ", "Página [Page # of Pages #]   " });
            pageHf.Footer.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;
            link1.ShowPreviewDialog();
        }
      }
}
