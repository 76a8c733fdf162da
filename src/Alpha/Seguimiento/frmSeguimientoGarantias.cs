/*
 * A modal Windows Forms dialog that shows, adds, changes or deletes one guarantee-tracking record
 * through the data-access object returned by SqlFactoryDA. A parent form implementing ICRUD calls
 * setFormParent before the form is shown, and that call supplies both the mode and the record id
 * that Load reads. On Load the form fills the company combo, cuts the toolbar down to the buttons
 * valid for the mode, fetches the record unless adding, and copies it into the controls. Toolbar
 * clicks, F11 and the Insert, Delete and Enter keys route to frmInsert, frmUpdate or frmDelete.
 * These copy the controls into an entity, call the data-access object, and report back by setting
 * the parent's cancel flag to false; Escape sets it to true.
 */
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    public class frmSeguimientoGarantias : Form, ICRUD
    {
        /// <summary>
        /// Record id copied from the parent in setFormParent; selectById and deleteById both use
        /// it.
        /// </summary>
        private int _id;
        private ICRUD _formParent;
        /// <summary>
        /// Mode chosen by the parent; it drives toolbar trimming, titles, which record is fetched
        /// on Load, and what F11 does.
        /// </summary>
        private CRUD _modo;
        private TextBox txtCarpeta;
        private Label lblCarpeta;
        private TextBox txtNRO_LINEA;
        private Label lblNRO_LINEA;
        private TextBox txtNRO_GARANTIA;
        private Label lblNRO_GARANTIA;
        private TextBox txtCODIGO_MOTIVO;
        private Label lblCODIGO_MOTIVO;
        private TextBox txtMONTO_AFECTADO;
        private Label lblMONTO_AFECTADO;
        private TextBox txtIDN_DESPACHO;
        private Label lblIDN_DESPACHO;
        private ComboBox cboIdCompania;
        private Label lblIdCompania;
        private Label lblShort;
        private Label lblTitulo;
        private ToolStrip toolStripMenu;
        private ToolStripButton strBtnInsert;
        private ToolStripButton strBtnDelete;
        private ToolStripButton strBtnSalir;
        private ToolStripButton strBtnUpdate;
        private ToolStripButton strBtnSelect;
        private Button btnInsert;
        private Button btnLoad;
        private Button btnUpdate;
        private Button btnDelete;
        private ErrorProvider errorProvider1;

        /// <summary>
        /// Starts as an empty entity and is replaced by the selectById result in every mode except
        /// AGREGAR. frmUpdate writes the form fields back into this same instance, so anything else
        /// it holds when fetched is sent back to update unchanged.
        /// </summary>
        private SeguimientoGarantias _SeguimientoGarantias = new SeguimientoGarantias();
        private bool _cancel = false;
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;
        private IContainer components = null;

        #region Constructors...
        /// <summary>
        /// Plain accessors of the ICRUD contract: a return value, an index reported through getID,
        /// and the cancel flag that a child form sets on this one.
        /// </summary>
        public void setRet(int ret)
        {
            _value = ret;
        }
        public int getRet()
        {
            return _value;
        }
        public void setIndex(int value)
        {
           _index = value;
        }
        /// <summary>
        /// Must run before the form is shown, because Load reads _modo and _id. f cannot be null,
        /// since its getID is called here.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            this._formParent = f;
            this._modo = modo;
            this._id = f.getID();
        }
        public bool getCancel()
        {
            return (_cancel);
        }
        public void setCancel(bool cancel)
        {
            _cancel = cancel;
        }
        public int getID()
        {
            return _index;
        }

        public int getID2()
        {
            return _index2;
        }
        #endregion Constructors
        public frmSeguimientoGarantias()
        {            
            InitializeComponent();
        }
        #region Toolbar
        /// <summary>
        /// Bit-flag test, true only when every bit of value is set in _toolbar; for example, with
        /// _toolbar holding Agregar and Borrar, asking for Borrar gives true and asking for Salir
        /// gives false.
        /// </summary>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            return ((_toolbar & value) == value);
        }
        /// <summary>
        /// Remuevo un item del menu del toolbar
        /// </summary>
        /// <param name="nameItem"></param>
        private void RemoveItemToolBar(string nameItem)
        {
            this.toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
        }
        /// <summary>
        /// Remuevo del toolbar los items que no se van a usar.
        /// ver enum eToolBar
        /// </summary>
        /// <param name="_toolbar"></param>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {
            if (isToolBar(_toolbar, eToolBar.Abrir))
            {
                RemoveItemToolBar("strBtnOpen");
            }
            if (isToolBar(_toolbar, eToolBar.Agregar))
            {
                RemoveItemToolBar("strBtnInsert");
            }
            if (isToolBar(_toolbar, eToolBar.Borrar))
            {
                RemoveItemToolBar("strBtnDelete");
            }
            if (isToolBar(_toolbar, eToolBar.Actualizar))
            {
                RemoveItemToolBar("strBtnUpdate");
            }
            if (isToolBar(_toolbar, eToolBar.Grabar))
            {
                RemoveItemToolBar("strBtnSave");
            }
            if (isToolBar(_toolbar, eToolBar.Limpiar))
            {
                RemoveItemToolBar("");
            }
            if (isToolBar(_toolbar, eToolBar.Buscar))
            {
                RemoveItemToolBar("strBtnSearch");
            }
            if (isToolBar(_toolbar, eToolBar.Imprimir))
            {
                RemoveItemToolBar("strBtnPrint");
            }
            if (isToolBar(_toolbar, eToolBar.Salir))
            {
                RemoveItemToolBar("strBtnSalir");
            }
            if (isToolBar(_toolbar, eToolBar.Select))
            {
                RemoveItemToolBar("strBtnSelect");
            }
            if (isToolBar(_toolbar, eToolBar.EnviarEmail))
            {
                RemoveItemToolBar("strBtnEmailGo");
            }
            if (isToolBar(_toolbar, eToolBar.EditarAgenda))
            {
                RemoveItemToolBar("strBtnEditSchedule");
            }
            if (isToolBar(_toolbar, eToolBar.BorrarAgenda))
            {
                RemoveItemToolBar("strBtnDeleteSchedule");
            }
            if (isToolBar(_toolbar, eToolBar.AgregarAgenda))
            {
                RemoveItemToolBar("strBtnAddSchedule");
            }
        }
        /// <summary>
        /// Segun sea el modo CONSULTAR, BORRAR, AGREGAR ,ACTUALIZAR
        /// Removemos los iconos que no se van a usar y dejamos
        /// solamente los validos
        /// </summary>
        /// <param name="toolStripBar"></param>
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            switch (_modo)
            {
                case CRUD.CONSULTAR:
                    {
                        RemoveItemToolBar(eToolBar.Todo & (~eToolBar.Salir & ~eToolBar.Select));
                        break;
                    }
                case CRUD.BORRAR:
                    {
                        RemoveItemToolBar(eToolBar.Todo & (~eToolBar.Salir & ~eToolBar.Borrar));
                        break;
                    }
                case CRUD.AGREGAR:
                    {
                        RemoveItemToolBar(eToolBar.Todo & (~eToolBar.Salir & ~eToolBar.Agregar));
                        break;
                    }
                case CRUD.ACTUALIZAR:
                    {
                        RemoveItemToolBar(eToolBar.Todo & (~eToolBar.Salir & ~eToolBar.Actualizar));
                        break;
                    }
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Builds the shortcut hint and heading from the mode. CONSULTAR gets the same texts as
        /// ACTUALIZAR, matching frmEnter, which saves in both modes.
        /// </summary>
        private void setTitulo()
        {
            lblShort.Text = "[ESC] Salir ";
            switch (_modo)
            {
                case CRUD.ACTUALIZAR:
                    {
                        lblShort.Text += "- [F11] Guardar Cambios y Salir";
                        lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                        break;
                    }
                case CRUD.AGREGAR:
                    {
                        lblShort.Text += "- [F11] Agregar y Salir";
                        lblTitulo.Text = "Agregando Nueva Tarea.";
                        break;
                    }
                case CRUD.CONSULTAR:
                    {
                        lblShort.Text += "- [F11] Guardar Cambios y Salir";
                        lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                        break;
                    }
                case CRUD.BORRAR:
                    {
                        lblShort.Text += "- [DEL] Borrar y Salir";
                        lblTitulo.Text = "Borrando la Tarea Seleccionada.";
                        break;
                    }
            }
        }
        /// <summary>
        /// Order matters: LoadCombos must fill the combo before frmLoad looks up the company text
        /// in it, and enableToolbar and setTitulo rely on _modo already set by setFormParent.
        /// </summary>
        private void frmSeguimientoGarantias_Load(object sender, EventArgs e)
        {
            LoadCombos();
            enableToolbar(toolStripMenu);
            Alpha.BO.Seguimiento.HelperVistas.SetFocus(this.Controls);
            Alpha.BO.Seguimiento.HelperVistas.SetEnterEventAllControl(this.Controls);
            setTitulo();
            {
                // Adding starts from the blank entity created with the field; every other mode
                // fetches the stored record by the parent's id.
                if (_modo != CRUD.AGREGAR)
                {
                    _SeguimientoGarantias = SqlFactoryDA.getSeguimientoGarantiasDA().selectById(_id);
                }
                btnInsert.Visible = false;
                btnDelete.Visible = false;
                btnUpdate.Visible = false;
                switch (_modo)
                {
                    // CONSULTAR does not copy the fetched record into the controls; it calls
                    // frmLoadFrom instead.
                    case CRUD.CONSULTAR:
                        {
                            frmLoadFrom();
                            break;
                        }
                    case CRUD.AGREGAR:
                        {
                            break;
                        }
                    case CRUD.ACTUALIZAR:
                        {
                            if (_modo != CRUD.AGREGAR)
                            {
                                frmLoad();
                            }
                            break;
                        }
                    case CRUD.BORRAR:
                        {
                            frmLoad();
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Closes only when frmInsert reports a non-negative result, so after a failed insert the
        /// form stays open with its data.
        /// </summary>
        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            if (frmInsert() >= 0)
                this.Close();
        }
        /// <summary>
        /// frmDelete returns nothing and handles its own errors, so the form closes whether or not
        /// the delete succeeded.
        /// </summary>
        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            Close();
        }
        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
            this.Close();
        }
        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            Close();
        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
            Close();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            Close();
        }
        /// <summary>
        /// Marks the parent as cancelled before closing. With no parent set, nothing happens and
        /// the form stays open.
        /// </summary>
        public void frmClose()
        {
            if (_formParent != null)
            {
                _formParent.setCancel(true);
                this.Close();
            }
        }
        /// <summary>
        /// KeyPreview is enabled in InitializeComponent, so these keys reach the form even while a
        /// child control has focus.
        /// </summary>
        private void frmSeguimientoGarantias_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    {
                        e.Handled = true;
                        frmClose();
                        break;
                    }

                // Insert works only when adding and leaves the form open, unlike F11, which closes
                // on success.
                case (Keys.Insert):
                    {
                        if (_modo == CRUD.AGREGAR)
                        {
                            frmInsert();
                            e.Handled = true;
                        }
                        break;
                    }

                case (Keys.Delete):
                    {
                        if (_modo == CRUD.BORRAR)
                        {
                            frmDelete();
                            e.Handled = true;
                        }
                        break;
                    }
                case (Keys.F11):
                    {
                        e.Handled = true;
                        frmEnter();
                        break;
                    }
                // Enter is marked handled and saves through frmUpdate in every mode, and it does
                // not close the form.
                case (Keys.Enter):
                    {
                        e.Handled = true;
                        frmUpdate();
                        break;
                    }     
            }
        }
        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }
        /// <summary>
        /// Same success rule as the insert button: a negative result from frmUpdate keeps the form
        /// open.
        /// </summary>
        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
           if (frmUpdate() >= 0)
               Close();
        }
        private void strBtnSelect_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// F11 handler. Insert and update close only on a non-negative result, while delete always
        /// closes.
        /// </summary>
        public void frmEnter()
        {
            switch (_modo)
            {
                case CRUD.AGREGAR:
                    {
                        if (frmInsert() >= 0)
                        {
                            this.Close();
                        }
                        break;
                    }
                case CRUD.ACTUALIZAR:
                    {
                        if (frmUpdate() >= 0)
                        {
                            this.Close();
                        }
                        break;
                    }
                case CRUD.BORRAR:
                    {
                        frmDelete();
                        this.Close();
                        break;
                    }
                // Titled as modifying the selected record, so F11 saves it as in edit mode.
                case CRUD.CONSULTAR:
                    {
                        if (frmUpdate() >= 0)
                        {
                            this.Close();
                            _formParent.setCancel(false);
                        }
                        break;
                    }
            }
        }
        #endregion
        /// <summary>
        /// Standard disposal: the container owns the ErrorProvider created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires events. Every text box except txtIDN_DESPACHO is created
        /// disabled, and the dispatch-number label and box are hidden, so the company combo is the
        /// only field the user can change. The four plain buttons and the Load button are also
        /// hidden. KeyPreview is turned on here so that the KeyDown handler receives keys first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSeguimientoGarantias));
            this.lblCarpeta = new Label();
            this.txtCarpeta = new TextBox();
            this.lblNRO_LINEA = new Label();
            this.txtNRO_LINEA = new TextBox();
            this.lblNRO_GARANTIA = new Label();
            this.txtNRO_GARANTIA = new TextBox();
            this.lblCODIGO_MOTIVO = new Label();
            this.txtCODIGO_MOTIVO = new TextBox();
            this.lblMONTO_AFECTADO = new Label();
            this.txtMONTO_AFECTADO = new TextBox();
            this.lblIDN_DESPACHO = new Label();
            this.txtIDN_DESPACHO = new TextBox();
            this.lblIdCompania = new Label();
            this.cboIdCompania = new ComboBox();
            this.btnInsert = new Button();
            this.btnLoad = new Button();
            this.btnUpdate = new Button();
            this.btnDelete = new Button();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.lblShort = new Label();
            this.lblTitulo = new Label();
            this.toolStripMenu = new ToolStrip();
            this.strBtnInsert = new ToolStripButton();
            this.strBtnDelete = new ToolStripButton();
            this.strBtnUpdate = new ToolStripButton();
            this.strBtnSelect = new ToolStripButton();
            this.strBtnSalir = new ToolStripButton();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.toolStripMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new Point(38, 84);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new Size(44, 13);
            this.lblCarpeta.TabIndex = 4;
            this.lblCarpeta.Text = "Carpeta";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Enabled = false;
            this.txtCarpeta.Location = new Point(178, 84);
            this.txtCarpeta.MaxLength = 50;
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.Size = new Size(150, 20);
            this.txtCarpeta.TabIndex = 5;
            // 
            // lblNRO_LINEA
            // 
            this.lblNRO_LINEA.AutoSize = true;
            this.lblNRO_LINEA.Location = new Point(38, 114);
            this.lblNRO_LINEA.Name = "lblNRO_LINEA";
            this.lblNRO_LINEA.Size = new Size(61, 13);
            this.lblNRO_LINEA.TabIndex = 6;
            this.lblNRO_LINEA.Text = "Nro. Línea:";
            // 
            // txtNRO_LINEA
            // 
            this.txtNRO_LINEA.Enabled = false;
            this.txtNRO_LINEA.Location = new Point(178, 114);
            this.txtNRO_LINEA.MaxLength = 200;
            this.txtNRO_LINEA.Name = "txtNRO_LINEA";
            this.txtNRO_LINEA.Size = new Size(150, 20);
            this.txtNRO_LINEA.TabIndex = 7;
            // 
            // lblNRO_GARANTIA
            // 
            this.lblNRO_GARANTIA.AutoSize = true;
            this.lblNRO_GARANTIA.Location = new Point(38, 144);
            this.lblNRO_GARANTIA.Name = "lblNRO_GARANTIA";
            this.lblNRO_GARANTIA.Size = new Size(73, 13);
            this.lblNRO_GARANTIA.TabIndex = 8;
            this.lblNRO_GARANTIA.Text = "Nro. Garantia:";
            // 
            // txtNRO_GARANTIA
            // 
            this.txtNRO_GARANTIA.Enabled = false;
            this.txtNRO_GARANTIA.Location = new Point(178, 144);
            this.txtNRO_GARANTIA.MaxLength = 200;
            this.txtNRO_GARANTIA.Name = "txtNRO_GARANTIA";
            this.txtNRO_GARANTIA.Size = new Size(150, 20);
            this.txtNRO_GARANTIA.TabIndex = 9;
            // 
            // lblCODIGO_MOTIVO
            // 
            this.lblCODIGO_MOTIVO.AutoSize = true;
            this.lblCODIGO_MOTIVO.Location = new Point(38, 174);
            this.lblCODIGO_MOTIVO.Name = "lblCODIGO_MOTIVO";
            this.lblCODIGO_MOTIVO.Size = new Size(93, 13);
            this.lblCODIGO_MOTIVO.TabIndex = 10;
            this.lblCODIGO_MOTIVO.Text = "Código de Motivo:";
            // 
            // txtCODIGO_MOTIVO
            // 
            this.txtCODIGO_MOTIVO.Enabled = false;
            this.txtCODIGO_MOTIVO.Location = new Point(178, 174);
            this.txtCODIGO_MOTIVO.MaxLength = 200;
            this.txtCODIGO_MOTIVO.Name = "txtCODIGO_MOTIVO";
            this.txtCODIGO_MOTIVO.Size = new Size(150, 20);
            this.txtCODIGO_MOTIVO.TabIndex = 11;
            // 
            // lblMONTO_AFECTADO
            // 
            this.lblMONTO_AFECTADO.AutoSize = true;
            this.lblMONTO_AFECTADO.Location = new Point(38, 204);
            this.lblMONTO_AFECTADO.Name = "lblMONTO_AFECTADO";
            this.lblMONTO_AFECTADO.Size = new Size(86, 13);
            this.lblMONTO_AFECTADO.TabIndex = 12;
            this.lblMONTO_AFECTADO.Text = "Monto Afectado:";
            // 
            // txtMONTO_AFECTADO
            // 
            this.txtMONTO_AFECTADO.Enabled = false;
            this.txtMONTO_AFECTADO.Location = new Point(178, 204);
            this.txtMONTO_AFECTADO.MaxLength = 200;
            this.txtMONTO_AFECTADO.Name = "txtMONTO_AFECTADO";
            this.txtMONTO_AFECTADO.Size = new Size(150, 20);
            this.txtMONTO_AFECTADO.TabIndex = 13;
            // 
            // lblIDN_DESPACHO
            // 
            this.lblIDN_DESPACHO.AutoSize = true;
            this.lblIDN_DESPACHO.Location = new Point(38, 297);
            this.lblIDN_DESPACHO.Name = "lblIDN_DESPACHO";
            this.lblIDN_DESPACHO.Size = new Size(82, 13);
            this.lblIDN_DESPACHO.TabIndex = 14;
            this.lblIDN_DESPACHO.Text = "Nro. Despacho:";
            this.lblIDN_DESPACHO.Visible = false;
            // 
            // txtIDN_DESPACHO
            // 
            this.txtIDN_DESPACHO.Location = new Point(178, 297);
            this.txtIDN_DESPACHO.MaxLength = 200;
            this.txtIDN_DESPACHO.Name = "txtIDN_DESPACHO";
            this.txtIDN_DESPACHO.Size = new Size(150, 20);
            this.txtIDN_DESPACHO.TabIndex = 15;
            this.txtIDN_DESPACHO.Visible = false;
            // 
            // lblIdCompania
            // 
            this.lblIdCompania.AutoSize = true;
            this.lblIdCompania.Location = new Point(38, 230);
            this.lblIdCompania.Name = "lblIdCompania";
            this.lblIdCompania.Size = new Size(56, 13);
            this.lblIdCompania.TabIndex = 16;
            this.lblIdCompania.Text = "Companía";
            // 
            // cboIdCompania
            // 
            this.cboIdCompania.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboIdCompania.FormattingEnabled = true;
            this.cboIdCompania.Location = new Point(178, 230);
            this.cboIdCompania.Name = "cboIdCompania";
            this.cboIdCompania.Size = new Size(150, 21);
            this.cboIdCompania.TabIndex = 17;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new Point(244, 27);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new Size(62, 31);
            this.btnInsert.TabIndex = 50;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new EventHandler(this.btnInsert_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new Point(303, 0);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new Size(62, 31);
            this.btnLoad.TabIndex = 50;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Visible = false;
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new Point(244, 0);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(62, 31);
            this.btnUpdate.TabIndex = 50;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(195, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(52, 31);
            this.btnDelete.TabIndex = 50;
            this.btnDelete.Text = "Borrar";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblShort.Location = new Point(104, 263);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new Size(202, 13);
            this.lblShort.TabIndex = 125;
            this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new Point(12, 56);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(181, 13);
            this.lblTitulo.TabIndex = 123;
            this.lblTitulo.Text = "Modificando xxxxxxxx Seleccionadas";
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.ImageScalingSize = new Size(32, 32);
            this.toolStripMenu.Items.AddRange(new ToolStripItem[] {
            this.strBtnInsert,
            this.strBtnDelete,
            this.strBtnUpdate,
            this.strBtnSelect,
            this.strBtnSalir});
            this.toolStripMenu.Location = new Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new Size(377, 39);
            this.toolStripMenu.TabIndex = 126;
            this.toolStripMenu.Text = "toolStripMenu";
            // 
            // strBtnInsert
            // 
            this.strBtnInsert.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.strBtnInsert.Image = Properties.Resources.Agregar_32;
            this.strBtnInsert.ImageTransparentColor = Color.Magenta;
            this.strBtnInsert.Name = "strBtnInsert";
            this.strBtnInsert.Size = new Size(36, 36);
            this.strBtnInsert.Text = "toolStripButton1";
            this.strBtnInsert.ToolTipText = "Agregar";
            this.strBtnInsert.Click += new EventHandler(this.strBtnInsert_Click);
            // 
            // strBtnDelete
            // 
            this.strBtnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.strBtnDelete.Image = Properties.Resources.Borrar_32;
            this.strBtnDelete.ImageTransparentColor = Color.Magenta;
            this.strBtnDelete.Name = "strBtnDelete";
            this.strBtnDelete.Size = new Size(36, 36);
            this.strBtnDelete.Text = "toolStripButton2";
            this.strBtnDelete.ToolTipText = "Borrar";
            this.strBtnDelete.Click += new EventHandler(this.strBtnDelete_Click);
            // 
            // strBtnUpdate
            // 
            this.strBtnUpdate.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.strBtnUpdate.Image = Properties.Resources.Actualizar_32;
            this.strBtnUpdate.ImageTransparentColor = Color.Magenta;
            this.strBtnUpdate.Name = "strBtnUpdate";
            this.strBtnUpdate.Size = new Size(36, 36);
            this.strBtnUpdate.Text = "Actualizar";
            this.strBtnUpdate.Click += new EventHandler(this.strBtnUpdate_Click);
            // 
            // strBtnSelect
            // 
            this.strBtnSelect.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.strBtnSelect.Image = Properties.Resources.Select_32;
            this.strBtnSelect.ImageTransparentColor = Color.Magenta;
            this.strBtnSelect.Name = "strBtnSelect";
            this.strBtnSelect.Size = new Size(36, 36);
            this.strBtnSelect.Text = "toolStripButton1";
            this.strBtnSelect.ToolTipText = "Actualizar el item seleccionado";
            this.strBtnSelect.Click += new EventHandler(this.strBtnSelect_Click);
            // 
            // strBtnSalir
            // 
            this.strBtnSalir.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.strBtnSalir.Image = Properties.Resources.Salir_32;
            this.strBtnSalir.ImageTransparentColor = Color.Magenta;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Size = new Size(36, 36);
            this.strBtnSalir.Text = "toolStripButton4";
            this.strBtnSalir.ToolTipText = "Salir";
            this.strBtnSalir.Click += new EventHandler(this.strBtnSalir_Click);
            // 
            // frmSeguimientoGarantias
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(377, 286);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.lblNRO_LINEA);
            this.Controls.Add(this.txtNRO_LINEA);
            this.Controls.Add(this.lblNRO_GARANTIA);
            this.Controls.Add(this.txtNRO_GARANTIA);
            this.Controls.Add(this.lblCODIGO_MOTIVO);
            this.Controls.Add(this.txtCODIGO_MOTIVO);
            this.Controls.Add(this.lblMONTO_AFECTADO);
            this.Controls.Add(this.txtMONTO_AFECTADO);
            this.Controls.Add(this.lblIDN_DESPACHO);
            this.Controls.Add(this.txtIDN_DESPACHO);
            this.Controls.Add(this.lblIdCompania);
            this.Controls.Add(this.cboIdCompania);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmSeguimientoGarantias";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SeguimientoGarantias";
            this.Load += new EventHandler(this.frmSeguimientoGarantias_Load);
            this.KeyDown += new KeyEventHandler(this.frmSeguimientoGarantias_KeyDown);
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #region Methods
        /// <summary>
        /// Copies the controls into the loaded entity and sends it to update. It returns 1 on
        /// success, or -1 after logging the error and showing it in a message box. The finally
        /// block sets the parent's cancel flag to false whether the update succeeded or failed.
        /// </summary>
        public int frmUpdate()
        {
            try
            {
                    // selectById may have left the field null; a fresh entity is then used so that
                    // the assignments below do not throw.
                    if (_SeguimientoGarantias == null)
                    {
                        _SeguimientoGarantias = new SeguimientoGarantias();
                    }
                _SeguimientoGarantias.Carpeta = txtCarpeta.Text;
                _SeguimientoGarantias.NRO_LINEA = txtNRO_LINEA.Text;
                _SeguimientoGarantias.NRO_GARANTIA = txtNRO_GARANTIA.Text;
                _SeguimientoGarantias.CODIGO_MOTIVO = txtCODIGO_MOTIVO.Text;
                _SeguimientoGarantias.MONTO_AFECTADO = txtMONTO_AFECTADO.Text;
                _SeguimientoGarantias.IDN_DESPACHO = txtIDN_DESPACHO.Text;
                // With no company selected, IdCompania keeps whatever value the fetched entity
                // already had.
                if (cboIdCompania.SelectedItem != null)
                {
                    _SeguimientoGarantias.IdCompania = ((CompaniaAseguradora)cboIdCompania.SelectedItem).Id;
                }
                SqlFactoryDA.getSeguimientoGarantiasDA().update(_SeguimientoGarantias);
                _formParent.setCancel(false);
                return 1;
            }
            catch (Exception e)
            {
                Alpha.Util.Log.MyLog.getLog().Error("frmSeguimientoGarantias->frmUpdate() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoGarantias->frmUpdate()");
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
        /// Returns the value from the data-access insert, which callers treat as success when it is
        /// zero or more. It returns -1 when an exception is caught and logged.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                    // Declares a local variable with the same name as the field, so every new
                    // record is built from scratch and the field keeps the entity loaded earlier.
                    var _SeguimientoGarantias = new SeguimientoGarantias();
                _SeguimientoGarantias.Carpeta = txtCarpeta.Text;
                _SeguimientoGarantias.NRO_LINEA = txtNRO_LINEA.Text;
                _SeguimientoGarantias.NRO_GARANTIA = txtNRO_GARANTIA.Text;
                _SeguimientoGarantias.CODIGO_MOTIVO = txtCODIGO_MOTIVO.Text;
                _SeguimientoGarantias.MONTO_AFECTADO = txtMONTO_AFECTADO.Text;
                _SeguimientoGarantias.IDN_DESPACHO = txtIDN_DESPACHO.Text;
                if (cboIdCompania.SelectedItem != null)
                {
                    _SeguimientoGarantias.IdCompania = ((CompaniaAseguradora)cboIdCompania.SelectedItem).Id;
                }
                else {
                    // -1 is stored as the company id when the combo has no selection.
                    _SeguimientoGarantias.IdCompania = -1; 
                }
                return SqlFactoryDA.getSeguimientoGarantiasDA().insert(_SeguimientoGarantias);
            }
            catch (Exception e)
            {
                Alpha.Util.Log.MyLog.getLog().Error("frmSeguimientoGarantias->frmInsert() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoGarantias->frmInsert");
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
        /// Deletes by the id taken from the parent, not by anything typed in the form. A failure is
        /// logged and shown but not returned, so callers cannot tell it apart from success.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                SqlFactoryDA.getSeguimientoGarantiasDA().deleteById(_id);
            }
            catch (Exception e)
            {
                Alpha.Util.Log.MyLog.getLog().Error("frmSeguimientoGarantias->frmDelete() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoGarantias->frmDelete()");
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
        /// Copies the current entity into the controls. If the entity is null, the mode switches to
        /// AGREGAR instead, so a later F11 inserts rather than updates. The toolbar and title set
        /// earlier in Load stay as they were.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                    if (_SeguimientoGarantias != null)
                    {
                    txtCarpeta.Text = _SeguimientoGarantias.Carpeta;
                    txtNRO_LINEA.Text = _SeguimientoGarantias.NRO_LINEA;
                    txtNRO_GARANTIA.Text = _SeguimientoGarantias.NRO_GARANTIA;
                    txtCODIGO_MOTIVO.Text = _SeguimientoGarantias.CODIGO_MOTIVO;
                    txtMONTO_AFECTADO.Text = _SeguimientoGarantias.MONTO_AFECTADO;
                    txtIDN_DESPACHO.Text = _SeguimientoGarantias.IDN_DESPACHO;
                    CompaniaAseguradora objIdCompania = null;
                    // IdCompania is compared with null, so it is a nullable id; the cast below
                    // runs only when it has a value.
                    if (_SeguimientoGarantias.IdCompania != null)
                    {
                        objIdCompania = CompaniaAseguradoraDA.CompaniaAseguradoraSelectById((int)_SeguimientoGarantias.IdCompania);
                    }
                    if (objIdCompania != null)
                    {
                            // The combo holds CompaniaAseguradora objects shown through ToString,
                            // so the match is made on that text. FindStringExact returns -1 when
                            // there is no match, and setting SelectedIndex to -1 leaves nothing
                            // selected.
                            cboIdCompania.SelectedIndex = cboIdCompania.FindStringExact(objIdCompania.ToString());
                    }
                }
                else
                {
                    _modo = CRUD.AGREGAR;
                }
            }
            catch (Exception e)
            {
                Alpha.Util.Log.MyLog.getLog().Error("frmSeguimientoGarantias->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoGarantias->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }
        public void frmLoadFrom()
        {
            MessageBox.Show("Implementar el load segun la clave foranea", "frmSeguimientoGarantias->frmLoadFrom()");
        }
        /// <summary>
        /// Adds every company as an object, not as text, so that frmUpdate and frmInsert can cast
        /// SelectedItem back to read its Id. A null list leaves the combo empty.
        /// </summary>
        private void LoadCombos()
        {
            var _lista = CompaniaAseguradoraDA.SelectAll();
            if (_lista != null)
            {
                foreach (var _Companiaaseguradora in _lista)
                {
                    cboIdCompania.Items.Add(_Companiaaseguradora);
                }
            }
        }
        /// <summary>
        /// Reads the Tag of the row that holds the grid's current cell and converts it with
        /// Convert.ToInt32, which gives 0 for a null Tag. An empty grid returns -1.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int _Id_Causa;
                DataGridViewCell cell = dgv.CurrentCell;
                _Id_Causa = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
                return _Id_Causa;
            }
            else
            {
                return -1;
            }
        }
        #endregion
    }
}
