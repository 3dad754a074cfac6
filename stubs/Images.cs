// Stand-in for the Valrilio.Utilities library, which can't be had here: only Images.ToIcon, which
// PageForm calls.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Valrilio.Utilities
{
    public static class Images
    {
        /// <summary>
        /// An icon of size by size pixels drawn from the image, scaled to fit and centred when
        /// keepAspectRatio is set, stretched otherwise; null where there is no image.
        /// </summary>
        public static Icon ToIcon(Image image, int size, bool keepAspectRatio)
        {
            if (image == null)
            {
                return null;
            }
            float scaleX = (float)size / image.Width, scaleY = (float)size / image.Height;
            if (keepAspectRatio)
            {
                scaleX = scaleY = System.Math.Min(scaleX, scaleY);
            }
            float width = image.Width * scaleX, height = image.Height * scaleY;
            using (Bitmap bitmap = new Bitmap(size, size))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(image, (size - width) / 2, (size - height) / 2, width, height);
                return Icon.FromHandle(bitmap.GetHicon());
            }
        }
    }
}
