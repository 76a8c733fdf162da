using System.Drawing;
using Xunit;

namespace Alpha.Tests
{
    public class AutoarchivoTests
    {
        [Fact]
        public void EveryQueueStateHasAnIconFromTheResources()
        {
            foreach (int estado in new[] { 0, 5, 7, 8, 10, 15, 19, 20, 21, 25, 26, 99 })
            {
                Bitmap image = Alpha.Autoarchivo.Helper.getImageFromEstado(estado);
                Assert.NotNull(image);
                Assert.Equal(16, image.Width);
            }
        }
    }
}
