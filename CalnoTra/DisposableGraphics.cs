/*
 * Scoped helpers that change one Graphics setting in their constructor and put the saved value
 * back in Dispose, for use in using blocks. When several are nested on one Graphics, they should
 * be disposed in reverse order so that each restores the value it saw.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;

namespace CalnoTra
{
  public class UseAntiAlias : IDisposable
  {
    public UseAntiAlias(Graphics g)
    {
      _g = g;
      _old = _g.SmoothingMode;
      _g.SmoothingMode = SmoothingMode.AntiAlias;
    }

    public void Dispose()
    {
      _g.SmoothingMode = _old;
    }

    private Graphics _g;
    private SmoothingMode _old;
  }

    public class UseClearTypeGridFit : IDisposable
    {
        public UseClearTypeGridFit(Graphics g)
        {
            _g = g;
            _old = _g.TextRenderingHint;
            _g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        }

        public void Dispose()
        {
            _g.TextRenderingHint = _old;
        }

        private Graphics _g;
        private TextRenderingHint _old;
    }

  public class UseClipping : IDisposable
  {
    public UseClipping(Graphics g, GraphicsPath path)
    {
      _g = g;
      // Clip returns a copy, so the saved region stays valid, and the new clip only narrows the
      // current one by intersection.
      _old = g.Clip;
      Region c = _old.Clone();
      c.Intersect(path);
      // Setting Clip copies the region, so the intersected clone is released at once.
      _g.Clip = c;
      c.Dispose();
    }

    public UseClipping(Graphics g, Region region)
    {
      _g = g;
      _old = g.Clip;
      Region c = _old.Clone();
      c.Intersect(region);
      _g.Clip = c;
      c.Dispose();
    }

    public void Dispose()
    {
      _g.Clip = _old;
      // The saved region belongs to this object and is released once it has been restored.
      _old.Dispose();
    }

    private Graphics _g;
    private Region _old;
  }
}
