/*
 * Windows Forms window that loads the first sheet of a chosen workbook into a read-only grid and
 * then writes its rows into tracking records through the data-access classes. The Seleccionar
 * ribbon button runs abrirExcel, which asks for a file and binds its first table to dgrdExcel. The
 * Importar button runs doIMportGrid, and the button captioned "Importar IXRATIA" runs
 * doIMportGridDatosIXRATIA. Both import routines read the table back from the grid's DataSource,
 * so a file must be loaded first, and both write a summary into txtResultados.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using Alpha.DAO.Seguimiento;
using Alpha.Seguimiento.Utils;
using System.Diagnostics;
using Alpha.Seguimiento.Forms;
using Alpha.Seguimiento.Class;
using System.Drawing;


namespace Alpha.Seguimiento.Forms
{
    /// <summary>
    /// Summary description for frmImportarExcel.
    /// </summary>
    public class frmImportarExcel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set from the open dialog's FileName each time AbrirExcel runs; abrirExcel loads the file
        /// only when this is not empty.
        /// </summary>
        private String _ArchivoExcel ;
        private bool _ProcesoOK = false;
        private String _CatalogoSeleccionado = "";
        private Process proceso;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog objAbrirArchivo;
        private System.Windows.Forms.DataGridView dgrdExcel;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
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
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMDetalles;
        public DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;   
        private DevExpress.XtraBars.BarButtonItem bbiImportar;
        private TextBox txtResultados;
        private Label label1;
        private SplitContainer splitContainer1;
        private System.ComponentModel.IContainer components = null;

        public frmImportarExcel()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        
        /// <summary>
        /// For each grid row, finds the record whose reference matches column 0 and rewrites the
        /// descriptions of three named reference entries from columns 10, 12 and 13. The row must
        /// have at least 14 columns; otherwise indexing throws, the loop stops at that row, rows
        /// already handled stay written, and the catch shows the exception.
        /// </summary>
        private void doIMportGridDatosIXRATIA()
        {
           try
            {
                System.Data.DataTable objTabla = (System.Data.DataTable)dgrdExcel.DataSource;
                string referencias = "";
                // The total counts every table row, including row 0, which abrirExcel styles like
                // a heading but which is imported like any other row.
                txtResultados.Text = "Total de registro a importar " + objTabla.Rows.Count.ToString() + "\r\n";
                int importados = 0;
                int noenoontradas = 0;

                foreach (System.Data.DataRow dr in objTabla.Rows)
                {
                    string referencia = dr[0].ToString();
                    SeguimientoEstado1 oEst = SeguimientoEstado1DA.SelectSimisByVuestraReferenciaNotSIMIS(referencia);
                    if (oEst != null)
                    {
                        List<SeguimientoReferencias> lstRefe = SeguimientoReferenciasDA.SelectByIdSeguimiento(oEst.Id );
                        // importados counts grid rows whose list came back non-null, even an empty
                        // list, not the number of entries saved.
                        if (lstRefe != null)
                        {
                            importados++;
                            foreach (SeguimientoReferencias item in lstRefe)
                            {
                                // The entry's Referencia picks the column: for example, an entry
                                // named "ESTADO_DESMBARCO" takes column 12 and the other two are
                                // left as they were.
                                if (item.Referencia == "CIERRE_DEPOSITO") item.Descripcion = dr[10].ToString();
                                if (item.Referencia == "ESTADO_DESMBARCO") item.Descripcion = dr[12].ToString();
                                if (item.Referencia == "SUB_CUENTA_MARIA") item.Descripcion = dr[13].ToString();
                                // Every entry in the list is saved, including entries that none of
                                // the three names matched.
                                SeguimientoReferenciasDA.SeguimientoReferenciasUpDate(item);                            
                            }
                           
                        }
                    }
                    else
                    {
                        // An unmatched row is reported only when all three source columns hold
                        // non-blank text; for example, an unmatched row with column 12 blank is
                        // neither counted nor listed.
                        if (dr[10].ToString().Trim() != "" &&  dr[12].ToString().Trim() != "" && dr[13].ToString().Trim() != "")
                        {
                            noenoontradas++;
                            referencias = referencias + referencia + "\r\n";
                        }
                    }

                }
               
                txtResultados.Text += "Cantidad de registro importados: " + importados.ToString() + "\r\n";
                txtResultados.Text += "Cantidad de referencias de definitivas no encontradas: " + noenoontradas.ToString() + "\r\n";
                txtResultados.Text += referencias;
             
     
                MessageBox.Show("fin");


           }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Builds one field set per grid row and applies it to every record sharing that row's
        /// reference, then reports how many rows matched and lists the references that found
        /// nothing. Any exception ends the loop, is shown in a message box, and leaves the earlier
        /// rows' updates in place.
        /// </summary>
        private void doIMportGrid()
        {
            try
            {
                int ActualizacionOK = 0;
                int ActualizacionFail = 0;

                System.Data.DataTable objTabla = (System.Data.DataTable)dgrdExcel.DataSource;
                txtResultados.Text = "";
                string referenciafail = "";

                foreach (System.Data.DataRow dr in objTabla.Rows)
                {

                    SeguimientoEstado1Campos o = new SeguimientoEstado1Campos();

                    // Because the bound is 8, only columns 0 to 7 are read: Referencia and Campo1
                    // to Campo7. Campo9 and Campo10 are not assigned here.
                    for (int i = 0; i < 8; i++)
                    {
                        if (i == 0) o.Referencia = dr[i].ToString(); 
                        if (i == 1) o.Campo1 = dr[1].ToString();
                        if (i == 2) o.Campo2 = dr[2].ToString();
                        if (i == 3) o.Campo3 = dr[3].ToString();
                        if (i == 4) o.Campo4 = dr[4].ToString();
                        if (i == 5) o.Campo5 = dr[5].ToString();
                        if (i == 6) o.Campo6 = dr[6].ToString();
                        if (i == 7) o.Campo7 = dr[7].ToString();
                        if (i == 8) o.Campo8 = dr[8].ToString();
                        if (i == 9) o.Campo9 = dr[9].ToString();
                        if (i == 10) o.Campo10 = dr[10].ToString();
                    }
                    // Campo8 is always overwritten with "SI", whatever the sheet holds.
                    o.Campo8 = "SI";
                    List<SeguimientoEstado1> sGralList = SeguimientoEstado1DA.SelectListByVuestraReferencia(o.Referencia);
                    if (sGralList.Count > 0)
                    {
                        // The counter goes up once per grid row, not once per record: a reference
                        // matching three records adds 1 here but calls UpdateCampos three times.
                        ActualizacionOK++;
                        foreach (SeguimientoEstado1 sGral in sGralList)
                        {
                            SeguimientoEstado1DA.UpdateCampos(o, sGral);
                        }

                    }
                    else
                    {
                        ActualizacionFail++;
                        referenciafail = referenciafail + o.Referencia + "\r\n";
                    }
                }

                txtResultados.Text += "Registros actualizados: " + ActualizacionOK.ToString() + "\r\n";
                if (ActualizacionFail > 0)
                {
                    txtResultados.Text += "Cantidad de referencias no encontradas: " + ActualizacionFail.ToString() + "\r\n";
                    txtResultados.Text +="Referencias no encotradas: " + referenciafail + "\r\n";
                }
                MessageBox.Show("Cantidad de registros actualizados es " + ActualizacionOK.ToString());

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString()  );

            }
        }

        private void cmdImport_Click(object sender, System.EventArgs e)
        {
            
            
        }

        /// <summary>
        /// The ribbon page is created hidden in InitializeComponent, so it is shown and retitled
        /// here once the ribbon has its images.
        /// </summary>
        private void frmImportarExcel_Load(object sender, System.EventArgs e)
        {
            formPresentacion objTamaniosFormLarge = new formPresentacion();
            ribbonControl1.Images = objTamaniosFormLarge.getLarge();
            ribbonControl1.LargeImages = objTamaniosFormLarge.getLarge();
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;

            rpgABM.Visible = true;
            rpgABM.Text = "Seguimiento de Demoras";
        }

        /// <summary>
        /// Reads FileName however the dialog was closed; abrirExcel relies on an empty name to skip
        /// loading.
        /// </summary>
        private void AbrirExcel()
        {
            try
            {
                objAbrirArchivo.ShowDialog();
                _ArchivoExcel = objAbrirArchivo.FileName;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al abrir el archivo excel " + ex.Message);
            }
        }

        /// <summary>
        /// Clears and rebinds the grid for the picked file, then writes the path and row count to
        /// txtResultados. Errors from reading the workbook are shown with their source, stack trace
        /// and target site, and the grid keeps whatever state it had reached.
        /// </summary>
        private void abrirExcel()
        {
            AbrirExcel();

            if ( _ArchivoExcel != "")
            {
                try
                {
                    _ProcesoOK = false;
                    Excel2DataSet objArchivoExcel = new Excel2DataSet(_ArchivoExcel);
                    // Only the first table of the returned DataSet is used; any further sheets are
                    // ignored.
                    System.Data.DataTable objTabla = objArchivoExcel.getDataSet().Tables[0];

                    // The grid is unbound and switched to row-header selection before rebinding,
                    // because full-column selection is not accepted while any column is still
                    // sortable.
                    dgrdExcel.DataSource = null;
                    dgrdExcel.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                    if (objTabla.Rows.Count > 0)
                    {
                        dgrdExcel.DataSource = objTabla;
                        // Row 0 is drawn white on black and centred, and it is frozen further down
                        // so it stays visible while scrolling.
                        dgrdExcel.Rows[0].DefaultCellStyle.BackColor = Color.Black;
                        dgrdExcel.Rows[0].DefaultCellStyle.ForeColor = Color.White;
                        dgrdExcel.Rows[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        // Every column must be made non-sortable before FullColumnSelect is set;
                        // the grid rejects that mode while a column has automatic sorting.
                        foreach (DataGridViewColumn col in dgrdExcel.Columns)
                        {
                            col.SortMode = DataGridViewColumnSortMode.NotSortable;
                            col.Selected = false;
                        }
                        dgrdExcel.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
                        dgrdExcel.Columns[0].Selected = true;
                        dgrdExcel.Rows[0].Frozen = true;
                        dgrdExcel.Focus();
                    }
                    // Runs even for an empty sheet, which leaves the grid unbound and reports a
                    // count of 0.
                    txtResultados.Text = "Archivo: " + _ArchivoExcel + "\n";
                    txtResultados.Text += "Cantidad de Registros: " + objTabla.Rows.Count.ToString() +"\n";

               
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al procesar archivo " + ex.Message + " source: " + ex.Source + " StackTrace " + ex.StackTrace + " targetsite " + ex.TargetSite);
                }
            }
   
        }

        private void bbiSeleccionar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            abrirExcel();
        }

        /// <summary>
        /// Runs the general import, which reads columns 0 to 7 of each row.
        /// </summary>
        private void bbiImportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            doIMportGrid();
        }

        private void bbiCerrarDetalles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Bound to the button captioned "Importar IXRATIA", which updates reference descriptions
        /// from columns 10, 12 and 13.
        /// </summary>
        private void bbiHome_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            doIMportGridDatosIXRATIA();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns imageCollection2 and printingSystem1, which are created with it, so
            // disposing it releases both.
            if (disposing)
            {
                if (components != null) 
				{
					components.Dispose();
				}
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon, grid and results box. ItemClick handlers are attached only to the
        /// Cerrar Vista de Detalles, Importar IXRATIA, Seleccionar and Importar buttons, and the
        /// page starts hidden until the Load handler shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportarExcel));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.objAbrirArchivo = new System.Windows.Forms.OpenFileDialog();
            this.dgrdExcel = new System.Windows.Forms.DataGridView();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCerrarDetalles = new DevExpress.XtraBars.BarButtonItem();
            this.bbiHome = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSave = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveExit = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCancel = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveG = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEliminarActual = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSeleccionar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImportar = new DevExpress.XtraBars.BarButtonItem();
            this.rpgABM = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgABMAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgABMImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgABMDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.txtResultados = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.dgrdExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Archivos Excel|*.xlsx";
            // 
            // objAbrirArchivo
            // 
            this.objAbrirArchivo.DefaultExt = "xls";
            this.objAbrirArchivo.Filter = "Excel 2007 o Superior (*.xlsx)|*.xlsx|Todos los archivos (*.*)|*.*";
            this.objAbrirArchivo.Title = "Archivo archivo Excel";
            // 
            // dgrdExcel
            // 
            this.dgrdExcel.AllowUserToAddRows = false;
            this.dgrdExcel.AllowUserToDeleteRows = false;
            this.dgrdExcel.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrdExcel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrdExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrdExcel.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrdExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrdExcel.Location = new System.Drawing.Point(0, 0);
            this.dgrdExcel.Name = "dgrdExcel";
            this.dgrdExcel.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrdExcel.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgrdExcel.Size = new System.Drawing.Size(1191, 363);
            this.dgrdExcel.TabIndex = 4;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMinimizeRibbon = false;
            this.ribbonControl1.ApplicationButtonText = null;
            // 
            // 
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.bbiPrintPreview,
            this.bbiExportar,
            this.bbiCerrarDetalles,
            this.bbiHome,
            this.bbiSave,
            this.bbiSaveExit,
            this.bbiCancel,
            this.bbiSaveG,
            this.bbiEliminarActual,
            this.bbiSeleccionar,
            this.bbiImportar});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 19;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpgABM});
            this.ribbonControl1.SelectedPage = this.rpgABM;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1191, 118);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
            // 
            // bbiPrintPreview
            // 
            this.bbiPrintPreview.Caption = "Vista Previa";
            this.bbiPrintPreview.Id = 7;
            this.bbiPrintPreview.LargeImageIndex = 9;
            this.bbiPrintPreview.Name = "bbiPrintPreview";
            // 
            // bbiExportar
            // 
            this.bbiExportar.Caption = "Exportar";
            this.bbiExportar.Id = 8;
            this.bbiExportar.LargeImageIndex = 6;
            this.bbiExportar.Name = "bbiExportar";
            // 
            // bbiCerrarDetalles
            // 
            this.bbiCerrarDetalles.Caption = "Cerrar Vista de Detalles";
            this.bbiCerrarDetalles.Id = 9;
            this.bbiCerrarDetalles.LargeImageIndex = 10;
            this.bbiCerrarDetalles.Name = "bbiCerrarDetalles";
            this.bbiCerrarDetalles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCerrarDetalles_ItemClick);
            // 
            // bbiHome
            // 
            this.bbiHome.Caption = "Importar IXRATIA ";
            this.bbiHome.Id = 10;
            this.bbiHome.LargeImageIndex = 11;
            this.bbiHome.Name = "bbiHome";
            this.bbiHome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHome_ItemClick);
            // 
            // bbiSave
            // 
            this.bbiSave.Caption = "Guardar";
            this.bbiSave.Id = 11;
            this.bbiSave.ImageIndex = 13;
            this.bbiSave.Name = "bbiSave";
            // 
            // bbiSaveExit
            // 
            this.bbiSaveExit.Caption = "Guardar y Salir";
            this.bbiSaveExit.Id = 12;
            this.bbiSaveExit.ImageIndex = 12;
            this.bbiSaveExit.Name = "bbiSaveExit";
            // 
            // bbiCancel
            // 
            this.bbiCancel.Caption = "Cerrar";
            this.bbiCancel.Id = 13;
            this.bbiCancel.LargeImageIndex = 14;
            this.bbiCancel.Name = "bbiCancel";
            // 
            // bbiSaveG
            // 
            this.bbiSaveG.Caption = "Guardar";
            this.bbiSaveG.Id = 14;
            this.bbiSaveG.LargeImageIndex = 13;
            this.bbiSaveG.Name = "bbiSaveG";
            // 
            // bbiEliminarActual
            // 
            this.bbiEliminarActual.Caption = "Eliminar";
            this.bbiEliminarActual.Id = 16;
            this.bbiEliminarActual.ImageIndex = 2;
            this.bbiEliminarActual.Name = "bbiEliminarActual";
            // 
            // bbiSeleccionar
            // 
            this.bbiSeleccionar.Caption = "Seleccionar [ENTER]";
            this.bbiSeleccionar.Id = 17;
            this.bbiSeleccionar.LargeImageIndex = 15;
            this.bbiSeleccionar.Name = "bbiSeleccionar";
            this.bbiSeleccionar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSeleccionar_ItemClick);
            // 
            // bbiImportar
            // 
            this.bbiImportar.Caption = "Importar";
            this.bbiImportar.Id = 18;
            this.bbiImportar.LargeImageIndex = 17;
            this.bbiImportar.Name = "bbiImportar";
            this.bbiImportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImportar_ItemClick);
            // 
            // rpgABM
            // 
            this.rpgABM.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgABMAdministracion,
            this.rpgABMImprimir,
            this.rpgABMDetalles});
            this.rpgABM.Name = "rpgABM";
            this.rpgABM.Text = "ABM";
            this.rpgABM.Visible = false;
            // 
            // rpgABMAdministracion
            // 
            this.rpgABMAdministracion.ItemLinks.Add(this.bbiSeleccionar);
            this.rpgABMAdministracion.Name = "rpgABMAdministracion";
            this.rpgABMAdministracion.Text = "Administrar Registros";
            // 
            // rpgABMImprimir
            // 
            this.rpgABMImprimir.ItemLinks.Add(this.bbiExportar);
            this.rpgABMImprimir.ItemLinks.Add(this.bbiImportar);
            this.rpgABMImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgABMImprimir.ItemLinks.Add(this.bbiHome);
            this.rpgABMImprimir.Name = "rpgABMImprimir";
            this.rpgABMImprimir.Text = "Imprimir y Exportar";
            // 
            // rpgABMDetalles
            // 
            this.rpgABMDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgABMDetalles.Name = "rpgABMDetalles";
            this.rpgABMDetalles.Text = "Detalles";
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            // 
            // txtResultados
            // 
            this.txtResultados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtResultados.Location = new System.Drawing.Point(0, 0);
            this.txtResultados.Multiline = true;
            this.txtResultados.Name = "txtResultados";
            this.txtResultados.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtResultados.Size = new System.Drawing.Size(1191, 132);
            this.txtResultados.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(953, 512);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Resultado Importacion: ";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 118);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgrdExcel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.txtResultados);
            this.splitContainer1.Size = new System.Drawing.Size(1191, 499);
            this.splitContainer1.SplitterDistance = 363;
            this.splitContainer1.TabIndex = 8;
            // 
            // frmImportarExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1191, 617);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "frmImportarExcel";
            this.Text = "frmImportarExcel";
            this.Load += new System.EventHandler(this.frmImportarExcel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgrdExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
