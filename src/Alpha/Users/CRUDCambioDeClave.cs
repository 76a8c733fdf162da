/*
 * Shows a fresh frmCambiarClave modally on each call, and CambiarClave blocks until that dialog
 * closes.
 */
using System.Windows.Forms;
using Alpha.Users.Frm;


namespace Alpha.Users
{
    public class CRUDCambioDeClave
    {
        
        public void CambiarClave()
        {
            frmCambiarClave frm = new frmCambiarClave();
            frm.ShowDialog();
        }
    }
}
