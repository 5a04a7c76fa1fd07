namespace CalnoTra
{
    public partial class Form_EffectSave
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox1;
        public VButton Button_SaveEffect;
        public VButton vButton1;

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
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Button_SaveEffect = new VButton();
            this.vButton1 = new VButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "Effect name";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.textBox1.Location = new System.Drawing.Point(95, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(180, 20);
            // 
            // Button_SaveEffect
            // 
            this.Button_SaveEffect.Location = new System.Drawing.Point(123, 50);
            this.Button_SaveEffect.Name = "Button_SaveEffect";
            this.Button_SaveEffect.Size = new System.Drawing.Size(73, 24);
            this.Button_SaveEffect.Text = "Save";
            // 
            // vButton1
            // 
            this.vButton1.Location = new System.Drawing.Point(202, 50);
            this.vButton1.Name = "vButton1";
            this.vButton1.Size = new System.Drawing.Size(73, 24);
            this.vButton1.Text = "Cancel";
            // 
            // Form_EffectSave
            // 
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ForeColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(290, 86);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.Button_SaveEffect);
            this.Controls.Add(this.vButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_EffectSave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save Effect";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
