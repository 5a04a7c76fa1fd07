namespace CalnoTra
{
    public partial class FullScreen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FullScreen
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FullScreen";
            this.Text = "FullScreen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FullScreen_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FullScreen_KeyDown);
            this.Click += new System.EventHandler(this.FullScreen_Click);
            this.Resize += new System.EventHandler(delegate { this.Invalidate(); });
            this.ResumeLayout(false);
        }
    }
}
