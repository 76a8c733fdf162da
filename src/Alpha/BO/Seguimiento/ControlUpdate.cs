/*
 * Exposes a read-only modification flag and a static event-style handler that paints a sender
 * TextBox or ComboBox Azure.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Alpha.BO.Seguimiento
{
    public class ControlUpdate
    {

        private bool _modificado = false;

        public bool Modificado
        {
            get { return _modificado; }
        }

        private static void GetFocus(object sender, EventArgs e)
        {
            // Matches the exact runtime type name, so a subclass of TextBox or ComboBox keeps its
            // colour.
            switch (sender.GetType().ToString())
            {
                case "System.Windows.Forms.TextBox":
                    ((TextBox)sender).BackColor = System.Drawing.Color.Azure;
                    break;
                case "System.Windows.Forms.ComboBox":
                    ((ComboBox)sender).BackColor = System.Drawing.Color.Azure;
                    break;
            }
        }
    }
}
