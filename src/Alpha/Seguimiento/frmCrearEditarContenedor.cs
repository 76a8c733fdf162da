/*
 * Shows a modal dialog that creates or edits one container detail record and checks that its
 * container number is not repeated in a list the caller passes in. Callers use the static
 * MostrarCrear or MostrarModificar, which build the form, prefill fields and show it. On OK they
 * turn the fields into a new DetalleSeguimientoContenedores through GetContenedor, then fill in
 * the id, audit and group data from Factory.getUsuarios(). Validating handlers report field errors
 * through errorProvider1. The save button runs every validator and then the duplicate check, and
 * only then sets DialogResult.OK, which closes the dialog.
 */
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    public class frmCrearEditarContenedor : Form
    {
        /// <summary>
        /// Records read only by the duplicate check in btnGuardar_Click; when null the check is
        /// skipped.
        /// </summary>
        private IList<DetalleSeguimientoContenedores> contenedoresExistentes;
        /// <summary>
        /// Container number of the record being edited, null when creating; lets the edited record
        /// keep its own number without matching itself as a duplicate.
        /// </summary>
        private String nroContenedorModificando;
        private Label label1;
        private TextBox txtNroContenedor;
        private TextBox txtNroPrecinto;
        private TextBox txtMercaderia;
        private ComboBox cboTipoContenedor;
        private TextBox txtCantidadPallets;
        private TextBox txtUnidades;
        private TextBox txtPesoBruto;
        private TextBox txtPuertoDescarga;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnGuardar;
        private Button btnCancelar;
        private ErrorProvider errorProvider1;
        private TextBox txtNroBooking;
        private Label label13;
        private Label label5;
        private DateTimePicker dateFechaCarga;
        private IContainer components = null;

        /// <summary>
        /// Only the static Mostrar methods call this. Icon padding must come after
        /// InitializeComponent, because the text boxes and errorProvider1 are created there.
        /// </summary>
        private frmCrearEditarContenedor(String nroContenedorModificando, IList<DetalleSeguimientoContenedores> contenedoresExistentes)
        {
            InitializeComponent();

            PonerIconoDentroDeTextbox(this.txtNroContenedor);
            PonerIconoDentroDeTextbox(this.txtCantidadPallets);
            PonerIconoDentroDeTextbox(this.txtUnidades);
            PonerIconoDentroDeTextbox(this.txtPesoBruto);
            HelperVistas.SetEnterEventAllControl(this.Controls);
            this.nroContenedorModificando = nroContenedorModificando;
            this.contenedoresExistentes = contenedoresExistentes;
        }

        /// <summary>
        /// Builds a fresh entity from the current field values, with text fields trimmed. Numeric
        /// fields become null when blank or unparseable: "12" gives 12 pallets, "" gives null. Id,
        /// audit and group fields are left for the caller to set.
        /// </summary>
        private DetalleSeguimientoContenedores GetContenedor()
        {
            DetalleSeguimientoContenedores contenedor = new DetalleSeguimientoContenedores();
            if (this.txtMercaderia.Text != null)
            {
                contenedor.Mercaderia = this.txtMercaderia.Text.Trim();
            }

            if (this.txtNroBooking.Text != null)
            {
                contenedor.NroBooking = this.txtNroBooking.Text.Trim();
            }
            if (this.txtNroContenedor.Text != null)
            {
                contenedor.NroContenedor = this.txtNroContenedor.Text.Trim();
            }
            if (this.txtNroPrecinto.Text != null)
            {
                contenedor.NroPrecinto = this.txtNroPrecinto.Text.Trim();
            }
            if (this.txtPuertoDescarga.Text != null)
            {
                contenedor.PuertoDescarga = this.txtPuertoDescarga.Text.Trim();
            }
            // The list's first item is an empty string, so choosing it stores "" while no
            // selection stores null.
            contenedor.TipoContenedor = (String)this.cboTipoContenedor.SelectedItem;
            int cantidadPallets;
            if (int.TryParse(this.txtCantidadPallets.Text, out cantidadPallets))
            {
                contenedor.CantidadPallets = cantidadPallets;
            }
            else
            {
                contenedor.CantidadPallets = null;
            }

            Decimal unidades;
            if (Decimal.TryParse(this.txtUnidades.Text, out unidades))
            {
                contenedor.Unidades = unidades;
            }
            else
            {
                contenedor.Unidades = null;
            }

            Decimal pesoBruto;
            if (Decimal.TryParse(this.txtPesoBruto.Text, out pesoBruto))
            {
                contenedor.PesoBruto = pesoBruto;
            }
            else
            {
                contenedor.PesoBruto = null;
            }
            // FechaCarga is only assigned when the picker's checkbox is ticked.
            if (this.dateFechaCarga.Checked)
            {
                contenedor.FechaCarga = this.dateFechaCarga.Value;
            }
            return contenedor;
        }

        /// <summary>
        /// The caller supplies the new record's id, and nroBooking is prefilled. On OK the creation
        /// and modification fields both take the current user, and each takes its own DateTime.Now
        /// reading. On cancel the out value is null.
        /// </summary>
        public static DialogResult MostrarCrear(int id, String nroBooking, IList<DetalleSeguimientoContenedores> contenedoresExistentes, out DetalleSeguimientoContenedores contenedor)
        {
            using (frmCrearEditarContenedor frmCrearEditarContenedor = new frmCrearEditarContenedor(null, contenedoresExistentes))
            {
                frmCrearEditarContenedor.Text = "Crear contenedor";
                frmCrearEditarContenedor.txtNroBooking.Text = nroBooking;
                DialogResult result = frmCrearEditarContenedor.ShowDialog();
                if (result == DialogResult.OK)
                {
                    contenedor = frmCrearEditarContenedor.GetContenedor();
                    contenedor.Id = id;
                    contenedor.UsuarioIdCreacion = (int)Factory.getUsuarios().Usuarioid;
                    contenedor.FechaCreacion = DateTime.Now;
                    contenedor.UsuarioIdModificacion = (int)Factory.getUsuarios().Usuarioid;
                    contenedor.FechaModificacion = DateTime.Now;
                    contenedor.GrupoId = (int)Factory.getUsuarios().Grupoid;
                }
                else
                {
                    contenedor = null;
                }

                return result;
            }
        }

        /// <summary>
        /// Prefills every field from the existing record. On OK it builds a new entity that keeps
        /// the original Id and creation audit but takes a fresh modification user, time and group.
        /// On cancel nuevoContenedor is null.
        /// </summary>
        public static DialogResult MostrarModificar(DetalleSeguimientoContenedores contenedor, IList<DetalleSeguimientoContenedores> contenedoresExistentes, out DetalleSeguimientoContenedores nuevoContenedor)
        {
            using (frmCrearEditarContenedor frmCrearEditarContenedor = new frmCrearEditarContenedor(contenedor.NroContenedor, contenedoresExistentes))
            {
                frmCrearEditarContenedor.Text = "Modificar contenedor";
                frmCrearEditarContenedor.txtNroContenedor.Text = contenedor.NroContenedor;
                frmCrearEditarContenedor.txtNroBooking.Text = contenedor.NroBooking;
                frmCrearEditarContenedor.txtMercaderia.Text = contenedor.Mercaderia;
                // A null nullable value's ToString gives "", so the box stays empty and
                // GetContenedor turns it back into null.
                frmCrearEditarContenedor.txtCantidadPallets.Text = contenedor.CantidadPallets.ToString();
                frmCrearEditarContenedor.txtPesoBruto.Text = contenedor.PesoBruto.ToString();
                frmCrearEditarContenedor.txtPuertoDescarga.Text = contenedor.PuertoDescarga;
                frmCrearEditarContenedor.txtUnidades.Text = contenedor.Unidades.ToString();
                frmCrearEditarContenedor.cboTipoContenedor.SelectedItem = contenedor.TipoContenedor;
                frmCrearEditarContenedor.txtNroPrecinto.Text = contenedor.NroPrecinto;
                // An unchecked picker stands for "no load date"; Value is only copied when a date
                // exists.
                if (!contenedor.FechaCarga.HasValue)
                {
                    frmCrearEditarContenedor.dateFechaCarga.Checked = false;
                }
                else
                {
                    frmCrearEditarContenedor.dateFechaCarga.Checked = true;
                    frmCrearEditarContenedor.dateFechaCarga.Value = contenedor.FechaCarga.Value;
                }
                DialogResult result = frmCrearEditarContenedor.ShowDialog();
                if (result == DialogResult.OK)
                {
                    nuevoContenedor = frmCrearEditarContenedor.GetContenedor();
                    nuevoContenedor.Id = contenedor.Id;
                    nuevoContenedor.UsuarioIdCreacion = contenedor.UsuarioIdCreacion;
                    nuevoContenedor.FechaCreacion = contenedor.FechaCreacion;
                    nuevoContenedor.UsuarioIdModificacion = (int)Factory.getUsuarios().Usuarioid;
                    nuevoContenedor.FechaModificacion = DateTime.Now;
                    nuevoContenedor.GrupoId = (int)Factory.getUsuarios().Grupoid;
                }
                else
                {
                    nuevoContenedor = null;
                }

                return result;
            }
        }

        /// <summary>
        /// A negative padding pulls the error icon left into the text box, by the icon width plus
        /// the border width (Bounds width minus client width). Example: icon 16, bounds 184, client
        /// 180 gives padding -20.
        /// </summary>
        private void PonerIconoDentroDeTextbox(TextBox textBox)
        {
            this.errorProvider1.SetIconPadding(textBox, -1 * (this.errorProvider1.Icon.Width + textBox.Bounds.Width - textBox.ClientRectangle.Width));
        }

        /// <summary>
        /// The container number is the only required field; blank or whitespace-only text cancels
        /// validation.
        /// </summary>
        private void txtNroContenedor_Validating(Object sender, CancelEventArgs e)
        {
            if (this.txtNroContenedor.Text == null || this.txtNroContenedor.Text.Trim() == "")
            {
                this.errorProvider1.SetError(this.txtNroContenedor, "Debe ingresar el numero del contenedor");
                e.Cancel = true;
            }
            else
            {
                this.errorProvider1.SetError(this.txtNroContenedor, "");
            }
        }

        /// <summary>
        /// Used by the pallet count box. Blank is allowed and clears the error, while non-blank
        /// text must parse as Int32.
        /// </summary>
        private void ValidarEntero(Object sender, CancelEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.Text != null && txt.Text.Trim() != "")
            {
                Int32 i;
                if (Int32.TryParse(txt.Text, out i))
                {
                    this.errorProvider1.SetError(txt, "");
                }
                else
                {
                    this.errorProvider1.SetError(txt, "Debe ingresar un número entero");
                    e.Cancel = true;
                }
            }
            else
            {
                this.errorProvider1.SetError(txt, "");
            }
        }

        /// <summary>
        /// Shared by the units and gross weight boxes: blank is allowed, and any other text must
        /// parse as Decimal.
        /// </summary>
        private void ValidarDecimal(Object sender, CancelEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.Text != null && txt.Text.Trim() != "")
            {
                Decimal d;
                if (Decimal.TryParse(txt.Text, out d))
                {
                    this.errorProvider1.SetError(txt, "");
                }
                else
                {
                    this.errorProvider1.SetError(txt, "Debe ingresar un número");
                    e.Cancel = true;
                }
            }
            else
            {
                this.errorProvider1.SetError(txt, "");
            }
        }

        /// <summary>
        /// ValidateChildren runs every Validating handler and returns false if any cancelled, so
        /// nothing is saved while a field is in error.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (this.ValidateChildren())
            {
                if (this.contenedoresExistentes != null)
                {
                    foreach (DetalleSeguimientoContenedores contenedor in contenedoresExistentes)
                    {
                        // When creating, any record with the same trimmed number blocks saving.
                        // When editing, a match only counts if the number was changed. Example:
                        // editing "ABC1" and leaving it as is passes; changing it to "XYZ9" when
                        // another record has "XYZ9" shows the warning. The comparison is exact and
                        // case-sensitive.
                        if ((String.IsNullOrEmpty(this.nroContenedorModificando) || this.txtNroContenedor.Text.Trim() != this.nroContenedorModificando)
                            && contenedor.NroContenedor == this.txtNroContenedor.Text.Trim())
                        {
                            MessageBox.Show($"El contenedor {contenedor.NroContenedor} ya existe", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }

                // Setting DialogResult on a modal form closes it and makes ShowDialog return OK to
                // the Mostrar method.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Releases the designer's component container along with the form.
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
        /// Lays the fields out as label/field pairs in a four-column table and wires the Validating
        /// handlers. EnableAllowFocusChange lets focus leave an invalid field, so errors are
        /// enforced at save time. CancelButton makes Esc return Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtNroContenedor = new TextBox();
            this.txtNroPrecinto = new TextBox();
            this.txtMercaderia = new TextBox();
            this.cboTipoContenedor = new ComboBox();
            this.txtCantidadPallets = new TextBox();
            this.txtUnidades = new TextBox();
            this.txtPesoBruto = new TextBox();
            this.txtPuertoDescarga = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label5 = new Label();
            this.label13 = new Label();
            this.txtNroBooking = new TextBox();
            this.dateFechaCarga = new DateTimePicker();
            this.btnGuardar = new Button();
            this.btnCancelar = new Button();
            this.errorProvider1 = new ErrorProvider();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new Padding(0, 5, 0, 0);
            this.label1.Size = new Size(85, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nro. Contenedor";
            this.txtNroContenedor.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtNroContenedor.Location = new Point(103, 3);
            this.txtNroContenedor.Name = "txtNroContenedor";
            this.txtNroContenedor.Size = new Size(184, 20);
            this.txtNroContenedor.TabIndex = 0;
            this.txtNroContenedor.Validating += new CancelEventHandler(this.txtNroContenedor_Validating);
            this.txtNroPrecinto.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtNroPrecinto.Location = new Point(103, 43);
            this.txtNroPrecinto.Name = "txtNroPrecinto";
            this.txtNroPrecinto.Size = new Size(184, 20);
            this.txtNroPrecinto.TabIndex = 2;
            this.txtMercaderia.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtMercaderia.Location = new Point(103, 123);
            this.txtMercaderia.Name = "txtMercaderia";
            this.txtMercaderia.Size = new Size(184, 20);
            this.txtMercaderia.TabIndex = 6;
            this.cboTipoContenedor.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cboTipoContenedor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTipoContenedor.FormattingEnabled = true;
            this.cboTipoContenedor.Items.AddRange(new object[] {
            "",
            "STANDARD 20",
            "STANDARD 40",
            "HIGH CUBE 40",
            "REEFER 20",
            "REEFER 40",
            "HIGH CUBE REEFER 40",
            "OPEN TOP 20",
            "OPEN TOP 40",
            "TANKTAINER 20",
            "FIXED FLAT RACK 20",
            "FIXED FLAT RACK 40",
            "COLLAPSIBLE FLAT RACK 20",
            "COLLAPSIBLE FLAT RACK 40",
            "PLATFORM 20",
            "PLATFORM 40"});
            this.cboTipoContenedor.Location = new Point(103, 83);
            this.cboTipoContenedor.Name = "cboTipoContenedor";
            this.cboTipoContenedor.Size = new Size(184, 21);
            this.cboTipoContenedor.TabIndex = 4;
            this.txtCantidadPallets.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtCantidadPallets.Location = new Point(393, 3);
            this.txtCantidadPallets.Name = "txtCantidadPallets";
            this.txtCantidadPallets.Size = new Size(185, 20);
            this.txtCantidadPallets.TabIndex = 1;
            this.txtCantidadPallets.Validating += new CancelEventHandler(this.ValidarEntero);
            this.txtUnidades.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtUnidades.Location = new Point(393, 43);
            this.txtUnidades.Name = "txtUnidades";
            this.txtUnidades.Size = new Size(185, 20);
            this.txtUnidades.TabIndex = 3;
            this.txtUnidades.Validating += new CancelEventHandler(this.ValidarDecimal);
            this.txtPesoBruto.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtPesoBruto.Location = new Point(393, 83);
            this.txtPesoBruto.Name = "txtPesoBruto";
            this.txtPesoBruto.Size = new Size(185, 20);
            this.txtPesoBruto.TabIndex = 5;
            this.txtPesoBruto.Validating += new CancelEventHandler(this.ValidarDecimal);
            this.txtPuertoDescarga.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtPuertoDescarga.Location = new Point(393, 123);
            this.txtPuertoDescarga.Name = "txtPuertoDescarga";
            this.txtPuertoDescarga.Size = new Size(185, 20);
            this.txtPuertoDescarga.TabIndex = 7;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(3, 40);
            this.label2.Name = "label2";
            this.label2.Padding = new Padding(0, 5, 0, 0);
            this.label2.Size = new Size(69, 18);
            this.label2.TabIndex = 13;
            this.label2.Text = "Nro. Precinto";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(3, 80);
            this.label3.Name = "label3";
            this.label3.Padding = new Padding(0, 5, 0, 0);
            this.label3.Size = new Size(86, 18);
            this.label3.TabIndex = 14;
            this.label3.Text = "Tipo Contenedor";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(3, 120);
            this.label4.Name = "label4";
            this.label4.Padding = new Padding(0, 5, 0, 0);
            this.label4.Size = new Size(60, 18);
            this.label4.TabIndex = 15;
            this.label4.Text = "Mercaderia";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(293, 0);
            this.label8.Name = "label8";
            this.label8.Padding = new Padding(0, 5, 0, 0);
            this.label8.Size = new Size(83, 18);
            this.label8.TabIndex = 19;
            this.label8.Text = "Cantidad Pallets";
            this.label9.AutoSize = true;
            this.label9.Location = new Point(293, 40);
            this.label9.Name = "label9";
            this.label9.Padding = new Padding(0, 5, 0, 0);
            this.label9.Size = new Size(52, 18);
            this.label9.TabIndex = 20;
            this.label9.Text = "Unidades";
            this.label10.AutoSize = true;
            this.label10.Location = new Point(293, 80);
            this.label10.Name = "label10";
            this.label10.Padding = new Padding(0, 5, 0, 0);
            this.label10.Size = new Size(59, 18);
            this.label10.TabIndex = 21;
            this.label10.Text = "Peso Bruto";
            this.label11.AutoSize = true;
            this.label11.Location = new Point(293, 120);
            this.label11.Name = "label11";
            this.label11.Padding = new Padding(0, 5, 0, 0);
            this.label11.Size = new Size(87, 18);
            this.label11.TabIndex = 22;
            this.label11.Text = "Puerto Descarga";
            this.tableLayoutPanel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtNroContenedor, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label11, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtPuertoDescarga, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label10, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtNroPrecinto, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtPesoBruto, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.label9, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label8, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtUnidades, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboTipoContenedor, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtCantidadPallets, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtMercaderia, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label13, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtNroBooking, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.dateFechaCarga, 1, 4);
            this.tableLayoutPanel1.Location = new Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new Size(581, 195);
            this.tableLayoutPanel1.TabIndex = 0;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(3, 160);
            this.label5.Name = "label5";
            this.label5.Padding = new Padding(0, 5, 0, 0);
            this.label5.Size = new Size(68, 18);
            this.label5.TabIndex = 30;
            this.label5.Text = "Fecha Carga";
            this.label13.AutoSize = true;
            this.label13.Location = new Point(293, 160);
            this.label13.Name = "label13";
            this.label13.Padding = new Padding(0, 5, 0, 0);
            this.label13.Size = new Size(69, 18);
            this.label13.TabIndex = 25;
            this.label13.Text = "Nro. Booking";
            this.txtNroBooking.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtNroBooking.Location = new Point(393, 163);
            this.txtNroBooking.Name = "txtNroBooking";
            this.txtNroBooking.Size = new Size(185, 20);
            this.txtNroBooking.TabIndex = 11;
            this.dateFechaCarga.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dateFechaCarga.Format = DateTimePickerFormat.Short;
            this.dateFechaCarga.Location = new Point(103, 163);
            this.dateFechaCarga.Name = "dateFechaCarga";
            this.dateFechaCarga.ShowCheckBox = true;
            this.dateFechaCarga.Size = new Size(184, 20);
            this.dateFechaCarga.TabIndex = 31;
            this.btnGuardar.Anchor = AnchorStyles.Bottom;
            this.btnGuardar.Location = new Point(324, 213);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(75, 23);
            this.btnGuardar.TabIndex = 1;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            this.btnCancelar.Anchor = AnchorStyles.Bottom;
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Location = new Point(200, 213);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(75, 23);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.errorProvider1.ContainerControl = this;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(605, 248);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frmCrearEditarContenedor";
            this.ShowInTaskbar = false;
            this.Text = "frmCrearEditarContenedor";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
