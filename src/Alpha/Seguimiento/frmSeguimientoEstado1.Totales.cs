/*
 * Event handlers for the tracking form's totals. Each exchange-rate button opens
 * frmSelectTipoCotizacion modally, reads the chosen quote type and, if it is non-empty, writes a
 * rate from CotizacionDivisas into the matching text box. Edits to the cost, insurance, freight,
 * adjustment and several currency fields go to calcularCif, so writing a rate into a watched box
 * also triggers a recalculation. Other handlers launch an external program on the record's folder,
 * create and store a documents folder path, delegate field lookups to the doFind helpers, and
 * implement IFormTab and disposal.
 */
using System;
using System.Windows.Forms;

using Alpha.Util.Crud;
using Alpha.Util;
using log4net;

using Alpha.DAO.Seguimiento;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.IO;
using Alpha.Seguimiento.Presupuesto;
using System.Diagnostics;
using Alpha.Seguimiento.Helper;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace Alpha.Seguimiento
{
	public partial class frmSeguimientoEstado1 : System.Windows.Forms.Form, ICRUD, IParameters , IFormTab
	{
		private void btnGetTipoCampo_Click(object sender, System.EventArgs e)
		{
            frmSelectTipoCotizacion f = new frmSelectTipoCotizacion();
            // ShowDialog blocks until the dialog closes, so getTipoCotizacion is read only after
            // the user has chosen or cancelled; an empty string is treated as no choice.
            f.ShowDialog(this);

            string tipoCotizacion = f.getTipoCotizacion();

            if (tipoCotizacion != "")
            {
                // The currency code is fixed here, while the other rate buttons pass the currency
                // ID typed in the text box for their group.
                this.txtTipoDeCambio.Text = CotizacionDivisas.getCotizacionDolar("DOL", tipoCotizacion);
            }
            else
            {
                MessageBox.Show("Debe Seleccionar un tipo de cambio Venta/Comprador");
            }
		}

        private void btnPaseDolarCostos_Click(object sender, EventArgs e)
        {
            frmSelectTipoCotizacion f = new frmSelectTipoCotizacion();
            f.ShowDialog(this);

            string tipoCotizacion = f.getTipoCotizacion();

            if (tipoCotizacion != "")
            {
                // Setting this text fires txtPaseDolarCostos_TextChanged, which recomputes CIF
                // with the new rate.
                this.txtPaseDolarCostos.Text = CotizacionDivisas.getPaseDolarCostos(this.txtDivisasCostosID.Text, tipoCotizacion);

            }
            else
            {
                MessageBox.Show("Debe Seleccionar un tipo de cambio Venta/Comprador");
            }
        }

        private void btnPaseDolarSeguro_Click(object sender, EventArgs e)
        {
            frmSelectTipoCotizacion f = new frmSelectTipoCotizacion();
            f.ShowDialog(this);

            string tipoCotizacion = f.getTipoCotizacion();

            if (tipoCotizacion != "")
            {
                // The rate is looked up by the insurance currency ID currently in its text box.
                this.txtPaseDolarSeguro.Text = CotizacionDivisas.getPaseDolarSeguro(this.txtDivisasSeguroID.Text, tipoCotizacion);

            }
            else
            {
                MessageBox.Show("Debe Seleccionar un tipo de cambio Venta/Comprador");
            }
        }

        private void getPaseDolarFlete_Click(object sender, EventArgs e)
        {
            frmSelectTipoCotizacion f = new frmSelectTipoCotizacion();
            f.ShowDialog(this);

            string tipoCotizacion = f.getTipoCotizacion();

            if (tipoCotizacion != "")
            {
                // Setting this text fires txtPaseDolarFlete_TextChanged, which recomputes CIF.
                this.txtPaseDolarFlete.Text = CotizacionDivisas.getPaseDolarFlete(this.txtDivisasFleteID.Text, tipoCotizacion);

            }
            else
            {
                MessageBox.Show("Debe Seleccionar un tipo de cambio Venta/Comprador");
            }
        }

		private void txtCostos_TextChanged(object sender, System.EventArgs e)
		{
			// These TextChanged handlers recompute on each keystroke, so calcularCif may see
			// intermediate text, such as an empty box, while the user is typing.
			calcularCif();
		}

		private void txtSeguro_TextChanged(object sender, System.EventArgs e)
		{
			calcularCif();
		}

		private void txtFlete_TextChanged(object sender, System.EventArgs e)
		{
			calcularCif();
		}

		private void txtAjusteIncluir_TextChanged(object sender, System.EventArgs e)
		{
			calcularCif();		
		}

		private void txtAjusteDeducir_TextChanged(object sender, System.EventArgs e)
		{
			calcularCif();
		}

		private void txtDivisasCostosID_TextChanged(object sender, System.EventArgs e)
		{
			calcularCif();
		}

		private void txtDivisasFleteID_TextChanged(object sender, System.EventArgs e)
		{
			calcularCif();
		}

		private void txtPaseDolarCostos_TextChanged(object sender, System.EventArgs e)
		{
			calcularCif();	
		}

		private void txtPaseDolarFlete_TextChanged(object sender, System.EventArgs e)
		{
			calcularCif();
		}

        private void sbOpenSintia_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                // With shell execution the OS resolves and launches the executable path, and the
                // record's folder value is passed as the argument string.
                process.StartInfo.UseShellExecute = true;
                // The executable is expected in a Sintia subfolder of the 32-bit Program Files
                // folder; a failure to start, such as a missing file, is caught below and shown as
                // the full exception text.
                string strProgramFilesX86 = Util.SpecialFolder.ProgramFilesx86();
                string sPathSintia = Path.Combine(strProgramFilesX86, "Sintia");
                sPathSintia = Path.Combine(sPathSintia, "SINTIA.exe");
                process.StartInfo.FileName = sPathSintia;
                process.StartInfo.Arguments = this._SeguimientoEstado1.Carpeta;
                process.Start();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        private void button1_Click_2(object sender, EventArgs e)
        {
            // Loads the operation by the same Id as the current tracking row to get its name,
            // which is combined with client and folder to build the destination folder; the
            // resulting path is then saved on that row.
            SeguimientoOperaciones seguimientoOperaciones = SqlFactoryDA.getSeguimientoOperacionesDA().selectById(_SeguimientoEstado1.Id);
            string destino = UtilCarpetaArchivos.getCrearCarpetaDestino(this._SeguimientoEstado1.Cliente, this._SeguimientoEstado1.Carpeta, seguimientoOperaciones.NombreOperacion);
            SeguimientoEstado1DA.UpdatePathCarpetaDocumentos(destino,this._SeguimientoEstado1.Id);
        }
        private void dateEdit4_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void btnSelectCampo6_Click(object sender, EventArgs e)
        {
            doFindCampo6();
        }

        private void btnSelectCampo7_Click(object sender, EventArgs e)
        {
            doFindCampo7();
        }

        private void btnSelectCampo8_Click(object sender, EventArgs e)
        {
            doFindCampo8();
        }

        private void btnSelectCampo9_Click(object sender, EventArgs e)
        {
            doFindCampo9();
        }

        private void btnSelectCampo10_Click(object sender, EventArgs e)
        {
            doFindCampo10();
        }

        #region Miembros de IFormTab

        public void frmResize()
        {
        }

        public void setDockInTabs(bool value)
        {
            // The buttons are hidden whatever value is passed, whether the form is being docked or
            // undocked.
            ocultarBotones();
        }

        public bool solapaAdjuntable()
        {
            // The form always reports that it can be attached as a tab.
            return true;
        }
        #endregion

        protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not from a finalizer; the
			// base call runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
