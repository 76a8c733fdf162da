// Stands in for DevExpress (DevExpress.Utils.ImageCollection, ImageCollectionStreamer): a list of images of one
// size that ribbons take their button pictures from. Images the resources do not hold are blank.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly ImageCollectionImages images;
        private Size imageSize = new Size(16, 16);
        private ImageCollectionStreamer imageStream;

        private ImageCollection()
        {
            images = new ImageCollectionImages(this);
        }

        public ImageCollection(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public ImageCollectionImages Images
        {
            get { return images; }
        }

        public Size ImageSize
        {
            get { return imageSize; }
            set { imageSize = value; }
        }

        // The designer files read this from their .resx; an entry that is not there reads as null and
        // leaves the collection to blank images.
        public ImageCollectionStreamer ImageStream
        {
            get { return imageStream; }
            set
            {
                imageStream = value;
                if (value != null)
                {
                    images.Clear();
                    foreach (Image image in value.Images)
                        images.Add(image);
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal Image CreateBlank()
        {
            int w = Math.Max(1, imageSize.Width);
            int h = Math.Max(1, imageSize.Height);
            return new Bitmap(w, h);
        }
    }

    public class ImageCollectionImages : List<Image>
    {
        private readonly ImageCollection owner;
        private readonly Dictionary<int, string> keys = new Dictionary<int, string>();

        internal ImageCollectionImages(ImageCollection owner)
        {
            this.owner = owner;
        }

        // Names the image at index; when the resources gave fewer images, blank ones fill the gap.
        public void SetKeyName(int index, string name)
        {
            while (Count <= index)
                Add(owner.CreateBlank());
            keys[index] = name;
        }

        internal Image GetImageOrNull(int index)
        {
            if (index < 0 || index >= Count)
                return null;
            return this[index];
        }
    }

    [Serializable]
    public class ImageCollectionStreamer
    {
        private readonly List<Image> images = new List<Image>();

        internal List<Image> Images
        {
            get { return images; }
        }
    }
}
