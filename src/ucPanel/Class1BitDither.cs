using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace QualeRia.ucPanel
{
    /// <summary>
    /// Turns a logo into the one-bit picture the ESC/POS page previews (Floyd–Steinberg error
    /// diffusion on the luminance). The result is Format1bppIndexed with the stock palette, index 0
    /// black and 1 white, the layout UserControl_ESCP_DocuCon.CreatePixelArray reads and inverts
    /// into printer dots.
    /// </summary>
    public static class Class1BitDither
    {
        public static Bitmap ConvertTo1Bit(Bitmap src)
        {
            int width = src.Width;
            int height = src.Height;
            float[] lum = new float[width * height];

            // Luminance 0..255 (ITU-R BT.601 weights); transparent pixels count as white paper.
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    Color c = src.GetPixel(x, y);
                    float l = 0.299f * c.R + 0.587f * c.G + 0.114f * c.B;
                    lum[y * width + x] = 255f - (255f - l) * c.A / 255f;
                }
            }

            int stride = (width + 7) / 8;
            byte[] bits = new byte[stride * height];

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int i = y * width + x;
                    float old = lum[i];
                    float value = old < 128f ? 0f : 255f;
                    float err = old - value;

                    if (value != 0f)
                        bits[y * stride + x / 8] |= (byte)(0x80 >> (x % 8));   // white: palette index 1

                    if (x + 1 < width) lum[i + 1] += err * 7 / 16;
                    if (y + 1 < height)
                    {
                        if (x > 0) lum[i + width - 1] += err * 3 / 16;
                        lum[i + width] += err * 5 / 16;
                        if (x + 1 < width) lum[i + width + 1] += err * 1 / 16;
                    }
                }
            }

            Bitmap result = new Bitmap(width, height, PixelFormat.Format1bppIndexed);
            BitmapData data = result.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
            try
            {
                // Rows are copied one by one because the locked stride is padded to 4 bytes.
                for (int y = 0; y < height; y++)
                    Marshal.Copy(bits, y * stride, (IntPtr)((long)data.Scan0 + (long)y * data.Stride), stride);
            }
            finally
            {
                result.UnlockBits(data);
            }
            return result;
        }
    }
}
