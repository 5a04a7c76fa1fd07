using System;
using System.Drawing;

namespace CalnoTra
{
    /// <summary>
    /// Shifts hue (degrees) and changes saturation and lightness (percent) of an image in place.
    /// </summary>
    public class HSLFilter
    {
        public int Hue { get; set; }
        public int Saturation { get; set; }
        public int Lightness { get; set; }

        public void ExecuteFilter(Image img)
        {
            Bitmap b = (Bitmap)img;
            byte[] px = EffectPhotoS.GetPixels(b);
            for (int i = 0; i < px.Length; i += 4)
            {
                double r = px[i + 2] / 255.0, g = px[i + 1] / 255.0, bl = px[i] / 255.0;
                double max = Math.Max(r, Math.Max(g, bl)), min = Math.Min(r, Math.Min(g, bl));
                double l = (max + min) / 2, s = 0, h = 0, d = max - min;
                if (d > 0)
                {
                    s = l > 0.5 ? d / (2 - max - min) : d / (max + min);
                    h = max == r ? (g - bl) / d + (g < bl ? 6 : 0) : max == g ? (bl - r) / d + 2 : (r - g) / d + 4;
                    h *= 60;
                }
                h = ((h + Hue) % 360 + 360) % 360;
                s = Math.Min(1, Math.Max(0, s * (1 + Saturation / 100.0)));
                l = Lightness >= 0 ? l + (1 - l) * Lightness / 100.0 : l * (1 + Lightness / 100.0);

                double q = l < 0.5 ? l * (1 + s) : l + s - l * s, p = 2 * l - q;
                px[i + 2] = EffectPhotoS.Clamp(255 * Channel(p, q, h + 120));
                px[i + 1] = EffectPhotoS.Clamp(255 * Channel(p, q, h));
                px[i] = EffectPhotoS.Clamp(255 * Channel(p, q, h - 120));
            }
            EffectPhotoS.SetPixels(b, px);
        }

        static double Channel(double p, double q, double h)
        {
            h = (h + 360) % 360;
            if (h < 60) return p + (q - p) * h / 60;
            if (h < 180) return q;
            if (h < 240) return p + (q - p) * (240 - h) / 60;
            return p;
        }
    }
}
