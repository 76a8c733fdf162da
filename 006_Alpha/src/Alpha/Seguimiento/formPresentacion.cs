using System.Drawing;
using DevExpress.Utils;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// The images the ribbons of the lists take their large button icons from (by index). The
    /// icons are not part of the project: the collection is empty, so the buttons show their text.
    /// </summary>
    public class formPresentacion
    {
        public ImageCollection getLarge()
        {
            ImageCollection images = new ImageCollection(null);
            images.ImageSize = new Size(32, 32);
            return images;
        }
    }
}
