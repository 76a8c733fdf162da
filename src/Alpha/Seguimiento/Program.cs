/*
 * Starts the Windows Forms application in one of two modes. With exactly one command-line
 * argument, it reads that argument as an integer presupuesto id, loads it through a
 * frmPresupuesto, and runs the preview form that object returns. With any other number of
 * arguments, it runs frmMain.
 */
using Alpha.Seguimiento.Presupuesto;
using System;
using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    static class Program
    {
        private static void showPresupuesto(int idPresupuesto)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            frmPresupuesto frm = new frmPresupuesto();
            frm.LoadSeguimientoPresupuesto(idPresupuesto);
            // Only the preview form is passed to Application.Run, so frm is never shown itself.
            Presupuesto.frmPreviewPresupuesto frmPresupuesto = frm.getFormPresupuesto();
            Application.Run(frmPresupuesto);
        }
        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if(args.Length == 1)
            {
                // Convert.ToInt32 throws for non-numeric text or values outside the Int32 range,
                // and Main does not catch it.
                showPresupuesto(Convert.ToInt32(args[0]));
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new frmMain());
            }

        }
    }
}
