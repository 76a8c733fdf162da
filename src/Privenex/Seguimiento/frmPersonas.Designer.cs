using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;

namespace Alpha.Seguimiento
{
    partial class frmPersonas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblApellido = new System.Windows.Forms.Label();
            this.txtApellido = new System.Windows.Forms.TextBox();
            this.lblDomicilio = new System.Windows.Forms.Label();
            this.txtDomicilio = new System.Windows.Forms.TextBox();
            this.lblLocalidad = new System.Windows.Forms.Label();
            this.txtLocalidad = new System.Windows.Forms.TextBox();
            this.lblCodigoPostal = new System.Windows.Forms.Label();
            this.txtCodigoPostal = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblIdCondicionIva = new System.Windows.Forms.Label();
            this.cboIdCondicionIva = new System.Windows.Forms.ComboBox();
            this.lblContacto = new System.Windows.Forms.Label();
            this.txtContacto = new System.Windows.Forms.TextBox();
            this.lblEmailContacto = new System.Windows.Forms.Label();
            this.txtEmailContacto = new System.Windows.Forms.TextBox();
            this.lblCuit = new System.Windows.Forms.Label();
            this.txtCuit = new System.Windows.Forms.TextBox();
            this.lblTelefonos = new System.Windows.Forms.Label();
            this.txtTelefonos = new System.Windows.Forms.TextBox();
            this.lblInicioActividades = new System.Windows.Forms.Label();
            this.dtpInicioActividades = new System.Windows.Forms.DateTimePicker();
            this.lblIdTipoPersona = new System.Windows.Forms.Label();
            this.cboIdTipoPersona = new System.Windows.Forms.ComboBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.lblShort = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(24, 89);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(118, 13);
            this.lblNombre.TabIndex = 2;
            this.lblNombre.Text = "Nombre / Razón Social";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(164, 89);
            this.txtNombre.MaxLength = 50;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(150, 20);
            this.txtNombre.TabIndex = 3;
            this.txtNombre.Validating += new System.ComponentModel.CancelEventHandler(this.txtNombre_Validating);
            // 
            // lblApellido
            // 
            this.lblApellido.AutoSize = true;
            this.lblApellido.Location = new System.Drawing.Point(24, 119);
            this.lblApellido.Name = "lblApellido";
            this.lblApellido.Size = new System.Drawing.Size(118, 13);
            this.lblApellido.TabIndex = 4;
            this.lblApellido.Text = "Apellido / Razón Social";
            // 
            // txtApellido
            // 
            this.txtApellido.Location = new System.Drawing.Point(164, 119);
            this.txtApellido.MaxLength = 50;
            this.txtApellido.Name = "txtApellido";
            this.txtApellido.Size = new System.Drawing.Size(150, 20);
            this.txtApellido.TabIndex = 5;
            this.txtApellido.Validating += new System.ComponentModel.CancelEventHandler(this.txtApellido_Validating);
            // 
            // lblDomicilio
            // 
            this.lblDomicilio.AutoSize = true;
            this.lblDomicilio.Location = new System.Drawing.Point(24, 149);
            this.lblDomicilio.Name = "lblDomicilio";
            this.lblDomicilio.Size = new System.Drawing.Size(49, 13);
            this.lblDomicilio.TabIndex = 6;
            this.lblDomicilio.Text = "Domicilio";
            // 
            // txtDomicilio
            // 
            this.txtDomicilio.Location = new System.Drawing.Point(164, 149);
            this.txtDomicilio.MaxLength = 200;
            this.txtDomicilio.Name = "txtDomicilio";
            this.txtDomicilio.Size = new System.Drawing.Size(150, 20);
            this.txtDomicilio.TabIndex = 7;
            // 
            // lblLocalidad
            // 
            this.lblLocalidad.AutoSize = true;
            this.lblLocalidad.Location = new System.Drawing.Point(24, 179);
            this.lblLocalidad.Name = "lblLocalidad";
            this.lblLocalidad.Size = new System.Drawing.Size(53, 13);
            this.lblLocalidad.TabIndex = 8;
            this.lblLocalidad.Text = "Localidad";
            // 
            // txtLocalidad
            // 
            this.txtLocalidad.Location = new System.Drawing.Point(164, 179);
            this.txtLocalidad.MaxLength = 50;
            this.txtLocalidad.Name = "txtLocalidad";
            this.txtLocalidad.Size = new System.Drawing.Size(150, 20);
            this.txtLocalidad.TabIndex = 9;
            // 
            // lblCodigoPostal
            // 
            this.lblCodigoPostal.AutoSize = true;
            this.lblCodigoPostal.Location = new System.Drawing.Point(24, 209);
            this.lblCodigoPostal.Name = "lblCodigoPostal";
            this.lblCodigoPostal.Size = new System.Drawing.Size(69, 13);
            this.lblCodigoPostal.TabIndex = 10;
            this.lblCodigoPostal.Text = "CodigoPostal";
            // 
            // txtCodigoPostal
            // 
            this.txtCodigoPostal.Location = new System.Drawing.Point(164, 209);
            this.txtCodigoPostal.MaxLength = 50;
            this.txtCodigoPostal.Name = "txtCodigoPostal";
            this.txtCodigoPostal.Size = new System.Drawing.Size(150, 20);
            this.txtCodigoPostal.TabIndex = 11;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(24, 239);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(32, 13);
            this.lblEmail.TabIndex = 12;
            this.lblEmail.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(164, 239);
            this.txtEmail.MaxLength = 255;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(150, 20);
            this.txtEmail.TabIndex = 13;
            this.txtEmail.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmail_Validating);
            // 
            // lblIdCondicionIva
            // 
            this.lblIdCondicionIva.AutoSize = true;
            this.lblIdCondicionIva.Location = new System.Drawing.Point(24, 269);
            this.lblIdCondicionIva.Name = "lblIdCondicionIva";
            this.lblIdCondicionIva.Size = new System.Drawing.Size(72, 13);
            this.lblIdCondicionIva.TabIndex = 14;
            this.lblIdCondicionIva.Text = "Condicion Iva";
            // 
            // cboIdCondicionIva
            // 
            this.cboIdCondicionIva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdCondicionIva.FormattingEnabled = true;
            this.cboIdCondicionIva.Location = new System.Drawing.Point(164, 269);
            this.cboIdCondicionIva.Name = "cboIdCondicionIva";
            this.cboIdCondicionIva.Size = new System.Drawing.Size(150, 21);
            this.cboIdCondicionIva.TabIndex = 15;
            // 
            // lblContacto
            // 
            this.lblContacto.AutoSize = true;
            this.lblContacto.Location = new System.Drawing.Point(24, 299);
            this.lblContacto.Name = "lblContacto";
            this.lblContacto.Size = new System.Drawing.Size(50, 13);
            this.lblContacto.TabIndex = 16;
            this.lblContacto.Text = "Contacto";
            // 
            // txtContacto
            // 
            this.txtContacto.Location = new System.Drawing.Point(164, 299);
            this.txtContacto.MaxLength = 100;
            this.txtContacto.Name = "txtContacto";
            this.txtContacto.Size = new System.Drawing.Size(150, 20);
            this.txtContacto.TabIndex = 17;
            this.txtContacto.Validating += new System.ComponentModel.CancelEventHandler(this.txtContacto_Validating);
            // 
            // lblEmailContacto
            // 
            this.lblEmailContacto.AutoSize = true;
            this.lblEmailContacto.Location = new System.Drawing.Point(24, 329);
            this.lblEmailContacto.Name = "lblEmailContacto";
            this.lblEmailContacto.Size = new System.Drawing.Size(78, 13);
            this.lblEmailContacto.TabIndex = 18;
            this.lblEmailContacto.Text = "Email Contacto";
            // 
            // txtEmailContacto
            // 
            this.txtEmailContacto.Location = new System.Drawing.Point(164, 329);
            this.txtEmailContacto.MaxLength = 100;
            this.txtEmailContacto.Name = "txtEmailContacto";
            this.txtEmailContacto.Size = new System.Drawing.Size(150, 20);
            this.txtEmailContacto.TabIndex = 19;
            this.txtEmailContacto.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmailContacto_Validating);
            // 
            // lblCuit
            // 
            this.lblCuit.AutoSize = true;
            this.lblCuit.Location = new System.Drawing.Point(24, 359);
            this.lblCuit.Name = "lblCuit";
            this.lblCuit.Size = new System.Drawing.Size(25, 13);
            this.lblCuit.TabIndex = 20;
            this.lblCuit.Text = "Cuit";
            // 
            // txtCuit
            // 
            this.txtCuit.Location = new System.Drawing.Point(164, 359);
            this.txtCuit.MaxLength = 50;
            this.txtCuit.Name = "txtCuit";
            this.txtCuit.Size = new System.Drawing.Size(150, 20);
            this.txtCuit.TabIndex = 21;
            this.txtCuit.Validating += new System.ComponentModel.CancelEventHandler(this.txtCuit_Validating);
            // 
            // lblTelefonos
            // 
            this.lblTelefonos.AutoSize = true;
            this.lblTelefonos.Location = new System.Drawing.Point(24, 389);
            this.lblTelefonos.Name = "lblTelefonos";
            this.lblTelefonos.Size = new System.Drawing.Size(54, 13);
            this.lblTelefonos.TabIndex = 22;
            this.lblTelefonos.Text = "Telefonos";
            // 
            // txtTelefonos
            // 
            this.txtTelefonos.Location = new System.Drawing.Point(164, 389);
            this.txtTelefonos.MaxLength = 500;
            this.txtTelefonos.Name = "txtTelefonos";
            this.txtTelefonos.Size = new System.Drawing.Size(150, 20);
            this.txtTelefonos.TabIndex = 23;
            // 
            // lblInicioActividades
            // 
            this.lblInicioActividades.AutoSize = true;
            this.lblInicioActividades.Location = new System.Drawing.Point(24, 419);
            this.lblInicioActividades.Name = "lblInicioActividades";
            this.lblInicioActividades.Size = new System.Drawing.Size(90, 13);
            this.lblInicioActividades.TabIndex = 24;
            this.lblInicioActividades.Text = "Inicio Actividades";
            // 
            // dtpInicioActividades
            // 
            this.dtpInicioActividades.Location = new System.Drawing.Point(164, 419);
            this.dtpInicioActividades.Name = "dtpInicioActividades";
            this.dtpInicioActividades.Size = new System.Drawing.Size(150, 20);
            this.dtpInicioActividades.TabIndex = 25;
            // 
            // lblIdTipoPersona
            // 
            this.lblIdTipoPersona.AutoSize = true;
            this.lblIdTipoPersona.Location = new System.Drawing.Point(24, 454);
            this.lblIdTipoPersona.Name = "lblIdTipoPersona";
            this.lblIdTipoPersona.Size = new System.Drawing.Size(28, 13);
            this.lblIdTipoPersona.TabIndex = 28;
            this.lblIdTipoPersona.Text = "Tipo";
            // 
            // cboIdTipoPersona
            // 
            this.cboIdTipoPersona.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdTipoPersona.FormattingEnabled = true;
            this.cboIdTipoPersona.Location = new System.Drawing.Point(164, 454);
            this.cboIdTipoPersona.Name = "cboIdTipoPersona";
            this.cboIdTipoPersona.Size = new System.Drawing.Size(150, 21);
            this.cboIdTipoPersona.TabIndex = 29;
            this.cboIdTipoPersona.Validating += new System.ComponentModel.CancelEventHandler(this.cboIdTipoPersona_Validating);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(260, 161);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(130, 31);
            this.btnInsert.TabIndex = 50;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(260, 209);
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
            this.btnDelete.Location = new System.Drawing.Point(260, 251);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(130, 31);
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
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(260, 292);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 31);
            this.button1.TabIndex = 51;
            this.button1.Text = "Salir";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Location = new System.Drawing.Point(114, 493);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(168, 13);
            this.lblShort.TabIndex = 125;
            this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(24, 54);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(215, 13);
            this.lblTitulo.TabIndex = 126;
            this.lblTitulo.Text = "Modificando xxxxxxxx Seleccionadas";
            // 
            // frmPersonas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 522);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.lblApellido);
            this.Controls.Add(this.txtApellido);
            this.Controls.Add(this.lblDomicilio);
            this.Controls.Add(this.txtDomicilio);
            this.Controls.Add(this.lblLocalidad);
            this.Controls.Add(this.txtLocalidad);
            this.Controls.Add(this.lblCodigoPostal);
            this.Controls.Add(this.txtCodigoPostal);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblIdCondicionIva);
            this.Controls.Add(this.cboIdCondicionIva);
            this.Controls.Add(this.lblContacto);
            this.Controls.Add(this.txtContacto);
            this.Controls.Add(this.lblEmailContacto);
            this.Controls.Add(this.txtEmailContacto);
            this.Controls.Add(this.lblCuit);
            this.Controls.Add(this.txtCuit);
            this.Controls.Add(this.lblTelefonos);
            this.Controls.Add(this.txtTelefonos);
            this.Controls.Add(this.lblInicioActividades);
            this.Controls.Add(this.dtpInicioActividades);
            this.Controls.Add(this.lblIdTipoPersona);
            this.Controls.Add(this.cboIdTipoPersona);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmPersonas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agentes";
            this.Load += new System.EventHandler(this.frmPersonas_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPersonas_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void LoadCombos()
        {
            List<CondicionIva> condiciones = CondicionIvaDA.SelectAll();
            if (condiciones != null)
            {
                foreach (CondicionIva c in condiciones)
                {
                    cboIdCondicionIva.Items.Add(c);
                }
            }
            List<TipoPersona> tipospersonas = TipoPersonaDA.SelectAll();
            if (tipospersonas != null)
            {
                foreach (TipoPersona tp in tipospersonas)
                {
                    cboIdTipoPersona.Items.Add(tp);
                }
            }
        }
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int id;
                DataGridViewCell c = dgv.CurrentCell;
                id = Convert.ToInt32(dgv.Rows[c.RowIndex].Tag);
                return id;
            }
            else
            {
                return -1;
            }
        }
        #endregion
        #region declaracion de variables
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.TextBox txtApellido;
        private System.Windows.Forms.Label lblApellido;
        private System.Windows.Forms.TextBox txtDomicilio;
        private System.Windows.Forms.Label lblDomicilio;
        private System.Windows.Forms.TextBox txtLocalidad;
        private System.Windows.Forms.Label lblLocalidad;
        private System.Windows.Forms.TextBox txtCodigoPostal;
        private System.Windows.Forms.Label lblCodigoPostal;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.ComboBox cboIdCondicionIva;
        private System.Windows.Forms.Label lblIdCondicionIva;
        private System.Windows.Forms.TextBox txtContacto;
        private System.Windows.Forms.Label lblContacto;
        private System.Windows.Forms.TextBox txtEmailContacto;
        private System.Windows.Forms.Label lblEmailContacto;
        private System.Windows.Forms.TextBox txtCuit;
        private System.Windows.Forms.Label lblCuit;
        private System.Windows.Forms.TextBox txtTelefonos;
        private System.Windows.Forms.Label lblTelefonos;
        private System.Windows.Forms.DateTimePicker dtpInicioActividades;
        private System.Windows.Forms.Label lblInicioActividades;
        private System.Windows.Forms.ComboBox cboIdTipoPersona;
        private System.Windows.Forms.Label lblIdTipoPersona;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button button1;
        private Label lblShort;
        private Label lblTitulo;
        #endregion
    }
}
