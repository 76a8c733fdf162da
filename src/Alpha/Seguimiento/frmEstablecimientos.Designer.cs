using System;
using System.Windows.Forms;
using Alpha.Util;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;
namespace Alpha.Seguimiento
{
    public partial class frmEstablecimientos : Form, ICRUD
    {
         bool _cancel = false;
        private int _id;
         int _index=-1;
         int _index2=-1;
         int _value =-1;
         public void setRet(int ret)
         {
             _value = ret;
         }
         public int getRet()
         {
             return _value;
         }
         public  void setIndex(int value)
         {
             _index = value;
         }
        
         private  ICRUD _formParent;
         private  CRUD _modo;
         public void setFormParent(ICRUD f,CRUD modo)
         {
             _formParent = f;
             _modo = modo;
             _id = f.getID();

         }
         public bool getCancel()
         {
               return _cancel;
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
        DAO.Seguimiento.Entities.Establecimientos _Establecimientos = new DAO.Seguimiento.Entities.Establecimientos();


#region "KEYDOWN 'S y Principales de botones"
         private bool isToolBar(eToolBar _toolbar, eToolBar value)
         {
             return ((_toolbar & value) == value);
         }
         private void RemoveItemToolBar(string nameItem)
         {
             toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
         }
        
         protected void RemoveItemToolBar(eToolBar _toolbar)
         {
             if (this.isToolBar(_toolbar, eToolBar.Abrir)) {this.RemoveItemToolBar("strBtnOpen");}
             if (this.isToolBar(_toolbar, eToolBar.Nuevo)) {this.RemoveItemToolBar("strBtnInsert");}
             if (this.isToolBar(_toolbar, eToolBar.Borrar)) {this.RemoveItemToolBar("strBtnDelete");}
             if (this.isToolBar(_toolbar, eToolBar.Actualizar)) {this.RemoveItemToolBar("strBtnUpdate");}
             if (this.isToolBar(_toolbar, eToolBar.Grabar)) { this.RemoveItemToolBar("strBtnSave"); }
             if (this.isToolBar(_toolbar, eToolBar.Cancelar)) { this.RemoveItemToolBar(""); }
             if (this.isToolBar(_toolbar, eToolBar.Buscar)) { this.RemoveItemToolBar("strBtnSearch"); }
             if (this.isToolBar(_toolbar, eToolBar.Imprimir)) { this.RemoveItemToolBar("strBtnPrint"); }
             if (this.isToolBar(_toolbar, eToolBar.Salir)) { this.RemoveItemToolBar("strBtnSalir"); }
             if (this.isToolBar(_toolbar, eToolBar.Seleccionar)) { this.RemoveItemToolBar("strBtnSelect"); }
             if (this.isToolBar(_toolbar, eToolBar.EmailGo)) { this.RemoveItemToolBar("strBtnEmailGo"); }
             if (this.isToolBar(_toolbar, eToolBar.EditarPlanificacion)) { this.RemoveItemToolBar("strBtnEditSchedule"); }
             if (this.isToolBar(_toolbar, eToolBar.BorrarPlanificacion)) { this.RemoveItemToolBar("strBtnDeleteSchedule"); }
             if (this.isToolBar(_toolbar, eToolBar.AgregarPlanificacion)) { this.RemoveItemToolBar("strBtnAddSchedule"); }

         }
         protected void enableToolbar(ToolStrip toolStripBar)
         {
             switch (_modo) 
             {
                 case CRUD.InsertFrom :
                     this.RemoveItemToolBar((eToolBar.Abrir | eToolBar.Nuevo | eToolBar.Borrar | eToolBar.Actualizar | eToolBar.Grabar | eToolBar.Cancelar | eToolBar.Buscar | eToolBar.Imprimir |
                                            eToolBar.EmailGo | eToolBar.AgregarPlanificacion | eToolBar.BorrarPlanificacion | eToolBar.EditarPlanificacion));
                     break;
                 case CRUD.Insert :
                     this.RemoveItemToolBar((eToolBar.Abrir | eToolBar.Actualizar | eToolBar.Borrar | eToolBar.Seleccionar | eToolBar.Grabar | eToolBar.Cancelar | eToolBar.Buscar | eToolBar.Imprimir |
                                            eToolBar.EmailGo | eToolBar.AgregarPlanificacion | eToolBar.BorrarPlanificacion | eToolBar.EditarPlanificacion));
                     break;
                case CRUD.Update:
                     this.RemoveItemToolBar((eToolBar.Abrir | eToolBar.Borrar | eToolBar.Seleccionar | eToolBar.Grabar | eToolBar.Cancelar | eToolBar.Buscar | eToolBar.Imprimir |
                                            eToolBar.Nuevo | eToolBar.EmailGo | eToolBar.AgregarPlanificacion | eToolBar.BorrarPlanificacion | eToolBar.EditarPlanificacion));
                     break;
                  case CRUD.Delete :
                     this.RemoveItemToolBar((eToolBar.Abrir | eToolBar.Actualizar | eToolBar.Seleccionar | eToolBar.Grabar | eToolBar.Cancelar | eToolBar.Buscar | eToolBar.Imprimir |
                                            eToolBar.Nuevo | eToolBar.EmailGo | eToolBar.AgregarPlanificacion | eToolBar.BorrarPlanificacion | eToolBar.EditarPlanificacion));
                     break;
             }
         }

         



#endregion 

#region "TITULO PARA FORMS"
         private void setTitulo()
         {
            
             this.lblShort.Text = "[ESC] Salir ";
             switch(this._modo)
             {
                 case CRUD.InsertFrom :
                     this.lblShort.Text += "- [F11] Guardar Cambios y Salir"; 
                     this.lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                     break;
                 case CRUD.Insert:
                     this.lblShort.Text += "- [F11] Agregar y Salir";
                     this.lblTitulo.Text = "Agregando Nueva Tarea.";
                    break;
                 case CRUD.Update:
                     this.lblShort.Text += "- [F11] Guardar Cambios y Salir";
                     this.lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                 case CRUD.Delete :
                     this.lblShort.Text += "- [DEL] Borrar y Salir";
                     this.lblTitulo.Text = "Borrando la Tarea Seleccionada.";
                    break;
             }
         }
#endregion 

#region "COMIENZO LOAD ,KEYDOWN, CLOSE"

        public frmEstablecimientos()
        {
            InitializeComponent();
        }

        private void frmEstablecimientos_Load(object sender, EventArgs e)
        {
            LoadCombos();
            enableToolbar(toolStripMenu);
            BO.Seguimiento.HelperVistas.SetFocus(this.Controls);
            BO.Seguimiento.HelperVistas.SetEnterEventAllControl(this.Controls);
            setTitulo();
            if (_modo!=CRUD.Insert)
            {
                //load
                _Establecimientos = SqlFactoryDA.getEstablecimientosDA().selectById(_id);

            }
            this.btnInsert.Visible = false;
            this.btnDelete.Visible = false;
            this.btnUpdate.Visible = false;

            switch (_modo)
            {
                case CRUD.InsertFrom:
                    frmLoadFrom();
                    break;
                case CRUD.Insert:
                case CRUD.Update:
                    if (_modo!=CRUD.Insert)
                    {
                        frmLoad();
                    }
                    break;
                case CRUD.Delete:
                    frmLoad();
                    this.txtCodigo.Enabled = false;
                    this.txtRazon_Social.Enabled = false;
                    break;
            }
        }
         #endregion 

#region "EVENTOS DE BOTONES"
        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            if (frmInsert() != -1) this.Close();
        }

        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            this.frmDelete();
            this.Close();
        }

        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            if (frmUpdate() != -1)
                this.Close();

        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (frmInsert() != -1) this.Close();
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
            this.frmDelete();
            this.Close();
        }
#endregion

        public void frmClose()
        {
            if (_formParent != null)
            {
                _formParent.setCancel(false);
                this.Close();
            }
        }

        private void frmEstablecimientos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    this.frmClose();
                    break;
                case Keys.Insert:
                    if (_modo == CRUD.Insert)
                    {
                        this.frmInsert();
                        e.Handled = true;
                    }
                    break;
                case Keys.Delete:
                    if (_modo == CRUD.Delete)
                    {
                        this.frmDelete();
                        this.frmClose();
                        e.Handled = true;
                    }
                    break;
                case Keys.F11:
                    this.frmEnter();
                    e.Handled = true;
                    break;
                case Keys.Return:
                    if (_modo == CRUD.Update)
                    {
                        this.frmUpdate();
                        e.Handled = true;
                    }
                    break;
                default:
                    break;
            }
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            this.frmClose();
        }

        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            if (frmUpdate() != -1)
                this.Close();
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {
            
        }
        public void frmEnter()
        {
            
            switch (_modo)
            {

                case CRUD.Insert:
                    if (frmInsert() >= 0)
                    {
                        this.frmClose();
                    }
                    break;
                case CRUD.Update:
                    if (frmUpdate() >= 0)
                    {
                        this.frmClose();
                    }
                    break;
                case CRUD.Delete:
                    this.frmDelete();
                    frmClose();
                    break;
                case CRUD.InsertFrom:
                    if (frmInsert()>=0)
                    {
                        this.Close();
                        _formParent.setCancel(false);

                    }
                    break;
            }
        
        }

        private void lblCodigo_Click(object sender, EventArgs e)
        {

        }
   }
}
