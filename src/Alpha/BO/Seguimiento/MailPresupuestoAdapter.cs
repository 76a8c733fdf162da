/*
 * Renders customs quotes (presupuestos) as HTML through MiniTemplator templates, and sends those
 * pages, task-completion notices and due-date alerts over SMTP. Each getHtml* layout receives the
 * quote header, its concept rows, duty rows and references. It sets template variables and adds
 * blocks in turn, writes the page to a file named TemplatePresupuesto_ou2t.htm and returns that
 * file's text. The layouts differ in which blocks they fill, which exchange rate turns dollars
 * into pesos and how numbers are formatted. The send methods choose the shared or per-user SMTP
 * account from ParametrosDA.Parametro, collect addresses from delimited lists and user groups, and
 * report failure as false, -1 or a LogSendMailTarea code instead of throwing.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Generica.Dao;
using Alpha.Util;
using Alpha.Util.Log;
using System.Collections.Generic;
using Mini.Templator;
using System.Data.SqlClient;
using System.Data;

namespace Alpha.BO.Seguimiento
{ 
    /// <summary>
    /// Holds only static members and no fields. The one thing calls share is the output file
    /// TemplatePresupuesto_ou2t.htm, which every layout writes and then reads back. Depending on
    /// the layout, that file sits in the application's Presupuesto folder, in the temp folder, or
    /// in a Presupuesto folder relative to the working directory.
    /// </summary>
    public class MailPresupuestoAdapter
    {


        /// <summary>
        /// Turns a currency id into the label printed beside amounts. It uses the Divisas row's
        /// symbol when there is one and its ISO code otherwise. When no row matches, it returns the
        /// id itself, so an id "DOL" with no row comes back as "DOL".
        /// </summary>
        private  static   string getCodigoMoneda(string idDivisa)
        {  string moneda;
           Divisas divPesos = SqlFactoryDA.getDivisasDA().selectById(idDivisa);
            if (divPesos != null)
            {
                // Only a null symbol falls back to ISOMoneda; any non-null symbol is used as
                // stored.
                if (divPesos.SimboloMoneda != null)
                {
                    moneda = divPesos.SimboloMoneda;
                }
                else
                {
                    moneda = divPesos.ISOMoneda;
                }
            }
            else
            {
                // Returning the id keeps the label non-empty for a currency missing from the
                // table, as long as the id itself is not null.
                moneda = idDivisa;
            }

            return moneda;
        }

        /// <summary>
        /// Chooses the rate a concept's dollar amounts are converted at. IdTipoDeCambio 1 selects
        /// the quote's first rate, and every other value selects TipoDeCambio2. With rates 350 and
        /// 365, a concept of type 2 gets 365, and so does one of type 3.
        /// </summary>
        public static decimal getTipoDeCambio(SeguimientoPresuConceptos prepGastos, SeguimientoPresupuesto presupuesto)
        {
           if (prepGastos.IdTipoDeCambio == 1)
                    return presupuesto.TipoDeCambio;
            else
                    return presupuesto.TipoDeCambio2;
        }


        /// <summary>
        /// Fills the generic quote layout. Each concept's dollar amounts are converted at the rate
        /// that concept names, through getTipoDeCambio. Duties and the taxable bases always use the
        /// first rate, and both rates are printed so the reader can match either conversion.
        /// </summary>
        public static string getHtmlMailProARMidavo1186(SeguimientoPresupuesto presupuesto,
                                      List<SeguimientoPresuConceptos> _presupuestoconceptos,
                                      List<SeguimientoPresuLiquidacion> _presupuestoliquidacion,
                                      List<SeguimientoPresuReferencias> _presupuestoreferencias,
                                      string fullPathTemplate)
        {
            // Pesos and dollar labels are looked up once here and reused by both taxable bases
            // further down.
            string monedaPesos = getCodigoMoneda("PES");
            string monedaDolar = getCodigoMoneda("DOL");
           
            MiniTemplator t;
            t = new MiniTemplator();

            // The template is read before anything else, because every SetVariable and AddBlock
            // below names variables and blocks that the file must define.
            t.ReadTemplateFromFile(fullPathTemplate);
            // The format is a two-digit day, the month's full name in the thread's current
            // culture, and a four-digit year.
            t.SetVariable("Fecha", DateTime.Now.ToString("dd MMMM yyyy"));
            t.SetVariable("Despachante", presupuesto.Despachante);

            // A null or empty folder number prints as "--", so the header field never shows blank.
            if (presupuesto.Carpeta != null && presupuesto.Carpeta.Length > 0)
                t.SetVariable("NroCarpeta", presupuesto.Carpeta);
            else
                t.SetVariable("NroCarpeta", "--");

            // Each block is added only after the variables it shows have been set, and the code
            // keeps that order throughout the file. Moving a SetVariable below the AddBlock of its
            // block would leave that block without the value.
            t.AddBlock("Encabezado");
            t.SetVariable("Nombre", presupuesto.Cliente);
            t.SetVariable("VsReferencia", presupuesto.VuestraReferencia);

            t.AddBlock("DatosCliente");
            // The quote's Descripcion is the text of the observations block.
            t.SetVariable("Observaciones", presupuesto.Descripcion);
            t.AddBlock("BlockObservaciones");

            // Adds one DatosReferencias row per reference. An empty list adds no rows, and the
            // rest of the page is unaffected.
            foreach (SeguimientoPresuReferencias referencia in _presupuestoreferencias)
            {
                t.SetVariable("Referencia", referencia.Referencia);
                t.SetVariable("ReferenciaDescripcion", referencia.Descripcion);
                t.AddBlock("DatosReferencias");
            }

            // Prints the sale condition's code, or "---" when IdCondicionVenta matches no row.
            CondicionVenta condicionVenta = SqlFactoryDA.getCondicionVentaDA().selectById(presupuesto.IdCondicionVenta);
            if (condicionVenta != null)
                t.SetVariable("CondicionVenta", condicionVenta.Codigo);
            else
                t.SetVariable("CondicionVenta", "---");

            // If the costs currency is found, its symbol is used, or its ISO code when the symbol
            // is null. An id that matches nothing leaves MonedaCosto empty.
            Divisas divCostos = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
            if (divCostos != null)
            {
                if (divCostos.SimboloMoneda != null)
                {
                    t.SetVariable("MonedaCosto", divCostos.SimboloMoneda);
                }
                else
                {
                    t.SetVariable("MonedaCosto", divCostos.ISOMoneda);
                }
            }
            else
            {
                t.SetVariable("MonedaCosto", "");
            }

            // F2 prints two decimals with the current culture's decimal separator and no thousands
            // separator, so 1234.5 shows as 1234.50 or as 1234,50 depending on the culture.
            t.SetVariable("Costo", presupuesto.Costos.ToString("F2"));
            // The freight currency is looked up only when its id is set. A null id and an unknown
            // one both leave MonedaFlete empty.
            if (presupuesto.IdDivisaFlete != null)
            {
                Divisas divFletes = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisaFlete);
                if (divFletes != null)
                {
                    if (divFletes.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaFlete", divFletes.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaFlete", divFletes.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaFlete", "");
                }
            }
            else
            {
                t.SetVariable("MonedaFlete", "");
            }
            t.SetVariable("Flete", presupuesto.Flete.ToString("F2"));

            // Insurance has the same three outcomes as freight: the symbol, the ISO code, or an
            // empty label.
            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas divSeguro = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasSeguro);
                if (divSeguro != null)
                {
                    if (divSeguro.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaSeguro", divSeguro.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaSeguro", divSeguro.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaSeguro", "");
                }
            }
            else
            {
                t.SetVariable("MonedaSeguro", "");
            }
            t.SetVariable("Seguro", presupuesto.Seguro.ToString("F2"));

            // The include-adjustment label is taken from the costs currency (IdDivisasCostos), and
            // it is left empty whenever the insurance currency id is null.
            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas AjusteIncluirDaba = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
                if (AjusteIncluirDaba != null)
                {
                    if (AjusteIncluirDaba.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaAjusteIncluir", AjusteIncluirDaba.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaAjusteIncluir", AjusteIncluirDaba.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaAjusteIncluir", "");
                }
            }
            else
            {
                t.SetVariable("MonedaAjusteIncluir", "");
            }

            t.SetVariable("AjusteIncluir", presupuesto.AjusteIncluir.ToString("F2"));

            // The deduct adjustment uses the same currency source and the same condition as the
            // include adjustment just above.
            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas AjusteDeducirTexto = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
                if (AjusteDeducirTexto != null)
                {
                    if (AjusteDeducirTexto.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaAjusteDeducir", AjusteDeducirTexto.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaAjusteDeducir", AjusteDeducirTexto.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaAjusteDeducir", "");
                }
            }
            else
            {
                t.SetVariable("MonedaAjusteDeducir", "");
            }

            t.SetVariable("AjusteDeducir", presupuesto.AjusteDeducir.ToString("F2"));


            // ValoresDespacho is added once costs, freight, insurance and both adjustments, with
            // their labels, are all set.
            t.AddBlock("ValoresDespacho");
            // The taxable bases are kept in dollars, and their pesos figures multiply by the first
            // rate only. With BaseImponible 1000 and TipoDeCambio 350.5, BaseImponiblePesos prints
            // 350500.00.
            t.SetVariable("MonedaBaseImponible", monedaDolar);
            t.SetVariable("BaseImponibleDolar", presupuesto.BaseImponible.ToString("F2"));
            t.SetVariable("MonedaBaseImponibleARS", monedaPesos);
            t.SetVariable("BaseImponiblePesos", (presupuesto.BaseImponible * presupuesto.TipoDeCambio).ToString("F2"));
            t.SetVariable("MonedaBaseIva", monedaDolar);
            t.SetVariable("BaseIva", presupuesto.BaseIva.ToString("F2"));
            t.SetVariable("MonedaBaseIvaARS", monedaPesos);
            t.SetVariable("BaseIvaPesos", (presupuesto.BaseIva * presupuesto.TipoDeCambio).ToString("F2"));
            t.SetVariable("TipoCambioValue", presupuesto.TipoDeCambio.ToString("F2"));
            // Both rates are printed, since the concept rows further down may be converted at
            // either one.
            t.SetVariable("TipoCambioValue2", presupuesto.TipoDeCambio2.ToString("F2"));

            t.AddBlock("BaseImponible");

            // These are running totals for each duty type, kept once in dollars and once in pesos,
            // and they start at zero for every call.
            decimal ValorD = 0;
            decimal ValorP = 0;
            decimal subtotalPesosAPagar = 0;
            decimal subtotalDolarAPagar = 0;

            decimal subtotalPesosACobrar = 0;
            decimal subtotalDolarACobrar = 0;
            decimal subtotalPesosAGarantizar = 0;
            decimal subtotalDolarAGarantizar = 0;

            // Each duty Value is in dollars, and its pesos figure uses the first rate. Only the
            // types "P", "G" and "C", matched exactly and case-sensitively, feed the subtotals. A
            // row of any other type, or with a null type, is still printed but counted in no
            // subtotal.
            foreach (SeguimientoPresuLiquidacion _liquid in _presupuestoliquidacion)
            {
                t.SetVariable("LiquidacionDescripcion", _liquid.Descripcion);
                ValorD = _liquid.Value;
                t.SetVariable("LiquidacionValorD", ValorD.ToString("F2"));
                ValorP = ValorD * presupuesto.TipoDeCambio;
                t.SetVariable("LiquidacionValorP", ValorP.ToString("F2"));
                t.SetVariable("LiquidacionTipo", _liquid.TipoLiquidacion);

                // "P" adds to the to-pay totals, "G" to the to-guarantee totals and "C" to the
                // to-collect totals. The three checks are separate ifs, but a single string can
                // match only one of them.
                if (_liquid.TipoLiquidacion == "P")
                {
                    subtotalDolarAPagar += ValorD;
                    subtotalPesosAPagar += ValorP;
                }

                if (_liquid.TipoLiquidacion == "G")
                {
                    subtotalDolarAGarantizar += ValorD;
                    subtotalPesosAGarantizar += ValorP;
                }

                if (_liquid.TipoLiquidacion == "C")
                {
                    subtotalDolarACobrar += ValorD;
                    subtotalPesosACobrar += ValorP;
                }

                // Adds one Liquidacion row per duty, after its description, both values and its
                // type have been set.
                t.AddBlock("Liquidacion");
            }

            t.SetVariable("LiquidacionAPagarValorD", subtotalDolarAPagar.ToString("F2"));
            t.SetVariable("LiquidacionAPagarValorP", subtotalPesosAPagar.ToString("F2"));

            // A section whose dollar subtotal is zero or negative gets "<!--" and "-->" as its two
            // markers. Wherever the template places them, the part between them becomes an HTML
            // comment and does not render. A positive subtotal sets both markers to empty strings.
            // For example, two "P" rows of 100 and 50 at rate 10 give 150.00 and 1500.00, and the
            // section shows.
            if (subtotalDolarAPagar > 0)
            {
                t.SetVariable("VisibleLiqAPagar", "");
                t.SetVariable("FinVisibleLiqAPagar", "");

            }
            else
            {
                t.SetVariable("VisibleLiqAPagar", "<!--");
                t.SetVariable("FinVisibleLiqAPagar", "-->");

            }

            // The to-collect section follows the same rule on its dollar subtotal, so a section
            // holding only negative "C" values is hidden too.
            if (subtotalDolarACobrar > 0)
            {
                t.SetVariable("VisibleLiqACobrar", "");
                t.SetVariable("FinVisibleLiqACobrar", "");

            }
            else
            {
                t.SetVariable("VisibleLiqACobrar", "<!--");
                t.SetVariable("FinVisibleLiqACobrar", "-->");

            }


            // The collect subtotals are set after their markers. All that matters is that they
            // exist before LiquidacionTotal is added.
            t.SetVariable("LiquidacionACobrarValorD", subtotalDolarACobrar.ToString("F2"));
            t.SetVariable("LiquidacionACobrarValorP", subtotalPesosACobrar.ToString("F2"));

            // The to-guarantee section follows the same marker rule on its dollar subtotal.
            if (subtotalDolarAGarantizar > 0)
            {
                t.SetVariable("VisibleLiqAGarantizar", "");
                t.SetVariable("FinVisibleLiqAGarantizar", "");

            }
            else
            {
                t.SetVariable("VisibleLiqAGarantizar", "<!--");
                t.SetVariable("FinVisibleLiqAGarantizar", "-->");

            }

            t.SetVariable("LiquidacionAGarantizarValorD", subtotalDolarAGarantizar.ToString("F2"));
            t.SetVariable("LiquidacionAGarantizarValorP", subtotalPesosAGarantizar.ToString("F2"));

            
            // LiquidacionTotal is added only once every subtotal and marker variable above has
            // been set.
            t.AddBlock("LiquidacionTotal");

            // Expense accumulators: net split by the taxed flag, IVA, and the converted row
            // totals.
            decimal subtotalGastoPesos = 0;
            decimal subtotalIva = 0;
            decimal subTotalgastoPesosNoGravado = 0;
            decimal subTotalgastoPesosGravado = 0;
            decimal Total = 0;
            decimal ValorNeto = 0;
            decimal Valor = 0;
            decimal ValorIva = 0;

            foreach (SeguimientoPresuConceptos _presuporg in _presupuestoconceptos)
            {

                t.SetVariable("xxxCodigo", _presuporg.Conceptos);

                // The net value in pesos is the pesos part plus the dollar part at the concept's
                // own rate. With ValorNetoP 100, ValorNetoD 10 and a concept rate of 2, ValorNeto
                // is 120.
                ValorNeto = _presuporg.ValorNetoP + _presuporg.ValorNetoD * getTipoDeCambio(_presuporg, presupuesto);

                // Gravado 1 puts the net in the taxed column and blanks the untaxed one. Any other
                // value does the reverse, and the net also goes into the matching subtotal.
                if (_presuporg.Gravado == 1)
                {
                    t.SetVariable("xxxValorNeto", ValorNeto.ToString("F2"));
                    t.SetVariable("xxxValorNoGravado", "");
                    subTotalgastoPesosGravado = subTotalgastoPesosGravado + ValorNeto;
                }
                else
                {
                    t.SetVariable("xxxValorNeto", "");
                    t.SetVariable("xxxValorNoGravado", ValorNeto.ToString("F2"));
                    subTotalgastoPesosNoGravado = subTotalgastoPesosNoGravado + ValorNeto;
                }

                // The row total and the IVA are converted the same way, and each call to
                // getTipoDeCambio returns the same rate for this concept.
                Valor = _presuporg.ValorP + _presuporg.ValorD * getTipoDeCambio(_presuporg, presupuesto);
                ValorIva = _presuporg.ValorIvaP + _presuporg.ValorIvaD * getTipoDeCambio(_presuporg, presupuesto);
                t.SetVariable("xxxValorIva", ValorIva.ToString("F2"));
                t.SetVariable("xxxValorP", Valor.ToString("F2"));

                // subtotalGastoPesos adds up the converted row totals. This is the figure printed
                // later as GastosTotalValorP.
                subtotalGastoPesos = subtotalGastoPesos + Valor;
                subtotalIva = subtotalIva + ValorIva;

                t.AddBlock("BlockGastos");
            }

            // TotalValorP adds the taxed net, the untaxed net and the IVA, not the row totals.
            // Continuing the example with one row whose IVA is 21, it prints 141.00.
            // GastosTotalValorP uses the row totals instead, so the two figures differ whenever a
            // row's ValorP is not its net plus its IVA.
            Total = subTotalgastoPesosNoGravado + subTotalgastoPesosGravado + subtotalIva;
            t.SetVariable("TotalValorP", Total.ToString("F2"));
            t.AddBlock("GastosTotal");

            // De aca sacamos los importes
            decimal subTotalPesos = PresupuestoBO.GetSubTotalPesos(_presupuestoconceptos);
            decimal subTotalDolar = PresupuestoBO.GetSubTotalDolar(_presupuestoconceptos, _presupuestoliquidacion);
            decimal subTotalGeneralPesos = PresupuestoBO.GetTotalPesos(_presupuestoconceptos, _presupuestoliquidacion, presupuesto.TipoDeCambio, presupuesto.TipoDeCambio2);

            // The closing summary shows only the to-pay duties in pesos. Guaranteed and collected
            // duties are not part of this figure.
            t.SetVariable("LiquidacionTotalValorP", subtotalPesosAPagar.ToString("F2"));
            t.SetVariable("GastosTotalValorP", subtotalGastoPesos.ToString("F2"));
            t.SetVariable("GastosTotalValorP", subtotalGastoPesos.ToString("F2"));

            // EmpresaNombreP is set only when the establishment code matches a row. Otherwise this
            // method does not set it at all.
            Establecimientos establecimiento = SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(presupuesto.CodigoEstablecimiento);
            if (establecimiento != null)
            {
                t.SetVariable("EmpresaNombreP", establecimiento.Razon_Social);
            }

            t.AddBlock("Sumas3");
            // The rendered page is written to a fixed name under the application path, and that
            // same path is read back as the method's result.
            t.GenerateOutputToFile(System.IO.Path.Combine(Configuracion.getAppPath(), "Presupuesto\\TemplatePresupuesto_ou2t.htm"));

            return File.ReadAllText(System.IO.Path.Combine(Configuracion.getAppPath(), "Presupuesto\\TemplatePresupuesto_ou2t.htm"));
        }


        /// <summary>
        /// Sets the variable to the currency's symbol (or its ISO code when it has none); empty when
        /// the quote names no currency or an unknown one.
        /// </summary>
        private static void setMoneda(MiniTemplator t, string variable, string idDivisa)
        {
            Divisas divisa = idDivisa == null ? null : SqlFactoryDA.getDivisasDA().selectById(idDivisa);
            t.SetVariable(variable, divisa == null ? "" : (divisa.SimboloMoneda ?? divisa.ISOMoneda));
        }

        /// <summary>
        /// Quote layout of clients 1287, 3899 and 759: the blocks and variables of the generic
        /// layout (getHtmlMailFenrinex), with each concept's dollars turned into pesos at the rate
        /// the concept names (getTipoDeCambio) and the adjustments in the costs currency.
        /// </summary>
        public static string getHtmlMailNeo(SeguimientoPresupuesto presupuesto,
                                      List<SeguimientoPresuConceptos> _presupuestoconceptos,
                                      List<SeguimientoPresuLiquidacion> _presupuestoliquidacion,
                                      List<SeguimientoPresuReferencias> _presupuestoreferencias,
                                      string fullPathTemplate)
        {
            string monedaPesos = getCodigoMoneda("PES");
            string monedaDolar = getCodigoMoneda("DOL");

            // Presupuesto/ holds no template of these clients' own: the generic one, whose blocks
            // this layout fills, stands in when the client's file is not there.
            if (!File.Exists(fullPathTemplate) && !File.Exists(fullPathTemplate.Replace('\\', Path.DirectorySeparatorChar)))
                fullPathTemplate = Path.Combine(Configuracion.getAppPath(), "Presupuesto", "TemplatePresupuesto_x.htm");
            // File.Exists is tried on the caller's path as given and again with backslashes turned
            // into the platform separator. On Windows both forms are the same path.
            MiniTemplator t = new MiniTemplator();
            t.ReadTemplateFromFile(fullPathTemplate);
            t.SetVariable("Fecha", DateTime.Now.ToString("dd MMMM yyyy"));
            t.SetVariable("Despachante", presupuesto.Despachante);
            // A missing or empty folder number prints as the same "--" placeholder, here written
            // as one expression.
            t.SetVariable("NroCarpeta", presupuesto.Carpeta != null && presupuesto.Carpeta.Length > 0 ? presupuesto.Carpeta : "--");
            t.AddBlock("Encabezado");
            t.SetVariable("Nombre", presupuesto.Cliente);
            t.SetVariable("VsReferencia", presupuesto.VuestraReferencia);
            t.AddBlock("DatosCliente");
            t.SetVariable("Observaciones", presupuesto.Descripcion);
            t.AddBlock("BlockObservaciones");

            foreach (SeguimientoPresuReferencias referencia in _presupuestoreferencias)
            {
                t.SetVariable("Referencia", referencia.Referencia);
                t.SetVariable("ReferenciaDescripcion", referencia.Descripcion);
                t.AddBlock("DatosReferencias");
            }

            CondicionVenta condicionVenta = SqlFactoryDA.getCondicionVentaDA().selectById(presupuesto.IdCondicionVenta);
            t.SetVariable("CondicionVenta", condicionVenta != null ? condicionVenta.Codigo : "---");
            // Each setMoneda call does at most one lookup. A null id skips the lookup and gives an
            // empty label, and a found currency gives its symbol, or its ISO code when the symbol
            // is null.
            setMoneda(t, "MonedaCosto", presupuesto.IdDivisasCostos);
            t.SetVariable("Costo", presupuesto.Costos.ToString("F2"));
            setMoneda(t, "MonedaFlete", presupuesto.IdDivisaFlete);
            t.SetVariable("Flete", presupuesto.Flete.ToString("F2"));
            setMoneda(t, "MonedaSeguro", presupuesto.IdDivisasSeguro);
            t.SetVariable("Seguro", presupuesto.Seguro.ToString("F2"));
            // Both adjustment labels take the costs currency, and here they do not depend on
            // whether an insurance currency is set.
            setMoneda(t, "MonedaAjusteIncluir", presupuesto.IdDivisasCostos);
            t.SetVariable("AjusteIncluir", presupuesto.AjusteIncluir.ToString("F2"));
            setMoneda(t, "MonedaAjusteDeducir", presupuesto.IdDivisasCostos);
            t.SetVariable("AjusteDeducir", presupuesto.AjusteDeducir.ToString("F2"));
            t.AddBlock("ValoresDespacho");

            // The taxable bases are printed in dollars and converted to pesos at the first rate,
            // exactly as in getHtmlMailProARMidavo1186.
            t.SetVariable("MonedaBaseImponible", monedaDolar);
            t.SetVariable("BaseImponibleDolar", presupuesto.BaseImponible.ToString("F2"));
            t.SetVariable("MonedaBaseImponibleARS", monedaPesos);
            t.SetVariable("BaseImponiblePesos", (presupuesto.BaseImponible * presupuesto.TipoDeCambio).ToString("F2"));
            t.SetVariable("MonedaBaseIva", monedaDolar);
            t.SetVariable("BaseIva", presupuesto.BaseIva.ToString("F2"));
            t.SetVariable("MonedaBaseIvaARS", monedaPesos);
            t.SetVariable("BaseIvaPesos", (presupuesto.BaseIva * presupuesto.TipoDeCambio).ToString("F2"));
            t.SetVariable("TipoCambioValue", presupuesto.TipoDeCambio.ToString("F2"));
            t.SetVariable("TipoCambioValue2", presupuesto.TipoDeCambio2.ToString("F2"));
            t.AddBlock("BaseImponible");

            // Duties in dollars, in pesos at the first rate; subtotals by type P (to pay), G (to
            // guarantee) and C (to collect); a section with no positive subtotal is commented out.
            decimal[] dolar = new decimal[3];
            // Index 0 holds type P, index 1 holds G and index 2 holds C, matching where those
            // letters sit in "PGC". Both arrays start at zero for every call.
            decimal[] pesos = new decimal[3];
            foreach (SeguimientoPresuLiquidacion _liquid in _presupuestoliquidacion)
            {
                // The pesos value of the duty is computed before the type test, so rows of an
                // unknown type still print it.
                decimal valorP = _liquid.Value * presupuesto.TipoDeCambio;
                t.SetVariable("LiquidacionDescripcion", _liquid.Descripcion);
                t.SetVariable("LiquidacionValorD", _liquid.Value.ToString("F2"));
                t.SetVariable("LiquidacionValorP", valorP.ToString("F2"));
                t.SetVariable("LiquidacionTipo", _liquid.TipoLiquidacion);
                // IndexOf finds the type's position in "PGC", and a null type is replaced with
                // "-", which is never found. The length check is needed because IndexOf also
                // matches empty or longer strings. Both "" and "PG" return 0, and without the
                // check they would count as P.
                int tipo = "PGC".IndexOf(_liquid.TipoLiquidacion ?? "-");
                if (tipo >= 0 && _liquid.TipoLiquidacion.Length == 1)
                {
                    dolar[tipo] += _liquid.Value;
                    pesos[tipo] += valorP;
                }
                // Adds one Liquidacion row per duty, whatever its type.
                t.AddBlock("Liquidacion");
            }
            // The suffixes follow the array order: APagar is P, AGarantizar is G and ACobrar is C.
            // They build the same variable names that the older layouts set one by one.
            string[] nombres = { "APagar", "AGarantizar", "ACobrar" };
            for (int i = 0; i < 3; i++)
            {
                t.SetVariable("Liquidacion" + nombres[i] + "ValorD", dolar[i].ToString("F2"));
                t.SetVariable("Liquidacion" + nombres[i] + "ValorP", pesos[i].ToString("F2"));
                // A dollar subtotal above zero sets both markers to empty strings. Zero or less
                // turns the section into an HTML comment.
                t.SetVariable("VisibleLiq" + nombres[i], dolar[i] > 0 ? "" : "<!--");
                t.SetVariable("FinVisibleLiq" + nombres[i], dolar[i] > 0 ? "" : "-->");
            }
            t.AddBlock("LiquidacionTotal");

            // These accumulators hold the taxed net, the untaxed net, the IVA and the converted
            // row totals, all in pesos.
            decimal gravado = 0, noGravado = 0, iva = 0, gastos = 0;
            foreach (SeguimientoPresuConceptos _presuporg in _presupuestoconceptos)
            {
                // The rate is fetched once per concept and shared by its three conversions, so
                // each row stays consistent with the rate it names.
                decimal cambio = getTipoDeCambio(_presuporg, presupuesto);
                decimal valorNeto = _presuporg.ValorNetoP + _presuporg.ValorNetoD * cambio;
                decimal valorIva = _presuporg.ValorIvaP + _presuporg.ValorIvaD * cambio;
                decimal valor = _presuporg.ValorP + _presuporg.ValorD * cambio;
                t.SetVariable("xxxCodigo", _presuporg.Conceptos);
                // Gravado 1 fills the taxed column and blanks the untaxed one, and any other value
                // swaps them. The same net value is used either way.
                t.SetVariable("xxxValorNeto", _presuporg.Gravado == 1 ? valorNeto.ToString("F2") : "");
                t.SetVariable("xxxValorNoGravado", _presuporg.Gravado == 1 ? "" : valorNeto.ToString("F2"));
                t.SetVariable("xxxValorIva", valorIva.ToString("F2"));
                t.SetVariable("xxxValorP", valor.ToString("F2"));
                if (_presuporg.Gravado == 1)
                    gravado += valorNeto;
                else
                    noGravado += valorNeto;
                iva += valorIva;
                gastos += valor;
                t.AddBlock("BlockGastos");
            }
            // The total is the taxed net plus the untaxed net plus IVA, the same definition the
            // longer layouts use.
            t.SetVariable("TotalValorP", (gravado + noGravado + iva).ToString("F2"));
            t.AddBlock("GastosTotal");

            // pesos[0] is the to-pay duty subtotal in pesos, which is the only duty figure in the
            // closing summary.
            t.SetVariable("LiquidacionTotalValorP", pesos[0].ToString("F2"));
            t.SetVariable("GastosTotalValorP", gastos.ToString("F2"));
            // The company name is printed only when the establishment code matches a row.
            Establecimientos establecimiento = SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(presupuesto.CodigoEstablecimiento);
            if (establecimiento != null)
            {
                t.SetVariable("EmpresaNombreP", establecimiento.Razon_Social);
            }
            t.AddBlock("Sumas3");

            // The output goes to the application's Presupuesto folder, with the path built from
            // separate segments.
            string salida = System.IO.Path.Combine(Configuracion.getAppPath(), "Presupuesto", "TemplatePresupuesto_ou2t.htm");
            t.GenerateOutputToFile(salida);
            return File.ReadAllText(salida);
        }


        /// <summary>
        /// Generic layout with the same blocks as getHtmlMailProARMidavo1186. Every dollar amount,
        /// concept rows included, converts at the quote's first rate, and the second rate is never
        /// printed.
        /// </summary>
        public static string getHtmlMailFenrinex(SeguimientoPresupuesto presupuesto,
                                      List<SeguimientoPresuConceptos> _presupuestoconceptos,
                                      List<SeguimientoPresuLiquidacion> _presupuestoliquidacion,
                                      List<SeguimientoPresuReferencias> _presupuestoreferencias,
                                      string fullPathTemplate)
        {
            string monedaPesos = getCodigoMoneda("PES");
            string monedaDolar = getCodigoMoneda("DOL");

            MiniTemplator t;
            t = new MiniTemplator();

            // The template is read from fullPathTemplate as given, with no fallback template.
            t.ReadTemplateFromFile(fullPathTemplate);
            t.SetVariable("Fecha", DateTime.Now.ToString("dd MMMM yyyy"));
            t.SetVariable("Despachante", presupuesto.Despachante);

            if (presupuesto.Carpeta != null && presupuesto.Carpeta.Length > 0)
                t.SetVariable("NroCarpeta", presupuesto.Carpeta);
            else
                t.SetVariable("NroCarpeta", "--");

            t.AddBlock("Encabezado");
            t.SetVariable("Nombre", presupuesto.Cliente);
            t.SetVariable("VsReferencia", presupuesto.VuestraReferencia);

            t.AddBlock("DatosCliente");
            t.SetVariable("Observaciones", presupuesto.Descripcion);
            t.AddBlock("BlockObservaciones");

            foreach (SeguimientoPresuReferencias referencia in _presupuestoreferencias)
            {
                t.SetVariable("Referencia", referencia.Referencia);
                t.SetVariable("ReferenciaDescripcion", referencia.Descripcion);
                t.AddBlock("DatosReferencias");
            }

            CondicionVenta condicionVenta = SqlFactoryDA.getCondicionVentaDA().selectById(presupuesto.IdCondicionVenta);
            if (condicionVenta != null)
                t.SetVariable("CondicionVenta", condicionVenta.Codigo);
            else
                t.SetVariable("CondicionVenta", "---");

            // The costs, freight, insurance and adjustment labels follow the same rules as in
            // getHtmlMailProARMidavo1186.
            Divisas divCostos = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
            if (divCostos != null)
            {
                if (divCostos.SimboloMoneda != null)
                {
                    t.SetVariable("MonedaCosto", divCostos.SimboloMoneda);
                }
                else
                {
                    t.SetVariable("MonedaCosto", divCostos.ISOMoneda);
                }
            }
            else
            {
                t.SetVariable("MonedaCosto", "");
            }

            t.SetVariable("Costo", presupuesto.Costos.ToString("F2"));
            if (presupuesto.IdDivisaFlete != null)
            {
                Divisas divFletes = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisaFlete);
                if (divFletes != null)
                {
                    if (divFletes.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaFlete", divFletes.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaFlete", divFletes.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaFlete", "");
                }
            }
            else
            {
                t.SetVariable("MonedaFlete", "");
            }
            t.SetVariable("Flete", presupuesto.Flete.ToString("F2"));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas divSeguro = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasSeguro);
                if (divSeguro != null)
                {
                    if (divSeguro.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaSeguro", divSeguro.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaSeguro", divSeguro.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaSeguro", "");
                }
            }
            else
            {
                t.SetVariable("MonedaSeguro", "");
            }
            t.SetVariable("Seguro", presupuesto.Seguro.ToString("F2"));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas AjusteIncluirDaba = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
                if (AjusteIncluirDaba != null)
                {
                    if (AjusteIncluirDaba.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaAjusteIncluir", AjusteIncluirDaba.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaAjusteIncluir", AjusteIncluirDaba.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaAjusteIncluir", "");
                }
            }
            else
            {
                t.SetVariable("MonedaAjusteIncluir", "");
            }

            t.SetVariable("AjusteIncluir", presupuesto.AjusteIncluir.ToString("F2"));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas AjusteDeducirTexto = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
                if (AjusteDeducirTexto != null)
                {
                    if (AjusteDeducirTexto.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaAjusteDeducir", AjusteDeducirTexto.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaAjusteDeducir", AjusteDeducirTexto.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaAjusteDeducir", "");
                }
            }
            else
            {
                t.SetVariable("MonedaAjusteDeducir", "");
            }

            t.SetVariable("AjusteDeducir", presupuesto.AjusteDeducir.ToString("F2"));

            
            // ValoresDespacho is added once all five amounts and their labels are in place.
            t.AddBlock("ValoresDespacho");
            t.SetVariable("MonedaBaseImponible", monedaDolar);
            t.SetVariable("BaseImponibleDolar", presupuesto.BaseImponible.ToString("F2"));
            t.SetVariable("MonedaBaseImponibleARS", monedaPesos);
            t.SetVariable("BaseImponiblePesos", (presupuesto.BaseImponible * presupuesto.TipoDeCambio).ToString("F2"));
            t.SetVariable("MonedaBaseIva", monedaDolar);
            t.SetVariable("BaseIva", presupuesto.BaseIva.ToString("F2"));
            t.SetVariable("MonedaBaseIvaARS", monedaPesos);
            t.SetVariable("BaseIvaPesos", (presupuesto.BaseIva * presupuesto.TipoDeCambio).ToString("F2"));
            // Only the first rate is printed, since it is the one every conversion below uses.
            t.SetVariable("TipoCambioValue", presupuesto.TipoDeCambio.ToString("F2"));

            t.AddBlock("BaseImponible");

            decimal ValorD = 0;
            decimal ValorP = 0;
            decimal subtotalPesosAPagar = 0;
            decimal subtotalDolarAPagar = 0;

            decimal subtotalPesosACobrar = 0;
            decimal subtotalDolarACobrar = 0;
            decimal subtotalPesosAGarantizar = 0;
            decimal subtotalDolarAGarantizar = 0;

            // Duty rows are in dollars and converted at the first rate, with subtotals by the
            // exact types P, G and C.
            foreach (SeguimientoPresuLiquidacion _liquid in _presupuestoliquidacion)
            {
                t.SetVariable("LiquidacionDescripcion", _liquid.Descripcion);
                ValorD = _liquid.Value;
                t.SetVariable("LiquidacionValorD", ValorD.ToString("F2"));
                ValorP = ValorD * presupuesto.TipoDeCambio;
                t.SetVariable("LiquidacionValorP", ValorP.ToString("F2"));
                t.SetVariable("LiquidacionTipo", _liquid.TipoLiquidacion);

                if (_liquid.TipoLiquidacion == "P")
                {
                    subtotalDolarAPagar += ValorD;
                    subtotalPesosAPagar += ValorP;
                }

                if (_liquid.TipoLiquidacion == "G")
                {
                    subtotalDolarAGarantizar += ValorD;
                    subtotalPesosAGarantizar += ValorP;
                }

                if (_liquid.TipoLiquidacion == "C")
                {
                    subtotalDolarACobrar += ValorD;
                    subtotalPesosACobrar += ValorP;
                }

                t.AddBlock("Liquidacion");
            }

            t.SetVariable("LiquidacionAPagarValorD", subtotalDolarAPagar.ToString("F2"));
            t.SetVariable("LiquidacionAPagarValorP", subtotalPesosAPagar.ToString("F2"));

            // A positive dollar subtotal shows its section, while zero or negative comments it
            // out.
            if (subtotalDolarAPagar > 0)
            {
                t.SetVariable("VisibleLiqAPagar", "");
                t.SetVariable("FinVisibleLiqAPagar", "");

            }
            else
            {
                t.SetVariable("VisibleLiqAPagar", "<!--");
                t.SetVariable("FinVisibleLiqAPagar", "-->");

            }

            if (subtotalDolarACobrar > 0)
            {
                t.SetVariable("VisibleLiqACobrar", "");
                t.SetVariable("FinVisibleLiqACobrar", "");

            }
            else
            {
                t.SetVariable("VisibleLiqACobrar", "<!--");
                t.SetVariable("FinVisibleLiqACobrar", "-->");

            }


            t.SetVariable("LiquidacionACobrarValorD", subtotalDolarACobrar.ToString("F2"));
            t.SetVariable("LiquidacionACobrarValorP", subtotalPesosACobrar.ToString("F2"));

            if (subtotalDolarAGarantizar > 0)
            {
                t.SetVariable("VisibleLiqAGarantizar", "");
                t.SetVariable("FinVisibleLiqAGarantizar", "");

            }
            else
            {
                t.SetVariable("VisibleLiqAGarantizar", "<!--");
                t.SetVariable("FinVisibleLiqAGarantizar", "-->");

            }

            t.SetVariable("LiquidacionAGarantizarValorD", subtotalDolarAGarantizar.ToString("F2"));
            t.SetVariable("LiquidacionAGarantizarValorP", subtotalPesosAGarantizar.ToString("F2"));

            // LiquidacionTotal follows the three subtotal pairs and their markers.
            t.AddBlock("LiquidacionTotal");

            decimal subtotalGastoPesos = 0;
            decimal subtotalIva = 0;
            decimal subTotalgastoPesosNoGravado = 0;
            decimal subTotalgastoPesosGravado = 0;
            decimal Total = 0;
            decimal ValorNeto = 0;
            decimal Valor = 0;
            decimal ValorIva = 0;
        
            foreach (SeguimientoPresuConceptos _presuporg in _presupuestoconceptos)
            {

                t.SetVariable("xxxCodigo", _presuporg.Conceptos);

                // Concept amounts use the first rate whatever the concept's IdTipoDeCambio is. For
                // example, ValorNetoP 100 and ValorNetoD 10 at rate 350 give 3600.
                ValorNeto = _presuporg.ValorNetoP + _presuporg.ValorNetoD * presupuesto.TipoDeCambio;

                if (_presuporg.Gravado == 1)
                {
                    t.SetVariable("xxxValorNeto", ValorNeto.ToString("F2"));
                    t.SetVariable("xxxValorNoGravado", "");
                    subTotalgastoPesosGravado = subTotalgastoPesosGravado + ValorNeto;
                }
                else
                {
                    t.SetVariable("xxxValorNeto", "");
                    t.SetVariable("xxxValorNoGravado", ValorNeto.ToString("F2"));
                    subTotalgastoPesosNoGravado = subTotalgastoPesosNoGravado + ValorNeto;
                } 

                // The row total and the IVA use the same first-rate conversion as the net.
                Valor = _presuporg.ValorP + _presuporg.ValorD * presupuesto.TipoDeCambio;
                ValorIva = _presuporg.ValorIvaP + _presuporg.ValorIvaD * presupuesto.TipoDeCambio;

                t.SetVariable("xxxValorIva", ValorIva.ToString("F2"));
                t.SetVariable("xxxValorP", Valor.ToString("F2"));

                subtotalGastoPesos = subtotalGastoPesos + Valor;
                subtotalIva = subtotalIva + ValorIva;

                t.AddBlock("BlockGastos");
            }

            // The total is net (taxed plus untaxed) plus IVA, while the row totals feed
            // GastosTotalValorP separately.
            Total = subTotalgastoPesosNoGravado + subTotalgastoPesosGravado + subtotalIva;
            t.SetVariable("TotalValorP", Total.ToString("F2"));
            
            t.AddBlock("GastosTotal");

            decimal subTotalPesos = PresupuestoBO.GetSubTotalPesos(_presupuestoconceptos);
            decimal subTotalDolar = PresupuestoBO.GetSubTotalDolar(_presupuestoconceptos, _presupuestoliquidacion);
            decimal subTotalGeneralPesos = PresupuestoBO.GetTotalPesos(_presupuestoconceptos, _presupuestoliquidacion, presupuesto.TipoDeCambio, presupuesto.TipoDeCambio2);
            
            // The summary shows the to-pay duties in pesos and the sum of converted row totals.
            t.SetVariable("LiquidacionTotalValorP", subtotalPesosAPagar.ToString("F2"));
            t.SetVariable("GastosTotalValorP", subtotalGastoPesos.ToString("F2"));
            t.SetVariable("GastosTotalValorP", subtotalGastoPesos.ToString("F2"));

            // EmpresaNombreP is set only when the establishment exists.
            Establecimientos establecimiento = SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(presupuesto.CodigoEstablecimiento);
            if (establecimiento != null)
            {
                t.SetVariable("EmpresaNombreP", establecimiento.Razon_Social);
            }

            t.AddBlock("Sumas3");
            // The output is written to, and read back from, the application's Presupuesto folder,
            // as in getHtmlMailProARMidavo1186.
            t.GenerateOutputToFile(System.IO.Path.Combine(Configuracion.getAppPath(), "Presupuesto\\TemplatePresupuesto_ou2t.htm"));

            return File.ReadAllText(System.IO.Path.Combine(Configuracion.getAppPath(), "Presupuesto\\TemplatePresupuesto_ou2t.htm"));
        }


        /// <summary>
        /// Same blocks and conversions as getHtmlMailFenrinex, but every amount is printed through
        /// a Spanish currency format whose symbol is blanked. The numbers therefore carry a dot for
        /// thousands and a comma for decimals.
        /// </summary>
        public static string getHtmlJalriria(SeguimientoPresupuesto presupuesto,
                                      List<SeguimientoPresuConceptos> _presupuestoconceptos,
                                      List<SeguimientoPresuLiquidacion> _presupuestoliquidacion,
                                      List<SeguimientoPresuReferencias> _presupuestoreferencias,
                                      string fullPathTemplate)
        {
            string monedaPesos = getCodigoMoneda("PES");
            string monedaDolar = getCodigoMoneda("DOL");

            // With useUserOverride false the culture ignores the machine user's regional settings,
            // so only the es-ES data and the fields set below shape the output.
            System.Globalization.NumberFormatInfo numberFormatInfo = new System.Globalization.CultureInfo("es-ES", false).NumberFormat;

            // This sets the group separator for number formats. C2 below reads
            // CurrencyGroupSeparator, which is set to the same dot.
            numberFormatInfo.NumberGroupSeparator = ".";
            // Specifies the number of decimal places
            numberFormatInfo.CurrencyDecimalDigits = 2;
            // Specifies the character that separates the integer from the decimal part of the value
            numberFormatInfo.CurrencyDecimalSeparator = ",";
            // Specifies the character that separates groups of digits to the left of the decimal point
            numberFormatInfo.CurrencyGroupSeparator = ".";
            // With an empty symbol, C2 prints only the grouped number with two decimals. 1234.5
            // becomes 1.234,50 with no currency sign.
            numberFormatInfo.CurrencySymbol = "";

            MiniTemplator t;
            t = new MiniTemplator();

            t.ReadTemplateFromFile(fullPathTemplate);
            t.SetVariable("Fecha", DateTime.Now.ToString("dd MMMM yyyy"));
            t.SetVariable("Despachante", presupuesto.Despachante);

            if (presupuesto.Carpeta != null && presupuesto.Carpeta.Length > 0)
                t.SetVariable("NroCarpeta", presupuesto.Carpeta);
            else
                t.SetVariable("NroCarpeta", "--");

            t.AddBlock("Encabezado");
            t.SetVariable("Nombre", presupuesto.Cliente);
            t.SetVariable("VsReferencia", presupuesto.VuestraReferencia);

            t.AddBlock("DatosCliente");
            t.SetVariable("Observaciones", presupuesto.Descripcion);
            t.AddBlock("BlockObservaciones");

            foreach (SeguimientoPresuReferencias referencia in _presupuestoreferencias)
            {
                t.SetVariable("Referencia", referencia.Referencia);
                t.SetVariable("ReferenciaDescripcion", referencia.Descripcion);
                t.AddBlock("DatosReferencias");
            }

            CondicionVenta condicionVenta = SqlFactoryDA.getCondicionVentaDA().selectById(presupuesto.IdCondicionVenta);
            if (condicionVenta != null)
                t.SetVariable("CondicionVenta", condicionVenta.Codigo);
            else
                t.SetVariable("CondicionVenta", "---");

            Divisas divCostos = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
            if (divCostos != null)
            {
                if (divCostos.SimboloMoneda != null)
                {
                    t.SetVariable("MonedaCosto", divCostos.SimboloMoneda);
                }
                else
                {
                    t.SetVariable("MonedaCosto", divCostos.ISOMoneda);
                }
            }
            else
            {
                t.SetVariable("MonedaCosto", "");
            }

            // Every amount in this layout goes through C2 with this format: costs, adjustments,
            // bases, the rate, duties, concepts and totals.
            t.SetVariable("Costo", presupuesto.Costos.ToString("C2", numberFormatInfo));
            
            if (presupuesto.IdDivisaFlete != null)
            {
                Divisas divFletes = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisaFlete);
                if (divFletes != null)
                {
                    if (divFletes.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaFlete", divFletes.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaFlete", divFletes.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaFlete", "");
                }
            }
            else
            {
                t.SetVariable("MonedaFlete", "");
            }
            t.SetVariable("Flete", presupuesto.Flete.ToString("C2", numberFormatInfo));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas divSeguro = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasSeguro);
                if (divSeguro != null)
                {
                    if (divSeguro.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaSeguro", divSeguro.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaSeguro", divSeguro.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaSeguro", "");
                }
            }
            else
            {
                t.SetVariable("MonedaSeguro", "");
            }
            t.SetVariable("Seguro", presupuesto.Seguro.ToString("C2", numberFormatInfo));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas AjusteIncluirDaba = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
                if (AjusteIncluirDaba != null)
                {
                    if (AjusteIncluirDaba.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaAjusteIncluir", AjusteIncluirDaba.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaAjusteIncluir", AjusteIncluirDaba.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaAjusteIncluir", "");
                }
            }
            else
            {
                t.SetVariable("MonedaAjusteIncluir", "");
            }

            t.SetVariable("AjusteIncluir", presupuesto.AjusteIncluir.ToString("C2", numberFormatInfo));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas AjusteDeducirTexto = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
                if (AjusteDeducirTexto != null)
                {
                    if (AjusteDeducirTexto.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaAjusteDeducir", AjusteDeducirTexto.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaAjusteDeducir", AjusteDeducirTexto.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaAjusteDeducir", "");
                }
            }
            else
            {
                t.SetVariable("MonedaAjusteDeducir", "");
            }

            t.SetVariable("AjusteDeducir", presupuesto.AjusteDeducir.ToString("C2", numberFormatInfo));

           
            t.AddBlock("ValoresDespacho");
            t.SetVariable("MonedaBaseImponible", monedaDolar);
            t.SetVariable("BaseImponibleDolar", presupuesto.BaseImponible.ToString("C2", numberFormatInfo));
            t.SetVariable("MonedaBaseImponibleARS", monedaPesos);
            t.SetVariable("BaseImponiblePesos", (presupuesto.BaseImponible * presupuesto.TipoDeCambio).ToString("C2", numberFormatInfo));
            t.SetVariable("MonedaBaseIva", monedaDolar);
            t.SetVariable("BaseIva", presupuesto.BaseIva.ToString("C2", numberFormatInfo));
            t.SetVariable("MonedaBaseIvaARS", monedaPesos);
            t.SetVariable("BaseIvaPesos", (presupuesto.BaseIva * presupuesto.TipoDeCambio).ToString("C2", numberFormatInfo));
            // The rate is formatted as currency too, so 350.5 prints as 350,50.
            t.SetVariable("TipoCambioValue", presupuesto.TipoDeCambio.ToString("C2", numberFormatInfo));

            t.AddBlock("BaseImponible");

            decimal ValorD = 0;
            decimal ValorP = 0;
            decimal subtotalPesosAPagar = 0;
            decimal subtotalDolarAPagar = 0;

            decimal subtotalPesosACobrar = 0;
            decimal subtotalDolarACobrar = 0;
            decimal subtotalPesosAGarantizar = 0;
            decimal subtotalDolarAGarantizar = 0;

            foreach (SeguimientoPresuLiquidacion _liquid in _presupuestoliquidacion)
            {
                t.SetVariable("LiquidacionDescripcion", _liquid.Descripcion);
                ValorD = _liquid.Value;
                // Dollars and pesos are both printed with this format, but the subtotals are
                // summed on the decimal values, not on the formatted text.
                t.SetVariable("LiquidacionValorD", ValorD.ToString("C2", numberFormatInfo));
                ValorP = ValorD * presupuesto.TipoDeCambio;
                t.SetVariable("LiquidacionValorP", ValorP.ToString("C2", numberFormatInfo));
                t.SetVariable("LiquidacionTipo", _liquid.TipoLiquidacion);

                if (_liquid.TipoLiquidacion == "P")
                {
                    subtotalDolarAPagar += ValorD;
                    subtotalPesosAPagar += ValorP;
                }

                if (_liquid.TipoLiquidacion == "G")
                {
                    subtotalDolarAGarantizar += ValorD;
                    subtotalPesosAGarantizar += ValorP;
                }

                if (_liquid.TipoLiquidacion == "C")
                {
                    subtotalDolarACobrar += ValorD;
                    subtotalPesosACobrar += ValorP;
                }

                t.AddBlock("Liquidacion");
            }

            t.SetVariable("LiquidacionAPagarValorD", subtotalDolarAPagar.ToString("C2", numberFormatInfo));
            t.SetVariable("LiquidacionAPagarValorP", subtotalPesosAPagar.ToString("C2", numberFormatInfo));

            // The marker rule is unchanged: a positive dollar subtotal shows the section, and zero
            // or less hides it.
            if (subtotalDolarAPagar > 0)
            {
                t.SetVariable("VisibleLiqAPagar", "");
                t.SetVariable("FinVisibleLiqAPagar", "");

            }
            else
            {
                t.SetVariable("VisibleLiqAPagar", "<!--");
                t.SetVariable("FinVisibleLiqAPagar", "-->");

            }

            if (subtotalDolarACobrar > 0)
            {
                t.SetVariable("VisibleLiqACobrar", "");
                t.SetVariable("FinVisibleLiqACobrar", "");

            }
            else
            {
                t.SetVariable("VisibleLiqACobrar", "<!--");
                t.SetVariable("FinVisibleLiqACobrar", "-->");

            }


            t.SetVariable("LiquidacionACobrarValorD", subtotalDolarACobrar.ToString("C2", numberFormatInfo));
            t.SetVariable("LiquidacionACobrarValorP", subtotalPesosACobrar.ToString("C2", numberFormatInfo));

            if (subtotalDolarAGarantizar > 0)
            {
                t.SetVariable("VisibleLiqAGarantizar", "");
                t.SetVariable("FinVisibleLiqAGarantizar", "");

            }
            else
            {
                t.SetVariable("VisibleLiqAGarantizar", "<!--");
                t.SetVariable("FinVisibleLiqAGarantizar", "-->");

            }

            t.SetVariable("LiquidacionAGarantizarValorD", subtotalDolarAGarantizar.ToString("C2", numberFormatInfo));
            t.SetVariable("LiquidacionAGarantizarValorP", subtotalPesosAGarantizar.ToString("C2", numberFormatInfo));

            t.AddBlock("LiquidacionTotal");

            decimal subtotalGastoPesos = 0;
            decimal subTotalgastoPesosNoGravado = 0;
            decimal subTotalgastoPesosGravado = 0;
            decimal subTotalgastoPesosIva = 0;
            decimal Total = 0;
            decimal ValorNeto = 0;
            decimal Valor = 0;
            decimal ValorIva = 0;

            // Concept rows convert at the first rate for every amount, as in getHtmlMailFenrinex.
            foreach (SeguimientoPresuConceptos _presuporg in _presupuestoconceptos)
            {

                t.SetVariable("xxxCodigo", _presuporg.Conceptos);

                ValorNeto = _presuporg.ValorNetoP + _presuporg.ValorNetoD * presupuesto.TipoDeCambio;

                if (_presuporg.Gravado == 1)
                {
                    t.SetVariable("xxxValorNeto", ValorNeto.ToString("C2", numberFormatInfo));
                    t.SetVariable("xxxValorNoGravado", "");
                    subTotalgastoPesosGravado = subTotalgastoPesosGravado + ValorNeto;
                }
                else
                {
                    t.SetVariable("xxxValorNeto", "");
                    t.SetVariable("xxxValorNoGravado", ValorNeto.ToString("C2", numberFormatInfo));
                    subTotalgastoPesosNoGravado = subTotalgastoPesosNoGravado + ValorNeto;
                }

                Valor = _presuporg.ValorP + _presuporg.ValorD * presupuesto.TipoDeCambio;
                ValorIva = _presuporg.ValorIvaP + _presuporg.ValorIvaD * presupuesto.TipoDeCambio;

                t.SetVariable("xxxValorIva", ValorIva.ToString("C2", numberFormatInfo));
                t.SetVariable("xxxValorP", Valor.ToString("C2", numberFormatInfo));

                subtotalGastoPesos = subtotalGastoPesos + Valor;
                subTotalgastoPesosIva = subTotalgastoPesosIva + ValorIva;
                t.AddBlock("BlockGastos");
            }

            // The total is net (taxed plus untaxed) plus IVA, formatted like every other amount
            // here.
            Total = subTotalgastoPesosNoGravado + subTotalgastoPesosGravado + subTotalgastoPesosIva;
            t.SetVariable("TotalValorP", Total.ToString("C2", numberFormatInfo));

            t.AddBlock("GastosTotal");

            decimal subTotalPesos = PresupuestoBO.GetSubTotalPesos(_presupuestoconceptos);
            decimal subTotalDolar = PresupuestoBO.GetSubTotalDolar(_presupuestoconceptos, _presupuestoliquidacion);
            decimal subTotalGeneralPesos = PresupuestoBO.GetTotalPesos(_presupuestoconceptos, _presupuestoliquidacion, presupuesto.TipoDeCambio, presupuesto.TipoDeCambio2);

            // The summary figures use the same C2 format as the rows.
            t.SetVariable("LiquidacionTotalValorP", subtotalPesosAPagar.ToString("C2", numberFormatInfo));
            t.SetVariable("GastosTotalValorP", subtotalGastoPesos.ToString("C2", numberFormatInfo));
            t.SetVariable("GastosTotalValorP", subtotalGastoPesos.ToString("C2", numberFormatInfo));

            Establecimientos establecimiento = SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(presupuesto.CodigoEstablecimiento);
            if (establecimiento != null)
            {
                t.SetVariable("EmpresaNombreP", establecimiento.Razon_Social);
            }

            t.AddBlock("Sumas3");
            // The output path is the same one used by getHtmlMailProARMidavo1186 and
            // getHtmlMailFenrinex.
            t.GenerateOutputToFile(System.IO.Path.Combine(Configuracion.getAppPath(), "Presupuesto\\TemplatePresupuesto_ou2t.htm"));

            return File.ReadAllText(System.IO.Path.Combine(Configuracion.getAppPath(), "Presupuesto\\TemplatePresupuesto_ou2t.htm"));
        }



        /// <summary>
        /// Layout that adds the client's phone, fax and contact, and shows every expense row in
        /// both pesos and dollars. It sets no Despachante and adds no DatosCliente block.
        /// </summary>
        public static string getHtmlMailVelsarix(SeguimientoPresupuesto presupuesto,
                                      List<SeguimientoPresuConceptos> _presupuestoconceptos,
                                      List<SeguimientoPresuLiquidacion> _presupuestoliquidacion,
                                      List<SeguimientoPresuReferencias> _presupuestoreferencias,
                                      string fullPathTemplate)
        {
            string monedaPesos = getCodigoMoneda("PES");
            string monedaDolar = getCodigoMoneda("DOL");

            MiniTemplator t;
            t = new MiniTemplator();

            t.ReadTemplateFromFile(fullPathTemplate);
            // Only the date and folder number are set before the client lookup. The name and
            // reference come later.
            t.SetVariable("Fecha", DateTime.Now.ToString("dd MMMM yyyy"));

            if (presupuesto.Carpeta != null && presupuesto.Carpeta.Length > 0)
                t.SetVariable("NroCarpeta", presupuesto.Carpeta);
            else
                t.SetVariable("NroCarpeta", "--");

            // IdCliente is cast to decimal to fetch the agent. Phone, fax and contact are set only
            // when the agent exists, and each one only when its own field is not null.
            Alpha.Generica.Dao.Agentes agente = Alpha.Generica.Dao.AgentesDA.AgentesSelectById((decimal)presupuesto.IdCliente);
            
            if (agente != null)
            {
                if (agente.Telefonos != null)
                {
                    t.SetVariable("Telefono", agente.Telefonos);
                }
                if (agente.Faxes != null)
                {
                    t.SetVariable("Fax", agente.Faxes);
                }
                if (agente.Otros_Datos != null)
                {
                    t.SetVariable("Contacto", agente.Otros_Datos);
                }
                
            }

            // The name and reference are set before Encabezado here, so they belong to that block
            // rather than to a DatosCliente block.
            t.SetVariable("Nombre", presupuesto.Cliente);
            t.SetVariable("VsReferencia", presupuesto.VuestraReferencia);

            t.AddBlock("Encabezado");
            t.SetVariable("Observaciones", presupuesto.Descripcion);
            t.AddBlock("BlockObservaciones");

            foreach (SeguimientoPresuReferencias referencia in _presupuestoreferencias)
            {
                t.SetVariable("Referencia", referencia.Referencia);
                t.SetVariable("ReferenciaDescripcion", referencia.Descripcion);
                t.AddBlock("DatosReferencias");
            }

            // The sale condition and the currency labels follow the same rules as the other
            // layouts.
            CondicionVenta condicionVenta = SqlFactoryDA.getCondicionVentaDA().selectById(presupuesto.IdCondicionVenta);
            if (condicionVenta != null)
                t.SetVariable("CondicionVenta", condicionVenta.Codigo);
            else
                t.SetVariable("CondicionVenta", "---");

            Divisas divCostos = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
            if (divCostos != null)
            {
                if (divCostos.SimboloMoneda != null)
                {
                    t.SetVariable("MonedaCosto", divCostos.SimboloMoneda);
                }
                else
                {
                    t.SetVariable("MonedaCosto", divCostos.ISOMoneda);
                }
            }
            else
            {
                t.SetVariable("MonedaCosto", "");
            }

            t.SetVariable("Costo", presupuesto.Costos.ToString("F2"));
            if (presupuesto.IdDivisaFlete != null)
            {
                Divisas divFletes = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisaFlete);
                if (divFletes != null)
                {
                    if (divFletes.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaFlete", divFletes.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaFlete", divFletes.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaFlete", "");
                }
            }
            else
            {
                t.SetVariable("MonedaFlete", "");
            }
            t.SetVariable("Flete", presupuesto.Flete.ToString("F2"));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas divSeguro = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasSeguro);
                if (divSeguro != null)
                {
                    if (divSeguro.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaSeguro", divSeguro.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaSeguro", divSeguro.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaSeguro", "");
                }
            }
            else
            {
                t.SetVariable("MonedaSeguro", "");
            }
            t.SetVariable("Seguro", presupuesto.Seguro.ToString("F2"));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas AjusteIncluirDaba = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
                if (AjusteIncluirDaba != null)
                {
                    if (AjusteIncluirDaba.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaAjusteIncluir", AjusteIncluirDaba.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaAjusteIncluir", AjusteIncluirDaba.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaAjusteIncluir", "");
                }
            }
            else
            {
                t.SetVariable("MonedaAjusteIncluir", "");
            }

            t.SetVariable("AjusteIncluir", presupuesto.AjusteIncluir.ToString("F2"));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas AjusteDeducirTexto = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
                if (AjusteDeducirTexto != null)
                {
                    if (AjusteDeducirTexto.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaAjusteDeducir", AjusteDeducirTexto.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaAjusteDeducir", AjusteDeducirTexto.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaAjusteDeducir", "");
                }
            }
            else
            {
                t.SetVariable("MonedaAjusteDeducir", "");
            }

            t.SetVariable("AjusteDeducir", presupuesto.AjusteDeducir.ToString("F2"));

            // ValoresDespacho closes the costs section before the taxable bases are set.
            t.AddBlock("ValoresDespacho");
            t.SetVariable("MonedaBaseImponible", monedaDolar);
            t.SetVariable("BaseImponibleDolar", presupuesto.BaseImponible.ToString("F2"));
            t.SetVariable("MonedaBaseImponibleARS", monedaPesos);
            t.SetVariable("BaseImponiblePesos", (presupuesto.BaseImponible * presupuesto.TipoDeCambio).ToString("F2"));
            t.SetVariable("MonedaBaseIva", monedaDolar);
            t.SetVariable("BaseIva", presupuesto.BaseIva.ToString("F2"));

            t.SetVariable("MonedaBaseIvaARS", monedaPesos);
            t.SetVariable("BaseIvaPesos", (presupuesto.BaseIva * presupuesto.TipoDeCambio).ToString("F2"));
            // Only the first rate is printed, and it is the one used by both conversion directions
            // below.
            t.SetVariable("TipoCambioValue", presupuesto.TipoDeCambio.ToString("F2"));
            
            
            t.AddBlock("BaseImponible");

            decimal ValorD = 0;
            decimal ValorP = 0;
            decimal subtotalPesosAPagar = 0;
            decimal subtotalDolarAPagar = 0;

            decimal subtotalPesosACobrar = 0;
            decimal subtotalDolarACobrar = 0;
            decimal subtotalPesosAGarantizar = 0;
            decimal subtotalDolarAGarantizar = 0;

            // Duty rows are in dollars, converted at the first rate and subtotaled by type.
            foreach (SeguimientoPresuLiquidacion _liquid in _presupuestoliquidacion)
            {
                t.SetVariable("LiquidacionDescripcion", _liquid.Descripcion);
                ValorD = _liquid.Value;
                t.SetVariable("LiquidacionValorD", ValorD.ToString("F2"));
                ValorP = ValorD * presupuesto.TipoDeCambio;
                t.SetVariable("LiquidacionValorP", ValorP.ToString("F2"));
                t.SetVariable("LiquidacionTipo", _liquid.TipoLiquidacion);

                if (_liquid.TipoLiquidacion == "P")
                {
                    subtotalDolarAPagar += ValorD;
                    subtotalPesosAPagar += ValorP;
                }

                if (_liquid.TipoLiquidacion == "G")
                {
                    subtotalDolarAGarantizar += ValorD;
                    subtotalPesosAGarantizar += ValorP;
                }

                if (_liquid.TipoLiquidacion == "C")
                {
                    subtotalDolarACobrar += ValorD;
                    subtotalPesosACobrar += ValorP;
                }

                t.AddBlock("Liquidacion");
            }

            t.SetVariable("LiquidacionAPagarValorD", subtotalDolarAPagar.ToString("F2"));
            t.SetVariable("LiquidacionAPagarValorP", subtotalPesosAPagar.ToString("F2"));

            // A positive dollar subtotal shows its section, and zero or less turns it into an HTML
            // comment.
            if (subtotalDolarAPagar > 0)
            {
                t.SetVariable("VisibleLiqAPagar", "");
                t.SetVariable("FinVisibleLiqAPagar", "");

            }
            else
            {
                t.SetVariable("VisibleLiqAPagar", "<!--");
                t.SetVariable("FinVisibleLiqAPagar", "-->");

            }

            if (subtotalDolarACobrar > 0)
            {
                t.SetVariable("VisibleLiqACobrar", "");
                t.SetVariable("FinVisibleLiqACobrar", "");

            }
            else
            {
                t.SetVariable("VisibleLiqACobrar", "<!--");
                t.SetVariable("FinVisibleLiqACobrar", "-->");

            }


            t.SetVariable("LiquidacionACobrarValorD", subtotalDolarACobrar.ToString("F2"));
            t.SetVariable("LiquidacionACobrarValorP", subtotalPesosACobrar.ToString("F2"));

            if (subtotalDolarAGarantizar > 0)
            {
                t.SetVariable("VisibleLiqAGarantizar", "");
                t.SetVariable("FinVisibleLiqAGarantizar", "");

            }
            else
            {
                t.SetVariable("VisibleLiqAGarantizar", "<!--");
                t.SetVariable("FinVisibleLiqAGarantizar", "-->");

            }

            t.SetVariable("LiquidacionAGarantizarValorD", subtotalDolarAGarantizar.ToString("F2"));
            t.SetVariable("LiquidacionAGarantizarValorP", subtotalPesosAGarantizar.ToString("F2"));

            // LiquidacionTotal is added after every duty subtotal and marker has been set.
            t.AddBlock("LiquidacionTotal");

            // These are raw sums of the concepts' pesos and dollar amounts. Conversion happens
            // only when the totals are printed.
            decimal subtotalGastoPesos = 0;
            decimal subtotalGastoDolar = 0;
            foreach (SeguimientoPresuConceptos _presuporg in _presupuestoconceptos)
            {

                t.SetVariable("xxxCodigo", _presuporg.Conceptos);

                // A concept with a positive pesos amount is shown from pesos, and its dollar
                // column is that amount divided by the first rate, so ValorP 700 at rate 350 shows
                // 2.00. Otherwise the pesos column is ValorD times the rate. A first rate of zero
                // makes the division throw DivideByZeroException.
                if (_presuporg.ValorP > 0)
                {
                    t.SetVariable("xxxValorP", _presuporg.ValorP.ToString("F2"));
                    t.SetVariable("xxxValorD", (_presuporg.ValorP / presupuesto.TipoDeCambio).ToString("F2"));
                }
                else
                {
                    t.SetVariable("xxxValorP", (_presuporg.ValorD * presupuesto.TipoDeCambio).ToString("F2"));
                    t.SetVariable("xxxValorD", _presuporg.ValorD.ToString("F2"));
                }

                // Both raw amounts are summed whichever branch printed the row.
                subtotalGastoPesos = subtotalGastoPesos + _presuporg.ValorP;
                subtotalGastoDolar = subtotalGastoDolar + _presuporg.ValorD;

                t.AddBlock("BlockGastos");
            }

            // Each grand total adds the other currency converted at the first rate. A pesos sum of
            // 700, a dollar sum of 10 and a rate of 350 give 4200.00 in pesos and 12.00 in
            // dollars.
            t.SetVariable("TotalValorP", (subtotalGastoPesos + subtotalGastoDolar * presupuesto.TipoDeCambio).ToString("F2"));
            t.SetVariable("TotalValorD", (subtotalGastoDolar + subtotalGastoPesos / presupuesto.TipoDeCambio).ToString("F2"));
            t.AddBlock("GastosTotal");

            // De aca sacamos los importes
            decimal subTotalPesos = PresupuestoBO.GetSubTotalPesos(_presupuestoconceptos);
            decimal subTotalDolar = PresupuestoBO.GetSubTotalDolar(_presupuestoconceptos, _presupuestoliquidacion);
            decimal subTotalGeneralPesos = PresupuestoBO.GetTotalPesos(_presupuestoconceptos, _presupuestoliquidacion, presupuesto.TipoDeCambio, presupuesto.TipoDeCambio2);

            // The summary shows the to-pay duties in pesos.
            t.SetVariable("LiquidacionTotalValorP", subtotalPesosAPagar.ToString("F2"));
            t.SetVariable("GastosTotalValorP", subtotalGastoPesos.ToString("F2"));
            // GastosTotalValorP is set twice, and the second value, the converted grand total, is
            // the one the template ends up with.
            t.SetVariable("GastosTotalValorP", (subtotalGastoPesos + subtotalGastoDolar * presupuesto.TipoDeCambio).ToString("F2"));

            Establecimientos establecimiento = SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(presupuesto.CodigoEstablecimiento);
            if (establecimiento != null)
            {
                t.SetVariable("EmpresaNombreP", establecimiento.Razon_Social);
            }

            t.AddBlock("Sumas3");
            // The output is written under the application's Presupuesto folder and read back as
            // the result.
            t.GenerateOutputToFile(System.IO.Path.Combine(Configuracion.getAppPath(), "Presupuesto\\TemplatePresupuesto_ou2t.htm"));

            return File.ReadAllText(System.IO.Path.Combine(Configuracion.getAppPath(), "Presupuesto\\TemplatePresupuesto_ou2t.htm"));
        }


        /// <summary>
        /// Layout that works in pesos only. Concept rows print ValorNetoP, ValorIvaP and ValorP as
        /// stored, with no dollar conversion. No observations block and no company name are filled,
        /// and the output goes to the system temp folder.
        /// </summary>
        public static string getHtmlMailPeldevio(SeguimientoPresupuesto presupuesto,
                                      List<SeguimientoPresuConceptos> _presupuestoconceptos,
                                      List<SeguimientoPresuLiquidacion> _presupuestoliquidacion,
                                      List<SeguimientoPresuReferencias> _presupuestoreferencias,
                                      string fullPathTemplate)
        {
            string monedaPesos = getCodigoMoneda("PES");
            string monedaDolar = getCodigoMoneda("DOL");

            MiniTemplator t;
            t = new MiniTemplator();

            t.ReadTemplateFromFile(fullPathTemplate);
            t.SetVariable("Fecha", DateTime.Now.ToString("dd MMMM yyyy"));
            // The header takes the date, customs broker field and folder number, as in the generic
            // layout.
            t.SetVariable("Despachante", presupuesto.Despachante);

            if (presupuesto.Carpeta != null && presupuesto.Carpeta.Length > 0)
                t.SetVariable("NroCarpeta", presupuesto.Carpeta);
            else
                t.SetVariable("NroCarpeta", "--");

            t.AddBlock("Encabezado");
            t.SetVariable("Nombre", presupuesto.Cliente);
            t.SetVariable("VsReferencia", presupuesto.VuestraReferencia);

            // No observations block is added here, so DatosCliente is followed directly by the
            // references.
            t.AddBlock("DatosCliente");

            foreach (SeguimientoPresuReferencias referencia in _presupuestoreferencias)
            {
                t.SetVariable("Referencia", referencia.Referencia);
                t.SetVariable("ReferenciaDescripcion", referencia.Descripcion);
                t.AddBlock("DatosReferencias");
            }

            CondicionVenta condicionVenta = SqlFactoryDA.getCondicionVentaDA().selectById(presupuesto.IdCondicionVenta);
            if (condicionVenta != null)
                t.SetVariable("CondicionVenta", condicionVenta.Codigo);
            else
                t.SetVariable("CondicionVenta", "---");

            Divisas divCostos = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
            if (divCostos != null)
            {
                if (divCostos.SimboloMoneda != null)
                {
                    t.SetVariable("MonedaCosto", divCostos.SimboloMoneda);
                }
                else
                {
                    t.SetVariable("MonedaCosto", divCostos.ISOMoneda);
                }
            }
            else
            {
                t.SetVariable("MonedaCosto", "");
            }

            // Currency labels and amounts follow the same rules as the generic layout.
            t.SetVariable("Costo", presupuesto.Costos.ToString("F2"));
            if (presupuesto.IdDivisaFlete != null)
            {
                Divisas divFletes = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisaFlete);
                if (divFletes != null)
                {
                    if (divFletes.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaFlete", divFletes.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaFlete", divFletes.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaFlete", "");
                }
            }
            else
            {
                t.SetVariable("MonedaFlete", "");
            }
            t.SetVariable("Flete", presupuesto.Flete.ToString("F2"));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas divSeguro = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasSeguro);
                if (divSeguro != null)
                {
                    if (divSeguro.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaSeguro", divSeguro.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaSeguro", divSeguro.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaSeguro", "");
                }
            }
            else
            {
                t.SetVariable("MonedaSeguro", "");
            }
            t.SetVariable("Seguro", presupuesto.Seguro.ToString("F2"));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas AjusteIncluirDaba = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
                if (AjusteIncluirDaba != null)
                {
                    if (AjusteIncluirDaba.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaAjusteIncluir", AjusteIncluirDaba.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaAjusteIncluir", AjusteIncluirDaba.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaAjusteIncluir", "");
                }
            }
            else
            {
                t.SetVariable("MonedaAjusteIncluir", "");
            }

            t.SetVariable("AjusteIncluir", presupuesto.AjusteIncluir.ToString("F2"));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas AjusteDeducirTexto = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
                if (AjusteDeducirTexto != null)
                {
                    if (AjusteDeducirTexto.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaAjusteDeducir", AjusteDeducirTexto.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaAjusteDeducir", AjusteDeducirTexto.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaAjusteDeducir", "");
                }
            }
            else
            {
                t.SetVariable("MonedaAjusteDeducir", "");
            }

            t.SetVariable("AjusteDeducir", presupuesto.AjusteDeducir.ToString("F2"));


            t.AddBlock("ValoresDespacho");
            t.SetVariable("MonedaBaseImponible", monedaDolar);
            t.SetVariable("BaseImponibleDolar", presupuesto.BaseImponible.ToString("F2"));
            t.SetVariable("MonedaBaseImponibleARS", monedaPesos);
            t.SetVariable("BaseImponiblePesos", (presupuesto.BaseImponible * presupuesto.TipoDeCambio).ToString("F2"));
            t.SetVariable("MonedaBaseIva", monedaDolar);
            t.SetVariable("BaseIva", presupuesto.BaseIva.ToString("F2"));
            t.SetVariable("MonedaBaseIvaARS", monedaPesos);
            t.SetVariable("BaseIvaPesos", (presupuesto.BaseIva * presupuesto.TipoDeCambio).ToString("F2"));
            // Only the first rate is printed, because only the taxable bases and the duties are
            // converted.
            t.SetVariable("TipoCambioValue", presupuesto.TipoDeCambio.ToString("F2"));

            t.AddBlock("BaseImponible");

            decimal ValorD = 0;
            decimal ValorP = 0;
            decimal subtotalPesosAPagar = 0;
            decimal subtotalDolarAPagar = 0;

            decimal subtotalPesosACobrar = 0;
            decimal subtotalDolarACobrar = 0;
            decimal subtotalPesosAGarantizar = 0;
            decimal subtotalDolarAGarantizar = 0;

            // Duties are the one part of this layout that converts dollars, at the first rate.
            foreach (SeguimientoPresuLiquidacion _liquid in _presupuestoliquidacion)
            {
                t.SetVariable("LiquidacionDescripcion", _liquid.Descripcion);
                ValorD = _liquid.Value;
                t.SetVariable("LiquidacionValorD", ValorD.ToString("F2"));
                ValorP = ValorD * presupuesto.TipoDeCambio;
                t.SetVariable("LiquidacionValorP", ValorP.ToString("F2"));
                t.SetVariable("LiquidacionTipo", _liquid.TipoLiquidacion);

                if (_liquid.TipoLiquidacion == "P")
                {
                    subtotalDolarAPagar += ValorD;
                    subtotalPesosAPagar += ValorP;
                }

                if (_liquid.TipoLiquidacion == "G")
                {
                    subtotalDolarAGarantizar += ValorD;
                    subtotalPesosAGarantizar += ValorP;
                }

                if (_liquid.TipoLiquidacion == "C")
                {
                    subtotalDolarACobrar += ValorD;
                    subtotalPesosACobrar += ValorP;
                }

                t.AddBlock("Liquidacion");
            }

            t.SetVariable("LiquidacionAPagarValorD", subtotalDolarAPagar.ToString("F2"));
            t.SetVariable("LiquidacionAPagarValorP", subtotalPesosAPagar.ToString("F2"));

            if (subtotalDolarAPagar > 0)
            {
                t.SetVariable("VisibleLiqAPagar", "");
                t.SetVariable("FinVisibleLiqAPagar", "");

            }
            else
            {
                t.SetVariable("VisibleLiqAPagar", "<!--");
                t.SetVariable("FinVisibleLiqAPagar", "-->");

            }

            if (subtotalDolarACobrar > 0)
            {
                t.SetVariable("VisibleLiqACobrar", "");
                t.SetVariable("FinVisibleLiqACobrar", "");

            }
            else
            {
                t.SetVariable("VisibleLiqACobrar", "<!--");
                t.SetVariable("FinVisibleLiqACobrar", "-->");

            }


            t.SetVariable("LiquidacionACobrarValorD", subtotalDolarACobrar.ToString("F2"));
            t.SetVariable("LiquidacionACobrarValorP", subtotalPesosACobrar.ToString("F2"));

            if (subtotalDolarAGarantizar > 0)
            {
                t.SetVariable("VisibleLiqAGarantizar", "");
                t.SetVariable("FinVisibleLiqAGarantizar", "");

            }
            else
            {
                t.SetVariable("VisibleLiqAGarantizar", "<!--");
                t.SetVariable("FinVisibleLiqAGarantizar", "-->");

            }

            t.SetVariable("LiquidacionAGarantizarValorD", subtotalDolarAGarantizar.ToString("F2"));
            t.SetVariable("LiquidacionAGarantizarValorP", subtotalPesosAGarantizar.ToString("F2"));

            t.AddBlock("LiquidacionTotal");

            // These accumulators hold pesos only: the taxed net, the untaxed net, IVA and the row
            // totals.
            decimal subtotalGastoPesos = 0;
            decimal subtotalGastoPesosNoGravados = 0;
            decimal subtotalGastoPesosGravados = 0;
            decimal subtotalIva = 0;
            decimal Total = 0;
            foreach (SeguimientoPresuConceptos _presuporg in _presupuestoconceptos)
            {

                t.SetVariable("xxxCodigo", _presuporg.Conceptos);

                // Gravado 1 puts the stored pesos net in the taxed column, and anything else puts
                // it in the untaxed one. The concept's dollar fields are not read.
                if (_presuporg.Gravado == 1)
                {
                    t.SetVariable("xxxValorNeto", _presuporg.ValorNetoP.ToString("F2"));
                    t.SetVariable("xxxValorNoGravado", "");
                    subtotalGastoPesosGravados = subtotalGastoPesosGravados + _presuporg.ValorNetoP;
                }
                else
                {
                    t.SetVariable("xxxValorNeto", "");
                    t.SetVariable("xxxValorNoGravado", _presuporg.ValorNetoP.ToString("F2"));
                    subtotalGastoPesosNoGravados = subtotalGastoPesosNoGravados + _presuporg.ValorNetoP;
                }


                // IVA and the row total are printed from their pesos fields as stored.
                t.SetVariable("xxxValorIva", _presuporg.ValorIvaP.ToString("F2"));
                t.SetVariable("xxxValorP", _presuporg.ValorP.ToString("F2"));

                subtotalGastoPesos = subtotalGastoPesos + _presuporg.ValorP;
                subtotalIva = subtotalIva + _presuporg.ValorIvaP;

                t.AddBlock("BlockGastos");
            }

            // The total is the taxed net plus the untaxed net plus IVA, all in stored pesos.
            Total = subtotalGastoPesosNoGravados + subtotalGastoPesosGravados + subtotalIva;
            t.SetVariable("TotalValorP", Total.ToString("F2"));


            t.AddBlock("GastosTotal");

            decimal subTotalPesos = PresupuestoBO.GetSubTotalPesos(_presupuestoconceptos);
            decimal subTotalDolar = PresupuestoBO.GetSubTotalDolar(_presupuestoconceptos, _presupuestoliquidacion);
            decimal subTotalGeneralPesos = PresupuestoBO.GetTotalPesos(_presupuestoconceptos, _presupuestoliquidacion, presupuesto.TipoDeCambio, presupuesto.TipoDeCambio2);

            // The summary gets the to-pay duties converted at the first rate and the sum of stored
            // pesos row totals.
            t.SetVariable("LiquidacionTotalValorP", subtotalPesosAPagar.ToString("F2"));
            t.SetVariable("GastosTotalValorP", subtotalGastoPesos.ToString("F2"));

            t.AddBlock("Sumas3");

            // Path.GetTempPath gives the current user's temp folder, and the file name is the one
            // the other layouts use.
            string path = System.IO.Path.Combine(Path.GetTempPath(), "TemplatePresupuesto_ou2t.htm");
            t.GenerateOutputToFile(path);

            return File.ReadAllText(path);
        }

        /// <summary>
        /// Layout with an itemised list of operation data, a references section that can be hidden,
        /// a net duties total, and two expense lists. Concepts of category A go to
        /// BlockGeneralGastos and category B to BlockGastos. Each amount stays in its own currency
        /// instead of being converted. Bank transfer details are added when the quote asks for
        /// them.
        /// </summary>
        public static string getHtml7786_Taltenor(SeguimientoPresupuesto presupuesto,
                                      List<SeguimientoPresuConceptos> _presupuestoconceptos,
                                      List<SeguimientoPresuLiquidacion> _presupuestoliquidacion,
                                      List<SeguimientoPresuReferencias> _presupuestoreferencias,
                                      string fullPathTemplate)
        {
            string monedaPesos = getCodigoMoneda("PES");
            string monedaDolar = getCodigoMoneda("DOL");

            MiniTemplator t;
            t = new MiniTemplator();

            // The template is read before the date is built, since the rest of the method only
            // fills it.
            t.ReadTemplateFromFile(fullPathTemplate);

            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("es-MX");

            ci = new System.Globalization.CultureInfo("es-MX");
            // mes is the es-MX month name; it is written to the console and not used for the
            // printed date.
            string mes = DateTime.Now.ToString("MMMM", ci);
            System.Console.WriteLine(mes);

            // Get the TextInfo object to use its particular casing rules.
            System.Globalization.TextInfo textInfo = ci.TextInfo;

            // The day, the month name and the year all come from the current culture. The es-MX
            // TextInfo only capitalises the month, so a name like "marzo" prints as "Marzo".
            string fechaImpresion = DateTime.Now.ToString("dd") + " " + textInfo.ToTitleCase(DateTime.Now.ToString("MMMM")) + " " + DateTime.Now.ToString("yyyy");
            t.SetVariable("Fecha", fechaImpresion);
            t.SetVariable("Despachante", presupuesto.Despachante);

            if (presupuesto.Carpeta != null && presupuesto.Carpeta.Length > 0)
                t.SetVariable("NroCarpeta", presupuesto.Carpeta);
            else
                t.SetVariable("NroCarpeta", "--");

            // Encabezado receives the folder number with the "--" placeholder for a missing value.
            t.AddBlock("Encabezado");
            t.SetVariable("Nombre", presupuesto.Cliente);
            t.SetVariable("VsReferencia", presupuesto.VuestraReferencia);
            // From here on NroCarpeta holds the raw folder value without the placeholder, and that
            // is what any later block shows.
            t.SetVariable("NroCarpeta", presupuesto.Carpeta);

            // CUIT, contact and counterparty (VendedorComprador) are set for DatosCliente.
            t.SetVariable("CuitCliente", presupuesto.Cuit);
            t.SetVariable("ContactoCliente", presupuesto.Contacto);
            t.SetVariable("Proveedor", presupuesto.VendedorComprador);

            t.AddBlock("DatosCliente");

            // Each optional operation field adds one DatosDatos row with a fixed label and its
            // text. Null or empty fields add nothing, so the list has between zero and six rows.
            if (presupuesto.Mercaderia != null && presupuesto.Mercaderia != "")
            {
                t.SetVariable("Datos", "MERCADERIA");
                t.SetVariable("DatosDescripcion", presupuesto.Mercaderia);
                t.AddBlock("DatosDatos");
            }

            if (presupuesto.DatosTransporte != null && presupuesto.DatosTransporte != "")
            {
                t.SetVariable("Datos", "DOC. DE TRANSPORTE");
                t.SetVariable("DatosDescripcion", presupuesto.DatosTransporte);
                t.AddBlock("DatosDatos");
            }

            if (presupuesto.MedioTransporte != null && presupuesto.MedioTransporte != "")
            {
                t.SetVariable("Datos", "MEDIO DE TRANSPORTE");
                t.SetVariable("DatosDescripcion", presupuesto.MedioTransporte);
                t.AddBlock("DatosDatos");
            }

            if (presupuesto.Aduana != null && presupuesto.Aduana != "")
            {
                t.SetVariable("Datos", "ADUANA");
                t.SetVariable("DatosDescripcion", presupuesto.Aduana);
                t.AddBlock("DatosDatos");
            }

            if (presupuesto.Giro != null && presupuesto.Giro != "")
            {
                t.SetVariable("Datos", "GIRO");
                t.SetVariable("DatosDescripcion", presupuesto.Giro);
                t.AddBlock("DatosDatos");
            }

            // The arrival date is printed with the full month name in the current culture, and
            // only when FechaArribo has a value.
            if (presupuesto.FechaArribo != null)
            {
                t.SetVariable("Datos", "FECHA ARRIBO");
                t.SetVariable("DatosDescripcion", presupuesto.FechaArribo.Value.ToString("dd MMMM yyyy"));
                t.AddBlock("DatosDatos");
            }

            // With references, each one adds a row and the section's markers are empty. Without
            // them the markers make the section an HTML comment. VisibleDatosReferencia is added
            // in both cases.
            if (_presupuestoreferencias.Count > 0)
            {
                foreach (SeguimientoPresuReferencias referencia in _presupuestoreferencias)
                {
                    t.SetVariable("Referencia", referencia.Referencia);
                    t.SetVariable("ReferenciaDescripcion", referencia.Descripcion);
                    t.AddBlock("DatosReferencias");
                }

                t.SetVariable("VisibleReferencia", "");
                t.SetVariable("FinVisibleReferencia", "");

                t.AddBlock("VisibleDatosReferencia");
            }
            else
            {
                t.SetVariable("VisibleReferencia", "<!--");
                t.SetVariable("FinVisibleReferencia", "-->");
                t.AddBlock("VisibleDatosReferencia");

            }


            CondicionVenta condicionVenta = SqlFactoryDA.getCondicionVentaDA().selectById(presupuesto.IdCondicionVenta);
            if (condicionVenta != null)
                t.SetVariable("CondicionVenta", condicionVenta.Codigo);
            else
                t.SetVariable("CondicionVenta", "---");

            Divisas divCostos = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
            if (divCostos != null)
            {
                if (divCostos.SimboloMoneda != null)
                {
                    t.SetVariable("MonedaCosto", divCostos.SimboloMoneda);
                }
                else
                {
                    t.SetVariable("MonedaCosto", divCostos.ISOMoneda);
                }
            }
            else
            {
                t.SetVariable("MonedaCosto", "");
            }

            // The es-AR number format is used, with the decimal separator forced to a comma. The N
            // format uses the number separators and the culture's default two decimals, so 1234.5
            // prints as 1.234,50 where es-AR groups with a dot.
            System.Globalization.NumberFormatInfo numberFormatInfo = new System.Globalization.CultureInfo("es-AR").NumberFormat;
            numberFormatInfo.CurrencyGroupSeparator = ".";
            numberFormatInfo.NumberDecimalSeparator = ",";
            t.SetVariable("Costo", presupuesto.Costos.ToString("N", numberFormatInfo));

            if (presupuesto.IdDivisaFlete != null)
            {
                Divisas divFletes = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisaFlete);
                if (divFletes != null)
                {
                    if (divFletes.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaFlete", divFletes.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaFlete", divFletes.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaFlete", "");
                }
            }
            else
            {
                t.SetVariable("MonedaFlete", "");
            }
            t.SetVariable("Flete", presupuesto.Flete.ToString("N", numberFormatInfo));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas divSeguro = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasSeguro);
                if (divSeguro != null)
                {
                    if (divSeguro.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaSeguro", divSeguro.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaSeguro", divSeguro.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaSeguro", "");
                }
            }
            else
            {
                t.SetVariable("MonedaSeguro", "");
            }
            t.SetVariable("Seguro", presupuesto.Seguro.ToString("F2"));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas AjusteIncluirDaba = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
                if (AjusteIncluirDaba != null)
                {
                    if (AjusteIncluirDaba.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaAjusteIncluir", AjusteIncluirDaba.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaAjusteIncluir", AjusteIncluirDaba.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaAjusteIncluir", "");
                }
            }
            else
            {
                t.SetVariable("MonedaAjusteIncluir", "");
            }

            t.SetVariable("AjusteIncluir", presupuesto.AjusteIncluir.ToString("N", numberFormatInfo));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas AjusteDeducirTexto = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
                if (AjusteDeducirTexto != null)
                {
                    if (AjusteDeducirTexto.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaAjusteDeducir", AjusteDeducirTexto.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaAjusteDeducir", AjusteDeducirTexto.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaAjusteDeducir", "");
                }
            }
            else
            {
                t.SetVariable("MonedaAjusteDeducir", "");
            }

            t.SetVariable("AjusteDeducir", presupuesto.AjusteDeducir.ToString("N", numberFormatInfo));


            t.AddBlock("ValoresDespacho");
            // The taxable-base block and the rate are added only when the base is positive. With a
            // zero base neither is printed.
            if (presupuesto.BaseImponible > 0)
            {
                t.SetVariable("MonedaBaseImponible", monedaDolar);
                t.SetVariable("BaseImponibleDolar", presupuesto.BaseImponible.ToString("N", numberFormatInfo));
                t.SetVariable("MonedaBaseImponibleARS", monedaPesos);
                t.SetVariable("BaseImponiblePesos", (presupuesto.BaseImponible * presupuesto.TipoDeCambio).ToString("N", numberFormatInfo));
                t.SetVariable("MonedaBaseIva", monedaDolar);
                t.SetVariable("BaseIva", presupuesto.BaseIva.ToString("N", numberFormatInfo));
                t.SetVariable("MonedaBaseIvaARS", monedaPesos);
                t.SetVariable("BaseIvaPesos", (presupuesto.BaseIva * presupuesto.TipoDeCambio).ToString("N", numberFormatInfo));
                t.SetVariable("TipoCambioValue", presupuesto.TipoDeCambio.ToString("N", numberFormatInfo));
                t.AddBlock("BaseImponible");
            }

            decimal ValorD = 0;
            decimal ValorP = 0;
            decimal subtotalPesosAPagar = 0;
            decimal subtotalDolarAPagar = 0;

            decimal subtotalPesosACobrar = 0;
            decimal subtotalDolarACobrar = 0;
            decimal subtotalPesosAGarantizar = 0;
            decimal subtotalDolarAGarantizar = 0;

            // Duty rows are printed in N format, with dollars converted at the first rate and
            // subtotals by type.
            foreach (SeguimientoPresuLiquidacion _liquid in _presupuestoliquidacion)
            {
                t.SetVariable("LiquidacionDescripcion", _liquid.Descripcion);
                ValorD = _liquid.Value;
                t.SetVariable("LiquidacionValorD", ValorD.ToString("N", numberFormatInfo));
                ValorP = ValorD * presupuesto.TipoDeCambio;
                t.SetVariable("LiquidacionValorP", ValorP.ToString("N", numberFormatInfo));
                t.SetVariable("LiquidacionTipo", _liquid.TipoLiquidacion);

                if (_liquid.TipoLiquidacion == "P")
                {
                    subtotalDolarAPagar += ValorD;
                    subtotalPesosAPagar += ValorP;
                }

                if (_liquid.TipoLiquidacion == "G")
                {
                    subtotalDolarAGarantizar += ValorD;
                    subtotalPesosAGarantizar += ValorP;
                }

                if (_liquid.TipoLiquidacion == "C")
                {
                    subtotalDolarACobrar += ValorD;
                    subtotalPesosACobrar += ValorP;
                }

                t.AddBlock("Liquidacion");
            }

            //PGC
            t.SetVariable("TotalLiquidacionValorPGCD", (subtotalDolarAPagar + subtotalDolarAGarantizar - subtotalDolarACobrar).ToString("N", numberFormatInfo));
            // LiquidacionTotalPGC shows the dollar net just set, to pay plus to guarantee minus to
            // collect. P 500, G 200 and C 100 give 600,00.
            t.AddBlock("LiquidacionTotalPGC");

            decimal ValorNeto = 0;
            decimal Valor = 0;
            decimal ValorIva = 0;

            decimal xValorD = 0;
            decimal xValorP = 0;
            decimal ValorD2 = 0;
            decimal ValorP2 = 0;
            decimal SumaTotalConceptosPorPesos = 0;
            decimal SumaTotalConceptosPorDolares = 0;

            // SACAMOS LOS VALORES A
            foreach (SeguimientoPresuConceptos _presuporg in _presupuestoconceptos)
            {
                // The work values are cleared at the top of every pass, so nothing carries over
                // from the previous concept.
                xValorD = 0;
                xValorP = 0;
                ValorD2 = 0;
                ValorP2 = 0;

                // Only category A concepts enter this first pass. Category B goes to the second
                // pass, and any other category is printed in neither.
                if (_presuporg.CategoriaConcepto == "A")
                {
                    t.SetVariable("xxxGeneralCodigo", _presuporg.Conceptos);
                    if (_presuporg.IdTipoDeCambio == 1)
                        xValorD = presupuesto.TipoDeCambio;
                    if (_presuporg.IdTipoDeCambio == 2)
                        xValorD = presupuesto.TipoDeCambio2;

                    // Pesos 0 marks a dollar concept. Its ValorD plus ValorIvaD is shown
                    // unconverted in the dollar column with "-" in pesos, so ValorD 100 and
                    // ValorIvaD 21 show 121,00. Any other Pesos value takes the pesos branch,
                    // which uses ValorP plus ValorIvaP.
                    if (_presuporg.Pesos == 0)
                    {
                        ValorD = _presuporg.ValorD;
                        ValorD2 = _presuporg.ValorIvaD;
                        ValorP = ValorD + ValorD2;

                        SumaTotalConceptosPorDolares += ValorP;

                        t.SetVariable("xxxGeneralValorD", ValorP.ToString("N", numberFormatInfo));
                        t.SetVariable("xxxGeneralValorP", "-");
                        // The same net-plus-IVA figure goes into the taxed or the untaxed column
                        // depending on Gravado, and the other column stays blank.
                        if (_presuporg.Gravado == 1)
                        {
                            t.SetVariable("xxxGeneralValorNeto", ValorP.ToString("N", numberFormatInfo));
                            t.SetVariable("xxxGeneralValorNoGravado", "");
                        }
                        else
                        {
                            t.SetVariable("xxxGeneralValorNeto", "");
                            t.SetVariable("xxxGeneralValorNoGravado", ValorP.ToString("N", numberFormatInfo));
                        }
                    }
                    else
                    {
                        // In the pesos branch, ValorP plus ValorIvaP is added to the pesos sum and
                        // shown with "-" in the dollar column.
                        ValorNeto = _presuporg.ValorP;
                        ValorIva = _presuporg.ValorIvaP;
                        Valor = ValorNeto + ValorIva;

                        SumaTotalConceptosPorPesos += Valor;

                        t.SetVariable("xxxGeneralValorD", "-");
                        t.SetVariable("xxxGeneralValorP", Valor.ToString("N", numberFormatInfo));
                        if (_presuporg.Gravado == 1)
                        {
                            t.SetVariable("xxxGeneralValorNeto", Valor.ToString("N", numberFormatInfo));
                            t.SetVariable("xxxGeneralValorNoGravado", "");
                        }
                        else
                        {
                            t.SetVariable("xxxGeneralValorNeto", "");
                            t.SetVariable("xxxGeneralValorNoGravado", Valor.ToString("N", numberFormatInfo));
                        }

                    }
                    t.AddBlock("BlockGeneralGastos");
                }


            }

            // The category A totals stay in separate currencies, with no conversion between them.
            t.SetVariable("TotalGeneralValorD", (SumaTotalConceptosPorDolares).ToString("N", numberFormatInfo));
            t.SetVariable("TotalGeneralValorP", (SumaTotalConceptosPorPesos).ToString("N", numberFormatInfo));
            t.AddBlock("GastosGeneralTotal");

            // The category A sums are saved for the GastosGenerales variables before the
            // accumulators are reset for category B.
            decimal GastoGeneralesTotalValorP = SumaTotalConceptosPorPesos;
            decimal GastoGeneralesTotalValorD = SumaTotalConceptosPorDolares;

            SumaTotalConceptosPorDolares = 0;
            SumaTotalConceptosPorPesos = 0;
            // SACAMOS LOS VALORES B
            foreach (SeguimientoPresuConceptos _presuporg in _presupuestoconceptos)
            {
                xValorD = 0;
                xValorP = 0;
                ValorD2 = 0;
                ValorP2 = 0;

                // Only category B concepts are printed in this pass.
                if (_presuporg.CategoriaConcepto == "B")
                {
                    t.SetVariable("xxxCodigo", _presuporg.Conceptos);

                    // This pass tests Pesos 1 for pesos and treats every other value as dollars,
                    // the opposite default of the category A pass. The dollar figure here starts
                    // from ValorNetoD rather than ValorD.
                    if (_presuporg.Pesos == 1)
                    {

                        ValorNeto = _presuporg.ValorP;
                        ValorIva = _presuporg.ValorIvaP;
                        Valor = ValorNeto + ValorIva;

                        t.SetVariable("xxxValorD", "-");
                        t.SetVariable("xxxValorP", Valor.ToString("N", numberFormatInfo));
                        if (_presuporg.Gravado == 1)
                        {
                            t.SetVariable("xxxValorNeto", Valor.ToString("N", numberFormatInfo));
                            t.SetVariable("xxxValorNoGravado", "-");
                        }
                        else
                        {
                            t.SetVariable("xxxValorNeto", "-");
                            t.SetVariable("xxxValorNoGravado", Valor.ToString("N", numberFormatInfo));
                        }
                        SumaTotalConceptosPorPesos += Valor;

                    }
                    else
                    {// sumar Dolares

                        // The dollar branch prints ValorNetoD plus ValorIvaD unconverted, for
                        // example 100 and 21 as 121,00.
                        ValorD = _presuporg.ValorNetoD;
                        ValorD2 = _presuporg.ValorIvaD;
                        ValorP = ValorD + ValorD2;

                        if (_presuporg.Gravado == 1)
                        {
                            t.SetVariable("xxxValorNeto", ValorP.ToString("N", numberFormatInfo));
                            t.SetVariable("xxxValorNoGravado", "-");
                        }
                        else
                        {
                            t.SetVariable("xxxValorNeto", "-");
                            t.SetVariable("xxxValorNoGravado", ValorP.ToString("N", numberFormatInfo));
                        }

                        t.SetVariable("xxxValorD", ValorP.ToString("N", numberFormatInfo));
                        t.SetVariable("xxxValorP", "-");
                        // Category B rows put "-" in the empty column, where category A leaves it
                        // blank.
                        SumaTotalConceptosPorDolares += ValorP;
                    }
                    t.AddBlock("BlockGastos");
                }
            }

            // The category B totals are printed per currency, without conversion.
            t.SetVariable("TotalValorD", (SumaTotalConceptosPorDolares).ToString("N", numberFormatInfo));
            t.SetVariable("TotalValorP", (SumaTotalConceptosPorPesos).ToString("N", numberFormatInfo));
            t.AddBlock("GastosTotal");

            // Net duties in both currencies, computed as to pay plus to guarantee minus to
            // collect, dollars and pesos separately.
            t.SetVariable("LiquidacionTotalValorD", (subtotalDolarAPagar + subtotalDolarAGarantizar - subtotalDolarACobrar).ToString("N", numberFormatInfo));
            t.SetVariable("LiquidacionTotalValorP", (subtotalPesosAPagar + subtotalPesosAGarantizar - subtotalPesosACobrar).ToString("N", numberFormatInfo));

            // The summary repeats the category A totals saved earlier next to the category B
            // totals.
            t.SetVariable("GastosGeneralesTotalValorP", GastoGeneralesTotalValorP.ToString("N", numberFormatInfo));
            t.SetVariable("GastosGeneralesTotalValorD", GastoGeneralesTotalValorD.ToString("N", numberFormatInfo));

            t.SetVariable("GastosTotalValorP", SumaTotalConceptosPorPesos.ToString("N", numberFormatInfo));
            t.SetVariable("GastosTotalValorD", SumaTotalConceptosPorDolares.ToString("N", numberFormatInfo));
            // Sumas3 is added before the optional Transferencias block.
            t.AddBlock("Sumas3");


            // De aca sacamos los importes
            decimal subTotalPesos = PresupuestoBO.GetSubTotalPesos(_presupuestoconceptos);
            decimal subTotalDolar = PresupuestoBO.GetSubTotalDolar(_presupuestoconceptos, _presupuestoliquidacion);
            decimal subTotalGeneralPesos = PresupuestoBO.GetTotalPesos(_presupuestoconceptos, _presupuestoliquidacion, presupuesto.TipoDeCambio, presupuesto.TipoDeCambio2);

            // Bank transfer data is added only when the quote has a transfer request id, and the
            // rows are looked up by establishment code. Each row overwrites the same five
            // variables and the block is added once after the loop, so the last row's values are
            // the ones shown. With no rows, the block is added without these variables being set
            // here.
            if (presupuesto.IdDatosTransferenciaSolicitud != null)
            {
                List<V_DatosTransferenciaSolicitud> Transferencia = SqlFactoryDA.getV_DatosTransferenciaSolicitudDA().selectByCodigoEstablecimiento(presupuesto.CodigoEstablecimiento);
                foreach (V_DatosTransferenciaSolicitud datosTransferencia in Transferencia)
                {
                    t.SetVariable("CuitCuenta", datosTransferencia.CuitCuenta);
                    t.SetVariable("TitulaCuenta", datosTransferencia.TitularCuenta);
                    t.SetVariable("BancoNombre", datosTransferencia.BancoNombre);
                    t.SetVariable("BancoCC", datosTransferencia.BancoCC);
                    t.SetVariable("CBU", datosTransferencia.CBU);
                }
                t.AddBlock("Transferencias");
            }


            // The output goes to the temp folder under the shared file name and is read back.
            string path = System.IO.Path.Combine(Path.GetTempPath(), "TemplatePresupuesto_ou2t.htm");
            t.GenerateOutputToFile(path);

            return File.ReadAllText(path);
        }


        /// <summary>
        /// Layout with a single expense list in which dollar concepts are converted at their own
        /// rate into the pesos columns. The closing total counts every concept in pesos.
        /// </summary>
        public static string getHtml8633_Alritro(SeguimientoPresupuesto presupuesto,
                                      List<SeguimientoPresuConceptos> _presupuestoconceptos,
                                      List<SeguimientoPresuLiquidacion> _presupuestoliquidacion,
                                      List<SeguimientoPresuReferencias> _presupuestoreferencias,
                                      string fullPathTemplate)
        {
            string monedaPesos = getCodigoMoneda("PES");
            string monedaDolar = getCodigoMoneda("DOL");

            MiniTemplator t;
            t = new MiniTemplator();

            t.ReadTemplateFromFile(fullPathTemplate);
            // The header block is filled as in the generic layout.
            t.SetVariable("Fecha", DateTime.Now.ToString("dd MMMM yyyy"));
            t.SetVariable("Despachante", presupuesto.Despachante);

            if (presupuesto.Carpeta != null && presupuesto.Carpeta.Length > 0)
                t.SetVariable("NroCarpeta", presupuesto.Carpeta);
            else
                t.SetVariable("NroCarpeta", "--");

            t.AddBlock("Encabezado");
            t.SetVariable("Nombre", presupuesto.Cliente);
            t.SetVariable("VsReferencia", presupuesto.VuestraReferencia);

            // No observations block is added here either; the references follow the client data.
            t.AddBlock("DatosCliente");

            foreach (SeguimientoPresuReferencias referencia in _presupuestoreferencias)
            {
                t.SetVariable("Referencia", referencia.Referencia);
                t.SetVariable("ReferenciaDescripcion", referencia.Descripcion);
                t.AddBlock("DatosReferencias");
            }

            CondicionVenta condicionVenta = SqlFactoryDA.getCondicionVentaDA().selectById(presupuesto.IdCondicionVenta);
            if (condicionVenta != null)
                t.SetVariable("CondicionVenta", condicionVenta.Codigo);
            else
                t.SetVariable("CondicionVenta", "---");

            Divisas divCostos = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
            if (divCostos != null)
            {
                if (divCostos.SimboloMoneda != null)
                {
                    t.SetVariable("MonedaCosto", divCostos.SimboloMoneda);
                }
                else
                {
                    t.SetVariable("MonedaCosto", divCostos.ISOMoneda);
                }
            }
            else
            {
                t.SetVariable("MonedaCosto", "");
            }

            t.SetVariable("Costo", presupuesto.Costos.ToString("F2"));
            if (presupuesto.IdDivisaFlete != null)
            {
                Divisas divFletes = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisaFlete);
                if (divFletes != null)
                {
                    if (divFletes.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaFlete", divFletes.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaFlete", divFletes.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaFlete", "");
                }
            }
            else
            {
                t.SetVariable("MonedaFlete", "");
            }
            t.SetVariable("Flete", presupuesto.Flete.ToString("F2"));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas divSeguro = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasSeguro);
                if (divSeguro != null)
                {
                    if (divSeguro.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaSeguro", divSeguro.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaSeguro", divSeguro.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaSeguro", "");
                }
            }
            else
            {
                t.SetVariable("MonedaSeguro", "");
            }
            t.SetVariable("Seguro", presupuesto.Seguro.ToString("F2"));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas AjusteIncluirDaba = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
                if (AjusteIncluirDaba != null)
                {
                    if (AjusteIncluirDaba.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaAjusteIncluir", AjusteIncluirDaba.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaAjusteIncluir", AjusteIncluirDaba.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaAjusteIncluir", "");
                }
            }
            else
            {
                t.SetVariable("MonedaAjusteIncluir", "");
            }

            t.SetVariable("AjusteIncluir", presupuesto.AjusteIncluir.ToString("F2"));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas AjusteDeducirTexto = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
                if (AjusteDeducirTexto != null)
                {
                    if (AjusteDeducirTexto.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaAjusteDeducir", AjusteDeducirTexto.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaAjusteDeducir", AjusteDeducirTexto.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaAjusteDeducir", "");
                }
            }
            else
            {
                t.SetVariable("MonedaAjusteDeducir", "");
            }

            t.SetVariable("AjusteDeducir", presupuesto.AjusteDeducir.ToString("F2"));


            t.AddBlock("ValoresDespacho");
            t.SetVariable("MonedaBaseImponible", monedaDolar);
            t.SetVariable("BaseImponibleDolar", presupuesto.BaseImponible.ToString("F2"));
            t.SetVariable("MonedaBaseImponibleARS", monedaPesos);
            t.SetVariable("BaseImponiblePesos", (presupuesto.BaseImponible * presupuesto.TipoDeCambio).ToString("F2"));
            t.SetVariable("MonedaBaseIva", monedaDolar);
            t.SetVariable("BaseIva", presupuesto.BaseIva.ToString("F2"));
            t.SetVariable("MonedaBaseIvaARS", monedaPesos);
            t.SetVariable("BaseIvaPesos", (presupuesto.BaseIva * presupuesto.TipoDeCambio).ToString("F2"));
            t.SetVariable("TipoCambioValue", presupuesto.TipoDeCambio.ToString("F2"));

            t.AddBlock("BaseImponible");

            decimal ValorD = 0;
            decimal ValorP = 0;
            decimal subtotalPesosAPagar = 0;
            decimal subtotalDolarAPagar = 0;

            decimal subtotalPesosACobrar = 0;
            decimal subtotalDolarACobrar = 0;
            decimal subtotalPesosAGarantizar = 0;
            decimal subtotalDolarAGarantizar = 0;

            // Duty rows are in dollars, converted at the first rate and subtotaled by exact type.
            foreach (SeguimientoPresuLiquidacion _liquid in _presupuestoliquidacion)
            {
                t.SetVariable("LiquidacionDescripcion", _liquid.Descripcion);
                ValorD = _liquid.Value;
                t.SetVariable("LiquidacionValorD", ValorD.ToString("F2"));
                ValorP = ValorD * presupuesto.TipoDeCambio;
                t.SetVariable("LiquidacionValorP", ValorP.ToString("F2"));
                t.SetVariable("LiquidacionTipo", _liquid.TipoLiquidacion);

                if (_liquid.TipoLiquidacion == "P")
                {
                    subtotalDolarAPagar += ValorD;
                    subtotalPesosAPagar += ValorP;
                }

                if (_liquid.TipoLiquidacion == "G")
                {
                    subtotalDolarAGarantizar += ValorD;
                    subtotalPesosAGarantizar += ValorP;
                }

                if (_liquid.TipoLiquidacion == "C")
                {
                    subtotalDolarACobrar += ValorD;
                    subtotalPesosACobrar += ValorP;
                }

                t.AddBlock("Liquidacion");
            }

            t.SetVariable("LiquidacionAPagarValorD", subtotalDolarAPagar.ToString("F2"));
            t.SetVariable("LiquidacionAPagarValorP", subtotalPesosAPagar.ToString("F2"));

            if (subtotalDolarAPagar > 0)
            {
                t.SetVariable("VisibleLiqAPagar", "");
                t.SetVariable("FinVisibleLiqAPagar", "");

            }
            else
            {
                t.SetVariable("VisibleLiqAPagar", "<!--");
                t.SetVariable("FinVisibleLiqAPagar", "-->");

            }

            if (subtotalDolarACobrar > 0)
            {
                t.SetVariable("VisibleLiqACobrar", "");
                t.SetVariable("FinVisibleLiqACobrar", "");

            }
            else
            {
                t.SetVariable("VisibleLiqACobrar", "<!--");
                t.SetVariable("FinVisibleLiqACobrar", "-->");

            }


            t.SetVariable("LiquidacionACobrarValorD", subtotalDolarACobrar.ToString("F2"));
            t.SetVariable("LiquidacionACobrarValorP", subtotalPesosACobrar.ToString("F2"));

            if (subtotalDolarAGarantizar > 0)
            {
                t.SetVariable("VisibleLiqAGarantizar", "");
                t.SetVariable("FinVisibleLiqAGarantizar", "");

            }
            else
            {
                t.SetVariable("VisibleLiqAGarantizar", "<!--");
                t.SetVariable("FinVisibleLiqAGarantizar", "-->");

            }

            t.SetVariable("LiquidacionAGarantizarValorD", subtotalDolarAGarantizar.ToString("F2"));
            t.SetVariable("LiquidacionAGarantizarValorP", subtotalPesosAGarantizar.ToString("F2"));

            // LiquidacionTotal follows the duty subtotals and their markers.
            t.AddBlock("LiquidacionTotal");

            decimal Valor = 0;
            decimal xValorD = 0;
            decimal ValorD2 = 0;
            decimal ValorP2 = 0;
            // SumaTotalConceptosPorPesos gathers every concept in pesos, the dollar ones after
            // conversion.
            decimal SumaTotalConceptosPorPesos = 0;


            foreach (SeguimientoPresuConceptos _presuporg in _presupuestoconceptos)
            {
                // All six work values are reset at the top of each pass, so only the branch taken
                // adds to the total below.
                xValorD = 0;
                ValorD = 0;
                ValorD2 = 0;
                ValorP = 0;
                ValorP2 = 0;
                Valor = 0;

                // Asterisks are removed from the concept code before it is printed.
                t.SetVariable("xxxCodigo", _presuporg.Conceptos.Replace("*",""));

                // Pesos 0 marks a dollar concept. Its dollars plus dollar IVA are shown as they
                // are and converted at rate 1 or 2 according to IdTipoDeCambio. ValorD 100,
                // ValorIvaD 21 and a second rate of 360 give 121.00 and 43560.00. A rate id other
                // than 1 or 2 leaves the factor at 0 and the pesos figure at 0.00.
                if (_presuporg.Pesos == 0)
                {
                    if (_presuporg.IdTipoDeCambio == 1)
                    {
                        xValorD = presupuesto.TipoDeCambio;
                    }
                    if (_presuporg.IdTipoDeCambio == 2)
                    {
                        xValorD = presupuesto.TipoDeCambio2;
                    }

                    ValorD = _presuporg.ValorD;
                    ValorD2 = _presuporg.ValorIvaD;
                    ValorD = ValorD + ValorD2;

                    // The converted value fills the taxed or untaxed column and the pesos column.
                    Valor = ValorD * xValorD;

                    t.SetVariable("xxxValorD", ValorD.ToString("F2"));
                    
                    if (_presuporg.Gravado == 1)
                    {
                        t.SetVariable("xxxValorNeto", Valor.ToString("F2"));
                        t.SetVariable("xxxValorNoGravado", "");
                    }
                    else
                    {
                        t.SetVariable("xxxValorNeto", "");
                        t.SetVariable("xxxValorNoGravado", Valor.ToString("F2"));
                    }
                    t.SetVariable("xxxValorP", Valor.ToString("F2"));
                }
                else
                {
                    // A pesos concept shows ValorNetoP plus ValorIvaP, with an empty dollar
                    // column.
                    ValorP = _presuporg.ValorNetoP;
                    ValorP2 = _presuporg.ValorIvaP;
                    ValorP = ValorP + ValorP2;
                    t.SetVariable("xxxValorD", "");
                    if (_presuporg.Gravado == 1)
                    {
                        t.SetVariable("xxxValorNeto", ValorP.ToString("F2"));
                        t.SetVariable("xxxValorNoGravado", "");
                    }
                    else
                    {
                        t.SetVariable("xxxValorNeto", "");
                        t.SetVariable("xxxValorNoGravado", ValorP.ToString("F2"));
                    }

                    t.SetVariable("xxxValorP", ValorP.ToString("F2"));
                }

                t.AddBlock("BlockGastos");

                // Only one of the two terms is non-zero for a given concept: Valor for dollar
                // concepts and ValorP for pesos ones.
                SumaTotalConceptosPorPesos += Valor + ValorP;
            }

            // The total is printed in pesos with F2.
            t.SetVariable("TotalValorP", SumaTotalConceptosPorPesos.ToString("F2"));

            t.AddBlock("GastosTotal");

            // De aca sacamos los importes
            decimal subTotalPesos = PresupuestoBO.GetSubTotalPesos(_presupuestoconceptos);
            decimal subTotalDolar = PresupuestoBO.GetSubTotalDolar(_presupuestoconceptos, _presupuestoliquidacion);
            decimal subTotalGeneralPesos = PresupuestoBO.GetTotalPesos(_presupuestoconceptos, _presupuestoliquidacion, presupuesto.TipoDeCambio, presupuesto.TipoDeCambio2);


            // The summary shows the to-pay duties in pesos.
            t.SetVariable("LiquidacionTotalValorP", subtotalPesosAPagar.ToString("F2"));
            // An empty company name is printed when the establishment code matches no row.
            string nombreEstablecimiento = "";
            Establecimientos establecimiento = SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(presupuesto.CodigoEstablecimiento);
            if (establecimiento != null)
            {
                nombreEstablecimiento = establecimiento.Razon_Social;
            }
            t.SetVariable("NombreEmpresaTotales", nombreEstablecimiento);
            t.SetVariable("GastosTotalValorP", SumaTotalConceptosPorPesos.ToString("F2"));

            t.AddBlock("Sumas3");

            // The output goes to the temp folder under the shared file name.
            string path = System.IO.Path.Combine(Path.GetTempPath(), "TemplatePresupuesto_ou2t.htm");
            t.GenerateOutputToFile(path);

            return File.ReadAllText(path);
        }


        /// <summary>
        /// Older layout that works in pesos. It adds operation data (sub-regime, counterparty,
        /// arrival date, transport document), a separate exchange rate block, duties listed by code
        /// with one total converted at the first rate, and four summary blocks. It writes its
        /// output relative to the process's working directory.
        /// </summary>
        public static string getHtmlMailPeldevio_Old(SeguimientoPresupuesto presupuesto,
                                      List<SeguimientoPresuConceptos> _presupuestoconceptos,
                                      List<SeguimientoPresuLiquidacion> _presupuestoliquidacion,
                                      List<SeguimientoPresuReferencias> _presupuestoreferencias,
                                      string fullPathTemplate)
        {
            string monedaPesos = getCodigoMoneda("PES");
            string monedaDolar = getCodigoMoneda("DOL");

            MiniTemplator t;
            t = new MiniTemplator();

            t.ReadTemplateFromFile(fullPathTemplate);
            t.SetVariable("Fecha", DateTime.Now.ToString("dd MMMM yyyy"));
            t.SetVariable("Despachante", presupuesto.Despachante);

            if (presupuesto.Carpeta != null && presupuesto.Carpeta.Length > 0)
                t.SetVariable("NroCarpeta", presupuesto.Carpeta);
            else
                t.SetVariable("NroCarpeta", "--");


            t.AddBlock("Encabezado");
            t.SetVariable("Nombre", presupuesto.Cliente);

            // The quote's contact is printed in the Direccion field.
            t.SetVariable("Direccion", presupuesto.Contacto);

            t.SetVariable("VsReferencia", presupuesto.VuestraReferencia);

            // A null description prints as "-" in the Observacion field.
            if (presupuesto.Descripcion != null)
            {
                t.SetVariable("Observacion", presupuesto.Descripcion);
            }
            else
            {
                t.SetVariable("Observacion", "-");
            }
            t.AddBlock("DatosCliente");


            // A missing sale condition prints empty here, not "---".
            CondicionVenta condicionVenta = SqlFactoryDA.getCondicionVentaDA().selectById(presupuesto.IdCondicionVenta);
            if (condicionVenta != null)
            {
                t.SetVariable("CondicionVenta", condicionVenta.Codigo);
            }
            else
            {
                t.SetVariable("CondicionVenta", "");
            }

            // The sub-regime description is printed only when the id is set and a row is found;
            // otherwise the field is empty.
            if (presupuesto.IdSubRegimen != null)
            {
                subregimen subRegimen = subregimenDA.subregimenSelectById(presupuesto.IdSubRegimen);
                if (subRegimen != null)
                {
                    t.SetVariable("SubRegimenDescripcion", subRegimen.descripcion);
                }
                else
                {
                    t.SetVariable("SubRegimenDescripcion", "");
                }
            }
            else
            {
                t.SetVariable("SubRegimenDescripcion", "");
            }


            // A null counterparty prints empty.
            if (presupuesto.VendedorComprador != null)
            {
                t.SetVariable("VendedorComprador", presupuesto.VendedorComprador);
            }
            else
            {
                t.SetVariable("VendedorComprador", "");
            }


            // The arrival date is printed in numeric day/month/year form, and left empty when
            // null.
            if (presupuesto.FechaArribo != null)
            {
                t.SetVariable("FechaArribo", presupuesto.FechaArribo.Value.ToString("dd/MM/yyyy"));
            }
            else
            {
                t.SetVariable("FechaArribo", "");
            }

            // A null transport document prints empty.
            if (presupuesto.DatosTransporte != null)
            {
                t.SetVariable("DocumentoTransporte", presupuesto.DatosTransporte);
            }
            else
            {
                t.SetVariable("DocumentoTransporte", "");
            }

            // DatosOperacion is added after all five operation fields have been set.
            t.AddBlock("DatosOperacion");


            // Freight and insurance labels follow the usual rules: the symbol, then the ISO code,
            // then empty.
            if (presupuesto.IdDivisaFlete != null)
            {
                Divisas divFletes = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisaFlete);
                if (divFletes != null)
                {
                    if (divFletes.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaFlete", divFletes.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaFlete", divFletes.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaFlete", "");
                }
            }
            else
            {
                t.SetVariable("MonedaFlete", "");
            }
            t.SetVariable("Flete", presupuesto.Flete.ToString("F2"));



            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas divSeguro = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasSeguro);
                if (divSeguro != null)
                {
                    if (divSeguro.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaSeguro", divSeguro.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaSeguro", divSeguro.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaSeguro", "");
                }
            }
            else
            {
                t.SetVariable("MonedaSeguro", "");
            }
            t.SetVariable("Seguro", presupuesto.Seguro.ToString("F2"));

            if (presupuesto.IdDivisasSeguro != null)
            {
                // The cost currency is looked up with the costs currency id, and only when an
                // insurance currency is set.
                Divisas divCostos = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
                if (divCostos != null)
                {
                    if (divCostos.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaCosto", divCostos.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaCosto", divCostos.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaCosto", "");
                }
            }
            else
            {
                t.SetVariable("MonedaCosto", "");
            }


            t.SetVariable("Costo", presupuesto.Costos.ToString("F2"));

            // Both adjustments are labelled with the dollar code, whatever currency the quote
            // stores for them.
            t.SetVariable("MonedaAjusteIncluir", monedaDolar);
            t.SetVariable("AjusteIncluir", presupuesto.AjusteIncluir.ToString("F2"));
            t.SetVariable("MonedaAjusteDeducir", monedaDolar);
            t.SetVariable("AjusteDeducir", presupuesto.AjusteDeducir.ToString("F2"));

            t.AddBlock("ValoresDespacho");
            // The rate gets its own TipoCambio block, added before the taxable bases.
            t.SetVariable("TipoCambioValue", presupuesto.TipoDeCambio.ToString("F2"));
            t.AddBlock("TipoCambio");
            t.SetVariable("MonedaBaseImponible", monedaDolar);
            t.SetVariable("BaseImponibleDolar", presupuesto.BaseImponible.ToString("F2"));
            t.SetVariable("MonedaBaseImponibleARS", monedaPesos);
            t.SetVariable("BaseImponiblePesos", (presupuesto.BaseImponible * presupuesto.TipoDeCambio).ToString("F2"));
            t.SetVariable("MonedaBaseIva", monedaDolar);
            t.SetVariable("BaseIva", presupuesto.BaseIva.ToString("F2"));
            t.AddBlock("BaseImponible");

            // References are listed after the taxable bases in this layout.
            foreach (SeguimientoPresuReferencias referencia in _presupuestoreferencias)
            {
                t.SetVariable("Referencia", referencia.Referencia);
                t.SetVariable("ReferenciaDescripcion", referencia.Descripcion);
                t.AddBlock("DatosReferencias");
            }


            decimal subtotalGastoPesos = 0;
            decimal subtotalGastoDolar = 0;
            decimal subtotalGastoPesosNoGravados = 0;
            decimal subtotalGastoPesosGravados = 0;
            decimal Total = 0;
            decimal subtotalIva = 0;
            // Every concept prints its stored pesos values. Gravado only decides which subtotal
            // the net goes into, because rows here do not split the net into taxed and untaxed
            // columns.
            foreach (SeguimientoPresuConceptos _presuporg in _presupuestoconceptos)
            {

                t.SetVariable("xxxCodigo", _presuporg.Conceptos);
                t.SetVariable("xxxValorNeto", _presuporg.ValorNetoP.ToString("F2"));
                t.SetVariable("xxxValorIva", _presuporg.ValorIvaP.ToString("F2"));
                t.SetVariable("xxxValorP", _presuporg.ValorP.ToString("F2"));

                // The pesos row totals are summed separately from the net and IVA figures.
                subtotalGastoPesos = subtotalGastoPesos + _presuporg.ValorP;

                if (_presuporg.Gravado == 1)
                {
                    subtotalGastoPesosGravados = subtotalGastoPesosGravados + _presuporg.ValorNetoP;
                }
                else
                {
                    subtotalGastoPesosNoGravados = subtotalGastoPesosNoGravados + _presuporg.ValorNetoP;
                }

                subtotalIva = subtotalIva + _presuporg.ValorIvaP;

                t.AddBlock("BlockGastos");
            }

            // TotalNoGravado, TotalGravado and TotalValorIva are printed beside their sum,
            // TotalValorP.
            Total = subtotalGastoPesosNoGravados + subtotalGastoPesosGravados + subtotalIva;
            t.SetVariable("TotalNoGravado", subtotalGastoPesosNoGravados.ToString("F2"));
            t.SetVariable("TotalGravado", subtotalGastoPesosGravados.ToString("F2"));
            t.SetVariable("TotalValorIva", subtotalIva.ToString("F2"));
            t.SetVariable("TotalValorP", Total.ToString("F2"));

            t.AddBlock("GastosTotal");

            decimal masterValordLiqui = 0;
            decimal masterValorpLiqui = 0;
            // Duties are listed by code and description, and the dollar Value is placed in the
            // LiquidacionValorP variable.
            foreach (SeguimientoPresuLiquidacion _liquid in _presupuestoliquidacion)
            {
                t.SetVariable("LiquidacionCodigo", _liquid.Codigo);
                t.SetVariable("LiquidacionDescripcion", _liquid.Descripcion);
                t.SetVariable("LiquidacionValorP", _liquid.Value.ToString("F2"));

                masterValordLiqui = masterValordLiqui + _liquid.Value;
                t.AddBlock("Liquidacion");
            }

            t.SetVariable("LiquidacionTotalValord", masterValordLiqui.ToString("F2"));
            // The whole duty sum is converted once at the first rate. Values of 100 and 50 at rate
            // 10 print 150.00 and 1500.00.
            masterValorpLiqui = masterValordLiqui * presupuesto.TipoDeCambio;
            t.AddBlock("LiquidacionTotal");

            decimal subTotalPesos = PresupuestoBO.GetSubTotalPesos(_presupuestoconceptos);
            decimal subTotalDolar = PresupuestoBO.GetSubTotalDolar(_presupuestoconceptos, _presupuestoliquidacion);
            decimal subTotalGeneralPesos = PresupuestoBO.GetTotalPesos(_presupuestoconceptos, _presupuestoliquidacion, presupuesto.TipoDeCambio, presupuesto.TipoDeCambio2);

            // Sumas1 to Sumas4 each get a currency label and a figure, except Sumas4, which only
            // receives its label.
            t.SetVariable("MonedaSubTotalLiquidacion", monedaDolar);
            t.SetVariable("SubTotalLiquidacionSIM", masterValordLiqui.ToString("F2"));
            t.AddBlock("Sumas1");

            t.SetVariable("MonedaSubTotalLiquidacionPesos", monedaPesos);
            t.SetVariable("SubTotalLiquidacionSIMPesos", masterValorpLiqui.ToString("F2"));
            t.AddBlock("SumasLiquidacionPesos");

            t.SetVariable("MonedaTotalGastosDolares", monedaDolar);
            t.SetVariable("SubTotalGastosDolares", subtotalGastoDolar.ToString("F2"));
            t.AddBlock("Sumas2");

            t.SetVariable("MonedaSubTotalGastosPesos", monedaPesos);
            t.SetVariable("SubTotalGastosPesos", subtotalGastoPesos.ToString("F2"));
            t.AddBlock("Sumas3");

            t.SetVariable("MonedaTotalGeneralPesos", monedaPesos);
            t.AddBlock("Sumas4");

            // A relative path resolves against the process's current working directory, not the
            // application path that some other layouts use.
            t.GenerateOutputToFile("Presupuesto\\TemplatePresupuesto_ou2t.htm");

            return File.ReadAllText("Presupuesto\\TemplatePresupuesto_ou2t.htm");
        }

        /// <summary>
        /// The plainest layout. Concept rows show ValorP and ValorD as stored, with separate sums
        /// and no conversion or IVA split. Duties, their converted total and the four summary
        /// blocks follow, in the same order as getHtmlMailPeldevio_Old.
        /// </summary>
        public static string getHtmlMail(SeguimientoPresupuesto presupuesto,
                                      List<SeguimientoPresuConceptos> _presupuestoconceptos,
                                      List<SeguimientoPresuLiquidacion> _presupuestoliquidacion,
                                      List<SeguimientoPresuReferencias> _presupuestoreferencias,
                                      string fullPathTemplate)
        {
            string monedaPesos = getCodigoMoneda("PES");
            string monedaDolar = getCodigoMoneda("DOL");

            MiniTemplator t;
            t = new MiniTemplator();

            t.ReadTemplateFromFile(fullPathTemplate);
            t.SetVariable("Fecha", DateTime.Now.ToString("dd MMMM yyyy"));
            t.SetVariable("Despachante", presupuesto.Despachante);

            if (presupuesto.Carpeta != null && presupuesto.Carpeta.Length > 0)
                t.SetVariable("NroCarpeta", presupuesto.Carpeta);
            else
                t.SetVariable("NroCarpeta", "--");


            t.AddBlock("Encabezado");
            t.SetVariable("Nombre", presupuesto.Cliente);
            // The contact is printed as Direccion and a null description as "-", as in
            // getHtmlMailPeldevio_Old.
            t.SetVariable("Direccion", presupuesto.Contacto);
            t.SetVariable("VsReferencia", presupuesto.VuestraReferencia);

            if (presupuesto.Descripcion != null)
            {
                t.SetVariable("Observacion", presupuesto.Descripcion);
            }
            else
            {
                t.SetVariable("Observacion", "-");
            }
            t.AddBlock("DatosCliente");

            // The freight and insurance labels are looked up only when their ids are set.
            if (presupuesto.IdDivisaFlete != null)
            {
                Divisas divFletes = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisaFlete);
                if (divFletes != null)
                {
                    if (divFletes.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaFlete", divFletes.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaFlete", divFletes.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaFlete", "");
                }
            }
            else
            {
                t.SetVariable("MonedaFlete", "");
            }
            t.SetVariable("Flete", presupuesto.Flete.ToString("F2"));

            if (presupuesto.IdDivisasSeguro != null)
            {
                Divisas divSeguro = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasSeguro);
                if (divSeguro != null)
                {
                    if (divSeguro.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaSeguro", divSeguro.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaSeguro", divSeguro.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaSeguro", "");
                }
            }
            else
            {
                t.SetVariable("MonedaSeguro", "");
            }
            t.SetVariable("Seguro", presupuesto.Seguro.ToString("F2"));

            if (presupuesto.IdDivisasSeguro != null)
            {
                // As in the previous layout, MonedaCosto comes from the costs currency.
                Divisas divCostos = SqlFactoryDA.getDivisasDA().selectById(presupuesto.IdDivisasCostos);
                if (divCostos != null)
                {
                    if (divCostos.SimboloMoneda != null)
                    {
                        t.SetVariable("MonedaCosto", divCostos.SimboloMoneda);
                    }
                    else
                    {
                        t.SetVariable("MonedaCosto", divCostos.ISOMoneda);
                    }
                }
                else
                {
                    t.SetVariable("MonedaCosto", "");
                }
            }
            else
            {
                t.SetVariable("MonedaCosto", "");
            }


            t.SetVariable("Costo", presupuesto.Costos.ToString("F2"));

            // Both adjustments are labelled with the dollar code.
            t.SetVariable("MonedaAjusteIncluir", monedaDolar);
            t.SetVariable("AjusteIncluir", presupuesto.AjusteIncluir.ToString("F2"));
            t.SetVariable("MonedaAjusteDeducir", monedaDolar);
            t.SetVariable("AjusteDeducir", presupuesto.AjusteDeducir.ToString("F2"));

            // ValoresDespacho, then TipoCambio, then BaseImponible, each added after its own
            // variables.
            t.AddBlock("ValoresDespacho");
            t.SetVariable("TipoCambioValue", presupuesto.TipoDeCambio.ToString("F2"));
            t.AddBlock("TipoCambio");
            t.SetVariable("MonedaBaseImponible", monedaDolar);
            t.SetVariable("BaseImponibleDolar", presupuesto.BaseImponible.ToString("F2"));
            t.SetVariable("MonedaBaseImponibleARS", monedaPesos);
            t.SetVariable("BaseImponiblePesos", (presupuesto.BaseImponible * presupuesto.TipoDeCambio).ToString("F2"));
            t.SetVariable("MonedaBaseIva", monedaDolar);
            t.SetVariable("BaseIva", presupuesto.BaseIva.ToString("F2"));
            t.AddBlock("BaseImponible");

            // One DatosReferencias row per reference, and none for an empty list.
            foreach (SeguimientoPresuReferencias referencia in _presupuestoreferencias)
            {
                t.SetVariable("Referencia", referencia.Referencia);
                t.SetVariable("ReferenciaDescripcion", referencia.Descripcion);
                t.AddBlock("DatosReferencias");
            }


            // These hold the raw sums of the pesos and dollar columns, never converted into each
            // other.
            decimal masterValorp = 0;
            decimal masterValord = 0;
            foreach (SeguimientoPresuConceptos _presuporg in _presupuestoconceptos)
            {
                t.SetVariable("xxxCodigo", _presuporg.Conceptos);
                t.SetVariable("xxxValorP", _presuporg.ValorP.ToString("F2"));
                t.SetVariable("xxxValorD", _presuporg.ValorD.ToString("F2"));

                masterValorp = masterValorp + _presuporg.ValorP;
                masterValord = masterValord + _presuporg.ValorD;
                t.AddBlock("BlockGastos");
            }


            t.SetVariable("GastosTotalValorP", masterValorp.ToString("F2"));
            t.SetVariable("GastosTotalValorD", masterValord.ToString("F2"));
            t.AddBlock("GastosTotal");

            // The duty sum is kept in dollars and converted once after the loop.
            decimal masterValordLiqui = 0;
            decimal masterValorpLiqui = 0;
            foreach (SeguimientoPresuLiquidacion _liquid in _presupuestoliquidacion)
            {
                t.SetVariable("LiquidacionCodigo", _liquid.Codigo);
                t.SetVariable("LiquidacionDescripcion", _liquid.Descripcion);
                t.SetVariable("LiquidacionValorP", _liquid.Value.ToString("F2"));

                masterValordLiqui = masterValordLiqui + _liquid.Value;
                t.AddBlock("Liquidacion");
            }

            t.SetVariable("LiquidacionTotalValord", masterValordLiqui.ToString("F2"));
            // The pesos figure is the dollar duty sum times the first rate.
            masterValorpLiqui = masterValordLiqui * presupuesto.TipoDeCambio;
            t.AddBlock("LiquidacionTotal");

            decimal subTotalPesos = PresupuestoBO.GetSubTotalPesos(_presupuestoconceptos);
            decimal subTotalDolar = PresupuestoBO.GetSubTotalDolar(_presupuestoconceptos, _presupuestoliquidacion);
            decimal subTotalGeneralPesos = PresupuestoBO.GetTotalPesos(_presupuestoconceptos, _presupuestoliquidacion, presupuesto.TipoDeCambio, presupuesto.TipoDeCambio2);

            // Sumas1 carries the duty total in dollars, and SumasLiquidacionPesos the same total
            // in pesos.
            t.SetVariable("MonedaSubTotalLiquidacion", monedaDolar);
            t.SetVariable("SubTotalLiquidacionSIM", masterValordLiqui.ToString("F2"));
            t.AddBlock("Sumas1");

            t.SetVariable("MonedaSubTotalLiquidacionPesos", monedaPesos);
            t.SetVariable("SubTotalLiquidacionSIMPesos", masterValorpLiqui.ToString("F2"));
            t.AddBlock("SumasLiquidacionPesos");


            // Sumas2 and Sumas3 show the unconverted dollar and pesos concept sums.
            t.SetVariable("MonedaTotalGastosDolares", monedaDolar);
            t.SetVariable("SubTotalGastosDolares", masterValord.ToString("F2"));
            t.AddBlock("Sumas2");

            t.SetVariable("MonedaSubTotalGastosPesos", monedaPesos);
            t.SetVariable("SubTotalGastosPesos", masterValorp.ToString("F2"));
            t.AddBlock("Sumas3");

            t.SetVariable("MonedaTotalGeneralPesos", monedaPesos);
            t.AddBlock("Sumas4");

            // The output path is relative to the working directory and the same file is read back.
            t.GenerateOutputToFile("Presupuesto\\TemplatePresupuesto_ou2t.htm");

            return File.ReadAllText("Presupuesto\\TemplatePresupuesto_ou2t.htm");
        }


        /// <summary>
        /// Sends a quote's HTML to the client address on the quote, when the client's settings
        /// allow it. It returns true after a send. It returns false, with a message box, when the
        /// client's additional data is missing or has EnviarMailPresupuesto other than 1, and false
        /// after logging and showing any exception.
        /// </summary>
        public static bool sendMail(string msg, SeguimientoPresupuesto seguimientoPresupuesto)
        {
            try
            {
                string Email_From;
                string Email_To;
                string Subject;

                decimal _idCliente = Convert.ToDecimal(seguimientoPresupuesto.IdCliente);
                
                // The client's additional data decides both whether the mail may go out and which
                // extra CC lists apply.
                Alpha.Generica.Dao.AgenteDatosAdicionales datosAdicionalesAgente = Alpha.Generica.Dao.AgenteDatosAdicionalesDA.SelectFirstBy(_idCliente);
                if (datosAdicionalesAgente!=null)
                {
                    if (datosAdicionalesAgente.EnviarMailPresupuesto == 1)
                    {
                        SmtpClient smptp = null;

                        // UsarUnicaCuentaEmail 1 sends from the shared account in the global
                        // parameters. Any other value takes the sender, server, SSL flag, port and
                        // login from the user record returned by Factory.getUsuarios().
                        if (ParametrosDA.Parametro.UsarUnicaCuentaEmail == 1)
                        {
                            Email_From = ParametrosDA.Parametro.EmailFrom;

                            smptp = new SmtpClient(ParametrosDA.Parametro.SmtpServer);
                            smptp.EnableSsl = ParametrosDA.Parametro.SmtpEnableSsl == 1 ? true : false;
                            // The port is set only when SSL is on. Without SSL the client keeps
                            // the port SmtpClient starts with, which is 25 unless the application
                            // configuration sets another.
                            if (smptp.EnableSsl)
                            {
                                smptp.Port = ParametrosDA.Parametro.SmtpPuerto;
                            }
                            // Turning off default credentials makes the client send the
                            // NetworkCredential set next.
                            smptp.UseDefaultCredentials = false;
                            smptp.Credentials = new System.Net.NetworkCredential(
                                ParametrosDA.Parametro.SmtpUsuario,
                                ParametrosDA.Parametro.SmtpPasword);
                        }
                        else
                        {
                            Email_From = Alpha.Generica.Dao.Factory.getUsuarios().Email;

                            smptp = new SmtpClient(Alpha.Generica.Dao.Factory.getUsuarios().SmtpServer);
                            smptp.EnableSsl = Alpha.Generica.Dao.Factory.getUsuarios().SmtpEnableSsl == 1 ? true : false;
                            if (smptp.EnableSsl)
                            {
                                // In this branch both the SSL flag and the port come from the user.
                                smptp.Port = Alpha.Generica.Dao.Factory.getUsuarios().SmtpPuerto;
                            }
                            smptp.Credentials = new System.Net.NetworkCredential(
                                Alpha.Generica.Dao.Factory.getUsuarios().UsuarioSmtp,
                                Alpha.Generica.Dao.Factory.getUsuarios().PasswordSmtp);
                        }

                        // The quote's eMail goes in To, and the subject is the global EmailAsunto.
                        Email_To = seguimientoPresupuesto.eMail;
                        Subject = ParametrosDA.Parametro.EmailAsunto;

                        MailMessage mail = new MailMessage();

                        mail.From = new MailAddress(Email_From);

                        mail.To.Add(Email_To);
                        mail.Subject = Subject;

                        char[] Delimiters = { ';', ',', ' ' };
                        string[] MailsCopia = ParametrosDA.Parametro.MailsNotificaciones.Split(Delimiters);
                        foreach (string copiaTo in MailsCopia)
                        {
                            if (copiaTo.Trim().Length > 0)
                            {
                                if (Validation.isValidEmail(copiaTo))
                                {
                                    MailAddress copyTo = new MailAddress(copiaTo);
                                    mail.CC.Add(copyTo);
                                }
                            }
                        }

                        // When the client asks for it, every user in the sender's group with a
                        // valid address is copied, shown with the user's name.
                        if (datosAdicionalesAgente.EnviarMailPresupuestoGrupoUsuarios == 1)
                        {
                            List<Alpha.Generica.Dao.Usuarios> lista =
                                Alpha.Generica.Dao.UsuariosDA.SelectByGrupoid(
                                    Alpha.Generica.Dao.Factory.getUsuarios().Grupoid);
                            foreach (Alpha.Generica.Dao.Usuarios user in lista)
                            {
                                if (Validation.isValidEmail(user.Email))
                                {
                                    MailAddress copyTo = new MailAddress(user.Email, user.UsuarioNombre);
                                    mail.CC.Add(copyTo);
                                }
                            }
                        }

                        // The client's own list, ListaMailPresupuestoDefinidos, is split and
                        // filtered the same way as the global list.
                        if (datosAdicionalesAgente.EnvairMailPresupuestoDefinidos == 1)
                        {
                            char[] DelimitersDefinidos = { ';', ',', ' ' };
                            string[] MailsCopiaDefinidos = datosAdicionalesAgente.ListaMailPresupuestoDefinidos.Split(DelimitersDefinidos);
                            foreach (string copiaTo in MailsCopiaDefinidos)
                            {
                                if (copiaTo.Trim().Length > 0)
                                {
                                    if (Validation.isValidEmail(copiaTo))
                                    {
                                        MailAddress copyTo = new MailAddress(copiaTo);
                                        mail.CC.Add(copyTo);
                                    }
                                }
                            }
                        }

                        // The body is sent as a UTF-8 text/html alternate view. When an image
                        // tagged "Logo" exists, its bytes are attached as a JPEG linked resource
                        // with content id "imagen", which the HTML can reference as cid:imagen.
                        AlternateView avHtmlCont = AlternateView.CreateAlternateViewFromString(msg, Encoding.UTF8,
                            "text/html");
                        Imagenes imagen = ImagenesDA.SelectByTag("Logo");
                        if (imagen != null)
                        {
                            Stream fImg = new MemoryStream(imagen.Imagen);
                            LinkedResource LinkImg = new LinkedResource(fImg, "image/jpeg");
                            LinkImg.ContentId = "imagen";
                            avHtmlCont.LinkedResources.Add(LinkImg);
                        }
                        mail.AlternateViews.Add(avHtmlCont);

                        // Send blocks until the server accepts the message or throws. Any
                        // exception goes to the catch below.
                        smptp.Send(mail);

                        return true;
                    }
                    else
                    {
                        MessageBox.Show(
                            "La configuracion del cliente no permite enviar presupuestos.",
                            "Envio De Presupuesto",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show(
                            "El cliente seleccionado en el presupuesto ya no existe. No se podrá enviar el presupuesto.",
                            "Envio De Presupuesto",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return false;
                }
                
            }
            catch (Exception e)
            {
                // Any failure lands here, from an address MailAddress rejects to an SMTP error. It
                // is logged, shown to the user and reported as false.
                MyLog.getLog().Error("Error:"+e.Message);

                MessageBox.Show(e.Message,"MailPresupuestoAdapter->sendMail");
                return false;
            }
        }

        /// <summary>
        /// Sends HTML to an explicit address. The sender and login follow the shared-or-user
        /// account choice. The server, SSL flag and port always come from the global parameters,
        /// and the current user's group is always copied.
        /// </summary>
        public static bool sendMail(string msg, string eMailTo)
        {
            try
            {
                string Email_From;
                string Email_To;
                string Subject;
                
                // Only the sender address depends on UsarUnicaCuentaEmail at this point; the
                // credentials are chosen further down by the same test.
                if (ParametrosDA.Parametro.UsarUnicaCuentaEmail == 1)
                {
                    Email_From = ParametrosDA.Parametro.EmailFrom;
                }
                else
                {
                    Email_From = Alpha.Generica.Dao.Factory.getUsuarios().Email;
                }

                Email_To = eMailTo;
                Subject = ParametrosDA.Parametro.EmailAsunto;

                MailMessage mail = new MailMessage();

                mail.From = new MailAddress(Email_From);

                mail.To.Add(Email_To);
                mail.Subject = Subject;

                // The server comes from the global parameters in both account modes, and the port
                // is set only with SSL.
                SmtpClient smptp = new SmtpClient(ParametrosDA.Parametro.SmtpServer); 
                smptp.EnableSsl = ParametrosDA.Parametro.SmtpEnableSsl == 1 ? true : false; 
                if (smptp.EnableSsl)
                {
                    smptp.Port = ParametrosDA.Parametro.SmtpPuerto;
                }

                // The global notification list is split on semicolons, commas and spaces, skipping
                // empty pieces and invalid addresses.
                char[] Delimiters = { ';', ',', ' ' };
                string[] MailsCopia = ParametrosDA.Parametro.MailsNotificaciones.Split(Delimiters);
                foreach (string copiaTo in MailsCopia)
                {
                    if (copiaTo.Trim().Length > 0)
                    {
                        if (Validation.isValidEmail(copiaTo))
                        {
                            MailAddress copyTo = new MailAddress(copiaTo);
                            mail.CC.Add(copyTo);
                        }
                    }
                }

                // Every user in the current user's group who has a valid address is copied, with
                // no client flag to turn this off.
                List<Alpha.Generica.Dao.Usuarios> lista = Alpha.Generica.Dao.UsuariosDA.SelectByGrupoid(Alpha.Generica.Dao.Factory.getUsuarios().Grupoid);
                foreach (Alpha.Generica.Dao.Usuarios user in lista)
                {
                    if (Validation.isValidEmail(user.Email))
                    {
                        MailAddress copyTo = new MailAddress(user.Email,user.UsuarioNombre);
                        mail.CC.Add(copyTo);
                    }
                } 

                // The credentials match the account that supplied the sender.
                smptp.UseDefaultCredentials = false;
                if (ParametrosDA.Parametro.UsarUnicaCuentaEmail == 1)
                {
                    smptp.Credentials = new System.Net.NetworkCredential(ParametrosDA.Parametro.SmtpUsuario, ParametrosDA.Parametro.SmtpPasword);
                    
                }
                else
                {
                    smptp.Credentials = new System.Net.NetworkCredential(Alpha.Generica.Dao.Factory.getUsuarios().UsuarioSmtp, Alpha.Generica.Dao.Factory.getUsuarios().PasswordSmtp);
                }
                
                
                // The HTML view and the "Logo" image with content id "imagen" are built as in the
                // quote overload.
                AlternateView avHtmlCont = AlternateView.CreateAlternateViewFromString(msg, Encoding.UTF8, "text/html");
                Imagenes imagen = ImagenesDA.SelectByTag("Logo");
                if (imagen != null)
                {
                    Stream fImg = new MemoryStream(imagen.Imagen);
                    LinkedResource LinkImg = new LinkedResource(fImg, "image/jpeg");
                    LinkImg.ContentId = "imagen";
                    avHtmlCont.LinkedResources.Add(LinkImg);
                }
                mail.AlternateViews.Add(avHtmlCont);

                smptp.Send(mail);
                return true;
            }
            catch (Exception exc)
            {
                MyLog.getLog().Error("Error:" + exc.Message);
                MessageBox.Show(exc.Message, "MailPresupuestoAdapter->sendMail");
                return false;
            }
        }

        /// <summary>
        /// Variant that places the HTML directly in the body with IsBodyHtml and attaches no logo.
        /// It sets no port, so the client keeps the port SmtpClient starts with even when SSL is
        /// on.
        /// </summary>
        public static bool sendMail2(string msg, string eMailTo)
        {
            try
            {
                string Email_From;
                string Email_To;
                string Mail_Body;
                string Subject;

                if (ParametrosDA.Parametro.UsarUnicaCuentaEmail == 1)
                {
                    Email_From = ParametrosDA.Parametro.EmailFrom;
                }
                else
                {
                    Email_From = Alpha.Generica.Dao.Factory.getUsuarios().Email;
                }

                Email_To = eMailTo;
                Mail_Body = msg;
                Subject = ParametrosDA.Parametro.EmailAsunto;

                // The four-string constructor parses both addresses, so an invalid sender or
                // recipient throws here and the catch reports false.
                MailMessage mail = new MailMessage(Email_From, Email_To ,Subject, Mail_Body);

                SmtpClient smptp = new SmtpClient(ParametrosDA.Parametro.SmtpServer); 
                mail.IsBodyHtml = true;
                smptp.EnableSsl = ParametrosDA.Parametro.SmtpEnableSsl == 1 ? true : false; 

                // CCs come from the global list, split on semicolons, commas and spaces and
                // filtered by isValidEmail.
                char[] Delimiters = { ';', ',', ' ' };
                string[] MailsCopia = ParametrosDA.Parametro.MailsNotificaciones.Split(Delimiters);
                foreach (string copiaTo in MailsCopia)
                {
                    if (copiaTo.Trim().Length > 0)
                    {
                        if (Validation.isValidEmail(copiaTo))
                        {
                            MailAddress copyTo = new MailAddress(copiaTo);
                            mail.CC.Add(copyTo);
                        }
                    }
                }


                // Every user in the current user's group who has a valid address is copied.
                List<Alpha.Generica.Dao.Usuarios> lista = Alpha.Generica.Dao.UsuariosDA.SelectByGrupoid(Alpha.Generica.Dao.Factory.getUsuarios().Grupoid);
                foreach (Alpha.Generica.Dao.Usuarios user in lista)
                {
                    if (Validation.isValidEmail(user.Email))
                    {
                        MailAddress copyTo = new MailAddress(user.Email,user.UsuarioNombre);
                        mail.CC.Add(copyTo);
                    }
                }

                // The credentials follow the same account choice as the sender.
                smptp.UseDefaultCredentials = false;
                if (ParametrosDA.Parametro.UsarUnicaCuentaEmail == 1)
                {
                    smptp.Credentials = new System.Net.NetworkCredential(ParametrosDA.Parametro.SmtpUsuario, ParametrosDA.Parametro.SmtpPasword);
                    
                }
                else
                {
                    smptp.Credentials = new System.Net.NetworkCredential(Alpha.Generica.Dao.Factory.getUsuarios().UsuarioSmtp, Alpha.Generica.Dao.Factory.getUsuarios().PasswordSmtp);
                }

                smptp.Send(mail);
                return true;
            }
            catch (Exception exc)
            {
                MyLog.getLog().Error("Error:" + exc.Message);
                MessageBox.Show(exc.Message, "MailPresupuestoAdapter->sendMail");
                return false;
            }
        }
        
        /// <summary>
        /// Envia el mail de la tarea finalizada a las direcciones de notificacion indicadas
        /// </summary>
        /// <param name="tareas"></param>
        /// <param name="mailNotificacion"></param>
        /// <param name="Carpeta"></param>
        /// <returns></returns>
        public static bool sendMailNotificacion(Alpha.DAO.Seguimiento.ITareas tareas, string mailNotificacion, string Carpeta)
        {
            try
            {
                // The global sender, server and login are always used, whatever
                // UsarUnicaCuentaEmail says.
                string Email_From = ParametrosDA.Parametro.EmailFrom;

                MailMessage mail = new MailMessage();

                MailAddress addressFrom = new MailAddress(Email_From);
                mail.From = addressFrom;
                // With folder "C-10" and task "Cierre" the subject reads "[C-10] Tarea Finalizada:
                // [Cierre]". The task description becomes the body and is sent as HTML.
                mail.Subject = "[" + Carpeta + "] Tarea Finalizada: [" + tareas.Nombre + "]";
                mail.Body = tareas.Descripcion;

                //acumulacion de mail a notificar
                if (mailNotificacion != null)
                {
                    // A null list skips this loop. Every address goes to CC only, and the message
                    // gets no To address.
                    char[] Delimiters = { ';', ',', ' ' };
                    string[] MailsCopia = mailNotificacion.Split(Delimiters);
                    foreach (string copiaTo in MailsCopia)
                    {
                        if (copiaTo.Trim().Length > 0)
                        {
                            if (Validation.isValidEmail(copiaTo))
                            {
                                MailAddress copyTo = new MailAddress(copiaTo);
                                mail.CC.Add(copyTo);
                            }
                        }
                    }
                }

                SmtpClient smptp = new SmtpClient(ParametrosDA.Parametro.SmtpServer); 
                mail.IsBodyHtml = true;
                smptp.EnableSsl = ParametrosDA.Parametro.SmtpEnableSsl == 1 ? true : false; 
                smptp.UseDefaultCredentials = false;
                smptp.Credentials = new System.Net.NetworkCredential(ParametrosDA.Parametro.SmtpUsuario, ParametrosDA.Parametro.SmtpPasword);

                // Nothing is sent when no valid address was collected, and the method still
                // returns true. False only comes from an exception.
                if (mail.CC.Count > 0)
                    smptp.Send(mail);

                return true;
            }
            catch (Exception exc)
            {
                MyLog.getLog().Error("Error:" + exc.Message);
                MessageBox.Show(exc.Message, "MailPresupuestoAdapter->sendMailNotificacion");
                return false;
            }
        }

        /// <summary>
        /// Checks SMTP settings by sending a message with no body from the given address to itself,
        /// with a subject naming the user. It returns true only when Send completes, and false
        /// after logging and showing any error.
        /// </summary>
        public static bool sendMailTest(string user, string mailUser, string smtpServer, string smtpUser, string smtpPassUser, bool useSll, int portSll)
        {
            try
            {
                string Email_From = mailUser;
                string Email_To = mailUser;

                string Subject = "Test mail usuario: " + user;

                MailMessage mail = new MailMessage();

                mail.From = new MailAddress(Email_From);

                mail.To.Add(Email_To);
                mail.Subject = Subject;

                SmtpClient smptp = new SmtpClient(smtpServer);
                // SSL follows useSll, and the given port is applied only when SSL is on.
                smptp.EnableSsl = useSll == true ? true : false;
                if (smptp.EnableSsl)
                {
                    smptp.Port = portSll;
                }
                
                // The given SMTP user and password are used instead of the machine's default
                // credentials.
                smptp.UseDefaultCredentials = false;
                smptp.Credentials = new System.Net.NetworkCredential(smtpUser, smtpPassUser);

                smptp.Send(mail);

                return true;
            }
            catch (Exception exc)
            {
                MyLog.getLog().Error("Error:" + exc.Message);
                MessageBox.Show(exc.Message, "MailPresupuestoAdapter->sendMail");
                return false;
            }
        }

        /// <summary>
        /// Due-date alert for one task, sent through the due-date service account. It returns a
        /// LogSendMailTarea instead of throwing. Code 0 means the attempt went through, whether or
        /// not a message was sent. Code 1 means the service or alerts are disabled, or an argument
        /// was null. Code 2 covers other argument errors, 3 refused recipients, 4 other SMTP
        /// errors, and 5 anything else.
        /// </summary>
        public static LogSendMailTarea sendMailTareaNotificacionVencimiento(Alpha.DAO.Seguimiento.ITareas tareas, Boolean MailGlobales)
        {
            Alpha.DAO.Seguimiento.Entities.LogSendMailTarea logMail = new Alpha.DAO.Seguimiento.Entities.LogSendMailTarea();

            try
            {
                // Both switches must be 1. Otherwise nothing is built, and the log gets code 1
                // with task id -1.
                if (ParametrosDA.Parametro.UsarTareaSvcVencimiento == 1 && ParametrosDA.Parametro.SendAlertaTareasMails == 1)
                {
                    string Email_From = ParametrosDA.Parametro.EmailFromSvcVencimiento;

                    // Server, SSL flag and port come from the SvcVencimiento settings, and the
                    // port is applied only with SSL.
                    SmtpClient smptp = new SmtpClient(ParametrosDA.Parametro.SmtpServerSvcVencimiento);
                    smptp.EnableSsl = ParametrosDA.Parametro.SmtpEnableSslSvcVencimiento == 1 ? true : false;
                    if (smptp.EnableSsl)
                    {
                        smptp.Port = ParametrosDA.Parametro.SmtpPuertoSvcVencimiento;
                    }
                    smptp.UseDefaultCredentials = false;
                    smptp.Credentials = new System.Net.NetworkCredential(ParametrosDA.Parametro.SmtpUsuarioSvcVencimiento, ParametrosDA.Parametro.SmtpPasword);

                    MailMessage mail = new MailMessage();

                    MailAddress addressFrom = new MailAddress(Email_From);
                    mail.From = addressFrom;

                    // The subject has the task's folder and name in brackets, and the body is a
                    // small HTML page with folder, name and description on separate lines.
                    mail.Subject = "[" + tareas.Carpeta + "] Alerta Vencimiento: [" + tareas.Nombre + "]";
                    string Mail_Body = "<hml><body>" + tareas.Carpeta + "<br>" + tareas.Nombre + "<br>" + tareas.Descripcion + "<br><br> </body></html>";
                    mail.Body = Mail_Body;
                    //acumulacion de mail a notificar

                    if (MailGlobales)
                    {
                        // With MailGlobales, the global list and the users of the tracking
                        // record's group are copied. Without it, the client address below is the
                        // only possible recipient.
                        char[] Delimiters = { ';', ',', ' ' };
                        string[] MailsCopia = ParametrosDA.Parametro.MailsNotificaciones.Split(Delimiters);
                        foreach (string copiaTo in MailsCopia)
                        {
                            if (copiaTo.Trim().Length > 0)
                            {
                                if (Validation.isValidEmail(copiaTo))
                                {
                                    MailAddress copyTo = new MailAddress(copiaTo);
                                    mail.CC.Add(copyTo);
                                }
                            }
                        }

                        SeguimientoEstado1 seguimientoEstado = SeguimientoEstado1DA.SeguimientoEstado1SelectById(tareas.IdSeguimiento);
                        if (seguimientoEstado != null)
                        {
                            List<Alpha.Generica.Dao.Usuarios> lista = Alpha.Generica.Dao.UsuariosDA.SelectByGrupoid(seguimientoEstado.GrupoId);
                            foreach (Alpha.Generica.Dao.Usuarios user in lista)
                            {
                                if (Validation.isValidEmail(user.Email))
                                {
                                    MailAddress copyTo = new MailAddress(user.Email, user.UsuarioNombre);
                                    mail.CC.Add(copyTo);
                                }
                            }
                        }
                    }

                    // The client is reached through a chain: the tracking record, then the agent
                    // by IdCliente, then the agent's additional data by Generadorid. A missing
                    // link at any step means the client is not copied.
                    SeguimientoEstado1 segCliente = SeguimientoEstado1DA.SeguimientoEstado1SelectById(tareas.IdSeguimiento);
                    Agentes clienteSeg = null;
                    if (segCliente != null)
                    {
                        clienteSeg = AgentesDA.AgentesSelectById((decimal)segCliente.IdCliente);
                    }
                    AgenteDatosAdicionales clienteSegAdic = null;
                    if (clienteSeg != null)
                    {
                        clienteSegAdic = AgenteDatosAdicionalesDA.SelectByAgentes(clienteSeg.Generadorid);
                    }
                    if (clienteSegAdic != null)
                    {

                        // The client is copied only when its EnviaMailVencimientoTareas is 1 and
                        // the tracking address passes isValidEmail. The address is shown with the
                        // client's name.
                        if (ParametrosDA.Parametro.UsarTareaSvcVencimiento == 1 && clienteSegAdic.EnviaMailVencimientoTareas == 1)
                        {
                            if (segCliente.eMail.Trim().Length > 0)
                            {
                                if (Validation.isValidEmail(segCliente.eMail))
                                {
                                    MailAddress copyTo = new MailAddress(segCliente.eMail, segCliente.Cliente);
                                    mail.CC.Add(copyTo);
                                }
                            }
                        }
                    }
                    mail.IsBodyHtml = true;
                    // With no CC the message is not sent, and the result is still code 0, "OK".
                    if (mail.CC.Count > 0) smptp.Send(mail);

                    logMail.IdSeguimientoTarea = tareas.Id;
                    logMail.CodError = 0;
                    logMail.DescripcionError = "OK";
                    logMail.Exception = "OK";
                    logMail.DescripcionException = "OK";
                    MyLog.getLog().Debug(logMail.ToString());
                    return logMail;
                }
                else
                {
                    logMail.IdSeguimientoTarea = -1;
                    logMail.CodError = 1;
                    logMail.DescripcionError = "NO esta habilitado el uso de envio de mail de vencimiento de tareas";
                    logMail.Exception = "Error configuracion";
                    logMail.DescripcionException = "Error configuracion";
                    MyLog.getLog().Debug(logMail.ToString());
                    return logMail;
                }
            }
            catch (System.ArgumentNullException e)
            {
                // Catch order matters here. ArgumentNullException derives from ArgumentException,
                // and SmtpFailedRecipientsException from SmtpException, so the narrower handlers
                // must come first to keep their own codes. None of these handlers sets
                // IdSeguimientoTarea.
                logMail.CodError = 1;
                logMail.DescripcionError = "El parámetro from es null.  O bien, El parámetro recipient es null.";
                logMail.Exception = "System.ArgumentNullException"; 
                logMail.DescripcionException = e.Message; 
                MyLog.getLog().Error("Error:" + logMail.ToString());
                return logMail;
            }
            catch (System.ArgumentException e)
            {
                // Code 2 is for argument errors other than null, such as an address that
                // MailAddress rejects.
                logMail.CodError = 2;
                logMail.DescripcionError = "El parámetro from es System.String.Empty.  O bien, El parámetro recipient es System.String.Empty";
                logMail.Exception = "System.ArgumentException";
                logMail.DescripcionException = e.Message;
                MyLog.getLog().Error(logMail.ToString());
                return logMail;
            }
            catch (System.Net.Mail.SmtpFailedRecipientsException e)
            {
                // Code 3 means the server refused one or more of the recipients.
                logMail.CodError = 3;
                logMail.DescripcionError = "No se ha podido entregar el mensaje a uno o varios de los destinatarios de recipients.";
                logMail.Exception = "System.Net.Mail.SmtpFailedRecipientsException";
                logMail.DescripcionException = e.Message;
                MyLog.getLog().Error(logMail.ToString());
                return logMail;
            }
            catch (System.Net.Mail.SmtpException e)
            {
                // Code 4 is for any other SMTP failure: connection, authentication or timeout.
                logMail.CodError = 4;
                logMail.DescripcionError = "Se ha producido un error de conexión al servidor SMTP.  O bien, Se ha producido un error de autenticación.  O bien, Se ha agotado el tiempo de espera para la operación.";
                logMail.Exception = "System.Net.Mail.SmtpException";
                logMail.DescripcionException = e.Message;
                MyLog.getLog().Error(logMail.ToString());
                return logMail;
            }
            catch (System.Exception e)
            {
                // Code 5 catches everything else, such as a null reference reached while building
                // the recipients.
                logMail.CodError = 5;
                logMail.DescripcionError = "Exception";
                logMail.Exception = "Exception";
                logMail.DescripcionException = e.Message;
                MyLog.getLog().Error(logMail.ToString());
                return logMail;
            }
        }

        /// <summary>
        /// Variant of the due-date alert that sends only to the global notification list, placed in
        /// To instead of CC, and names the client in the subject. It runs only when
        /// UsarTareaSvcVencimiento and EnviarNotificaciones are both 1. Its result codes match
        /// sendMailTareaNotificacionVencimiento, with code 1 also used when notifications are off.
        /// </summary>
        public static LogSendMailTarea sendMailTareaNotificacionVencimientoXX(Alpha.DAO.Seguimiento.ITareas tareas, Boolean MailGlobales)
        {
            Alpha.DAO.Seguimiento.Entities.LogSendMailTarea logMail = new Alpha.DAO.Seguimiento.Entities.LogSendMailTarea();

            try
            {
                if (ParametrosDA.Parametro.UsarTareaSvcVencimiento == 1)
                {
                    if (ParametrosDA.Parametro.EnviarNotificaciones == 1)
                    {
                        // siempre utiliza la direccion del servicio de vencimiento de tareas
                        string Email_From = ParametrosDA.Parametro.EmailFromSvcVencimiento;
                        // The service's server, sender, user and SSL flag are logged at debug
                        // level before the client is built.
                        MyLog.getLog().Debug("ParametrosDA.Parametro.SmtpServerSvcVencimiento:" + ParametrosDA.Parametro.SmtpServerSvcVencimiento);
                        MyLog.getLog().Debug("ParametrosDA.Parametro.EmailFromSvcVencimiento: "+ParametrosDA.Parametro.EmailFromSvcVencimiento);
                        MyLog.getLog().Debug("ParametrosDA.Parametro.SmtpUsuarioSvcVencimiento: "+ParametrosDA.Parametro.SmtpUsuarioSvcVencimiento);
                        MyLog.getLog().Debug("ParametrosDA.Parametro.SmtpEnableSslSvcVencimiento: "+ParametrosDA.Parametro.SmtpEnableSslSvcVencimiento.ToString());

                        SmtpClient smptp = new SmtpClient(ParametrosDA.Parametro.SmtpServerSvcVencimiento);
                        smptp.EnableSsl = ParametrosDA.Parametro.SmtpEnableSslSvcVencimiento == 1 ? true : false;

                        if (smptp.EnableSsl)
                        {
                            smptp.Port = ParametrosDA.Parametro.SmtpPuertoSvcVencimiento;
                        }
                        smptp.UseDefaultCredentials = false;
                        smptp.Credentials = new System.Net.NetworkCredential(ParametrosDA.Parametro.SmtpUsuarioSvcVencimiento, ParametrosDA.Parametro.SmtpPasword);

                        MailMessage mail = new MailMessage();

                        MailAddress addressFrom = new MailAddress(Email_From);
                        mail.From = addressFrom;
                        MyLog.getLog().Debug("Email.From =" + (addressFrom == null ? null : addressFrom.ToString()));
                        //Agrego Seguimiento y cliente
                        SeguimientoEstado1 seg = SeguimientoEstado1DA.SeguimientoEstado1SelectById(tareas.IdSeguimiento);

                        string subj = "[Seguimiento] - [" + tareas.Carpeta + "] Alerta Vencimiento: [" + tareas.Nombre + "] ";
                        // The client name is appended only when the tracking record exists, for
                        // example "[Seguimiento] - [C-10] Alerta Vencimiento: [Cierre]
                        // [Cliente:X]".
                        if (seg != null) subj = subj + " [Cliente:" + seg.Cliente + "]";

                        mail.Subject = subj;
                        MyLog.getLog().Debug("subj: "+ subj);
                        // The deadline is FechaFin's default string form in the current culture,
                        // or empty when FechaFin is null.
                        string fechaLimite = tareas.FechaFin != null ? tareas.FechaFin.Value.ToString() : "";
                        string Mail_Body = "<hml><body>" + tareas.Carpeta + "<br>" + tareas.Nombre + "<br>" + tareas.Descripcion+ "<br>" + fechaLimite + "<br> </body></html>";
                        MyLog.getLog().Debug("body: " + Mail_Body);
                        mail.Body = Mail_Body;

                        // Global addresses go to To here, split on semicolons, commas and spaces,
                        // with empty pieces and invalid addresses skipped.
                        char[] Delimiters = { ';', ',', ' ' };
                        string[] MailsCopia = ParametrosDA.Parametro.MailsNotificaciones.Split(Delimiters);
                        foreach (string copiaTo in MailsCopia)
                        {
                            if (copiaTo.Trim().Length > 0)
                            {
                                if (Validation.isValidEmail(copiaTo))
                                {
                                    MyLog.getLog().Debug("to =" + copiaTo);
                                    MailAddress copyTo = new MailAddress(copiaTo);
                                    mail.To.Add(copyTo);
                                }
                            }
                        }

                        mail.IsBodyHtml = true;
                        // The message goes out only with at least one To address, and the log
                        // reports code 0 either way.
                        if (mail.To.Count > 0)
                        {
                            MyLog.getLog().Debug("Email.To.Count=" + mail.To.Count.ToString());
                            smptp.Send(mail);
                        }


                        logMail.IdSeguimientoTarea = tareas.Id;
                        logMail.CodError = 0;
                        logMail.DescripcionError = "OK";
                        logMail.Exception = "OK";
                        logMail.DescripcionException = "OK";
                        MyLog.getLog().Debug(logMail.ToString());
                        return logMail;
                    }
                    else
                    {
                        // With notifications turned off, the log gets code 1 and task id -1, and
                        // the same sentence is used for all three text fields.
                        logMail.IdSeguimientoTarea = -1;
                        logMail.CodError = 1;
                        logMail.DescripcionError = "NO esta habilitado el envio de notificaciones a direcciones fijas.";
                        logMail.Exception = "NO esta habilitado el envio de notificaciones a direcciones fijas.";
                        logMail.DescripcionException = "NO esta habilitado el envio de notificaciones a direcciones fijas.";
                        MyLog.getLog().Debug(logMail.ToString());
                        return logMail;
                    }

                    
                }
                else
                {
                    logMail.IdSeguimientoTarea = -1;
                    logMail.CodError = 1;
                    logMail.DescripcionError = "NO esta habilitado el uso de envio de mail de vencimiento de tareas";
                    logMail.Exception = "Error configuracion";
                    logMail.DescripcionException = "Error configuracion";
                    MyLog.getLog().Debug(logMail.ToString());
                    return logMail;
                }
            }
            catch (System.ArgumentNullException e)
            {
                logMail.CodError = 1;
                logMail.DescripcionError = "El parámetro from es null.  O bien, El parámetro recipient es null.";
                logMail.Exception = "System.ArgumentNullException";
                logMail.DescripcionException = e.Message;
                MyLog.getLog().Error("Error:" + logMail.ToString());
                return logMail;
            }
            catch (System.ArgumentException e)
            {
                logMail.CodError = 2;
                logMail.DescripcionError = "El parámetro from es System.String.Empty.  O bien, El parámetro recipient es System.String.Empty";
                logMail.Exception = "System.ArgumentException";
                logMail.DescripcionException = e.Message;
                MyLog.getLog().Error(logMail.ToString());
                return logMail;
            }
            catch (System.Net.Mail.SmtpFailedRecipientsException e)
            {
                logMail.CodError = 3;
                logMail.DescripcionError = "No se ha podido entregar el mensaje a uno o varios de los destinatarios de recipients.";
                logMail.Exception = "System.Net.Mail.SmtpFailedRecipientsException";
                logMail.DescripcionException = e.Message;
                MyLog.getLog().Error(logMail.ToString());
                return logMail;
            }
            catch (System.Net.Mail.SmtpException e)
            {
                logMail.CodError = 4;
                logMail.DescripcionError = "Se ha producido un error de conexión al servidor SMTP.  O bien, Se ha producido un error de autenticación.  O bien, Se ha agotado el tiempo de espera para la operación.";
                logMail.Exception = "System.Net.Mail.SmtpException";
                logMail.DescripcionException = e.Message;
                MyLog.getLog().Error(logMail.ToString());
                return logMail;
            }
            catch (System.Exception e)
            {
                logMail.CodError = 5;
                logMail.DescripcionError = "Exception";
                logMail.Exception = "Exception";
                logMail.DescripcionException = e.Message;
                MyLog.getLog().Error(logMail.ToString());
                return logMail;
            }
        }

        /// <summary>
        /// Sends one daily summary, with an HTML body built by the caller, to the global
        /// notification list as To recipients. Without MailGlobales no recipient is added and
        /// nothing is sent, though the result is still code 0.
        /// </summary>
        public static LogSendMailTarea sendMailResumenDeTareaNotificacionVencimiento(string body, Boolean MailGlobales)
        {
            Alpha.DAO.Seguimiento.Entities.LogSendMailTarea logMail = new Alpha.DAO.Seguimiento.Entities.LogSendMailTarea();

            try
            {

                // It runs under the same two switches as the single-task alert, and code 1 with
                // task id -1 when either one is off.
                if (ParametrosDA.Parametro.UsarTareaSvcVencimiento == 1 && ParametrosDA.Parametro.SendAlertaTareasMails == 1)
                {
                    string Email_From = ParametrosDA.Parametro.EmailFromSvcVencimiento;

                    SmtpClient smptp = new SmtpClient(ParametrosDA.Parametro.SmtpServerSvcVencimiento);

                    smptp.EnableSsl = ParametrosDA.Parametro.SmtpEnableSslSvcVencimiento == 1 ? true : false;
                    if (smptp.EnableSsl)
                    {
                        smptp.Port = ParametrosDA.Parametro.SmtpPuertoSvcVencimiento;
                    }
                    smptp.UseDefaultCredentials = false;
                    smptp.Credentials = new System.Net.NetworkCredential(ParametrosDA.Parametro.SmtpUsuarioSvcVencimiento, ParametrosDA.Parametro.SmtpPasword);

                    MailMessage mail = new MailMessage();

                    MailAddress addressFrom = new MailAddress(Email_From);
                    mail.From = addressFrom;

                    // The subject ends with the current date and time in the current culture's
                    // default format.
                    mail.Subject = "[Seguimiento] Resumen diario de alertas de tareas con fecha limite " + DateTime.Now.ToString();
                    mail.Body = body;


                    if (MailGlobales)
                    {
                        char[] Delimiters = { ';', ',', ' ' };
                        string[] MailsCopia = ParametrosDA.Parametro.MailsNotificaciones.Split(Delimiters);
                        foreach (string copiaTo in MailsCopia)
                        {
                            if (copiaTo.Trim().Length > 0)
                            {
                                if (Validation.isValidEmail(copiaTo))
                                {
                                    MailAddress copyTo = new MailAddress(copiaTo);
                                    mail.To.Add(copyTo);
                                }
                            }
                        }
                    }

                    mail.IsBodyHtml = true;
                    // The message is sent only with at least one To address. The error codes in
                    // the catches match the single-task alert.
                    if (mail.To.Count > 0) smptp.Send(mail);

                    logMail.IdSeguimientoTarea = 10;
                    logMail.CodError = 0;
                    logMail.DescripcionError = "OK";
                    logMail.Exception = "OK";
                    logMail.DescripcionException = "OK";
                    MyLog.getLog().Debug(logMail.ToString());
                    return logMail;
                }
                else
                {
                    logMail.IdSeguimientoTarea = -1;
                    logMail.CodError = 1;
                    logMail.DescripcionError = "NO esta habilitado el uso de envio de mail de vencimiento de tareas";
                    logMail.Exception = "Error configuracion";
                    logMail.DescripcionException = "Error configuracion";
                    MyLog.getLog().Debug(logMail.ToString());
                    return logMail;
                }
            }
            catch (System.ArgumentNullException e)
            {
                logMail.CodError = 1;
                logMail.DescripcionError = "El parámetro from es null.  O bien, El parámetro recipient es null.";
                logMail.Exception = "System.ArgumentNullException";
                logMail.DescripcionException = e.Message;
                MyLog.getLog().Error("Error:" + logMail.ToString());
                return logMail;
            }
            catch (System.ArgumentException e)
            {
                logMail.CodError = 2;
                logMail.DescripcionError = "El parámetro from es System.String.Empty.  O bien, El parámetro recipient es System.String.Empty";
                logMail.Exception = "System.ArgumentException";
                logMail.DescripcionException = e.Message;
                MyLog.getLog().Error(logMail.ToString());
                return logMail;
            }
            catch (System.Net.Mail.SmtpFailedRecipientsException e)
            {
                logMail.CodError = 3;
                logMail.DescripcionError = "No se ha podido entregar el mensaje a uno o varios de los destinatarios de recipients.";
                logMail.Exception = "System.Net.Mail.SmtpFailedRecipientsException";
                logMail.DescripcionException = e.Message;
                MyLog.getLog().Error(logMail.ToString());
                return logMail;
            }
            catch (System.Net.Mail.SmtpException e)
            {
                logMail.CodError = 4;
                logMail.DescripcionError = "Se ha producido un error de conexión al servidor SMTP.  O bien, Se ha producido un error de autenticación.  O bien, Se ha agotado el tiempo de espera para la operación.";
                logMail.Exception = "System.Net.Mail.SmtpException";
                logMail.DescripcionException = e.Message;
                MyLog.getLog().Error(logMail.ToString());
                return logMail;
            }
            catch (System.Exception e)
            {
                logMail.CodError = 5;
                logMail.DescripcionError = "Exception";
                logMail.Exception = "Exception";
                logMail.DescripcionException = e.Message;
                MyLog.getLog().Error(logMail.ToString());
                return logMail;
            }
        }
        /// <summary>
        /// Envia el mail de la tarea finalizada a las direcciones configuradas
        /// </summary>
        /// <param name="tareas"></param>
        /// <param name="MailGlobales"></param>
        /// <param name="_AgentesDatosAdicionales"></param>
        /// <param name="moduloId"></param>
        /// <param name="Carpeta"></param>
        /// <returns></returns>
        public static bool sendMailTareaFinalizada(Alpha.DAO.Seguimiento.ITareas tareas, Boolean MailGlobales, Alpha.Generica.Dao.AgenteDatosAdicionales _AgentesDatosAdicionales, int moduloId, string Carpeta)
        {
            try
            {
                string Email_From;
                SmtpClient smptp = null;
                // UsarUnicaCuentaEmail 1 uses the shared account. Otherwise the sender, server,
                // SSL flag, port and login come from the user record that Factory.getUsuarios()
                // returns.
                if (ParametrosDA.Parametro.UsarUnicaCuentaEmail==1)
                {
                    Email_From = ParametrosDA.Parametro.EmailFrom;

                    smptp = new SmtpClient(ParametrosDA.Parametro.SmtpServer);
                    smptp.EnableSsl = ParametrosDA.Parametro.SmtpEnableSsl == 1 ? true : false;
                    if (smptp.EnableSsl)
                    {
                        smptp.Port = ParametrosDA.Parametro.SmtpPuerto;
                    }
                    smptp.UseDefaultCredentials = false;
                    smptp.Credentials = new System.Net.NetworkCredential(ParametrosDA.Parametro.SmtpUsuario, ParametrosDA.Parametro.SmtpPasword);

                }
                else
                {
                    Email_From = Alpha.Generica.Dao.Factory.getUsuarios().Email;

                    smptp = new SmtpClient(Alpha.Generica.Dao.Factory.getUsuarios().SmtpServer);
                    smptp.EnableSsl = Alpha.Generica.Dao.Factory.getUsuarios().SmtpEnableSsl == 1 ? true : false;
                    if (smptp.EnableSsl)
                    {
                        smptp.Port = Alpha.Generica.Dao.Factory.getUsuarios().SmtpPuerto;
                    }
                    smptp.UseDefaultCredentials = false;
                    smptp.Credentials = new System.Net.NetworkCredential(Alpha.Generica.Dao.Factory.getUsuarios().UsuarioSmtp,Alpha.Generica.Dao.Factory.getUsuarios().PasswordSmtp);

                }

                MailMessage mail = new MailMessage();

                MailAddress addressFrom = new MailAddress(Email_From);
                mail.From = addressFrom;
                // The subject has the folder passed in and the task name. The body lists the
                // description, the task's own folder, its name and FechaFinalizado's default
                // string form.
                mail.Subject = "[Seguimiento Operaciones] [" + Carpeta + "] Tarea Finalizada: [" + tareas.Nombre + "]";
                string Mail_Body = "<hml><body>" + tareas.Descripcion + "<br>" + tareas.Carpeta + "<br>" + tareas.Nombre + "<br>" + tareas.FechaFinalizado.ToString() + "<br> </body></html>";
                mail.Body = Mail_Body;
                //acumulacion de mail a notificar

                if (MailGlobales)
                {
                    // With MailGlobales, the global list is split on semicolons, commas and spaces
                    // and each valid address is copied.
                    char[] Delimiters = { ';', ',', ' ' };
                    string[] MailsCopia = ParametrosDA.Parametro.MailsNotificaciones.Split(Delimiters);
                    foreach (string copiaTo in MailsCopia)
                    {
                        if (copiaTo.Trim().Length > 0)
                        {
                            if (Validation.isValidEmail(copiaTo))
                            {
                                MailAddress copyTo = new MailAddress(copiaTo);
                                mail.CC.Add(copyTo);
                            }
                        }
                    }
                }

                // With no client settings, only the global list and the configuration-driven group
                // copy below can add recipients.
                if (_AgentesDatosAdicionales != null)
                {
                    //avisar a los mail definidos en cliente
                    if (_AgentesDatosAdicionales.EnviaMailDefinidos == 1)
                    {
                        // The client's ListaMail is split and filtered the same way as the global
                        // list.
                        char[] Delimiters = { ';', ',', ' ' };
                        string[] MailsCopia = _AgentesDatosAdicionales.ListaMail.Split(Delimiters);
                        foreach (string copiaTo in MailsCopia)
                        {
                            if (copiaTo.Trim().Length > 0)
                            {
                                if (Validation.isValidEmail(copiaTo))
                                {
                                    MailAddress copyTo = new MailAddress(copiaTo);
                                    mail.CC.Add(copyTo);
                                }
                            }
                        }
                    }
                    //avisa al cliente del seguimiento
                    if (_AgentesDatosAdicionales.EnviaMailFinTareas == 1)
                    {
                        // The tracking record's address is copied with the client's name. A
                        // missing record adds nothing.
                        SeguimientoEstado1 seguimiento =
                            SeguimientoEstado1DA.SeguimientoEstado1SelectById(tareas.IdSeguimiento);
                        if (seguimiento != null)
                        {
                            if (seguimiento.eMail.Trim().Length > 0)
                            {
                                if (Validation.isValidEmail(seguimiento.eMail))
                                {
                                    MailAddress copyTo = new MailAddress(seguimiento.eMail, seguimiento.Cliente);
                                    mail.CC.Add(copyTo);
                                }
                            }
                        }
                    }

                    if (_AgentesDatosAdicionales.EnviarMailFinTareasAdministradores == 1)
                    {
                        // The administrators flag copies every user whose group id is 0.
                        List<Alpha.Generica.Dao.Usuarios> lista = Alpha.Generica.Dao.UsuariosDA.SelectByGrupoid(0);
                        foreach (Alpha.Generica.Dao.Usuarios user in lista)
                        {
                            if (Validation.isValidEmail(user.Email))
                            {
                                MailAddress copyTo = new MailAddress(user.Email, user.UsuarioNombre);
                                mail.CC.Add(copyTo);
                            }
                        }
                    }

                    
                }

                // The group copy happens when the configuration value
                // EnviaMailsFinDeTareasAlGrupoDeUsuarios is true, with true passed as its default,
                // or when the client asks for it. If no tracking record is found, reading its
                // GrupoId throws and the method reports false through the catch.
                if (Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getParametrosConfiguracionDA().getBooleanValue("EnviaMailsFinDeTareasAlGrupoDeUsuarios", true) ||
                    (_AgentesDatosAdicionales != null && _AgentesDatosAdicionales.EnviaMailFinTareasGrupo == 1))
                {
                    SeguimientoEstado1 seguimientoEstado = SeguimientoEstado1DA.SeguimientoEstado1SelectById(tareas.IdSeguimiento);
                    List<Alpha.Generica.Dao.Usuarios> lista = Alpha.Generica.Dao.UsuariosDA.SelectByGrupoid(seguimientoEstado.GrupoId);
                    foreach (Alpha.Generica.Dao.Usuarios user in lista)
                    {
                        if (Validation.isValidEmail(user.Email))
                        {
                            MailAddress copyTo = new MailAddress(user.Email, user.UsuarioNombre);
                            mail.CC.Add(copyTo);
                        }
                    }   
                }

                mail.IsBodyHtml = true;
                // The message is sent only with at least one CC, and true is returned either way.
                if (mail.CC.Count > 0) smptp.Send(mail);


                return true;
            }
            catch (Exception exc)
            {
                // The error is logged and shown to the user, and false tells the caller the mail
                // did not go out.
                MyLog.getLog().Error("Error:" + exc.Message);
                MessageBox.Show(exc.Message, "MailPresupuestoAdapter->sendMailTareaFinalizada");
                return false;
            }
        }
        
        /// <summary>
        /// Realiza el almacenamiento del Html que se envio por mail y marca al presupuesto como enviado.
        /// </summary>
        /// <param name="idPresupuesto"></param>
        /// <param name="htmlMail"></param>
        /// <param name="enviado"></param>
        /// <returns></returns>
        public static int MailPresupuestoInsert(int idPresupuesto, string htmlMail, int enviado)
        {
            try
            {
                // The using blocks close the connection and dispose the command on every exit,
                // including the return inside them.
                using (SqlConnection conn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();

                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "BO_PresupuestoMailInsert";
                        // The stored procedure call is given 90 seconds to finish.
                        cmd.CommandTimeout = 90;
                        // @Result is an output parameter, readable only after ExecuteNonQuery has
                        // run the procedure.
                        SqlParameter paramResult = cmd.Parameters.AddWithValue("@Result", SqlDbType.SmallInt);
                        paramResult.Direction = ParameterDirection.Output;
                        cmd.Parameters.AddWithValue("@IdPresupuesto", idPresupuesto);
                        cmd.Parameters.AddWithValue("@HtmlSend", htmlMail);
                        cmd.Parameters.AddWithValue("@Enviado", 1);
                        int result = 0;
                        cmd.ExecuteNonQuery();
                        // The procedure's @Result becomes the return value. A DBNull there makes
                        // Convert.ToInt32 throw, and the catch then returns -1, the same value it
                        // returns for any other exception.
                        result = Convert.ToInt32(cmd.Parameters["@Result"].Value);
                        return result;
                    }
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("Error:" + e.Message);
                MessageBox.Show(e.Message, "MailPresupuestoAdapter->MailPresupuestoInsert");
                return -1;
            }
        }
    }
}
