using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace CalnoTra.Tests
{
    public class PictureViewerTests
    {
        static void Raise(Control c, string method, MouseButtons button, int x, int y)
        {
            Driver.Raise(c, method, new MouseEventArgs(button, 1, x, y, 0));
        }

        static pictureViewer Viewer(out Panel panel)
        {
            panel = new Panel();
            panel.Size = new Size(200, 100);
            pictureViewer pcr = new pictureViewer(panel, null);
            pcr.MinZoom = 0.01f;
            pcr.MaxZoom = 40.0f;
            pcr.Image = new Bitmap(400, 300);
            return pcr;
        }

        [Fact]
        public void ZoomAndDrawPic_KeepTheViewInsideThePicture()
        {
            Panel panel;
            pictureViewer pcr = Viewer(out panel);
            int raised = 0;
            pcr.SetScrollPositions += () => raised++;
            pcr.Zfac = 2.0f;
            pcr.Zfactor = pcr.Zfac;
            pcr.Mrec.Location = new PointF(1000, 1000);
            pcr.DrawPic(0, 0);
            Assert.Equal(new RectangleF(300, 250, 100, 50), pcr.Mrec);
            Assert.True(raised > 0);
        }

        [Fact]
        public void MouseMove_ReportsTheImagePointUnderThePointer()
        {
            Panel panel;
            pictureViewer pcr = Viewer(out panel);
            PointF seen = PointF.Empty;
            pcr.SetMouseMove += (x, y) => seen = new PointF(x, y);
            Raise(panel, "OnMouseMove", MouseButtons.None, 10, 20);
            Assert.Equal(new PointF(10, 20), seen);

            pcr.Zfactor = pcr.Zfac = 2.0f;
            pcr.Mrec.Location = new PointF(50, 40);
            pcr.DrawPic(0, 0);
            Raise(panel, "OnMouseMove", MouseButtons.None, 10, 20);
            Assert.Equal(new PointF(55, 50), seen);
        }

        [Fact]
        public void ZoomClicks_StepWithinMinAndMax()
        {
            Panel panel;
            pictureViewer pcr = Viewer(out panel);
            pcr.pzoom = true;
            Raise(panel, "OnMouseDown", MouseButtons.Left, 50, 50);
            Raise(panel, "OnMouseUp", MouseButtons.Left, 50, 50);
            Assert.Equal(2.0f, pcr.Zfactor);

            pcr.Zfactor = 40.0f;
            Raise(panel, "OnMouseDown", MouseButtons.Left, 50, 50);
            Raise(panel, "OnMouseUp", MouseButtons.Left, 50, 50);
            Assert.Equal(40.0f, pcr.Zfactor);

            pcr.Zfactor = 0.01f;
            Raise(panel, "OnMouseDown", MouseButtons.Right, 50, 50);
            Raise(panel, "OnMouseUp", MouseButtons.Right, 50, 50);
            Assert.Equal(0.01f, pcr.Zfactor);
        }

        [Fact]
        public void LeftDrag_PansOnlyWhileMoveIsOn()
        {
            Panel panel;
            pictureViewer pcr = Viewer(out panel);
            Raise(panel, "OnMouseDown", MouseButtons.Left, 100, 50);
            Raise(panel, "OnMouseMove", MouseButtons.Left, 80, 40);
            Raise(panel, "OnMouseUp", MouseButtons.Left, 80, 40);
            Assert.Equal(new PointF(20, 10), pcr.Mrec.Location);

            pcr.move = false;
            Raise(panel, "OnMouseDown", MouseButtons.Left, 100, 50);
            Raise(panel, "OnMouseMove", MouseButtons.Left, 80, 40);
            Raise(panel, "OnMouseUp", MouseButtons.Left, 80, 40);
            Assert.Equal(new PointF(20, 10), pcr.Mrec.Location);
        }
    }
}
