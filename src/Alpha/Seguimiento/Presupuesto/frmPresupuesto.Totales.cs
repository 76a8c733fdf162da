/*
 * Lets the user fetch exchange rates, reacts to the establishment choice, and keeps the CIF total
 * up to date on this budget form. Each rate button opens frmSelectTipoCotizacion modally and reads
 * the chosen quote type, where an empty string means nothing was chosen. It then asks
 * CotizacionDivisas for the rate, using the currency ID held in the matching txtDivisas*ID box.
 * Writing a rate into its text box raises that box's TextChanged handler, which calls calcularCif,
 * so the totals refresh without an explicit call.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Alpha.Util;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento;
using Alpha.Seguimiento.Helper;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Factory;



namespace Alpha.Seguimiento.Presupuesto 
	{
	public partial class frmPresupuesto : MyForm, ICRUD, IParameters
		{

		/// <summary>
		/// Refreshes the dollar rate and all three conversion rates (costs, insurance, freight)
		/// from one chosen quote type. Each assignment that changes a box's text runs calcularCif,
		/// so this can recalculate up to four times.
		/// </summary>
		private void btnCotizaciones_Click(object sender, EventArgs e)
			{
			frmSelectTipoCotizacion f = new frmSelectTipoCotizacion();
			f.ShowDialog(this);
			String tipoCotizaciones =f.getTipoCotizacion();
			if(tipoCotizaciones != "")
				{
				this.txtTipoDeCambio.Text = CotizacionDivisas.getCotizacionDolar("DOL", tipoCotizaciones);
				this.txtPaseDolarCostos.Text = CotizacionDivisas.getPaseDolarCostos(this.txtDivisasCostosID.Text, tipoCotizaciones);
				this.txtPaseDolarSeguro.Text = CotizacionDivisas.getPaseDolarSeguro(this.txtDivisasSeguroID.Text, tipoCotizaciones);
				this.txtPaseDolarFlete.Text = CotizacionDivisas.getPaseDolarFlete(this.txtDivisasFleteID.Text, tipoCotizaciones);
				}
			else
				{
				// Only this all-in-one refresh warns when no type was picked. The single-rate
				// buttons below just do nothing.
				System.Windows.Forms.MessageBox.Show("Debe Seleccionar un tipo de cambio Venta/Comprador");
				}
			}


		/// <summary>
		/// Refreshes only txtTipoDeCambio, always for the fixed currency code "DOL".
		/// </summary>
		private void btnGetTipoCampo_Click(object sender, EventArgs e)
			{
			
			frmSelectTipoCotizacion f = new frmSelectTipoCotizacion();
			f.ShowDialog(this);
			String tipoCotizacion =f.getTipoCotizacion();
			if(tipoCotizacion != "")
				{
				this.txtTipoDeCambio.Text = CotizacionDivisas.getCotizacionDolar("DOL", tipoCotizacion);
				}
			}

		/// <summary>
		/// The conversion depends on the currency in txtDivisasCostosID, so that box should be
		/// filled before the rate is requested.
		/// </summary>
		private void btnPaseDolarCostos_Click(object sender, EventArgs e)
			{
			frmSelectTipoCotizacion f = new frmSelectTipoCotizacion();
			f.ShowDialog(this);
			String tipoCotizacion =f.getTipoCotizacion();
			if(tipoCotizacion != "")
				{
				this.txtPaseDolarCostos.Text = CotizacionDivisas.getPaseDolarCostos(this.txtDivisasCostosID.Text, tipoCotizacion);
				}
			}



		private void btnPaseDolarSeguro_Click(object sender, EventArgs e)
			{
			frmSelectTipoCotizacion f = new frmSelectTipoCotizacion();
			f.ShowDialog(this);
			String tipoCotizacion =f.getTipoCotizacion();
			if(tipoCotizacion != "")
				{
				this.txtPaseDolarSeguro.Text = CotizacionDivisas.getPaseDolarSeguro(this.txtDivisasSeguroID.Text, tipoCotizacion);
				}
	
			}

		/// <summary>
		/// Same flow as the other single-rate buttons, applied to freight and its currency box.
		/// </summary>
		private void getPaseDolarFlete_Click(object sender, EventArgs e)
			{
			frmSelectTipoCotizacion f = new frmSelectTipoCotizacion();
			f.ShowDialog(this);
			String tipoCotizacion =f.getTipoCotizacion();
			if(tipoCotizacion != "")
				{
				this.txtPaseDolarFlete.Text = CotizacionDivisas.getPaseDolarFlete(this.txtDivisasFleteID.Text, tipoCotizacion);
				}
			}


		private void lblSubTotalDolares_Click(object sender, EventArgs e)
			{
		
			}

		private void btnImprimir_Click(object sender, EventArgs e)
			{
		frmPrint();
			}

		public static void Html2Pdf(string html, string filename)
			{
			
			}

		private void button1_Click(object sender, EventArgs e)
			{
			string html = getHmlPresupuesto();
			Html2Pdf(html, "c:\\0\\presupuesto.pdf");
			}

		/// <summary>
		/// Only runs when ParametrosDA.Parametro.ContableEnable is 1. Otherwise the transfer-data
		/// combo keeps whatever it already holds.
		/// </summary>
		private void cboEstablecimientos_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			if(ParametrosDA.Parametro.ContableEnable == 1)
				{
			
				// Clearing comes before the null check, so deselecting an establishment also
				// empties the list. The old entries cannot stay next to a new choice.
				this.cboDatosTransferenciaSolicitud.Items.Clear();
				if(this.cboEstablecimientos.SelectedItem != null)
					{
					// Assumes the combo's items are Establishimientos objects. The cast throws if
					// another type was added.
					int establecimientoCodigo = ((Establecimientos)this.cboEstablecimientos.SelectedItem).Codigo;
					List<V_DatosTransferenciaSolicitud> lista = SqlFactoryDA.getV_DatosTransferenciaSolicitudDA().selectByCodigoEstablecimiento(establecimientoCodigo);
					// A null result from the data layer leaves the combo empty instead of failing.
					if(lista != null)
						foreach(V_DatosTransferenciaSolicitud r in lista)
							this.cboDatosTransferenciaSolicitud.Items.Add(r);
				
					}
				}
			
			}



		/// <summary>
		/// This handler and the ones below all call calcularCif, so any edit to rates, amounts,
		/// adjustments, currency IDs or tax bases recomputes the totals at once.
		/// </summary>
		private void txtTipoDeCambio_TextChanged(object sender, System.EventArgs e)
			{
			calcularCif();	
			}

		private void txtCostos_TextChanged(object sender, System.EventArgs e)
			{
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

		private void txtBaseImponible_TextChanged(object sender, System.EventArgs e)
			{
			calcularCif();	
			}

		private void txtDivisasSeguroID_TextChanged(object sender, System.EventArgs e)
			{
			calcularCif();	
			}

		private void txtDivisasFleteID_TextChanged(object sender, System.EventArgs e)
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

		private void txtPaseDolarCostos_TextChanged(object sender, System.EventArgs e)
			{
			calcularCif();	
			}

		private void txtPaseDolarSeguro_TextChanged(object sender, System.EventArgs e)
			{
			calcularCif();	
			}

		private void txtPaseDolarFlete_TextChanged(object sender, System.EventArgs e)
			{
			calcularCif();	
			}

		private void txtBaseIva_TextChanged(object sender, System.EventArgs e)
			{
			calcularCif();	
			}



		/// <summary>
		/// Releases the designer's component container before the base form cleans up its own
		/// resources. This runs only on an explicit dispose, not from the finalizer path.
		/// </summary>
		protected override void Dispose( bool disposing )
			{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
			}
		}
	}
