using System;
using System.Drawing;

namespace CalnoTra
{
    /// <summary>
    /// Tone adjustments of a region of a bitmap, changed in place.
    /// </summary>
    public class EffectPhotoF
    {
        /// <summary>
        /// Applies tone curve `mode` to each colour channel v (0..255) of the region:
        /// mode 1 (blacks): tones below p1 are moved by t = (p3 - 100) / 100 weighted by
        ///   w = (p1 - v) / p1; t &gt; 0 lifts them toward p2 (v + t·w·(p2 - v) / 2), t &lt; 0 deepens
        ///   them (v·(1 + t·w)); p3 = 100 changes nothing.
        /// mode 2 (brighter): v · p2 / (p3 + 151), capped at p1; brighter as p3 falls, neutral at 104.
        /// mode 3 (darker): p1 · (v / p2) ^ (p3 / 2); neutral at 2, darker as p3 rises.
        /// </summary>
        public void BlendImages(Bitmap b, int x, int y, int width, int height, int mode, int p1, int p2, int p3)
        {
            byte[] table = new byte[256];
            for (int v = 0; v < 256; v++)
            {
                double r = v;
                if (mode == 1)
                {
                    double t = (p3 - 100) / 100.0;
                    double w = v < p1 ? (p1 - v) / (double)p1 : 0;
                    r = t >= 0 ? v + t * w * (p2 - v) / 2 : v * (1 + t * w);
                }
                else if (mode == 2)
                {
                    r = Math.Min(p1, v * p2 / (p3 + 151.0));
                }
                else if (mode == 3)
                {
                    r = p1 * Math.Pow(v / (double)p2, p3 / 2.0);
                }
                table[v] = EffectPhotoS.Clamp(r);
            }
            EffectPhotoS.ApplyTable(b, new Rectangle(x, y, width, height), table);
        }
    }
}
