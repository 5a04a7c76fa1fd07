using System.Drawing;
using System.Windows.Forms;

namespace CalnoTra
{
    /// <summary>
    /// Draws the context menus in the program's dark grey look.
    /// </summary>
    public class Office2007Renderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(Color.FromArgb(71, 71, 71)))
                e.Graphics.FillRectangle(b, e.AffectedBounds);
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            Color c = e.Item.Selected && e.Item.Enabled ? Color.FromArgb(178, 178, 178) : Color.FromArgb(71, 71, 71);
            using (SolidBrush b = new SolidBrush(c))
                e.Graphics.FillRectangle(b, new Rectangle(Point.Empty, e.Item.Size));
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            e.TextColor = !e.Item.Enabled ? Color.Gray : e.Item.Selected ? Color.Black : Color.White;
            base.OnRenderItemText(e);
        }
    }
}
