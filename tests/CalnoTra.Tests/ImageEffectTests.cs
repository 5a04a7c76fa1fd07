using System.Drawing;
using Xunit;

namespace CalnoTra.Tests
{
    public class ImageEffectTests
    {
        static Bitmap Filled(int w, int h, Color c)
        {
            Bitmap b = new Bitmap(w, h);
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    b.SetPixel(x, y, c);
            return b;
        }

        static void SameRgb(Color expected, Color actual)
        {
            Assert.Equal(expected.ToArgb(), actual.ToArgb());
        }

        [Fact]
        public void ColourEffects_ChangeAPixelTheRightWay()
        {
            EffectPhotoS es = new EffectPhotoS();
            Bitmap b = Filled(2, 2, Color.FromArgb(10, 20, 30));
            es.Invert(b);
            SameRgb(Color.FromArgb(245, 235, 225), b.GetPixel(1, 1));

            b = Filled(2, 2, Color.FromArgb(200, 50, 10));
            es.AdjustSaturation(b, 0);
            Color grey = b.GetPixel(0, 0);
            Assert.True(grey.R == grey.G && grey.G == grey.B);

            b = Filled(2, 2, Color.FromArgb(100, 100, 100));
            es.BrightnessS(b, 1.5f);
            SameRgb(Color.FromArgb(150, 150, 150), b.GetPixel(0, 0));
            es.AdjustBrightness(b, -0.2f);
            SameRgb(Color.FromArgb(99, 99, 99), b.GetPixel(0, 0));

            b = Filled(1, 1, Color.FromArgb(200, 200, 200));
            EffectPhotoS.ContrastM(b, 20);
            Assert.True(b.GetPixel(0, 0).R > 200);
        }

        [Fact]
        public void NeutralSettings_ChangeNothing()
        {
            Color c = Color.FromArgb(37, 140, 201);
            Bitmap b = Filled(3, 3, c);
            new EffectPhotoS().TempTintBitmap(b, Color.FromArgb(0, 0, 0));
            new EffectPhotoF().BlendImages(b, 0, 0, 3, 3, 1, 240, 240, 100);
            new HSLFilter().ExecuteFilter(b);
            EffectPhotoS.ContrastM(b, 0);
            SameRgb(c, b.GetPixel(1, 1));
        }

        [Fact]
        public void ToneCurves_MoveTheWayTheirSlidersSay()
        {
            Color c = Color.FromArgb(40, 40, 40);
            Bitmap deeper = Filled(1, 1, c), lifted = Filled(1, 1, c), brighter = Filled(1, 1, c), darker = Filled(1, 1, c);
            EffectPhotoF f = new EffectPhotoF();
            f.BlendImages(deeper, 0, 0, 1, 1, 1, 240, 240, 50);
            f.BlendImages(lifted, 0, 0, 1, 1, 1, 240, 240, 150);
            f.BlendImages(brighter, 0, 0, 1, 1, 2, 255, 255, 5);
            f.BlendImages(darker, 0, 0, 1, 1, 3, 255, 255, 6);
            Assert.True(deeper.GetPixel(0, 0).R < 40);
            Assert.True(lifted.GetPixel(0, 0).R > 40);
            Assert.True(brighter.GetPixel(0, 0).R > 40);
            Assert.True(darker.GetPixel(0, 0).R < 40);

            Bitmap red = Filled(1, 1, Color.FromArgb(255, 0, 0));
            HSLFilter hue = new HSLFilter();
            hue.Hue = 120;
            hue.ExecuteFilter(red);
            SameRgb(Color.FromArgb(0, 255, 0), red.GetPixel(0, 0));
        }

        [Fact]
        public void Blends_FollowTheirFormulas()
        {
            EffectPhotoS es = new EffectPhotoS();
            Bitmap dest = Filled(1, 1, Color.FromArgb(64, 192, 128));
            es.BlendImages(dest, Filled(1, 1, Color.FromArgb(128, 128, 128)), EffectPhotoS.BlendOperation.Blend_Overlay);
            // Overlay with mid-grey: 2ab below half, screen-like above.
            SameRgb(Color.FromArgb(64, 192, 128), dest.GetPixel(0, 0));

            Bitmap burn = Filled(1, 1, Color.FromArgb(128, 255, 0));
            es.BlendImages(burn, Filled(1, 1, Color.FromArgb(128, 10, 0)), EffectPhotoS.BlendOperation.Blend_ColorBurn);
            Color r = burn.GetPixel(0, 0);
            Assert.True(r.R < 10);
            Assert.Equal(255, r.G);
            Assert.Equal(0, r.B);
        }

        [Fact]
        public void Filters_SharpenRaisesContrastAndBlurLowersIt()
        {
            Bitmap b = Filled(3, 3, Color.FromArgb(100, 100, 100));
            b.SetPixel(1, 1, Color.FromArgb(150, 150, 150));
            Assert.True(EffectPhotoS.Sharpen(b, 11));
            Assert.True(b.GetPixel(1, 1).R > 150);
            Assert.True(b.GetPixel(0, 1).R < 100);

            b = Filled(3, 3, Color.FromArgb(100, 100, 100));
            b.SetPixel(1, 1, Color.FromArgb(150, 150, 150));
            Assert.True(new EffectPhotoS().GaussianBlur(b, 4));
            Assert.InRange(b.GetPixel(1, 1).R, 101, 149);

            b = Filled(3, 3, Color.FromArgb(90, 90, 90));
            Assert.True(EffectPhotoS.EdgeDetectQuick(b));
            Assert.Equal(127, b.GetPixel(1, 1).R);
        }

        [Fact]
        public void RotateFlip_TurnsACopyAndLeavesTheOriginal()
        {
            Bitmap b = Filled(4, 2, Color.White);
            b.SetPixel(0, 0, Color.Red);
            ImageHandler h = new ImageHandler();
            h.CurrentBitmap = b;
            h.RotateFlip(RotateFlipType.Rotate270FlipNone);
            Assert.Equal(new Size(2, 4), h.CurrentBitmap.Size);
            Assert.Equal(new Size(4, 2), b.Size);
            SameRgb(Color.Red, h.CurrentBitmap.GetPixel(0, 3));
            h.RotateFlip(RotateFlipType.RotateNoneFlipX);
            SameRgb(Color.Red, h.CurrentBitmap.GetPixel(1, 3));

            // A turn past a full circle draws as the same turn within it.
            b = Filled(40, 20, Color.White);
            b.SetPixel(0, 0, Color.Red);
            Bitmap within = Utilities.RotateImage(b, 40), past = Utilities.RotateImage(b, 400);
            Assert.Equal(within.Size, past.Size);
            for (int y = 0; y < within.Height; y++)
                for (int x = 0; x < within.Width; x++)
                    Assert.Equal(within.GetPixel(x, y), past.GetPixel(x, y));
        }
    }
}
