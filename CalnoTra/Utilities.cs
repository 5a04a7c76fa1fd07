/*
 * Rotates an image by any angle in degrees onto a new bitmap just large enough to hold the turned
 * picture. The angle is reduced to one turn, and its quadrant chooses how the bounding box and
 * corner positions are built from sine and cosine.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalnoTra
{
	/// <summary>
	/// Static class holding some utility methods
	/// </summary>
	public sealed class Utilities
	{
		// Static class - hide constructor
		private Utilities()
		{
		}

        /// <summary>
        /// Returns a new bitmap that the caller owns, sized to the rotated image's bounding box,
        /// with corners outside the picture left transparent.
        /// </summary>
        public static Bitmap RotateImage(Image image, float angle)
        {
            if (image == null)
                throw new ArgumentNullException("image");

            double width = image.Width;
            double height = image.Height;
            // Degrees become radians here; for example 90 gives π/2.
            double alpha = angle * Math.PI / 180;
            double alpha2 = alpha;
            // Negative angles and angles of a full turn or more are shifted into the 0 to 2π range
            // that the quadrant tests below rely on.
            while (alpha2 < 0)
                alpha2 += 2 * Math.PI;
            while (alpha2 >= 2 * Math.PI)
                alpha2 -= 2 * Math.PI;
            double w, h;

            double r, Srot1, Srot2, Sr2;
            // In the first and third quadrants the cosine terms scale the image's width. In the
            // other two they scale its height, so each product keeps its role in the box and
            // corner formulas below.
            if (((alpha2 >= 0) && (alpha2 < Math.PI / 2)) || ((alpha2 >= Math.PI) && (alpha2 < Math.PI * 1.5)))
            {
                r = Math.Abs(Math.Cos(alpha2)) * width;
                Srot1 = Math.Abs(Math.Sin(alpha2)) * width;
                Sr2 = Math.Abs(Math.Cos(alpha2)) * height;
                Srot2 = Math.Abs(Math.Sin(alpha2)) * height;
            }
            else
            {
                r = Math.Abs(Math.Sin(alpha2)) * height;
                Srot1 = Math.Abs(Math.Cos(alpha2)) * height;
                Sr2 = Math.Abs(Math.Sin(alpha2)) * width;
                Srot2 = Math.Abs(Math.Cos(alpha2)) * width;
            }
            // h becomes the box's horizontal extent and w its vertical extent. For example, at 0
            // degrees h equals width and w equals height.
            h = r + Srot2;
            w = Sr2 + Srot1;
            int w2, h2;
            // Each extent is rounded up so no rotated pixel falls outside the bitmap.
            w2 = (int)Math.Ceiling(h);
            h2 = (int)Math.Ceiling(w);

            //put the center of first image to center of second image (c.x,c.y) then draw it using alpha angle
            Bitmap bmp = new Bitmap(w2, h2);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // DrawImage with three points maps the source's upper-left, upper-right and
                // lower-left corners to these positions, and the fourth corner follows. The
                // quadrant decides which box edge each corner touches.
                Point[] points;
                if ((alpha2 >= 0) && (alpha2 < Math.PI / 2))
                {
                    // At 0 degrees this gives (0,0), (width,0) and (0,height), so the image is
                    // copied unchanged.
                    points = new Point[] {
                                         new Point((int) Srot2, 0),          
                                         new Point(w2, (int)Srot1), 
                                         new Point(0, (int)Sr2)};
                }
                else
                {
                    if ((alpha2 >= Math.PI / 2) && (alpha2 < Math.PI))
                    {
                        // At 90 degrees the upper-left corner lands on the top-right of the box,
                        // so positive angles turn the image clockwise on screen.
                        points = new Point[] {
                                             new Point(w2, (int) Srot1),          
                                             new Point((int)r, h2), 
                                             new Point((int) Srot2, 0)};
                    }
                    else
                    {
                        if ((alpha2 >= Math.PI) && (alpha2 < Math.PI * 1.5))
                        {
                            points = new Point[] {
                                                 new Point((int)r, h2),          
                                                 new Point(0, (int)Sr2), 
                                                 new Point(w2, (int)Srot1)};
                        }
                        else
                        {
                            points = new Point[] {
												 new Point(0, (int)Sr2),          
												 new Point((int) Srot2, 0), 
												 new Point((int)r, h2)};
                        }
                    }
                }

                g.DrawImage(image, points);
            }
            return bmp;
        }
	}
}
