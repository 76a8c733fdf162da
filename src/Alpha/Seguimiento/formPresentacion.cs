using System.Drawing;
using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Holds the pictures the ribbons of the lists take their large (32 px) button images from,
    /// by index; ribbonControl.Images and LargeImages are set from getLarge(). The pictures are
    /// blank.
    /// </summary>
    public class formPresentacion : Form
    {
        private DevExpress.Utils.ImageCollection imageCollectionLarge;

        public formPresentacion()
        {
            imageCollectionLarge = new DevExpress.Utils.ImageCollection(null);
            imageCollectionLarge.ImageSize = new Size(32, 32);
        }

        public DevExpress.Utils.ImageCollection getLarge()
        {
            return imageCollectionLarge;
        }
    }
}
