using System.Drawing;

namespace CalnoTra
{
    /// <summary>
    /// Holds the bitmap that rotations and flips work on.
    /// </summary>
    public class ImageHandler
    {
        public Bitmap CurrentBitmap { get; set; }

        /// <summary>
        /// Replaces CurrentBitmap with a turned copy. The bitmap handed in is left as it was, since
        /// Form1 often hands in the same bitmap twice in a row.
        /// </summary>
        public void RotateFlip(RotateFlipType type)
        {
            // libgdiplus leaves a bitmap that was drawn into (as new Bitmap(image) is) unflipped
            // by RotateNoneFlipX, so the turn is made on a clone of that copy.
            Bitmap copy;
            using (Bitmap drawn = new Bitmap(CurrentBitmap)) copy = (Bitmap)drawn.Clone();
            copy.RotateFlip(type);
            CurrentBitmap = copy;
        }
    }
}
