/*
 * A Windows Forms dialog for creating, editing or deleting one Demoras record, made of a delay
 * text, a description, a pre/post official-filing choice and an intervention flag. A parent form
 * that implements IParameters calls setParent to choose the CRUD mode before the dialog loads. It
 * also supplies the selected record through getSelectedObject. On Load the form gets its
 * data-access object from SqlFactoryDA, fills the controls from the parent's selection and enables
 * ribbon buttons for the mode. Ribbon clicks, Enter and F11 all go through frmEnter, which picks
 * insert, update or delete by mode. Each data operation resets the parent's cancel flag to false,
 * while closing with Escape or the close items sets it to true.
 */
using System;
using System.Windows.Forms;
using Alpha.Util.Log;
using Alpha.BO.Seguimiento;
using Alpha.Util;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Factory;

namespace Privenex.Seguimiento.Test
{
    public class frmDemorasTest : Form, IParameters
    {
        #region ICrud
        /// <summary>
        /// This is the flag returned by isCancel to whoever holds this form as a parent. This
        /// form's own data methods change the parent's flag, not this one.
        /// </summary>
        private bool _isCancel = false;
        /// <summary>
        /// The mode stays at the CRUD value 0 until setParent runs. Load, enableToolbar, the key
        /// handler and frmEnter all branch on it, and frmLoad can switch it to INSERT.
        /// </summary>
        private CRUD _paramMode = 0;

        public void setSelectedObject(object value)
        {
            this._selectedObject = value;
        }

        public object getSelectedObject()
        {
            return this._selectedObject;
        }

        public void setParameters(Parameters value)
        {
            this._param = value;
        }

        public Parameters getParameters()
        {
            return this._param;
        }

        /// <summary>
        /// Call this before the form is shown. frmDemoras_Load reads _paramMode and, in every mode
        /// except INSERT, dereferences _parent to get the selected record.
        /// </summary>
        public void setParent(IParameters parent, CRUD paramMode)
        {
            this._parent = parent;
            this._paramMode = paramMode;
        }

        public IParameters getParent()
        {
            return this._parent;
        }

        public Boolean isCancel()
        {
            return this._isCancel;
        }

        public void cancel(Boolean value)
        {
            this._isCancel = value;
        }
        #endregion

        /// <summary>
        /// This holds the record taken from the parent's selection in frmLoad and frmUpdate.
        /// frmInsert builds its own local instance and leaves this field untouched.
        /// </summary>
        Demoras _Demoras = null;
        /// <summary>
        /// This is assigned only in frmDemoras_Load, so frmInsert, frmUpdate and frmDelete rely on
        /// the form having loaded first.
        /// </summary>
        DemorasDA _DemorasDA = null;
        IParameters _parent = null;
        Parameters _param = null;
        object _selectedObject = null;


        public frmDemorasTest()
        {
            InitializeComponent();

        }

        #region selectCRUD
        /// <summary>
        /// This is a bit-flag test: it is true only when every bit of value is also set in
        /// _toolbar. For example, with _toolbar = strBtnInsert | strBtnSalir and value =
        /// strBtnInsert, the AND gives strBtnInsert, so the result is true.
        /// </summary>
        private Boolean isToolBar(eToolBar _toolbar, eToolBar value)
        {
            return (_toolbar & value) == value;
        }
        private void RemoveItemToolBar(String nameItem)
        {
        }
        /// <summary>
        /// Each flag is tested on its own, so one call can remove several toolbar items, one for
        /// each bit set in _toolbar.
        /// </summary>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {
            if (isToolBar(_toolbar, eToolBar.strBtnOpen))
            {
                this.RemoveItemToolBar("strBtnOpen");
            }
            if (isToolBar(_toolbar, eToolBar.strBtnInsert))
            {
                this.RemoveItemToolBar("strBtnInsert");
            }
            if (isToolBar(_toolbar, eToolBar.strBtnDelete))
            {
                this.RemoveItemToolBar("strBtnDelete");
            }
            if (isToolBar(_toolbar, eToolBar.strBtnUpdate))
            {
                this.RemoveItemToolBar("strBtnUpdate");
            }
            if (isToolBar(_toolbar, eToolBar.strBtnSave))
            {
                this.RemoveItemToolBar("strBtnSave");
            }
            if (isToolBar(_toolbar, eToolBar.strBtnReport))
            {
                this.RemoveItemToolBar("");
            }
            if (isToolBar(_toolbar, eToolBar.strBtnSearch))
            {
                this.RemoveItemToolBar("strBtnSearch");
            }
            if (isToolBar(_toolbar, eToolBar.strBtnPrint))
            {
                this.RemoveItemToolBar("strBtnPrint");
            }
            if (isToolBar(_toolbar, eToolBar.strBtnSalir))
            {
                this.RemoveItemToolBar("strBtnSalir");
            }
            if (isToolBar(_toolbar, eToolBar.strBtnSelect))
            {
                this.RemoveItemToolBar("strBtnSelect");
            }
            if (isToolBar(_toolbar, eToolBar.strBtnEmailGo))
            {
                this.RemoveItemToolBar("strBtnEmailGo");
            }
            if (isToolBar(_toolbar, eToolBar.strBtnEditSchedule))
            {
                this.RemoveItemToolBar("strBtnEditSchedule");
            }
            if (isToolBar(_toolbar, eToolBar.strBtnDeleteSchedule))
            {
                this.RemoveItemToolBar("strBtnDeleteSchedule");
            }
            if (isToolBar(_toolbar, eToolBar.strBtnAddSchedule))
            {
                this.RemoveItemToolBar("strBtnAddSchedule");
            }
        }
        #endregion
        /// <summary>
        /// Each case passes the complement of the buttons to keep, so every other flag is set and
        /// its item is removed. For example, INSERT keeps only Insert and Salir. A mode without a
        /// case removes nothing.
        /// </summary>
        protected void enableToolbar(System.Windows.Forms.ToolStrip toolStripBar)
        {

            switch (_paramMode)
            {
                case CRUD.INSERT:
                    {

                        RemoveItemToolBar(
                            ~(eToolBar.strBtnInsert | eToolBar.strBtnSalir));
                        break;
                    }
                case CRUD.INSERTFROM:
                    {
                        RemoveItemToolBar(
                            ~(eToolBar.strBtnSelect | eToolBar.strBtnSalir));
                        break;
                    }
                case CRUD.UPDATE:
                    {
                        RemoveItemToolBar(
                            ~(eToolBar.strBtnUpdate | eToolBar.strBtnSalir));
                        break;
                    }
                case CRUD.DELETE:
                    {
                        RemoveItemToolBar(
                            ~(eToolBar.strBtnDelete | eToolBar.strBtnSalir));
                        break;
                    }
            }
        }
        private void setTitulo()
        {
        }

        #region barButton
        /// <summary>
        /// In delete mode only Eliminar and the return-to-list item are enabled, so the record
        /// cannot be saved from here.
        /// </summary>
        public void PrepararPantallaEliminacion()
        {
            this.btiEliminar.Enabled = true;
            this.btiGuardar.Enabled = false;
            this.btiGuardarSalir.Enabled = false;
            this.btiLista.Enabled = true;
        }
        public void PrepararPantallaVisualizacion()
        {
            this.btiEliminar.Enabled = false;
            this.btiGuardar.Enabled = false;
            this.btiGuardarSalir.Enabled = false;
            this.btiLista.Enabled = true;
        }

        /// <summary>
        /// Edit and new-record modes give the same ribbon state. Saving is allowed and deleting is
        /// not.
        /// </summary>
        public void PrepararPantallaEdicion()
        {
            this.btiEliminar.Enabled = false;
            this.btiGuardar.Enabled = true;
            this.btiGuardarSalir.Enabled = true;
            this.btiLista.Enabled = true;
        }

        public void PrepararPantallaNuevoRegistro()
        {
            this.btiEliminar.Enabled = false;
            this.btiGuardar.Enabled = true;
            this.btiGuardarSalir.Enabled = true;
            this.btiLista.Enabled = true;
        }
        #endregion

        /// <summary>
        /// The data-access object is created first because the mode handlers below may need it. If
        /// frmLoad finds no selection, it switches _paramMode to INSERT. The switch has already
        /// picked its case by then, so the ribbon still follows the original mode, while later keys
        /// and frmEnter act as INSERT.
        /// </summary>
        private void frmDemoras_Load(object sender, EventArgs e)
        {
            _DemorasDA = SqlFactoryDA.getDemorasDA();
            LoadCombos();
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);
            setTitulo();

            // In INSERT mode the parent's selection is ignored, so a new record starts from empty
            // controls.
            if (_paramMode != CRUD.INSERT)
            {
                _Demoras = (Demoras)_parent.getSelectedObject();
            }
            // These plain buttons stay hidden in every mode. The ribbon items and keyboard
            // shortcuts are the visible ways to act.
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;
            switch (_paramMode)
            {
                case CRUD.INSERT:
                    {
                        PrepararPantallaNuevoRegistro();
                        break;
                    }
                case CRUD.INSERTFROM:
                    {
                        frmLoadFrom();
                        break;
                    }
                case CRUD.UPDATE:
                    {
                        frmLoad();
                        PrepararPantallaEdicion();
                        break;
                    }
                case CRUD.DELETE:
                    {
                        frmLoad();
                        PrepararPantallaEliminacion();
                        break;
                    }
            }
        }

        /// <summary>
        /// The form closes whatever frmInsert returns, unlike frmEnter, which closes only when the
        /// result is zero or more.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            this.Close();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            this.frmUpdate();
            this.Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            this.Close();
        }

        /// <summary>
        /// With no parent set, this does nothing and the form stays open. Otherwise it marks the
        /// parent as cancelled before closing, so the parent can tell that nothing was saved.
        /// </summary>
        public void frmClose()
        {
            if (this._parent != null)
            {
                _parent.cancel(true);
                this.Close();
            }
        }

        /// <summary>
        /// KeyPreview is true in InitializeComponent, so these keys reach the form even when a
        /// child control has focus. Insert and Delete act only in their matching mode, and Insert
        /// does not close the form.
        /// </summary>
        private void frmDemoras_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        e.Handled = true;
                        this.frmClose();
                        break;
                    }
                case Keys.Insert:
                    {
                        if (_paramMode == CRUD.INSERT)
                        {
                            frmInsert();
                            e.Handled = true;
                        }
                        break;
                    }
                case Keys.Delete:
                    {
                        if (_paramMode == CRUD.DELETE)
                        {
                            frmDelete();
                            this.Close();
                            e.Handled = true;
                        }
                        break;
                    }
                case Keys.F11:
                    {
                        this.frmEnter();
                        e.Handled = true;
                        break;
                    }
                // Enter and F11 both submit through frmEnter, the same path the Guardar and
                // Eliminar ribbon items use.
                case Keys.Enter:
                    {
                        this.frmEnter();
                        e.Handled = true;
                        break;
                    }
            }
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The form closes only when the operation reports zero or more. On a negative result the
        /// error has already been shown, and the dialog stays open so the user can correct the
        /// input. Delete closes unconditionally because frmDelete returns nothing. A mode without a
        /// case does nothing.
        /// </summary>
        public void frmEnter()
        {
            switch (_paramMode)
            {
                case CRUD.INSERT:
                    {
                        if (this.frmInsert() >= 0)//<0 hubo un error o excepcion en el procedimiento
                        {
                            this.Close();
                        }
                        break;
                    }
                case CRUD.UPDATE:
                    {
                        if (this.frmUpdate() >= 0)
                        {
                            this.Close();
                        }
                        break;
                    }
                case CRUD.DELETE:
                    {
                        frmDelete();
                        this.Close();
                        break;
                    }
                // After a successful insert, the parent's cancel flag is set to false again.
                // frmInsert's finally block has already done this.
                case CRUD.INSERTFROM:
                    {
                        if (this.frmInsert() >= 0)
                        {
                            this.Close();
                            _parent.cancel(false);
                        }
                        break;
                    }
            }
        }
        #region toolstrip
        private void strBtnInsert_Click_1(object sender, EventArgs e)
        {
            this.frmInsert();
            this.Close();
        }

        private void strBtnDelete_Click_1(object sender, EventArgs e)
        {
            this.frmDelete();
            this.Close();
        }

        /// <summary>
        /// The open item saves the current field values as an update and then closes.
        /// </summary>
        private void strBtnOpen_Click_1(object sender, EventArgs e)
        {
            this.frmUpdate();
            this.Close();
        }

        private void strBtnSalir_Click_1(object sender, EventArgs e)
        {
            this.frmClose();
        }

        private void strBtnUpdate_Click_1(object sender, EventArgs e)
        {
            this.frmUpdate();
            this.Close();
        }

        private void strBtnSelect_Click_1(object sender, EventArgs e)
        {
        }
        #endregion

        #region barraHerramientasDecDetImp

        /// <summary>
        /// Both Guardar and Eliminar go through frmEnter, so the mode, not the button pressed,
        /// decides whether the record is saved or deleted.
        /// </summary>
        private void btiGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.frmEnter();
        }

        private void btiEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.frmEnter();
        }

        /// <summary>
        /// Both the close item and the return-to-list item leave through frmClose, which marks the
        /// parent as cancelled.
        /// </summary>
        private void briCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.frmClose();
        }

        private void btiLista_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.frmClose();
        }
        #endregion



        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// This container owns the error provider and image collection, and Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing explicitly, not when called from
            // a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDemorasTest));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            this.lblDemora = new System.Windows.Forms.Label();
            this.txtDemora = new System.Windows.Forms.TextBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.cbAplicaIntervencion = new System.Windows.Forms.CheckBox();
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
            this.rbPreOficializacion = new System.Windows.Forms.RadioButton();
            this.rbPostOficializacion = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDemora
            // 
            this.lblDemora.AutoSize = true;
            this.lblDemora.Location = new System.Drawing.Point(22, 140);
            this.lblDemora.Name = "lblDemora";
            this.lblDemora.Size = new System.Drawing.Size(47, 13);
            this.lblDemora.TabIndex = 2;
            this.lblDemora.Text = "Demora:";
            // 
            // txtDemora
            // 
            this.txtDemora.Location = new System.Drawing.Point(97, 133);
            this.txtDemora.MaxLength = 50;
            this.txtDemora.Name = "txtDemora";
            this.txtDemora.Size = new System.Drawing.Size(150, 20);
            this.txtDemora.TabIndex = 3;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(314, 160);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(76, 31);
            this.btnInsert.TabIndex = 50;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(320, 142);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(63, 31);
            this.btnLoad.TabIndex = 50;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Visible = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(320, 123);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(70, 31);
            this.btnUpdate.TabIndex = 50;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(383, 5);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(74, 31);
            this.btnDelete.TabIndex = 50;
            this.btnDelete.Text = "Borrar";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 169);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 127;
            this.label1.Text = "Descripción:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(97, 166);
            this.txtDescripcion.MaxLength = 50;
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(356, 32);
            this.txtDescripcion.TabIndex = 128;
            // 
            // cbAplicaIntervencion
            // 
            this.cbAplicaIntervencion.AutoSize = true;
            this.cbAplicaIntervencion.Location = new System.Drawing.Point(531, 181);
            this.cbAplicaIntervencion.Name = "cbAplicaIntervencion";
            this.cbAplicaIntervencion.Size = new System.Drawing.Size(117, 17);
            this.cbAplicaIntervencion.TabIndex = 130;
            this.cbAplicaIntervencion.Text = "Aplica Intervencion";
            this.cbAplicaIntervencion.UseVisualStyleBackColor = true;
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
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(475, 118);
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
            this.btiLista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btiLista_ItemClick);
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
            this.rpAduana.Text = "Detalles de la Demora";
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
            // rbPreOficializacion
            // 
            this.rbPreOficializacion.AutoSize = true;
            this.rbPreOficializacion.Location = new System.Drawing.Point(73, 211);
            this.rbPreOficializacion.Name = "rbPreOficializacion";
            this.rbPreOficializacion.Size = new System.Drawing.Size(146, 17);
            this.rbPreOficializacion.TabIndex = 131;
            this.rbPreOficializacion.TabStop = true;
            this.rbPreOficializacion.Text = "Aplica antes de Oficializar";
            this.rbPreOficializacion.UseVisualStyleBackColor = true;
            // 
            // rbPostOficializacion
            // 
            this.rbPostOficializacion.AutoSize = true;
            this.rbPostOficializacion.Location = new System.Drawing.Point(254, 211);
            this.rbPostOficializacion.Name = "rbPostOficializacion";
            this.rbPostOficializacion.Size = new System.Drawing.Size(160, 17);
            this.rbPostOficializacion.TabIndex = 132;
            this.rbPostOficializacion.TabStop = true;
            this.rbPostOficializacion.Text = "Aplica después de Oficializar";
            this.rbPostOficializacion.UseVisualStyleBackColor = true;
            // 
            // frmDemoras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 246);
            this.Controls.Add(this.rbPostOficializacion);
            this.Controls.Add(this.rbPreOficializacion);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.cbAplicaIntervencion);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblDemora);
            this.Controls.Add(this.txtDemora);
            this.KeyPreview = true;
            this.Name = "frmDemoras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Post Oficializacion";
            this.Load += new System.EventHandler(this.frmDemoras_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDemoras_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtDemora;
        private System.Windows.Forms.Label lblDemora;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.CheckBox cbAplicaIntervencion;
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
        /// <summary>
        /// These two radio buttons map to PostOficializacion values 1 (post) and 0 (pre) in
        /// frmInsert and frmUpdate. frmLoad maps the values back to the buttons.
        /// </summary>
        private System.Windows.Forms.RadioButton rbPostOficializacion;
        private System.Windows.Forms.RadioButton rbPreOficializacion;

        /// <summary>
        /// The record is re-read from the parent rather than taken from the _Demoras field. If the
        /// parent has no selection, a new Demoras is created and passed to update. Returns 1 on
        /// success or -1 after logging and showing the exception.
        /// </summary>
        public int frmUpdate()
        {
            try
            {
                _Demoras = (Demoras)_parent.getSelectedObject();
                if (_Demoras == null)
                {
                    _Demoras = new Demoras();
                }
                _Demoras.Demora = txtDemora.Text;
                _Demoras.Descripcion = txtDescripcion.Text;
                // If neither radio button is checked, PostOficializacion keeps the value already
                // on the record.
                if (rbPreOficializacion.Checked) _Demoras.PostOficializacion = 0;
                if (rbPostOficializacion.Checked) _Demoras.PostOficializacion = 1;
                // The checkbox is stored as an integer: 1 when checked, 0 otherwise.
                _Demoras.AplicaIntervencion = cbAplicaIntervencion.Checked ? 1 : 0;
                _DemorasDA.update(_Demoras);
                _parent.cancel(false);
                return 1;
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmDemoras->frmUpdate() error:" + e.Message);
                MessageBox.Show(e.Message, "frmDemoras->frmUpdate()");
                return -1;
            }
            finally
            {
                // This runs on success and failure alike, so the parent always sees the operation
                // as not cancelled.
                if (_parent != null) { _parent.cancel(false); }
            }
        }

        /// <summary>
        /// The result of the data layer's insert is passed through as is, and frmEnter treats any
        /// negative value as failure. If an exception is thrown, it is logged and shown, and -1 is
        /// returned. The local _Demoras hides the field of the same name.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                Demoras _Demoras = new Demoras();
                _Demoras.Demora = txtDemora.Text;
                _Demoras.Descripcion = txtDescripcion.Text;
                // With neither radio button checked, PostOficializacion keeps whatever value a new
                // Demoras has by default.
                if (rbPreOficializacion.Checked) _Demoras.PostOficializacion = 0;
                if (rbPostOficializacion.Checked) _Demoras.PostOficializacion = 1;
                _Demoras.AplicaIntervencion = cbAplicaIntervencion.Checked ? 1 : 0;

                return _DemorasDA.insert(_Demoras);
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmDemoras->frmInsert() error:" + e.Message);
                MessageBox.Show(e.Message, "frmDemoras->frmInsert");
                return -1;
            }
            finally
            {
                if (_parent != null) { _parent.cancel(false); }
            }
        }

        /// <summary>
        /// The record to delete is identified only by the Id of the parent's current selection. If
        /// that selection is null or not a Demoras, the as cast yields null and the dereference
        /// throws. The inner catch then logs and shows the error without rethrowing, so callers
        /// still close the form.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                try
                {
                    _DemorasDA.deleteById((_parent.getSelectedObject() as Demoras).Id);
                }
                catch (Exception e)
                {
                    MyLog.getLog().Error("frmDemoras->frmDelete() error:" + e.Message);
                    MessageBox.Show(e.Message, "frmDemoras->frmDelete()");
                }
            }
            finally
            {
                if (_parent != null) { _parent.cancel(false); }
            }
        }

        /// <summary>
        /// The field is cleared first so that a failed cast leaves it null rather than holding an
        /// earlier record. A null selection switches the form to INSERT mode instead of filling the
        /// controls.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                try
                {
                    _Demoras = null;
                    _Demoras = (Demoras)_parent.getSelectedObject();
                    if (_Demoras != null)
                    {
                        txtDemora.Text = _Demoras.Demora;
                        // A null description leaves the text box as it was.
                        if (_Demoras.Descripcion != null)
                        {
                            txtDescripcion.Text = _Demoras.Descripcion;
                        }
                        // A value of 1 selects post-filing, and any other non-null value selects
                        // pre-filing. A null value leaves both radio buttons unchanged.
                        if (_Demoras.PostOficializacion.HasValue)
                        {
                            if (_Demoras.PostOficializacion.Value == 1)
                            {
                                rbPostOficializacion.Checked = true;
                            }
                            else
                            {
                                rbPreOficializacion.Checked = true;
                            }
                        }
                        // Only a value of 1 changes the checkbox. Any other value, or null, leaves
                        // it in its current state.
                        if (_Demoras.AplicaIntervencion.HasValue)
                        {
                            if (_Demoras.AplicaIntervencion.Value == 1)
                            {
                                cbAplicaIntervencion.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        _paramMode = CRUD.INSERT;
                    }
                }
                catch (Exception e)
                {
                    MyLog.getLog().Error("frmDemoras->frmLoad() error:" + e.Message);
                    MessageBox.Show(e.Message, "frmDemoras->frmLoad()");
                }
            }
            finally
            {
                if (_parent != null) { _parent.cancel(false); }
            }
        }

        public void frmLoadFrom()
        {
            MessageBox.Show("Implementar el load segun la clave foranea", "frmDemoras->frmLoadFrom()");
        }

        private void LoadCombos()
        {
        }

        #region aux
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int tag;
                DataGridViewCell cell = dgv.CurrentCell;
                tag = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
                return tag;
            }
            else
            {
                return -1;
            }
        }
        #endregion

        #endregion

    }
}
