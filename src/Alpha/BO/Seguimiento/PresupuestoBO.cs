/*
 * Computes budget subtotals and totals from concept lines and settlement lines, with one overload
 * for each family of list types (SeguimientoPresu* and MailPresupuesto*). Each sum starts at zero,
 * and a null list adds nothing. Peso sums use ValorP, dollar sums use ValorD plus settlement
 * values, and peso totals convert dollar amounts with one of two exchange rates the caller passes
 * in.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento;

namespace Alpha.BO.Seguimiento
{
    public static class PresupuestoBO
    {
        /// <summary>
        /// Sum of ValorP over all concepts; a null or empty list gives 0.
        /// </summary>
        public static decimal GetSubTotalPesos(List<SeguimientoPresuConceptos> _presupuestoconceptos)
        {
            var SubTotalPesos = new decimal();
            if (_presupuestoconceptos != null)
                foreach (var item in _presupuestoconceptos)
                {
                     
                        SubTotalPesos += item.ValorP;  
                }
            return SubTotalPesos;
        }

        public static decimal GetSubTotalPesos(List<MailPresupuestoConceptos> _presupuestoconceptos)
        {
            var SubTotalPesos = new decimal();
            if (_presupuestoconceptos != null)
                foreach (var item in _presupuestoconceptos)
                {
                     
                        SubTotalPesos += item.ValorP;
                  
                }
            return SubTotalPesos;
        }

        /// <summary>
        /// Adds the ValorD of every concept, then each settlement's Value. A settlement is
        /// subtracted when TipoLiquidacion is "C" and added for any other value, including null.
        /// Example: concepts of 100 and 50, plus settlements of 30 (not C) and 20 (C), give 160.
        /// </summary>
        public static decimal GetSubTotalDolar(List<SeguimientoPresuConceptos> _presupuestoconceptos, List<SeguimientoPresuLiquidacion> _presupuestoliquidacion)
        {
            var SubTotalDolar = new decimal();
            if (_presupuestoconceptos != null)
                foreach (var item in _presupuestoconceptos)
                {
                     
                        SubTotalDolar += item.ValorD;
                   
                }
            if (_presupuestoliquidacion != null)
                foreach (var item in _presupuestoliquidacion)
                {
                    if (item.TipoLiquidacion != "C")
                        SubTotalDolar += item.Value;
                    else
                        SubTotalDolar -= item.Value;
                }
            return SubTotalDolar;
        }

        /// <summary>
        /// Mail-list variant of the overload above that adds every settlement value; it has no
        /// TipoLiquidacion test.
        /// </summary>
        public static decimal GetSubTotalDolar(List<MailPresupuestoConceptos> _presupuestoconceptos, List<MailPresupuestoLiquidacion> _presupuestoliquidacion)
        {
            var SubTotalDolar = new decimal();
            if (_presupuestoconceptos != null)
                foreach (var item in _presupuestoconceptos)
                {
                     
                        SubTotalDolar += item.ValorD;
                   
                }
            if (_presupuestoliquidacion != null)
                foreach (var item in _presupuestoliquidacion)
                {
                     
                        SubTotalDolar += item.Value;
                   
                }
            return SubTotalDolar;
        }

        /// <summary>
        /// Each concept adds its ValorP plus its ValorD converted at tipoCampioDolar when
        /// IdTipoDeCambio is 1, and at tipoCampioDolar2 otherwise. Settlements always use
        /// tipoCampioDolar and are subtracted when their type is "C". Example: ValorP 100, ValorD
        /// 10, IdTipoDeCambio 2 and tipoCampioDolar2 350 give 100 + 3500 = 3600.
        /// </summary>
        public static decimal GetTotalPesos(List<SeguimientoPresuConceptos> _presupuestoconceptos, List<SeguimientoPresuLiquidacion> _presupuestoliquidacion, decimal tipoCampioDolar, decimal tipoCampioDolar2)
        {
            var TotalPesos = new decimal();
            if (_presupuestoconceptos != null)
                foreach (var item in _presupuestoconceptos)
                {
                    if (item.IdTipoDeCambio == 1)
                        TotalPesos += item.ValorP + (item.ValorD * tipoCampioDolar);
                    else
                        TotalPesos += item.ValorP + (item.ValorD * tipoCampioDolar2);
                }
            if (_presupuestoliquidacion != null)
                foreach (var item in _presupuestoliquidacion)
                {
                    if (item.TipoLiquidacion != "C")
                    {
                        TotalPesos += (item.Value * tipoCampioDolar);
                    }
                    else
                    {
                        TotalPesos -= (item.Value * tipoCampioDolar);
                    }
                }

            return TotalPesos;
        }

        /// <summary>
        /// Concepts are handled as in the overload above, but every settlement is added at
        /// tipoCampioDolar, with no "C" subtraction.
        /// </summary>
        public static decimal GetTotalPesos(List<MailPresupuestoConceptos> _presupuestoconceptos, List<MailPresupuestoLiquidacion> _presupuestoliquidacion, decimal tipoCampioDolar, decimal tipoCampioDolar2)
        {
            var TotalPesos = new decimal();
            if (_presupuestoconceptos != null)
                foreach (var item in _presupuestoconceptos)
                {
                    if (item.IdTipoDeCambio == 1)
                        TotalPesos += item.ValorP + (item.ValorD * tipoCampioDolar);
                    else
                        TotalPesos += item.ValorP + (item.ValorD * tipoCampioDolar2);
                }
            if (_presupuestoliquidacion != null)
                foreach (var item in _presupuestoliquidacion)
                {
                    TotalPesos += (item.Value * tipoCampioDolar);

                }

            return TotalPesos;
        }
    }
}
