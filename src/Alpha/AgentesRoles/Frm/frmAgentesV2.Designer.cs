using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Alpha.Util.Crud;

namespace Alpha.AgentesRoles.Frm
{
    partial class frmAgentesV2
    {
        private Label lblTitulo;

        private Button btnInsert;
        private Button btnLoad;
        private Button btnUpdate;
        private Button btnDelete;
        private TabControl tbGeneral;
        private TabPage tabPage1;
        private Label lblNombre;
        private TextBox txtNombre;
        private Label lblDireccion;
        private TextBox txtDireccion;
        private Label lblCiudad;
        private TextBox txtCiudad;
        private Label lblId_Provincia;
        private ComboBox cboId_Provincia;
        private Label lblCodigo_Postal;
        private TextBox txtCodigo_Postal;
        private Label lblId_Pais;
        private ComboBox cboId_Pais;
        private Label lblTelefonos;
        private TextBox txtTelefonos;
        private Label lblFaxes;
        private TextBox txtFaxes;
        private Label lblCelulares;
        private TextBox txtCelulares;
        private Label lblMails;
        private TextBox txtMails;
        private Label lblWebPage;
        private TextBox txtWebPage;
        private Label lblId_Documento;
        private ComboBox cboId_Documento;
        private Label lblDocumento_Numero;
        private TextBox txtDocumento_Numero;
        private Label lblId_CondIVA;
        private ComboBox cboId_CondIVA;
        private TabPage tabPage2;
        private CheckBox chkEnviaMailFinTareas;
        private CheckBox chkEnviaMailFinTareasGrupo;
        private CheckBox chkEnviaMailDefinidos;
        private Label lblListaMail;
        private TextBox txtListaMail;
        private CheckBox chkEnviarMailFinTareasAdministradores;
        private Label label1;
        private TabPage tabPage3;
        private Label label2;
        private CheckBox chkEnviaMailPresupuestoAdministradores;
        private CheckBox chkEnviarMailPresupuesto;
        private CheckBox chkEnviarMailPresupuestoGrupoUsuarios;
        private CheckBox chkEnvairMailPresupuestoDefinidos;
        private Label label3;
        private TextBox txtListaMailPresupuestoDefinidos;
        private Label lblOtros_Datos;
        private TextBox txtOtros_Datos;

        /// <summary>
        /// Only imageCollection2 is registered in components, so the Dispose below releases it
        /// together with the other registered items.
        /// </summary>
        private IContainer components = null;
        private Label label4;
        private CheckBox chkEnviaMailVencimientoTareas;
        private TextBox txtCod_Centro_IA;
        private Label label5;
        private TextBox txtCod_CABIA;
        private Label label7;
        private TextBox txtCod_Centro_TE_SENASA;
        private Label label6;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem btiLista;
        private DevExpress.XtraBars.BarButtonItem btiGuardar;
        private DevExpress.XtraBars.BarButtonItem btiGuardarSalir;
        private DevExpress.XtraBars.BarButtonItem briCerrar;
        private DevExpress.XtraBars.BarButtonItem btiEliminar;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpAduana;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsuarioPrincipal;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsuarioAdmin;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgVentana;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblShort;
        private TabPage tabPage4;
        private Alpha.Seguimiento.MyDataGridView dgv;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private Button BtnCertificacionModificar;
        private Button BtnCertificacionBorrar;
        private Button BtnIntervencionNuevo;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgentesV2));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();


            this.btnInsert = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.tbGeneral = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtCod_CABIA = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCod_Centro_TE_SENASA = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCod_Centro_IA = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.txtDireccion = new System.Windows.Forms.TextBox();
            this.lblCiudad = new System.Windows.Forms.Label();
            this.txtCiudad = new System.Windows.Forms.TextBox();
            this.lblId_Provincia = new System.Windows.Forms.Label();
            this.cboId_Provincia = new System.Windows.Forms.ComboBox();
            this.lblCodigo_Postal = new System.Windows.Forms.Label();
            this.txtCodigo_Postal = new System.Windows.Forms.TextBox();
            this.lblId_Pais = new System.Windows.Forms.Label();
            this.cboId_Pais = new System.Windows.Forms.ComboBox();
            this.lblTelefonos = new System.Windows.Forms.Label();
            this.txtTelefonos = new System.Windows.Forms.TextBox();
            this.lblFaxes = new System.Windows.Forms.Label();
            this.txtFaxes = new System.Windows.Forms.TextBox();
            this.lblCelulares = new System.Windows.Forms.Label();
            this.txtCelulares = new System.Windows.Forms.TextBox();
            this.lblMails = new System.Windows.Forms.Label();
            this.txtMails = new System.Windows.Forms.TextBox();
            this.lblWebPage = new System.Windows.Forms.Label();
            this.txtWebPage = new System.Windows.Forms.TextBox();
            this.lblOtros_Datos = new System.Windows.Forms.Label();
            this.txtOtros_Datos = new System.Windows.Forms.TextBox();
            this.lblId_Documento = new System.Windows.Forms.Label();
            this.cboId_Documento = new System.Windows.Forms.ComboBox();
            this.lblDocumento_Numero = new System.Windows.Forms.Label();
            this.txtDocumento_Numero = new System.Windows.Forms.TextBox();
            this.lblId_CondIVA = new System.Windows.Forms.Label();
            this.cboId_CondIVA = new System.Windows.Forms.ComboBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.BtnCertificacionModificar = new System.Windows.Forms.Button();
            this.BtnCertificacionBorrar = new System.Windows.Forms.Button();
            this.BtnIntervencionNuevo = new System.Windows.Forms.Button();
            this.dgv = new Alpha.Seguimiento.MyDataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.chkEnviaMailVencimientoTareas = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkEnviarMailFinTareasAdministradores = new System.Windows.Forms.CheckBox();
            this.chkEnviaMailFinTareas = new System.Windows.Forms.CheckBox();
            this.chkEnviaMailFinTareasGrupo = new System.Windows.Forms.CheckBox();
            this.chkEnviaMailDefinidos = new System.Windows.Forms.CheckBox();
            this.lblListaMail = new System.Windows.Forms.Label();
            this.txtListaMail = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.chkEnviaMailPresupuestoAdministradores = new System.Windows.Forms.CheckBox();
            this.chkEnviarMailPresupuesto = new System.Windows.Forms.CheckBox();
            this.chkEnviarMailPresupuestoGrupoUsuarios = new System.Windows.Forms.CheckBox();
            this.chkEnvairMailPresupuestoDefinidos = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtListaMailPresupuestoDefinidos = new System.Windows.Forms.TextBox();


            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.btiLista = new DevExpress.XtraBars.BarButtonItem();
            this.btiGuardar = new DevExpress.XtraBars.BarButtonItem();
            this.btiGuardarSalir = new DevExpress.XtraBars.BarButtonItem();
            this.briCerrar = new DevExpress.XtraBars.BarButtonItem();
            this.btiEliminar = new DevExpress.XtraBars.BarButtonItem();
            this.rpAduana = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgUsuarioPrincipal = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgUsuarioAdmin = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgVentana = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblShort = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(583, 84);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(130, 31);
            this.btnInsert.TabIndex = 50;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(428, 40);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(130, 31);
            this.btnLoad.TabIndex = 50;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Visible = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(479, 77);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(130, 31);
            this.btnUpdate.TabIndex = 50;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(738, 54);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(130, 31);
            this.btnDelete.TabIndex = 50;
            this.btnDelete.Text = "Borrar";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(161, 15);
            this.txtNombre.MaxLength = 100;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(150, 20);
            this.txtNombre.TabIndex = 45;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(23, 3);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(181, 13);
            this.lblTitulo.TabIndex = 123;
            this.lblTitulo.Text = "Modificando xxxxxxxx Seleccionadas";
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.tabPage1);
            this.tbGeneral.Controls.Add(this.tabPage4);
            this.tbGeneral.Controls.Add(this.tabPage2);
            this.tbGeneral.Controls.Add(this.tabPage3);

            this.tbGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbGeneral.Location = new System.Drawing.Point(23, 23);
            this.tbGeneral.Name = "tbGeneral";
            this.tbGeneral.SelectedIndex = 0;
            this.tbGeneral.Size = new System.Drawing.Size(579, 553);
            this.tbGeneral.TabIndex = 127;
            this.tbGeneral.SelectedIndexChanged += new System.EventHandler(this.tbGeneral_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtCod_CABIA);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.txtCod_Centro_TE_SENASA);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.txtCod_Centro_IA);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.lblNombre);
            this.tabPage1.Controls.Add(this.txtNombre);
            this.tabPage1.Controls.Add(this.lblDireccion);
            this.tabPage1.Controls.Add(this.txtDireccion);
            this.tabPage1.Controls.Add(this.lblCiudad);
            this.tabPage1.Controls.Add(this.txtCiudad);
            this.tabPage1.Controls.Add(this.lblId_Provincia);
            this.tabPage1.Controls.Add(this.cboId_Provincia);
            this.tabPage1.Controls.Add(this.lblCodigo_Postal);
            this.tabPage1.Controls.Add(this.txtCodigo_Postal);
            this.tabPage1.Controls.Add(this.lblId_Pais);
            this.tabPage1.Controls.Add(this.cboId_Pais);
            this.tabPage1.Controls.Add(this.lblTelefonos);
            this.tabPage1.Controls.Add(this.txtTelefonos);
            this.tabPage1.Controls.Add(this.lblFaxes);
            this.tabPage1.Controls.Add(this.txtFaxes);
            this.tabPage1.Controls.Add(this.lblCelulares);
            this.tabPage1.Controls.Add(this.txtCelulares);
            this.tabPage1.Controls.Add(this.lblMails);
            this.tabPage1.Controls.Add(this.txtMails);
            this.tabPage1.Controls.Add(this.lblWebPage);
            this.tabPage1.Controls.Add(this.txtWebPage);
            this.tabPage1.Controls.Add(this.lblOtros_Datos);
            this.tabPage1.Controls.Add(this.txtOtros_Datos);
            this.tabPage1.Controls.Add(this.lblId_Documento);
            this.tabPage1.Controls.Add(this.cboId_Documento);
            this.tabPage1.Controls.Add(this.lblDocumento_Numero);
            this.tabPage1.Controls.Add(this.txtDocumento_Numero);
            this.tabPage1.Controls.Add(this.lblId_CondIVA);
            this.tabPage1.Controls.Add(this.cboId_CondIVA);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(571, 527);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtCod_CABIA
            // 
            this.txtCod_CABIA.Location = new System.Drawing.Point(161, 479);
            this.txtCod_CABIA.MaxLength = 50;
            this.txtCod_CABIA.Name = "txtCod_CABIA";
            this.txtCod_CABIA.Size = new System.Drawing.Size(150, 20);
            this.txtCod_CABIA.TabIndex = 79;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 484);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(134, 13);
            this.label7.TabIndex = 78;
            this.label7.Text = " Presentación 6401 BCRA:";
            // 
            // txtCod_Centro_TE_SENASA
            // 
            this.txtCod_Centro_TE_SENASA.Location = new System.Drawing.Point(161, 453);
            this.txtCod_Centro_TE_SENASA.MaxLength = 50;
            this.txtCod_Centro_TE_SENASA.Name = "txtCod_Centro_TE_SENASA";
            this.txtCod_Centro_TE_SENASA.Size = new System.Drawing.Size(150, 20);
            this.txtCod_Centro_TE_SENASA.TabIndex = 77;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 458);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 13);
            this.label6.TabIndex = 76;
            this.label6.Text = "Presentacion UIF:";
            // 
            // txtCod_Centro_IA
            // 
            this.txtCod_Centro_IA.Location = new System.Drawing.Point(161, 427);
            this.txtCod_Centro_IA.MaxLength = 50;
            this.txtCod_Centro_IA.Name = "txtCod_Centro_IA";
            this.txtCod_Centro_IA.Size = new System.Drawing.Size(150, 20);
            this.txtCod_Centro_IA.TabIndex = 75;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 432);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 74;
            this.label5.Text = "Codigo Externo:";
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(21, 15);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(47, 13);
            this.lblNombre.TabIndex = 44;
            this.lblNombre.Text = "Nombre:";
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Location = new System.Drawing.Point(21, 146);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(55, 13);
            this.lblDireccion.TabIndex = 46;
            this.lblDireccion.Text = "Dirección:";
            // 
            // txtDireccion
            // 
            this.txtDireccion.Location = new System.Drawing.Point(161, 146);
            this.txtDireccion.MaxLength = 50;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(150, 20);
            this.txtDireccion.TabIndex = 47;
            // 
            // lblCiudad
            // 
            this.lblCiudad.AutoSize = true;
            this.lblCiudad.Location = new System.Drawing.Point(21, 174);
            this.lblCiudad.Name = "lblCiudad";
            this.lblCiudad.Size = new System.Drawing.Size(43, 13);
            this.lblCiudad.TabIndex = 48;
            this.lblCiudad.Text = "Ciudad:";
            // 
            // txtCiudad
            // 
            this.txtCiudad.Location = new System.Drawing.Point(161, 174);
            this.txtCiudad.MaxLength = 50;
            this.txtCiudad.Name = "txtCiudad";
            this.txtCiudad.Size = new System.Drawing.Size(150, 20);
            this.txtCiudad.TabIndex = 49;
            // 
            // lblId_Provincia
            // 
            this.lblId_Provincia.AutoSize = true;
            this.lblId_Provincia.Location = new System.Drawing.Point(21, 202);
            this.lblId_Provincia.Name = "lblId_Provincia";
            this.lblId_Provincia.Size = new System.Drawing.Size(54, 13);
            this.lblId_Provincia.TabIndex = 50;
            this.lblId_Provincia.Text = "Provincia:";
            // 
            // cboId_Provincia
            // 
            this.cboId_Provincia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboId_Provincia.FormattingEnabled = true;
            this.cboId_Provincia.Location = new System.Drawing.Point(161, 202);
            this.cboId_Provincia.Name = "cboId_Provincia";
            this.cboId_Provincia.Size = new System.Drawing.Size(150, 21);
            this.cboId_Provincia.TabIndex = 51;
            // 
            // lblCodigo_Postal
            // 
            this.lblCodigo_Postal.AutoSize = true;
            this.lblCodigo_Postal.Location = new System.Drawing.Point(21, 232);
            this.lblCodigo_Postal.Name = "lblCodigo_Postal";
            this.lblCodigo_Postal.Size = new System.Drawing.Size(75, 13);
            this.lblCodigo_Postal.TabIndex = 52;
            this.lblCodigo_Postal.Text = "Código Postal:";
            // 
            // txtCodigo_Postal
            // 
            this.txtCodigo_Postal.Location = new System.Drawing.Point(161, 232);
            this.txtCodigo_Postal.MaxLength = 50;
            this.txtCodigo_Postal.Name = "txtCodigo_Postal";
            this.txtCodigo_Postal.Size = new System.Drawing.Size(150, 20);
            this.txtCodigo_Postal.TabIndex = 53;
            // 
            // lblId_Pais
            // 
            this.lblId_Pais.AutoSize = true;
            this.lblId_Pais.Location = new System.Drawing.Point(21, 262);
            this.lblId_Pais.Name = "lblId_Pais";
            this.lblId_Pais.Size = new System.Drawing.Size(32, 13);
            this.lblId_Pais.TabIndex = 54;
            this.lblId_Pais.Text = "País:";
            // 
            // cboId_Pais
            // 
            this.cboId_Pais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboId_Pais.FormattingEnabled = true;
            this.cboId_Pais.Location = new System.Drawing.Point(161, 262);
            this.cboId_Pais.Name = "cboId_Pais";
            this.cboId_Pais.Size = new System.Drawing.Size(150, 21);
            this.cboId_Pais.TabIndex = 55;
            // 
            // lblTelefonos
            // 
            this.lblTelefonos.AutoSize = true;
            this.lblTelefonos.Location = new System.Drawing.Point(21, 292);
            this.lblTelefonos.Name = "lblTelefonos";
            this.lblTelefonos.Size = new System.Drawing.Size(57, 13);
            this.lblTelefonos.TabIndex = 56;
            this.lblTelefonos.Text = "Teléfonos:";
            // 
            // txtTelefonos
            // 
            this.txtTelefonos.Location = new System.Drawing.Point(161, 292);
            this.txtTelefonos.MaxLength = 100;
            this.txtTelefonos.Name = "txtTelefonos";
            this.txtTelefonos.Size = new System.Drawing.Size(150, 20);
            this.txtTelefonos.TabIndex = 57;
            // 
            // lblFaxes
            // 
            this.lblFaxes.AutoSize = true;
            this.lblFaxes.Location = new System.Drawing.Point(21, 322);
            this.lblFaxes.Name = "lblFaxes";
            this.lblFaxes.Size = new System.Drawing.Size(82, 13);
            this.lblFaxes.TabIndex = 58;
            this.lblFaxes.Text = "Número de Fax:";
            // 
            // txtFaxes
            // 
            this.txtFaxes.Location = new System.Drawing.Point(161, 322);
            this.txtFaxes.MaxLength = 50;
            this.txtFaxes.Name = "txtFaxes";
            this.txtFaxes.Size = new System.Drawing.Size(150, 20);
            this.txtFaxes.TabIndex = 59;
            // 
            // lblCelulares
            // 
            this.lblCelulares.AutoSize = true;
            this.lblCelulares.Location = new System.Drawing.Point(21, 352);
            this.lblCelulares.Name = "lblCelulares";
            this.lblCelulares.Size = new System.Drawing.Size(53, 13);
            this.lblCelulares.TabIndex = 60;
            this.lblCelulares.Text = "Célulares:";
            // 
            // txtCelulares
            // 
            this.txtCelulares.Location = new System.Drawing.Point(161, 352);
            this.txtCelulares.MaxLength = 50;
            this.txtCelulares.Name = "txtCelulares";
            this.txtCelulares.Size = new System.Drawing.Size(150, 20);
            this.txtCelulares.TabIndex = 61;
            // 
            // lblMails
            // 
            this.lblMails.AutoSize = true;
            this.lblMails.Location = new System.Drawing.Point(21, 378);
            this.lblMails.Name = "lblMails";
            this.lblMails.Size = new System.Drawing.Size(34, 13);
            this.lblMails.TabIndex = 62;
            this.lblMails.Text = "Mails:";
            // 
            // txtMails
            // 
            this.txtMails.Location = new System.Drawing.Point(161, 378);
            this.txtMails.MaxLength = 50;
            this.txtMails.Name = "txtMails";
            this.txtMails.Size = new System.Drawing.Size(150, 20);
            this.txtMails.TabIndex = 63;
            // 
            // lblWebPage
            // 
            this.lblWebPage.AutoSize = true;
            this.lblWebPage.Location = new System.Drawing.Point(21, 402);
            this.lblWebPage.Name = "lblWebPage";
            this.lblWebPage.Size = new System.Drawing.Size(69, 13);
            this.lblWebPage.TabIndex = 64;
            this.lblWebPage.Text = "Página Web:";
            // 
            // txtWebPage
            // 
            this.txtWebPage.Location = new System.Drawing.Point(161, 402);
            this.txtWebPage.MaxLength = 50;
            this.txtWebPage.Name = "txtWebPage";
            this.txtWebPage.Size = new System.Drawing.Size(150, 20);
            this.txtWebPage.TabIndex = 65;
            // 
            // lblOtros_Datos
            // 
            this.lblOtros_Datos.AutoSize = true;
            this.lblOtros_Datos.Location = new System.Drawing.Point(21, 40);
            this.lblOtros_Datos.Name = "lblOtros_Datos";
            this.lblOtros_Datos.Size = new System.Drawing.Size(53, 13);
            this.lblOtros_Datos.TabIndex = 66;
            this.lblOtros_Datos.Text = "Contacto:";
            // 
            // txtOtros_Datos
            // 
            this.txtOtros_Datos.Location = new System.Drawing.Point(161, 40);
            this.txtOtros_Datos.MaxLength = 2147483647;
            this.txtOtros_Datos.Name = "txtOtros_Datos";
            this.txtOtros_Datos.Size = new System.Drawing.Size(150, 20);
            this.txtOtros_Datos.TabIndex = 67;
            // 
            // lblId_Documento
            // 
            this.lblId_Documento.AutoSize = true;
            this.lblId_Documento.Location = new System.Drawing.Point(21, 66);
            this.lblId_Documento.Name = "lblId_Documento";
            this.lblId_Documento.Size = new System.Drawing.Size(89, 13);
            this.lblId_Documento.TabIndex = 68;
            this.lblId_Documento.Text = "Tipo Documento:";
            // 
            // cboId_Documento
            // 
            this.cboId_Documento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboId_Documento.FormattingEnabled = true;
            this.cboId_Documento.Location = new System.Drawing.Point(161, 66);
            this.cboId_Documento.Name = "cboId_Documento";
            this.cboId_Documento.Size = new System.Drawing.Size(150, 21);
            this.cboId_Documento.TabIndex = 69;
            // 
            // lblDocumento_Numero
            // 
            this.lblDocumento_Numero.AutoSize = true;
            this.lblDocumento_Numero.Location = new System.Drawing.Point(21, 94);
            this.lblDocumento_Numero.Name = "lblDocumento_Numero";
            this.lblDocumento_Numero.Size = new System.Drawing.Size(105, 13);
            this.lblDocumento_Numero.TabIndex = 70;
            this.lblDocumento_Numero.Text = "Número Documento:";
            // 
            // txtDocumento_Numero
            // 
            this.txtDocumento_Numero.Location = new System.Drawing.Point(161, 94);
            this.txtDocumento_Numero.MaxLength = 50;
            this.txtDocumento_Numero.Name = "txtDocumento_Numero";
            this.txtDocumento_Numero.Size = new System.Drawing.Size(150, 20);
            this.txtDocumento_Numero.TabIndex = 71;
            // 
            // lblId_CondIVA
            // 
            this.lblId_CondIVA.AutoSize = true;
            this.lblId_CondIVA.Location = new System.Drawing.Point(21, 118);
            this.lblId_CondIVA.Name = "lblId_CondIVA";
            this.lblId_CondIVA.Size = new System.Drawing.Size(107, 13);
            this.lblId_CondIVA.TabIndex = 72;
            this.lblId_CondIVA.Text = "Condición Impositiva:";
            // 
            // cboId_CondIVA
            // 
            this.cboId_CondIVA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboId_CondIVA.FormattingEnabled = true;
            this.cboId_CondIVA.Location = new System.Drawing.Point(161, 118);
            this.cboId_CondIVA.Name = "cboId_CondIVA";
            this.cboId_CondIVA.Size = new System.Drawing.Size(150, 21);
            this.cboId_CondIVA.TabIndex = 73;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tableLayoutPanel2);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(571, 527);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Documentos";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.dgv, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(565, 521);
            this.tableLayoutPanel2.TabIndex = 9;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.BtnCertificacionBorrar, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.BtnIntervencionNuevo, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.BtnCertificacionModificar, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(23, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(519, 24);
            this.tableLayoutPanel3.TabIndex = 11;
            // 
            // BtnCertificacionModificar
            // 
            this.BtnCertificacionModificar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnCertificacionModificar.FlatAppearance.BorderSize = 0;
            this.BtnCertificacionModificar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnCertificacionModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCertificacionModificar.Image = global::Alpha.AgentesRoles.Properties.Resources.Open_16;
            this.BtnCertificacionModificar.Location = new System.Drawing.Point(33, 3);
            this.BtnCertificacionModificar.Name = "BtnCertificacionModificar";
            this.BtnCertificacionModificar.Size = new System.Drawing.Size(24, 18);
            this.BtnCertificacionModificar.TabIndex = 7;
            this.BtnCertificacionModificar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnCertificacionModificar.UseVisualStyleBackColor = true;
            this.BtnCertificacionModificar.Click += new System.EventHandler(this.BtnCertificacionModificar_Click);
            // 
            // BtnCertificacionBorrar
            // 
            this.BtnCertificacionBorrar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnCertificacionBorrar.FlatAppearance.BorderSize = 0;
            this.BtnCertificacionBorrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnCertificacionBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCertificacionBorrar.Image = global::Alpha.AgentesRoles.Properties.Resources.Borrar_16;
            this.BtnCertificacionBorrar.Location = new System.Drawing.Point(63, 3);
            this.BtnCertificacionBorrar.Name = "BtnCertificacionBorrar";
            this.BtnCertificacionBorrar.Size = new System.Drawing.Size(20, 18);
            this.BtnCertificacionBorrar.TabIndex = 8;
            this.BtnCertificacionBorrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnCertificacionBorrar.UseVisualStyleBackColor = true;
            this.BtnCertificacionBorrar.Click += new System.EventHandler(this.BtnCertificacionBorrar_Click);
            // 
            // BtnIntervencionNuevo
            // 
            this.BtnIntervencionNuevo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnIntervencionNuevo.FlatAppearance.BorderSize = 0;
            this.BtnIntervencionNuevo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnIntervencionNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnIntervencionNuevo.Image = global::Alpha.AgentesRoles.Properties.Resources.Agregar_161;
            this.BtnIntervencionNuevo.Location = new System.Drawing.Point(3, 3);
            this.BtnIntervencionNuevo.Name = "BtnIntervencionNuevo";
            this.BtnIntervencionNuevo.Size = new System.Drawing.Size(20, 18);
            this.BtnIntervencionNuevo.TabIndex = 6;
            this.BtnIntervencionNuevo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnIntervencionNuevo.UseVisualStyleBackColor = true;
            this.BtnIntervencionNuevo.Click += new System.EventHandler(this.BtnIntervencionNuevo_Click_1);
            // 
            // dgv
            // 
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(23, 33);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(519, 455);
            this.dgv.TabIndex = 0;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.chkEnviaMailVencimientoTareas);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.chkEnviarMailFinTareasAdministradores);
            this.tabPage2.Controls.Add(this.chkEnviaMailFinTareas);
            this.tabPage2.Controls.Add(this.chkEnviaMailFinTareasGrupo);
            this.tabPage2.Controls.Add(this.chkEnviaMailDefinidos);
            this.tabPage2.Controls.Add(this.lblListaMail);
            this.tabPage2.Controls.Add(this.txtListaMail);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(571, 527);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Seguimiento Mail Tareas";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(21, 225);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(310, 13);
            this.label4.TabIndex = 126;
            this.label4.Text = "Se enviará un email con al vencimiento de una tarea:";
            // 
            // chkEnviaMailVencimientoTareas
            // 
            this.chkEnviaMailVencimientoTareas.AutoSize = true;
            this.chkEnviaMailVencimientoTareas.Location = new System.Drawing.Point(37, 259);
            this.chkEnviaMailVencimientoTareas.Name = "chkEnviaMailVencimientoTareas";
            this.chkEnviaMailVencimientoTareas.Size = new System.Drawing.Size(69, 17);
            this.chkEnviaMailVencimientoTareas.TabIndex = 125;
            this.chkEnviaMailVencimientoTareas.Text = "Al cliente";
            this.chkEnviaMailVencimientoTareas.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(19, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(282, 13);
            this.label1.TabIndex = 124;
            this.label1.Text = "Se enviará un email cuando finalize una tarea a:";
            // 
            // chkEnviarMailFinTareasAdministradores
            // 
            this.chkEnviarMailFinTareasAdministradores.AutoSize = true;
            this.chkEnviarMailFinTareasAdministradores.Location = new System.Drawing.Point(24, 190);
            this.chkEnviarMailFinTareasAdministradores.Name = "chkEnviarMailFinTareasAdministradores";
            this.chkEnviarMailFinTareasAdministradores.Size = new System.Drawing.Size(180, 17);
            this.chkEnviarMailFinTareasAdministradores.TabIndex = 20;
            this.chkEnviarMailFinTareasAdministradores.Text = "A los administradores del sistema";
            this.chkEnviarMailFinTareasAdministradores.UseVisualStyleBackColor = true;
            // 
            // chkEnviaMailFinTareas
            // 
            this.chkEnviaMailFinTareas.AutoSize = true;
            this.chkEnviaMailFinTareas.Location = new System.Drawing.Point(24, 47);
            this.chkEnviaMailFinTareas.Name = "chkEnviaMailFinTareas";
            this.chkEnviaMailFinTareas.Size = new System.Drawing.Size(69, 17);
            this.chkEnviaMailFinTareas.TabIndex = 15;
            this.chkEnviaMailFinTareas.Text = "Al cliente";
            this.chkEnviaMailFinTareas.UseVisualStyleBackColor = true;
            // 
            // chkEnviaMailFinTareasGrupo
            // 
            this.chkEnviaMailFinTareasGrupo.AutoSize = true;
            this.chkEnviaMailFinTareasGrupo.Location = new System.Drawing.Point(24, 71);
            this.chkEnviaMailFinTareasGrupo.Name = "chkEnviaMailFinTareasGrupo";
            this.chkEnviaMailFinTareasGrupo.Size = new System.Drawing.Size(122, 17);
            this.chkEnviaMailFinTareasGrupo.TabIndex = 16;
            this.chkEnviaMailFinTareasGrupo.Text = "Al grupo de usuarios";
            this.chkEnviaMailFinTareasGrupo.UseVisualStyleBackColor = true;
            // 
            // chkEnviaMailDefinidos
            // 
            this.chkEnviaMailDefinidos.AutoSize = true;
            this.chkEnviaMailDefinidos.Location = new System.Drawing.Point(24, 94);
            this.chkEnviaMailDefinidos.Name = "chkEnviaMailDefinidos";
            this.chkEnviaMailDefinidos.Size = new System.Drawing.Size(197, 17);
            this.chkEnviaMailDefinidos.TabIndex = 17;
            this.chkEnviaMailDefinidos.Text = "Al listado de emails guardados abajo";
            this.chkEnviaMailDefinidos.UseVisualStyleBackColor = true;
            // 
            // lblListaMail
            // 
            this.lblListaMail.AutoSize = true;
            this.lblListaMail.Location = new System.Drawing.Point(21, 126);
            this.lblListaMail.Name = "lblListaMail";
            this.lblListaMail.Size = new System.Drawing.Size(178, 13);
            this.lblListaMail.TabIndex = 18;
            this.lblListaMail.Text = "Lista de email, separados por comas";
            // 
            // txtListaMail
            // 
            this.txtListaMail.Location = new System.Drawing.Point(24, 154);
            this.txtListaMail.MaxLength = 4000;
            this.txtListaMail.Name = "txtListaMail";
            this.txtListaMail.Size = new System.Drawing.Size(322, 20);
            this.txtListaMail.TabIndex = 19;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.chkEnviaMailPresupuestoAdministradores);
            this.tabPage3.Controls.Add(this.chkEnviarMailPresupuesto);
            this.tabPage3.Controls.Add(this.chkEnviarMailPresupuestoGrupoUsuarios);
            this.tabPage3.Controls.Add(this.chkEnvairMailPresupuestoDefinidos);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.txtListaMailPresupuestoDefinidos);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(571, 527);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Seguimiento Presupuestos Mails";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(20, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(237, 13);
            this.label2.TabIndex = 131;
            this.label2.Text = "Configuración de Envio de Presupuestos";
            // 
            // chkEnviaMailPresupuestoAdministradores
            // 
            this.chkEnviaMailPresupuestoAdministradores.AutoSize = true;
            this.chkEnviaMailPresupuestoAdministradores.Location = new System.Drawing.Point(23, 189);
            this.chkEnviaMailPresupuestoAdministradores.Name = "chkEnviaMailPresupuestoAdministradores";
            this.chkEnviaMailPresupuestoAdministradores.Size = new System.Drawing.Size(180, 17);
            this.chkEnviaMailPresupuestoAdministradores.TabIndex = 130;
            this.chkEnviaMailPresupuestoAdministradores.Text = "A los administradores del sistema";
            this.chkEnviaMailPresupuestoAdministradores.UseVisualStyleBackColor = true;
            this.chkEnviaMailPresupuestoAdministradores.Visible = false;
            // 
            // chkEnviarMailPresupuesto
            // 
            this.chkEnviarMailPresupuesto.AutoSize = true;
            this.chkEnviarMailPresupuesto.Location = new System.Drawing.Point(23, 48);
            this.chkEnviarMailPresupuesto.Name = "chkEnviarMailPresupuesto";
            this.chkEnviarMailPresupuesto.Size = new System.Drawing.Size(196, 17);
            this.chkEnviarMailPresupuesto.TabIndex = 125;
            this.chkEnviarMailPresupuesto.Text = "Envia mail de presupuesto al Cliente";
            this.chkEnviarMailPresupuesto.UseVisualStyleBackColor = true;
            // 
            // chkEnviarMailPresupuestoGrupoUsuarios
            // 
            this.chkEnviarMailPresupuestoGrupoUsuarios.AutoSize = true;
            this.chkEnviarMailPresupuestoGrupoUsuarios.Location = new System.Drawing.Point(23, 71);
            this.chkEnviarMailPresupuestoGrupoUsuarios.Name = "chkEnviarMailPresupuestoGrupoUsuarios";
            this.chkEnviarMailPresupuestoGrupoUsuarios.Size = new System.Drawing.Size(122, 17);
            this.chkEnviarMailPresupuestoGrupoUsuarios.TabIndex = 126;
            this.chkEnviarMailPresupuestoGrupoUsuarios.Text = "Al grupo de usuarios";
            this.chkEnviarMailPresupuestoGrupoUsuarios.UseVisualStyleBackColor = true;
            // 
            // chkEnvairMailPresupuestoDefinidos
            // 
            this.chkEnvairMailPresupuestoDefinidos.AutoSize = true;
            this.chkEnvairMailPresupuestoDefinidos.Location = new System.Drawing.Point(23, 94);
            this.chkEnvairMailPresupuestoDefinidos.Name = "chkEnvairMailPresupuestoDefinidos";
            this.chkEnvairMailPresupuestoDefinidos.Size = new System.Drawing.Size(197, 17);
            this.chkEnvairMailPresupuestoDefinidos.TabIndex = 127;
            this.chkEnvairMailPresupuestoDefinidos.Text = "Al listado de emails guardados abajo";
            this.chkEnvairMailPresupuestoDefinidos.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 127);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(178, 13);
            this.label3.TabIndex = 128;
            this.label3.Text = "Lista de email, separados por comas";
            // 
            // txtListaMailPresupuestoDefinidos
            // 
            this.txtListaMailPresupuestoDefinidos.Location = new System.Drawing.Point(23, 154);
            this.txtListaMailPresupuestoDefinidos.MaxLength = 4000;
            this.txtListaMailPresupuestoDefinidos.Name = "txtListaMailPresupuestoDefinidos";
            this.txtListaMailPresupuestoDefinidos.Size = new System.Drawing.Size(317, 20);
            this.txtListaMailPresupuestoDefinidos.TabIndex = 129;

            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            // 
            // 
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Images = this.imageCollection2;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btiLista,
            this.btiGuardar,
            this.btiGuardarSalir,
            this.briCerrar,
            this.btiEliminar});
            this.ribbonControl1.LargeImages = this.imageCollection2;
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 6;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpAduana});
            this.ribbonControl1.SelectedPage = this.rpAduana;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl1.Size = new System.Drawing.Size(625, 118);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(1, "SaveAndClose_32x32.png");
            this.imageCollection2.Images.SetKeyName(2, "save-as-32x32.png");
            this.imageCollection2.Images.SetKeyName(3, "close-32x32.png");
            this.imageCollection2.Images.SetKeyName(4, "Remove_32x32.png");
            // 
            // btiLista
            // 
            this.btiLista.Caption = "Lista de Demora";
            this.btiLista.Id = 1;
            this.btiLista.LargeImageIndex = 0;
            this.btiLista.Name = "btiLista";
            toolTipTitleItem1.Text = "Volver a la lista principal";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Esta accion no realiza ningun cambio en los datos.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btiLista.SuperTip = superToolTip1;
            // 
            // btiGuardar
            // 
            this.btiGuardar.Caption = "Guardar [F11]";
            this.btiGuardar.Enabled = false;
            this.btiGuardar.Id = 2;
            this.btiGuardar.LargeImageIndex = 2;
            this.btiGuardar.Name = "btiGuardar";
            toolTipTitleItem2.Text = "Grabar la informacion en la base de datos";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.btiGuardar.SuperTip = superToolTip2;
            this.btiGuardar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btiGuardar_ItemClick);
            // 
            // btiGuardarSalir
            // 
            this.btiGuardarSalir.Caption = "Guadar y Salir";
            this.btiGuardarSalir.Id = 3;
            this.btiGuardarSalir.LargeImageIndex = 1;
            this.btiGuardarSalir.Name = "btiGuardarSalir";
            // 
            // briCerrar
            // 
            this.briCerrar.Caption = "Cerrar [ESC]";
            this.briCerrar.Id = 4;
            this.briCerrar.LargeImageIndex = 3;
            this.briCerrar.Name = "briCerrar";
            toolTipTitleItem3.Text = "Volver sin realizar ninguna modificacion";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.briCerrar.SuperTip = superToolTip3;
            this.briCerrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.briCerrar_ItemClick);
            // 
            // btiEliminar
            // 
            this.btiEliminar.Caption = "Eliminar [DEL]";
            this.btiEliminar.Enabled = false;
            this.btiEliminar.Id = 5;
            this.btiEliminar.LargeImageIndex = 4;
            this.btiEliminar.Name = "btiEliminar";
            toolTipTitleItem4.Text = "Eliminar el registro seleccionado";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.btiEliminar.SuperTip = superToolTip4;
            this.btiEliminar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btiEliminar_ItemClick);
            // 
            // rpAduana
            // 
            this.rpAduana.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgUsuarioPrincipal,
            this.rpgUsuarioAdmin,
            this.rpgVentana});
            this.rpAduana.Name = "rpAduana";
            this.rpAduana.Text = "Clientes";
            // 
            // rpgUsuarioPrincipal
            // 
            this.rpgUsuarioPrincipal.ItemLinks.Add(this.btiLista);
            this.rpgUsuarioPrincipal.Name = "rpgUsuarioPrincipal";
            this.rpgUsuarioPrincipal.Text = "Principal";
            // 
            // rpgUsuarioAdmin
            // 
            this.rpgUsuarioAdmin.ItemLinks.Add(this.btiGuardar);
            this.rpgUsuarioAdmin.ItemLinks.Add(this.btiEliminar);
            this.rpgUsuarioAdmin.Name = "rpgUsuarioAdmin";
            this.rpgUsuarioAdmin.Text = "Administrar";
            // 
            // rpgVentana
            // 
            this.rpgVentana.ItemLinks.Add(this.briCerrar);
            this.rpgVentana.Name = "rpgVentana";
            this.rpgVentana.Text = "Acciones";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lblShort, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbGeneral, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTitulo, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 118);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(625, 609);
            this.tableLayoutPanel1.TabIndex = 128;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // lblShort
            // 
            this.lblShort.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblShort.AutoSize = true;
            this.lblShort.Location = new System.Drawing.Point(228, 587);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(168, 13);
            this.lblShort.TabIndex = 125;
            this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
            // 
            // frmAgentesV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 727);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmAgentesV2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agentes";
            this.Load += new System.EventHandler(this.frmAgentes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAgentes_KeyDown);
            this.tbGeneral.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion


    }
}
