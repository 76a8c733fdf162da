/*
 * Builds the form for one Establecimientos record and moves its data between four text boxes and
 * the shared _Establecimientos entity, through the data-access object from SqlFactoryDA. frmLoad
 * fills that entity from _id, which comes from the parent form's getID, and frmUpdate writes the
 * edited fields back onto the same instance, so an update relies on a load having run first.
 * frmInsert and frmUpdate return -1 for a blank or taken code or a caught error, and callers close
 * the form only on other values. The insert, update, delete and load functions each clear the
 * parent's cancel flag in finally whenever a parent is set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alpha.Util;
using Alpha.Util.Crud;
using System.Collections.Generic;
using Alpha.Generica.Dao;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento
{
    public partial class frmEstablecimientos 
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls. The four plain buttons start hidden, and KeyPreview is
        /// set so the form's KeyDown handler sees keys before the focused text box does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEstablecimientos));
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lblRazon_Social = new System.Windows.Forms.Label();
            this.txtRazon_Social = new System.Windows.Forms.TextBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblShort = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.strBtnInsert = new System.Windows.Forms.ToolStripButton();
            this.strBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.strBtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.strBtnSelect = new System.Windows.Forms.ToolStripButton();
            this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
            this.txtPrefijo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCuit = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.toolStripMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(61, 89);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(43, 13);
            this.lblCodigo.TabIndex = 10;
            this.lblCodigo.Text = "Codigo:";
            this.lblCodigo.Click += new System.EventHandler(this.lblCodigo_Click);
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(156, 82);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(150, 20);
            this.txtCodigo.TabIndex = 11;
            // 
            // lblRazon_Social
            // 
            this.lblRazon_Social.AutoSize = true;
            this.lblRazon_Social.Location = new System.Drawing.Point(61, 119);
            this.lblRazon_Social.Name = "lblRazon_Social";
            this.lblRazon_Social.Size = new System.Drawing.Size(73, 13);
            this.lblRazon_Social.TabIndex = 12;
            this.lblRazon_Social.Text = "Razón Social:";
            // 
            // txtRazon_Social
            // 
            this.txtRazon_Social.Location = new System.Drawing.Point(156, 112);
            this.txtRazon_Social.MaxLength = 100;
            this.txtRazon_Social.Name = "txtRazon_Social";
            this.txtRazon_Social.Size = new System.Drawing.Size(150, 20);
            this.txtRazon_Social.TabIndex = 13;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(323, 49);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(81, 31);
            this.btnInsert.TabIndex = 50;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(323, 79);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(58, 31);
            this.btnLoad.TabIndex = 50;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Visible = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(323, 116);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(68, 31);
            this.btnUpdate.TabIndex = 50;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(323, 153);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(68, 31);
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
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Location = new System.Drawing.Point(138, 209);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(168, 13);
            this.lblShort.TabIndex = 125;
            this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(12, 56);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(181, 13);
            this.lblTitulo.TabIndex = 123;
            this.lblTitulo.Text = "Modificando xxxxxxxx Seleccionadas";
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnInsert,
            this.strBtnDelete,
            this.strBtnUpdate,
            this.strBtnSelect,
            this.strBtnSalir});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(461, 39);
            this.toolStripMenu.TabIndex = 126;
            this.toolStripMenu.Text = "toolStripMenu";
            // 
            // strBtnInsert
            // 
            this.strBtnInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnInsert.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_32;
            this.strBtnInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnInsert.Name = "strBtnInsert";
            this.strBtnInsert.Size = new System.Drawing.Size(36, 36);
            this.strBtnInsert.Text = "toolStripButton1";
            this.strBtnInsert.ToolTipText = "Agregar";
            this.strBtnInsert.Click += new System.EventHandler(this.strBtnInsert_Click);
            // 
            // strBtnDelete
            // 
            this.strBtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnDelete.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_32;
            this.strBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnDelete.Name = "strBtnDelete";
            this.strBtnDelete.Size = new System.Drawing.Size(36, 36);
            this.strBtnDelete.Text = "toolStripButton2";
            this.strBtnDelete.ToolTipText = "Borrar";
            this.strBtnDelete.Click += new System.EventHandler(this.strBtnDelete_Click);
            // 
            // strBtnUpdate
            // 
            this.strBtnUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnUpdate.Image = global::Alpha.Seguimiento.Properties.Resources.Actualizar_32;
            this.strBtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnUpdate.Name = "strBtnUpdate";
            this.strBtnUpdate.Size = new System.Drawing.Size(36, 36);
            this.strBtnUpdate.Text = "Actualizar";
            this.strBtnUpdate.Click += new System.EventHandler(this.strBtnUpdate_Click);
            // 
            // strBtnSelect
            // 
            this.strBtnSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSelect.Image = global::Alpha.Seguimiento.Properties.Resources.Select_32;
            this.strBtnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSelect.Name = "strBtnSelect";
            this.strBtnSelect.Size = new System.Drawing.Size(36, 36);
            this.strBtnSelect.Text = "toolStripButton1";
            this.strBtnSelect.ToolTipText = "Actualizar el item seleccionado";
            this.strBtnSelect.Click += new System.EventHandler(this.strBtnSelect_Click);
            // 
            // strBtnSalir
            // 
            this.strBtnSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSalir.Image = global::Alpha.Seguimiento.Properties.Resources.Salir_32;
            this.strBtnSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Size = new System.Drawing.Size(36, 36);
            this.strBtnSalir.Text = "toolStripButton4";
            this.strBtnSalir.ToolTipText = "Salir";
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
            // 
            // txtPrefijo
            // 
            this.txtPrefijo.Location = new System.Drawing.Point(156, 142);
            this.txtPrefijo.Name = "txtPrefijo";
            this.txtPrefijo.Size = new System.Drawing.Size(150, 20);
            this.txtPrefijo.TabIndex = 127;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(61, 149);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 128;
            this.label1.Text = "Nombre Corto:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(61, 175);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 129;
            this.label2.Text = "Cuit:";
            // 
            // txtCuit
            // 
            this.txtCuit.Location = new System.Drawing.Point(156, 168);
            this.txtCuit.Name = "txtCuit";
            this.txtCuit.Size = new System.Drawing.Size(150, 20);
            this.txtCuit.TabIndex = 130;
            // 
            // frmEstablecimientos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 251);
            this.Controls.Add(this.txtCuit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPrefijo);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.lblRazon_Social);
            this.Controls.Add(this.txtRazon_Social);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblTitulo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmEstablecimientos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Empresa";
            this.Load += new System.EventHandler(this.frmEstablecimientos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEstablecimientos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


#region "Funciones CRUD"
         /// <summary>
         /// Accepts the typed code only if it matches the loaded record's code or no stored record
         /// uses it. For example, with code 5 loaded, typing 5 or an unused 9 saves, but typing a 7
         /// already stored shows the error and returns -1.
         /// </summary>
         public int frmUpdate()
         {
             int cod = -1;
             bool external = false;
             try
             {
                 if (txtCodigo.Text != "")
                 {
                     // Text that is not a whole number (for example "12a") throws here, which the
                     // catch below logs and turns into -1.
                     cod = Convert.ToInt32(txtCodigo.Text);
                     if (_Establecimientos.Codigo == cod) { external = true; }
                     else { if (!SqlFactoryDA.getEstablecimientosDA().existByCodigo(cod)) { external = true; } }
                     if (external)
                     {
                         _Establecimientos.Codigo = cod;

                         // Only the Modificado fields are stamped here; the Creado fields keep the
                         // values read in frmLoad.
                         decimal usuarioid = Factory.getUsuarios().Usuarioid;
                         // Only the Modificado fields take the editor and the time of the edit;
                         // Creadoel and Creadopor keep the values read in frmLoad.
                         _Establecimientos.Modificadoel = System.DateTime.Now;
                         _Establecimientos.Modificadopor = usuarioid;
                         _Establecimientos.Razon_Social = txtRazon_Social.Text;
                         _Establecimientos.Prefijo = txtPrefijo.Text;
                         _Establecimientos.Cuit = txtCuit.Text;

                         SqlFactoryDA.getEstablecimientosDA().update(_Establecimientos);
                         _formParent.setCancel(false);
                         return 1;
                     }
                     MessageBox.Show("El código de establecimiento seleccionado se encuentra en uso. Seleccione un código nuevo.", "Actualizacion Establecimiento", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                 }
                 // A blank code box ends here with -1 and shows no message.
                 return -1;

             }
             catch (Exception e)
             {
                Alpha.Util.Log.MyLog.getLog().Error("frmEstablecimientos->frmUpdate() error:" + e.Message);
                 MessageBox.Show(e.Message, "frmEstablecimientos->frmUpdate()");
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
    /// Builds a new entity rather than reusing _Establecimientos, so fields loaded earlier do not
    /// carry into the new record.
    /// </summary>
    public int frmInsert() 
    {
        int cod=0;
        try
      {
                if (txtCodigo.Text != "")
                {
                    cod = Convert.ToInt32(txtCodigo.Text);
                    // A code that is already taken falls through to the message and -1, so callers
                    // keep the form open.
                    if (!SqlFactoryDA.getEstablecimientosDA().existByCodigo(cod))
                    {
                        DAO.Seguimiento.Entities.Establecimientos ins = new DAO.Seguimiento.Entities.Establecimientos();
                        if (txtCodigo.Text != "")
                        {
                            ins.Codigo = cod;
                        }
                        decimal usuarioid = Factory.getUsuarios().Usuarioid;
                        // Creado and Modificado get the same user but two separate DateTime.Now
                        // reads, so the two times can differ slightly.
                        ins.Creadoel = System.DateTime.Now;
                        ins.Creadopor = usuarioid;
                        ins.Modificadoel = System.DateTime.Now;
                        ins.Modificadopor = usuarioid;
                        ins.Razon_Social = txtRazon_Social.Text;
                        ins.Prefijo = txtPrefijo.Text;
                        ins.Cuit = txtCuit.Text;

                        // Passes on the DAO's return value; the toolbar and button handlers close
                        // on anything but -1, while frmEnter closes only on values of 0 or more.
                        return SqlFactoryDA.getEstablecimientosDA().insert(ins);
                    }
                    MessageBox.Show("El código de establecimiento seleccionado se encuentra en uso. Seleccione un código nuevo.", "Actualizacion Establecimiento", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

                  return -1;
     }
        catch (Exception e)
        {
            Alpha.Util.Log.MyLog.getLog().Error("frmEstablecimientos->frmInsert() error:" + e.Message);
            MessageBox.Show(e.Message, "frmEstablecimientos->frmInsert");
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
    /// Deletes by _id, the parent's selected id, not by the code in the text box. Errors are shown
    /// but not rethrown, so callers that close afterwards still close on failure.
    /// </summary>
    public void frmDelete()
    {
      try
      {
            try 
            {
                    SqlFactoryDA.getEstablecimientosDA().deleteById(_id);
                    
            }
            catch (Exception e)
            {
                Alpha.Util.Log.MyLog.getLog().Error("frmEstablecimientos->frmDelete() error:" + e.Message);
                MessageBox.Show(e.Message, "frmEstablecimientos->frmDelete()");
            }
      }
      finally
      {
          if (_formParent != null)
          {
              _formParent.setCancel(false);

          }
        }
    }
        public void frmLoad()
    {
      try
      {

          
          

            try {
                    // Clearing the entity first means that if selectById throws, _Establecimientos
                    // stays null rather than holding the previous record.
                    _Establecimientos = null;
                    _Establecimientos = SqlFactoryDA.getEstablecimientosDA().selectById(_id);
                    if (_Establecimientos != null)
                    {
                        txtCodigo.Text = _Establecimientos.Codigo.ToString();
                        txtRazon_Social.Text = _Establecimientos.Razon_Social;
                        txtPrefijo.Text = _Establecimientos.Prefijo;
                        txtCuit.Text = _Establecimientos.Cuit;
                    }
                    else
                    {
                        // With no stored record, the form switches to insert mode, so frmEnter and
                        // the Insert and Return keys then act as for a new record. The title and
                        // toolbar, already set during Load, stay as they were.
                        _modo = CRUD.Insert;
                    }
            }
                   catch (Exception e)
            {

                Alpha.Util.Log.MyLog.getLog().Error("frmEstablecimientos->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmEstablecimientos->frmLoad()");
            }
            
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
        MessageBox.Show("Implementar el load segun la clave foranea", "frmEstablecimientos->frmLoadFrom()");
    }
#endregion 
        private void LoadCombos()
    {
            
           
    }

      

        int getTagFromSelectedRow(DataGridView dgv)
        {

            if (dgv.RowCount > 0)
            {
                int rta;
                DataGridViewCell CellActual = dgv.CurrentCell;
                rta = Convert.ToInt32(dgv.Rows[CellActual.RowIndex].Tag);
                return rta;
            }
            else
                return -1;
        }
        /// <summary>
        /// Holds the numeric code, which is parsed with Convert.ToInt32 on insert and update.
        /// </summary>
        private TextBox txtCodigo;
        private Label lblCodigo;
        private TextBox txtRazon_Social;
        private Label lblRazon_Social;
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
        private TextBox txtPrefijo;
        private Label label1;
        private TextBox txtCuit;
        private Label label2;

    }
}
