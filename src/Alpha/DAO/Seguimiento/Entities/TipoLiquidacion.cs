using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A kind of duty line of a quote (table TipoLiquidacion): P to pay, G to guarantee, C to collect.
    /// </summary>
    public class TipoLiquidacion
    {
        public string Id { get; set; }
        public string Descripcion { get; set; }

        public override string ToString()
        {
            return Descripcion;
        }
    }
}
