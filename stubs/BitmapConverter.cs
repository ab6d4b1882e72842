// Stand-in for OpenCvSharp's Extensions package (OpenCvSharp.Extensions.BitmapConverter), which no
// registry here serves: converts an 8-bit Mat of 1, 3 or 4 channels to a Bitmap with the same pixels.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace OpenCvSharp.Extensions
{
    public static class BitmapConverter
    {
        public static Bitmap ToBitmap(this Mat src)
        {
            if (src.Depth() != MatType.CV_8U)
                throw new NotSupportedException("Only 8-bit Mats are converted, not " + src.Type());
            PixelFormat format;
            switch (src.Channels())
            {
                case 1: format = PixelFormat.Format8bppIndexed; break;
                case 3: format = PixelFormat.Format24bppRgb; break;
                case 4: format = PixelFormat.Format32bppArgb; break;
                default: throw new NotSupportedException("Mats of " + src.Channels() + " channels are not converted");
            }
            Bitmap bitmap = new Bitmap(src.Width, src.Height, format);
            if (format == PixelFormat.Format8bppIndexed)
            {
                ColorPalette palette = bitmap.Palette;
                for (int i = 0; i < 256; i++) palette.Entries[i] = Color.FromArgb(i, i, i);
                bitmap.Palette = palette;
            }
            // Bitmap rows are B, G, R(, A) in memory, as OpenCV keeps them; only the row strides differ.
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, src.Width, src.Height), ImageLockMode.WriteOnly, format);
            try
            {
                int rowBytes = src.Width * src.Channels();
                byte[] row = new byte[rowBytes];
                for (int y = 0; y < src.Height; y++)
                {
                    Marshal.Copy(src.Ptr(y), row, 0, rowBytes);
                    Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, rowBytes);
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
            return bitmap;
        }
    }
}
