using System;

namespace Alpha.BO.Seguimiento
{
    /// <summary>
    /// Progress of GenerarReportes.xls: how many folders (rows) and columns it writes and how many
    /// cells it has written so far.
    /// </summary>
    public class GenerateProgressEventArgs : EventArgs
    {
        public int TotalOperaciones { get; private set; }
        public int TotalCampos { get; private set; }
        public int TotalProcesado { get; private set; }

        public GenerateProgressEventArgs(int totalOperaciones, int totalCampos, int totalProcesado)
        {
            TotalOperaciones = totalOperaciones;
            TotalCampos = totalCampos;
            TotalProcesado = totalProcesado;
        }
    }
}
