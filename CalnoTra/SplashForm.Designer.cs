namespace CalnoTra
{
    public partial class SplashForm
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButton1;
        public System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.TextBox textBox1;
        private VButton vButton1;
        private VButton vButton2;
        public VButton vButton3;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.vButton1 = new VButton();
            this.vButton2 = new VButton();
            this.vButton3 = new VButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.vButton1);
            this.panel1.Controls.Add(this.vButton3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(320, 30);
            this.label1.Text = "Enter your serial key, or evaluate the program for 30 days.";
            // 
            // radioButton1
            // 
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(20, 60);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(200, 24);
            this.radioButton1.Text = "Serial key";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.textBox1.Location = new System.Drawing.Point(40, 88);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(300, 20);
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(20, 125);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(200, 24);
            this.radioButton2.Text = "Evaluate for 30 days";
            // 
            // vButton1
            // 
            this.vButton1.Location = new System.Drawing.Point(197, 234);
            this.vButton1.Name = "vButton1";
            this.vButton1.Size = new System.Drawing.Size(73, 24);
            this.vButton1.Text = "Next";
            this.vButton1.Click += new System.EventHandler(this.vButton1_Click);
            // 
            // vButton3
            // 
            this.vButton3.Location = new System.Drawing.Point(276, 234);
            this.vButton3.Name = "vButton3";
            this.vButton3.Size = new System.Drawing.Size(73, 24);
            this.vButton3.Text = "Exit";
            this.vButton3.Click += new System.EventHandler(this.vButton3_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.vButton2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(320, 60);
            // 
            // vButton2
            // 
            this.vButton2.Location = new System.Drawing.Point(276, 234);
            this.vButton2.Name = "vButton2";
            this.vButton2.Size = new System.Drawing.Size(73, 24);
            this.vButton2.Text = "Continue";
            this.vButton2.Click += new System.EventHandler(this.vButton2_Click);
            // 
            // SplashForm
            // 
            this.AcceptButton = this.vButton1;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ForeColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 270);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplashForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SplashForm_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
