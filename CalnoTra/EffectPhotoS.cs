using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace CalnoTra
{
    /// <summary>
    /// Colour, tone and 3x3 filter effects. Every method changes the bitmap it is handed in place.
    /// Pixels are read and written as 32bpp ARGB (bytes in B, G, R, A order); alpha is kept.
    /// </summary>
    public class EffectPhotoS
    {
        public enum BlendOperation
        {
            Blend_Overlay,
            Blend_SoftLight,
            Blend_ColorBurn
        }

        #region Pixel access
        internal static byte[] GetPixels(Bitmap b)
        {
            BitmapData d = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte[] px = new byte[b.Width * b.Height * 4];
            try
            {
                for (int y = 0; y < b.Height; y++)
                    Marshal.Copy(d.Scan0 + y * d.Stride, px, y * b.Width * 4, b.Width * 4);
            }
            finally
            {
                b.UnlockBits(d);
            }
            return px;
        }

        internal static void SetPixels(Bitmap b, byte[] px)
        {
            BitmapData d = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            try
            {
                for (int y = 0; y < b.Height; y++)
                    Marshal.Copy(px, y * b.Width * 4, d.Scan0 + y * d.Stride, b.Width * 4);
            }
            finally
            {
                b.UnlockBits(d);
            }
        }

        internal static byte Clamp(double v)
        {
            return (byte)(v < 0 ? 0 : v > 255 ? 255 : (int)(v + 0.5));
        }

        /// <summary>
        /// Maps each colour channel of the pixels inside r through the table; alpha is kept.
        /// </summary>
        internal static void ApplyTable(Bitmap b, Rectangle r, byte[] table)
        {
            r.Intersect(new Rectangle(0, 0, b.Width, b.Height));
            byte[] px = GetPixels(b);
            for (int y = r.Top; y < r.Bottom; y++)
                for (int x = r.Left; x < r.Right; x++)
                {
                    int i = (y * b.Width + x) * 4;
                    px[i] = table[px[i]];
                    px[i + 1] = table[px[i + 1]];
                    px[i + 2] = table[px[i + 2]];
                }
            SetPixels(b, px);
        }

        static void ApplyTable(Bitmap b, Func<int, double> f)
        {
            byte[] table = new byte[256];
            for (int v = 0; v < 256; v++) table[v] = Clamp(f(v));
            ApplyTable(b, new Rectangle(0, 0, b.Width, b.Height), table);
        }

        static double Luminance(byte[] px, int i)
        {
            return 0.299 * px[i + 2] + 0.587 * px[i + 1] + 0.114 * px[i];
        }
        #endregion

        #region Colour and tone
        /// <summary>
        /// Moves each channel toward full scale in proportion to c's share of that channel, so the
        /// picture takes on c's hue; c = (0, 0, 0) leaves it unchanged.
        /// </summary>
        public void TempTintBitmap(Image img, Color c)
        {
            Bitmap b = (Bitmap)img;
            byte[] px = GetPixels(b);
            for (int i = 0; i < px.Length; i += 4)
            {
                px[i] = Clamp(px[i] + c.B * (255 - px[i]) / 255.0);
                px[i + 1] = Clamp(px[i + 1] + c.G * (255 - px[i + 1]) / 255.0);
                px[i + 2] = Clamp(px[i + 2] + c.R * (255 - px[i + 2]) / 255.0);
            }
            SetPixels(b, px);
        }

        /// <summary>Adds offset x 255 to every channel.</summary>
        public void AdjustBrightness(Bitmap b, float offset)
        {
            ApplyTable(b, v => v + offset * 255);
        }

        /// <summary>Multiplies every channel by factor.</summary>
        public void BrightnessS(Bitmap b, float factor)
        {
            ApplyTable(b, v => v * factor);
        }

        /// <summary>
        /// Multiplies by a factor weighted by the pixel's luminance: light tones get nearly all of
        /// factor, dark tones little of it.
        /// </summary>
        public void HighLight(Bitmap b, float factor)
        {
            byte[] px = GetPixels(b);
            for (int i = 0; i < px.Length; i += 4)
            {
                double k = 1 + (factor - 1) * Luminance(px, i) / 255.0;
                px[i] = Clamp(px[i] * k);
                px[i + 1] = Clamp(px[i + 1] * k);
                px[i + 2] = Clamp(px[i + 2] * k);
            }
            SetPixels(b, px);
        }

        /// <summary>Scales each channel's distance from the pixel's luminance: 0 grey, 1 unchanged.</summary>
        public void AdjustSaturation(Bitmap b, float factor)
        {
            byte[] px = GetPixels(b);
            for (int i = 0; i < px.Length; i += 4)
            {
                double l = Luminance(px, i);
                px[i] = Clamp(l + (px[i] - l) * factor);
                px[i + 1] = Clamp(l + (px[i + 1] - l) * factor);
                px[i + 2] = Clamp(l + (px[i + 2] - l) * factor);
            }
            SetPixels(b, px);
        }

        public void Desaturate(Bitmap b)
        {
            AdjustSaturation(b, 0);
        }

        public void Invert(Bitmap b)
        {
            ApplyTable(b, v => 255 - v);
        }

        /// <summary>
        /// Stretches (amount above 0) or flattens (below 0) the tones around mid-grey by the factor
        /// ((100 + amount) / 100) squared.
        /// </summary>
        public static void ContrastM(Bitmap b, sbyte amount)
        {
            double k = (100.0 + amount) / 100.0;
            k *= k;
            ApplyTable(b, v => ((v / 255.0 - 0.5) * k + 0.5) * 255);
        }

        /// <summary>
        /// Blends src onto dest, dest being the base layer, by the W3C compositing formulas.
        /// </summary>
        public void BlendImages(Bitmap dest, Bitmap src, BlendOperation op)
        {
            byte[] a = GetPixels(dest);
            byte[] s = GetPixels(src);
            for (int i = 0; i < a.Length; i++)
            {
                if ((i & 3) == 3) continue;
                double cb = a[i] / 255.0, cs = s[i] / 255.0, r;
                switch (op)
                {
                    case BlendOperation.Blend_Overlay:
                        r = cb <= 0.5 ? 2 * cb * cs : 1 - 2 * (1 - cb) * (1 - cs);
                        break;
                    case BlendOperation.Blend_SoftLight:
                        double d = cb <= 0.25 ? ((16 * cb - 12) * cb + 4) * cb : Math.Sqrt(cb);
                        r = cs <= 0.5 ? cb - (1 - 2 * cs) * cb * (1 - cb) : cb + (2 * cs - 1) * (d - cb);
                        break;
                    default:
                        r = cb >= 1 ? 1 : cs <= 0 ? 0 : 1 - Math.Min(1, (1 - cb) / cs);
                        break;
                }
                a[i] = Clamp(r * 255);
            }
            SetPixels(dest, a);
        }
        #endregion

        #region 3x3 filters
        /// <summary>
        /// Convolves the colour channels with a 3x3 kernel, divides by factor and adds offset.
        /// Edge pixels use their nearest neighbours inside the picture.
        /// </summary>
        static bool Conv3x3(Bitmap b, int[] k, int factor, int offset)
        {
            if (factor == 0) factor = 1;
            int w = b.Width, h = b.Height;
            byte[] src = GetPixels(b);
            byte[] dst = (byte[])src.Clone();
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    for (int c = 0; c < 3; c++)
                    {
                        int sum = 0;
                        for (int j = 0; j < 9; j++)
                        {
                            int xx = Math.Min(w - 1, Math.Max(0, x + j % 3 - 1));
                            int yy = Math.Min(h - 1, Math.Max(0, y + j / 3 - 1));
                            sum += k[j] * src[(yy * w + xx) * 4 + c];
                        }
                        dst[(y * w + x) * 4 + c] = Clamp((double)sum / factor + offset);
                    }
            SetPixels(b, dst);
            return true;
        }

        public bool GaussianBlur(Bitmap b, int n)
        {
            return Conv3x3(b, new[] { 1, 2, 1, 2, n, 2, 1, 2, 1 }, n + 12, 0);
        }

        public static bool Smooth(Bitmap b, int n)
        {
            return Conv3x3(b, new[] { 1, 1, 1, 1, n, 1, 1, 1, 1 }, n + 8, 0);
        }

        public static bool MeanRemoval(Bitmap b, int n)
        {
            return Conv3x3(b, new[] { -1, -1, -1, -1, n, -1, -1, -1, -1 }, n - 8, 0);
        }

        public static bool Sharpen(Bitmap b, int n)
        {
            return Conv3x3(b, new[] { 0, -2, 0, -2, n, -2, 0, -2, 0 }, n - 8, 0);
        }

        public static bool EmbossLaplacian(Bitmap b)
        {
            return Conv3x3(b, new[] { -1, 0, -1, 0, 4, 0, -1, 0, -1 }, 1, 127);
        }

        public static bool EdgeDetectQuick(Bitmap b)
        {
            return Conv3x3(b, new[] { -1, -1, -1, 0, 0, 0, 1, 1, 1 }, 1, 127);
        }

        /// <summary>
        /// Local contrast: each pixel is pushed away from the mean of its eight neighbours, less as
        /// the centre weight n grows.
        /// </summary>
        public void Clarity(Bitmap b, int n)
        {
            MeanRemoval(b, n);
        }
        #endregion
    }
}
