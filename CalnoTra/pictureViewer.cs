using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CalnoTra
{
    public delegate void SetScrollPositionsDelegate();
    public delegate void SetMouseMoveDelegate(float Px, float Py);

    /// <summary>
    /// Draws a bitmap into a control at a zoom factor, pans it by dragging and zooms it by clicks.
    /// Mrec is the part of the picture in view, in image pixels. The viewer never disposes a bitmap.
    /// </summary>
    public class pictureViewer
    {
        private Control view;
        private Bitmap image;
        private float shownZoom;
        private Point downPoint;
        private Point lastPoint;
        private bool dragging;

        public RectangleF Mrec;
        public float Zfactor = 1.0f;
        public float Zfac = 1.0f;
        public float MinZoom = 0.01f;
        public float MaxZoom = 40.0f;
        public bool move = true;
        public bool pzoom;

        public event SetScrollPositionsDelegate SetScrollPositions;
        public event SetMouseMoveDelegate SetMouseMove;

        public pictureViewer(Control view, Bitmap image)
        {
            this.view = view;
            view.Paint += new PaintEventHandler(view_Paint);
            view.MouseDown += new MouseEventHandler(view_MouseDown);
            view.MouseMove += new MouseEventHandler(view_MouseMove);
            view.MouseUp += new MouseEventHandler(view_MouseUp);
            view.Resize += new EventHandler(view_Resize);
            Image = image;
        }

        public Bitmap Image
        {
            get { return image; }
            set
            {
                image = value;
                DrawPic(0, 0);
            }
        }

        public Bitmap srcBitmap
        {
            get { return image; }
        }

        /// <summary>
        /// Moves the view by (dx, dy) image pixels, keeps it within the picture and repaints.
        /// </summary>
        public void DrawPic(int dx, int dy)
        {
            Mrec.X += dx;
            Mrec.Y += dy;
            FitView();
            view.Invalidate();
            RaiseScrollPositions();
        }

        private void FitView()
        {
            if (image == null) return;
            Mrec.Width = view.ClientSize.Width / Zfactor;
            Mrec.Height = view.ClientSize.Height / Zfactor;
            Mrec.X = Math.Max(0, Math.Min(Mrec.X, image.Width - Mrec.Width));
            Mrec.Y = Math.Max(0, Math.Min(Mrec.Y, image.Height - Mrec.Height));
        }

        private void RaiseScrollPositions()
        {
            shownZoom = Zfactor;
            if (image != null && SetScrollPositions != null) SetScrollPositions();
        }

        /// <summary>
        /// Where the picture's top-left corner lies on the control: centred on an axis where the
        /// zoomed picture is smaller than the control, else shifted by Mrec.
        /// </summary>
        private PointF Origin()
        {
            float w = image.Width * Zfactor, h = image.Height * Zfactor;
            return new PointF(w < view.ClientSize.Width ? (view.ClientSize.Width - w) / 2 : -Mrec.X * Zfactor,
                              h < view.ClientSize.Height ? (view.ClientSize.Height - h) / 2 : -Mrec.Y * Zfactor);
        }

        private PointF ToImage(Point p)
        {
            PointF o = Origin();
            return new PointF((p.X - o.X) / Zfactor, (p.Y - o.Y) / Zfactor);
        }

        private void view_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(view.BackColor);
            if (image == null) return;
            FitView();
            PointF o = Origin();
            e.Graphics.InterpolationMode = Zfactor < 1 ? InterpolationMode.HighQualityBilinear : InterpolationMode.NearestNeighbor;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            e.Graphics.DrawImage(image, o.X, o.Y, image.Width * Zfactor, image.Height * Zfactor);
            // A zoom set from outside (Form1's zoom menu) shows here first.
            if (shownZoom != Zfactor) RaiseScrollPositions();
        }

        private void view_Resize(object sender, EventArgs e)
        {
            DrawPic(0, 0);
        }

        private void view_MouseDown(object sender, MouseEventArgs e)
        {
            downPoint = lastPoint = e.Location;
            dragging = e.Button == MouseButtons.Left && move && image != null;
        }

        private void view_MouseMove(object sender, MouseEventArgs e)
        {
            if (image == null) return;
            if (dragging && move)
            {
                int dx = (int)((lastPoint.X - e.X) / Zfactor), dy = (int)((lastPoint.Y - e.Y) / Zfactor);
                if (dx != 0) lastPoint.X = e.X;
                if (dy != 0) lastPoint.Y = e.Y;
                if (dx != 0 || dy != 0) DrawPic(dx, dy);
            }
            PointF p = ToImage(e.Location);
            if (SetMouseMove != null) SetMouseMove(p.X, p.Y);
        }

        private void view_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
            if (!pzoom || image == null) return;
            if (Math.Abs(e.X - downPoint.X) > 2 || Math.Abs(e.Y - downPoint.Y) > 2) return;
            float z = Zfactor;
            if (e.Button == MouseButtons.Left) z *= 2;
            else if (e.Button == MouseButtons.Right) z /= 2;
            else return;
            z = Math.Max(MinZoom, Math.Min(MaxZoom, z));
            // The image point under the pointer stays under it.
            PointF p = ToImage(e.Location);
            Zfactor = Zfac = z;
            Mrec.X = p.X - e.X / z;
            Mrec.Y = p.Y - e.Y / z;
            DrawPic(0, 0);
        }
    }
}
