namespace CalnoTra
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.Basic_Tab = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Text_Exposure = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Bar_Exposure = new System.Windows.Forms.TrackBar();
            this.Text_Tint = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Bar_Tint = new System.Windows.Forms.TrackBar();
            this.Text_Temp = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Bar_Temp = new System.Windows.Forms.TrackBar();
            this.Text_Black = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Bar_Black = new System.Windows.Forms.TrackBar();
            this.Text_Saturation = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Bar_Saturation = new System.Windows.Forms.TrackBar();
            this.Text_Vibrance = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Bar_Vibrance = new System.Windows.Forms.TrackBar();
            this.Text_Clarity = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Bar_Clarity = new System.Windows.Forms.TrackBar();
            this.Text_Contrast = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Bar_Contrast = new System.Windows.Forms.TrackBar();
            this.Text_Brightness = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Bar_Brightness = new System.Windows.Forms.TrackBar();
            this.Text_FillLight = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Bar_FillLight = new System.Windows.Forms.TrackBar();
            this.Text_Recovery = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Bar_Recovery = new System.Windows.Forms.TrackBar();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label12 = new System.Windows.Forms.Label();
            this.Text_FileName = new System.Windows.Forms.TextBox();
            this.Basic_panel = new System.Windows.Forms.Panel();
            this.panel_ToneCurve = new System.Windows.Forms.Panel();
            this.Text_Shadows = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Bar_Shadows = new System.Windows.Forms.TrackBar();
            this.Text_Darks = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.Bar_Darks = new System.Windows.Forms.TrackBar();
            this.Text_Light = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Bar_Light = new System.Windows.Forms.TrackBar();
            this.Text_Highlight = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Bar_Highlight = new System.Windows.Forms.TrackBar();
            this.Tab_HSL = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.Text_HueMagenta = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.Bar_HueMagenta = new System.Windows.Forms.TrackBar();
            this.Text_HuePurple = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.Bar_HuePurple = new System.Windows.Forms.TrackBar();
            this.Text_HueBlue = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.Bar_HueBlue = new System.Windows.Forms.TrackBar();
            this.Text_HueAqua = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.Bar_HueAqua = new System.Windows.Forms.TrackBar();
            this.Text_HueGreen = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Bar_HueGreen = new System.Windows.Forms.TrackBar();
            this.Text_HueYellow = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Bar_HueYellow = new System.Windows.Forms.TrackBar();
            this.Text_HueOrange = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Bar_HueOrange = new System.Windows.Forms.TrackBar();
            this.Text_HueRed = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Bar_HueRed = new System.Windows.Forms.TrackBar();
            this.Text_SatMagenta = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.Bar_SatMagenta = new System.Windows.Forms.TrackBar();
            this.Text_SatPurple = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.Bar_SatPurple = new System.Windows.Forms.TrackBar();
            this.Text_SatBlue = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.Bar_SatBlue = new System.Windows.Forms.TrackBar();
            this.Text_SatAqua = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.Bar_SatAqua = new System.Windows.Forms.TrackBar();
            this.Text_SatGreen = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.Bar_SatGreen = new System.Windows.Forms.TrackBar();
            this.Text_SatYellow = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.Bar_SatYellow = new System.Windows.Forms.TrackBar();
            this.Text_SatOrange = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.Bar_SatOrange = new System.Windows.Forms.TrackBar();
            this.Text_SatRed = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.Bar_SatRed = new System.Windows.Forms.TrackBar();
            this.Text_LimMagenta = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.Bar_LimMagenta = new System.Windows.Forms.TrackBar();
            this.Text_LimPurple = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.Bar_LimPurple = new System.Windows.Forms.TrackBar();
            this.Text_LimBlue = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.Bar_LimBlue = new System.Windows.Forms.TrackBar();
            this.Text_LimAqua = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.Bar_LimAqua = new System.Windows.Forms.TrackBar();
            this.Text_LimGreen = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.Bar_LimGreen = new System.Windows.Forms.TrackBar();
            this.Text_LimYellow = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.Bar_LimYellow = new System.Windows.Forms.TrackBar();
            this.Text_LimOrange = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.Bar_LimOrange = new System.Windows.Forms.TrackBar();
            this.Text_LimRed = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.Bar_LimRed = new System.Windows.Forms.TrackBar();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.Text_Lim = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.Bar_Lim = new System.Windows.Forms.TrackBar();
            this.Text_Sat = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.Bar_Sat = new System.Windows.Forms.TrackBar();
            this.Text_Hue = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.Bar_Hue = new System.Windows.Forms.TrackBar();
            this.RGB = new System.Windows.Forms.RadioButton();
            this.Grayscale = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.check_Sharpness = new System.Windows.Forms.CheckBox();
            this.check_Blur = new System.Windows.Forms.CheckBox();
            this.vButton1 = new VButton();
            this.vButton3 = new VButton();
            this.vButton2 = new VButton();
            this.check_EdgeDQ = new System.Windows.Forms.CheckBox();
            this.check_EmbossL = new System.Windows.Forms.CheckBox();
            this.check_MeanR = new System.Windows.Forms.CheckBox();
            this.check_Smooth = new System.Windows.Forms.CheckBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel_HSL = new System.Windows.Forms.Panel();
            this.panel_Details = new System.Windows.Forms.Panel();
            this.vButton4 = new VButton();
            this.vButton5 = new VButton();
            this.vButton6 = new VButton();
            this.vButton7 = new VButton();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.printImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Label_RGB = new System.Windows.Forms.Label();
            this.Label_Location = new System.Windows.Forms.Label();
            this.Label_Date = new System.Windows.Forms.Label();
            this.Label_Lenght = new System.Windows.Forms.Label();
            this.Label_Size = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.vButton9 = new VButton();
            this.label48 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label52 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.vButton10 = new VButton();
            this.vButton11 = new VButton();
            this.vButton12 = new VButton();
            this.vButton13 = new VButton();
            this.vButton15 = new VButton();
            this.vButton14 = new VButton();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.Button_SaveAs = new VButton();
            this.Button_Save = new VButton();
            this.Button_Open = new VButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.textBoxLoc = new System.Windows.Forms.TextBox();
            this.vButton16 = new VButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.label57 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.label58 = new System.Windows.Forms.Label();
            this.vButton18 = new VButton();
            this.vButton17 = new VButton();
            this.C = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.flipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flipCanvasHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flipConvasVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.wallpaperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.strectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renderControl1 = new renderControl();
            this.label59 = new System.Windows.Forms.Label();
            this.vButton8 = new VButton();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.changeSerialKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.vButton19 = new VButton();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.Basic_Tab.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.Basic_panel.SuspendLayout();
            this.panel_ToneCurve.SuspendLayout();
            this.Tab_HSL.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_HSL.SuspendLayout();
            this.panel_Details.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.C.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 15);
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.Text = "Temp";
            this.label1.Name = "label1";
            // 
            // Bar_Temp
            // 
            this.Bar_Temp.AutoSize = false;
            this.Bar_Temp.Maximum = 100;
            this.Bar_Temp.Minimum = -100;
            this.Bar_Temp.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_Temp.Value = 0;
            this.Bar_Temp.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_Temp.Location = new System.Drawing.Point(80, 8);
            this.Bar_Temp.Size = new System.Drawing.Size(180, 30);
            this.Bar_Temp.Name = "Bar_Temp";
            this.Bar_Temp.ValueChanged += new System.EventHandler(this.Bar_Temp_ValueChanged);
            this.Bar_Temp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bar_Temp_MouseUp);
            // 
            // Text_Temp
            // 
            this.Text_Temp.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_Temp.ForeColor = System.Drawing.Color.White;
            this.Text_Temp.Location = new System.Drawing.Point(265, 12);
            this.Text_Temp.Size = new System.Drawing.Size(45, 20);
            this.Text_Temp.Text = "0";
            this.Text_Temp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Temp_KeyUp);
            this.Text_Temp.Name = "Text_Temp";
            // 
            // Basic_panel
            // 
            this.Basic_panel.Controls.Add(this.label1);
            this.Basic_panel.Controls.Add(this.Bar_Temp);
            this.Basic_panel.Controls.Add(this.Text_Temp);
            this.Basic_panel.Controls.Add(this.label2);
            this.Basic_panel.Controls.Add(this.Bar_Tint);
            this.Basic_panel.Controls.Add(this.Text_Tint);
            this.Basic_panel.Controls.Add(this.label3);
            this.Basic_panel.Controls.Add(this.Bar_Exposure);
            this.Basic_panel.Controls.Add(this.Text_Exposure);
            this.Basic_panel.Controls.Add(this.label4);
            this.Basic_panel.Controls.Add(this.Bar_Recovery);
            this.Basic_panel.Controls.Add(this.Text_Recovery);
            this.Basic_panel.Controls.Add(this.label5);
            this.Basic_panel.Controls.Add(this.Bar_FillLight);
            this.Basic_panel.Controls.Add(this.Text_FillLight);
            this.Basic_panel.Controls.Add(this.label11);
            this.Basic_panel.Controls.Add(this.Bar_Black);
            this.Basic_panel.Controls.Add(this.Text_Black);
            this.Basic_panel.Controls.Add(this.label6);
            this.Basic_panel.Controls.Add(this.Bar_Brightness);
            this.Basic_panel.Controls.Add(this.Text_Brightness);
            this.Basic_panel.Controls.Add(this.label7);
            this.Basic_panel.Controls.Add(this.Bar_Contrast);
            this.Basic_panel.Controls.Add(this.Text_Contrast);
            this.Basic_panel.Controls.Add(this.label8);
            this.Basic_panel.Controls.Add(this.Bar_Clarity);
            this.Basic_panel.Controls.Add(this.Text_Clarity);
            this.Basic_panel.Controls.Add(this.label9);
            this.Basic_panel.Controls.Add(this.Bar_Vibrance);
            this.Basic_panel.Controls.Add(this.Text_Vibrance);
            this.Basic_panel.Controls.Add(this.label10);
            this.Basic_panel.Controls.Add(this.Bar_Saturation);
            this.Basic_panel.Controls.Add(this.Text_Saturation);
            this.Basic_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Basic_panel.AutoScroll = true;
            this.Basic_panel.Name = "Basic_panel";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 49);
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.Text = "Tint";
            this.label2.Name = "label2";
            // 
            // Bar_Tint
            // 
            this.Bar_Tint.AutoSize = false;
            this.Bar_Tint.Maximum = 100;
            this.Bar_Tint.Minimum = -100;
            this.Bar_Tint.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_Tint.Value = 0;
            this.Bar_Tint.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_Tint.Location = new System.Drawing.Point(80, 42);
            this.Bar_Tint.Size = new System.Drawing.Size(180, 30);
            this.Bar_Tint.Name = "Bar_Tint";
            this.Bar_Tint.ValueChanged += new System.EventHandler(this.Bar_Tint_ValueChanged);
            this.Bar_Tint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bar_Tint_MouseUp);
            // 
            // Text_Tint
            // 
            this.Text_Tint.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_Tint.ForeColor = System.Drawing.Color.White;
            this.Text_Tint.Location = new System.Drawing.Point(265, 46);
            this.Text_Tint.Size = new System.Drawing.Size(45, 20);
            this.Text_Tint.Text = "0";
            this.Text_Tint.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Tint_KeyUp);
            this.Text_Tint.Name = "Text_Tint";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 83);
            this.label3.Size = new System.Drawing.Size(72, 16);
            this.label3.Text = "Exposure";
            this.label3.Name = "label3";
            // 
            // Bar_Exposure
            // 
            this.Bar_Exposure.AutoSize = false;
            this.Bar_Exposure.Maximum = 100;
            this.Bar_Exposure.Minimum = -100;
            this.Bar_Exposure.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_Exposure.Value = 0;
            this.Bar_Exposure.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_Exposure.Location = new System.Drawing.Point(80, 76);
            this.Bar_Exposure.Size = new System.Drawing.Size(180, 30);
            this.Bar_Exposure.Name = "Bar_Exposure";
            this.Bar_Exposure.ValueChanged += new System.EventHandler(this.Bar_Exposure_ValueChanged);
            this.Bar_Exposure.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bar_Exposure_MouseUp);
            // 
            // Text_Exposure
            // 
            this.Text_Exposure.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_Exposure.ForeColor = System.Drawing.Color.White;
            this.Text_Exposure.Location = new System.Drawing.Point(265, 80);
            this.Text_Exposure.Size = new System.Drawing.Size(45, 20);
            this.Text_Exposure.Text = "0";
            this.Text_Exposure.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Exposure_KeyUp);
            this.Text_Exposure.Name = "Text_Exposure";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 117);
            this.label4.Size = new System.Drawing.Size(72, 16);
            this.label4.Text = "Recovery";
            this.label4.Name = "label4";
            // 
            // Bar_Recovery
            // 
            this.Bar_Recovery.AutoSize = false;
            this.Bar_Recovery.Maximum = 100;
            this.Bar_Recovery.Minimum = 0;
            this.Bar_Recovery.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_Recovery.Value = 10;
            this.Bar_Recovery.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_Recovery.Location = new System.Drawing.Point(80, 110);
            this.Bar_Recovery.Size = new System.Drawing.Size(180, 30);
            this.Bar_Recovery.Name = "Bar_Recovery";
            this.Bar_Recovery.ValueChanged += new System.EventHandler(this.Bar_Recovery_ValueChanged);
            this.Bar_Recovery.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bar_Recovery_MouseUp);
            // 
            // Text_Recovery
            // 
            this.Text_Recovery.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_Recovery.ForeColor = System.Drawing.Color.White;
            this.Text_Recovery.Location = new System.Drawing.Point(265, 114);
            this.Text_Recovery.Size = new System.Drawing.Size(45, 20);
            this.Text_Recovery.Text = "10";
            this.Text_Recovery.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Recovery_KeyUp);
            this.Text_Recovery.Name = "Text_Recovery";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 151);
            this.label5.Size = new System.Drawing.Size(72, 16);
            this.label5.Text = "Fill light";
            this.label5.Name = "label5";
            // 
            // Bar_FillLight
            // 
            this.Bar_FillLight.AutoSize = false;
            this.Bar_FillLight.Maximum = 50;
            this.Bar_FillLight.Minimum = 0;
            this.Bar_FillLight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_FillLight.Value = 0;
            this.Bar_FillLight.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_FillLight.Location = new System.Drawing.Point(80, 144);
            this.Bar_FillLight.Size = new System.Drawing.Size(180, 30);
            this.Bar_FillLight.Name = "Bar_FillLight";
            this.Bar_FillLight.ValueChanged += new System.EventHandler(this.Bar_FillLight_ValueChanged);
            this.Bar_FillLight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bar_FillLight_MouseUp);
            // 
            // Text_FillLight
            // 
            this.Text_FillLight.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_FillLight.ForeColor = System.Drawing.Color.White;
            this.Text_FillLight.Location = new System.Drawing.Point(265, 148);
            this.Text_FillLight.Size = new System.Drawing.Size(45, 20);
            this.Text_FillLight.Text = "0";
            this.Text_FillLight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_FillLight_KeyUp);
            this.Text_FillLight.Name = "Text_FillLight";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 185);
            this.label11.Size = new System.Drawing.Size(72, 16);
            this.label11.Text = "Black";
            this.label11.Name = "label11";
            // 
            // Bar_Black
            // 
            this.Bar_Black.AutoSize = false;
            this.Bar_Black.Maximum = 200;
            this.Bar_Black.Minimum = 0;
            this.Bar_Black.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_Black.Value = 100;
            this.Bar_Black.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_Black.Location = new System.Drawing.Point(80, 178);
            this.Bar_Black.Size = new System.Drawing.Size(180, 30);
            this.Bar_Black.Name = "Bar_Black";
            this.Bar_Black.ValueChanged += new System.EventHandler(this.Bar_Black_ValueChanged);
            this.Bar_Black.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bar_Black_MouseUp);
            // 
            // Text_Black
            // 
            this.Text_Black.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_Black.ForeColor = System.Drawing.Color.White;
            this.Text_Black.Location = new System.Drawing.Point(265, 182);
            this.Text_Black.Size = new System.Drawing.Size(45, 20);
            this.Text_Black.Text = "0";
            this.Text_Black.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Black_KeyUp);
            this.Text_Black.Name = "Text_Black";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 219);
            this.label6.Size = new System.Drawing.Size(72, 16);
            this.label6.Text = "Brightness";
            this.label6.Name = "label6";
            // 
            // Bar_Brightness
            // 
            this.Bar_Brightness.AutoSize = false;
            this.Bar_Brightness.Maximum = 100;
            this.Bar_Brightness.Minimum = -100;
            this.Bar_Brightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_Brightness.Value = 0;
            this.Bar_Brightness.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_Brightness.Location = new System.Drawing.Point(80, 212);
            this.Bar_Brightness.Size = new System.Drawing.Size(180, 30);
            this.Bar_Brightness.Name = "Bar_Brightness";
            this.Bar_Brightness.ValueChanged += new System.EventHandler(this.Bar_Brightness_ValueChanged);
            this.Bar_Brightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bar_Brightness_MouseUp);
            // 
            // Text_Brightness
            // 
            this.Text_Brightness.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_Brightness.ForeColor = System.Drawing.Color.White;
            this.Text_Brightness.Location = new System.Drawing.Point(265, 216);
            this.Text_Brightness.Size = new System.Drawing.Size(45, 20);
            this.Text_Brightness.Text = "0";
            this.Text_Brightness.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Brightness_KeyUp);
            this.Text_Brightness.Name = "Text_Brightness";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 253);
            this.label7.Size = new System.Drawing.Size(72, 16);
            this.label7.Text = "Contrast";
            this.label7.Name = "label7";
            // 
            // Bar_Contrast
            // 
            this.Bar_Contrast.AutoSize = false;
            this.Bar_Contrast.Maximum = 100;
            this.Bar_Contrast.Minimum = -100;
            this.Bar_Contrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_Contrast.Value = 0;
            this.Bar_Contrast.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_Contrast.Location = new System.Drawing.Point(80, 246);
            this.Bar_Contrast.Size = new System.Drawing.Size(180, 30);
            this.Bar_Contrast.Name = "Bar_Contrast";
            this.Bar_Contrast.ValueChanged += new System.EventHandler(this.Bar_Contrast_ValueChanged);
            this.Bar_Contrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bar_Contrast_MouseUp);
            // 
            // Text_Contrast
            // 
            this.Text_Contrast.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_Contrast.ForeColor = System.Drawing.Color.White;
            this.Text_Contrast.Location = new System.Drawing.Point(265, 250);
            this.Text_Contrast.Size = new System.Drawing.Size(45, 20);
            this.Text_Contrast.Text = "0";
            this.Text_Contrast.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Contrast_KeyUp);
            this.Text_Contrast.Name = "Text_Contrast";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 287);
            this.label8.Size = new System.Drawing.Size(72, 16);
            this.label8.Text = "Clarity";
            this.label8.Name = "label8";
            // 
            // Bar_Clarity
            // 
            this.Bar_Clarity.AutoSize = false;
            this.Bar_Clarity.Maximum = 100;
            this.Bar_Clarity.Minimum = -100;
            this.Bar_Clarity.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_Clarity.Value = 0;
            this.Bar_Clarity.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_Clarity.Location = new System.Drawing.Point(80, 280);
            this.Bar_Clarity.Size = new System.Drawing.Size(180, 30);
            this.Bar_Clarity.Name = "Bar_Clarity";
            this.Bar_Clarity.ValueChanged += new System.EventHandler(this.Bar_Clarity_ValueChanged);
            this.Bar_Clarity.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bar_Clarity_MouseUp);
            // 
            // Text_Clarity
            // 
            this.Text_Clarity.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_Clarity.ForeColor = System.Drawing.Color.White;
            this.Text_Clarity.Location = new System.Drawing.Point(265, 284);
            this.Text_Clarity.Size = new System.Drawing.Size(45, 20);
            this.Text_Clarity.Text = "0";
            this.Text_Clarity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Clarity_KeyUp);
            this.Text_Clarity.Name = "Text_Clarity";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 321);
            this.label9.Size = new System.Drawing.Size(72, 16);
            this.label9.Text = "Vibrance";
            this.label9.Name = "label9";
            // 
            // Bar_Vibrance
            // 
            this.Bar_Vibrance.AutoSize = false;
            this.Bar_Vibrance.Maximum = 100;
            this.Bar_Vibrance.Minimum = -100;
            this.Bar_Vibrance.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_Vibrance.Value = 0;
            this.Bar_Vibrance.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_Vibrance.Location = new System.Drawing.Point(80, 314);
            this.Bar_Vibrance.Size = new System.Drawing.Size(180, 30);
            this.Bar_Vibrance.Name = "Bar_Vibrance";
            this.Bar_Vibrance.ValueChanged += new System.EventHandler(this.Bar_Vibrance_ValueChanged);
            this.Bar_Vibrance.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bar_Vibrance_MouseUp);
            // 
            // Text_Vibrance
            // 
            this.Text_Vibrance.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_Vibrance.ForeColor = System.Drawing.Color.White;
            this.Text_Vibrance.Location = new System.Drawing.Point(265, 318);
            this.Text_Vibrance.Size = new System.Drawing.Size(45, 20);
            this.Text_Vibrance.Text = "0";
            this.Text_Vibrance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Vibrance_KeyUp);
            this.Text_Vibrance.Name = "Text_Vibrance";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 355);
            this.label10.Size = new System.Drawing.Size(72, 16);
            this.label10.Text = "Saturation";
            this.label10.Name = "label10";
            // 
            // Bar_Saturation
            // 
            this.Bar_Saturation.AutoSize = false;
            this.Bar_Saturation.Maximum = 100;
            this.Bar_Saturation.Minimum = -100;
            this.Bar_Saturation.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_Saturation.Value = 0;
            this.Bar_Saturation.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_Saturation.Location = new System.Drawing.Point(80, 348);
            this.Bar_Saturation.Size = new System.Drawing.Size(180, 30);
            this.Bar_Saturation.Name = "Bar_Saturation";
            this.Bar_Saturation.ValueChanged += new System.EventHandler(this.Bar_Saturation_ValueChanged);
            this.Bar_Saturation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bar_Saturation_MouseUp);
            // 
            // Text_Saturation
            // 
            this.Text_Saturation.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_Saturation.ForeColor = System.Drawing.Color.White;
            this.Text_Saturation.Location = new System.Drawing.Point(265, 352);
            this.Text_Saturation.Size = new System.Drawing.Size(45, 20);
            this.Text_Saturation.Text = "0";
            this.Text_Saturation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Saturation_KeyUp);
            this.Text_Saturation.Name = "Text_Saturation";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 15);
            this.label16.Size = new System.Drawing.Size(72, 16);
            this.label16.Text = "Highlight";
            this.label16.Name = "label16";
            // 
            // Bar_Highlight
            // 
            this.Bar_Highlight.AutoSize = false;
            this.Bar_Highlight.Maximum = 100;
            this.Bar_Highlight.Minimum = -100;
            this.Bar_Highlight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_Highlight.Value = 0;
            this.Bar_Highlight.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_Highlight.Location = new System.Drawing.Point(80, 8);
            this.Bar_Highlight.Size = new System.Drawing.Size(180, 30);
            this.Bar_Highlight.Name = "Bar_Highlight";
            this.Bar_Highlight.ValueChanged += new System.EventHandler(this.Bar_Highlight_ValueChanged);
            this.Bar_Highlight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bar_Highlight_MouseUp);
            // 
            // Text_Highlight
            // 
            this.Text_Highlight.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_Highlight.ForeColor = System.Drawing.Color.White;
            this.Text_Highlight.Location = new System.Drawing.Point(265, 12);
            this.Text_Highlight.Size = new System.Drawing.Size(45, 20);
            this.Text_Highlight.Text = "0";
            this.Text_Highlight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Highlight_KeyUp);
            this.Text_Highlight.Name = "Text_Highlight";
            // 
            // panel_ToneCurve
            // 
            this.panel_ToneCurve.Controls.Add(this.label16);
            this.panel_ToneCurve.Controls.Add(this.Bar_Highlight);
            this.panel_ToneCurve.Controls.Add(this.Text_Highlight);
            this.panel_ToneCurve.Controls.Add(this.label17);
            this.panel_ToneCurve.Controls.Add(this.Bar_Light);
            this.panel_ToneCurve.Controls.Add(this.Text_Light);
            this.panel_ToneCurve.Controls.Add(this.label18);
            this.panel_ToneCurve.Controls.Add(this.Bar_Darks);
            this.panel_ToneCurve.Controls.Add(this.Text_Darks);
            this.panel_ToneCurve.Controls.Add(this.label19);
            this.panel_ToneCurve.Controls.Add(this.Bar_Shadows);
            this.panel_ToneCurve.Controls.Add(this.Text_Shadows);
            this.panel_ToneCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ToneCurve.AutoScroll = true;
            this.panel_ToneCurve.Name = "panel_ToneCurve";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 49);
            this.label17.Size = new System.Drawing.Size(72, 16);
            this.label17.Text = "Light";
            this.label17.Name = "label17";
            // 
            // Bar_Light
            // 
            this.Bar_Light.AutoSize = false;
            this.Bar_Light.Maximum = 100;
            this.Bar_Light.Minimum = -100;
            this.Bar_Light.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_Light.Value = 0;
            this.Bar_Light.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_Light.Location = new System.Drawing.Point(80, 42);
            this.Bar_Light.Size = new System.Drawing.Size(180, 30);
            this.Bar_Light.Name = "Bar_Light";
            this.Bar_Light.ValueChanged += new System.EventHandler(this.Bar_Light_ValueChanged);
            this.Bar_Light.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bar_Light_MouseUp);
            // 
            // Text_Light
            // 
            this.Text_Light.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_Light.ForeColor = System.Drawing.Color.White;
            this.Text_Light.Location = new System.Drawing.Point(265, 46);
            this.Text_Light.Size = new System.Drawing.Size(45, 20);
            this.Text_Light.Text = "0";
            this.Text_Light.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Light_KeyUp);
            this.Text_Light.Name = "Text_Light";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 83);
            this.label18.Size = new System.Drawing.Size(72, 16);
            this.label18.Text = "Darks";
            this.label18.Name = "label18";
            // 
            // Bar_Darks
            // 
            this.Bar_Darks.AutoSize = false;
            this.Bar_Darks.Maximum = 100;
            this.Bar_Darks.Minimum = -100;
            this.Bar_Darks.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_Darks.Value = 0;
            this.Bar_Darks.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_Darks.Location = new System.Drawing.Point(80, 76);
            this.Bar_Darks.Size = new System.Drawing.Size(180, 30);
            this.Bar_Darks.Name = "Bar_Darks";
            this.Bar_Darks.ValueChanged += new System.EventHandler(this.Bar_Darks_ValueChanged);
            this.Bar_Darks.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bar_Darks_MouseUp);
            // 
            // Text_Darks
            // 
            this.Text_Darks.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_Darks.ForeColor = System.Drawing.Color.White;
            this.Text_Darks.Location = new System.Drawing.Point(265, 80);
            this.Text_Darks.Size = new System.Drawing.Size(45, 20);
            this.Text_Darks.Text = "0";
            this.Text_Darks.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Darks_KeyUp);
            this.Text_Darks.Name = "Text_Darks";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 117);
            this.label19.Size = new System.Drawing.Size(72, 16);
            this.label19.Text = "Shadows";
            this.label19.Name = "label19";
            // 
            // Bar_Shadows
            // 
            this.Bar_Shadows.AutoSize = false;
            this.Bar_Shadows.Maximum = 100;
            this.Bar_Shadows.Minimum = -100;
            this.Bar_Shadows.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_Shadows.Value = 0;
            this.Bar_Shadows.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_Shadows.Location = new System.Drawing.Point(80, 110);
            this.Bar_Shadows.Size = new System.Drawing.Size(180, 30);
            this.Bar_Shadows.Name = "Bar_Shadows";
            this.Bar_Shadows.ValueChanged += new System.EventHandler(this.Bar_Shadows_ValueChanged);
            this.Bar_Shadows.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bar_Shadows_MouseUp);
            // 
            // Text_Shadows
            // 
            this.Text_Shadows.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_Shadows.ForeColor = System.Drawing.Color.White;
            this.Text_Shadows.Location = new System.Drawing.Point(265, 114);
            this.Text_Shadows.Size = new System.Drawing.Size(45, 20);
            this.Text_Shadows.Text = "0";
            this.Text_Shadows.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Shadows_KeyUp);
            this.Text_Shadows.Name = "Text_Shadows";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(8, 37);
            this.label55.Size = new System.Drawing.Size(72, 16);
            this.label55.Text = "Hue";
            this.label55.Name = "label55";
            // 
            // Bar_Hue
            // 
            this.Bar_Hue.AutoSize = false;
            this.Bar_Hue.Maximum = 180;
            this.Bar_Hue.Minimum = -180;
            this.Bar_Hue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_Hue.Value = 0;
            this.Bar_Hue.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_Hue.Location = new System.Drawing.Point(80, 30);
            this.Bar_Hue.Size = new System.Drawing.Size(180, 30);
            this.Bar_Hue.Name = "Bar_Hue";
            this.Bar_Hue.ValueChanged += new System.EventHandler(this.Bar_Hue_ValueChanged);
            this.Bar_Hue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bar_Hue_MouseUp);
            // 
            // Text_Hue
            // 
            this.Text_Hue.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_Hue.ForeColor = System.Drawing.Color.White;
            this.Text_Hue.Location = new System.Drawing.Point(265, 34);
            this.Text_Hue.Size = new System.Drawing.Size(45, 20);
            this.Text_Hue.Text = "0";
            this.Text_Hue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Hue_KeyUp);
            this.Text_Hue.Name = "Text_Hue";
            // 
            // panel_HSL
            // 
            this.panel_HSL.Controls.Add(this.label55);
            this.panel_HSL.Controls.Add(this.Bar_Hue);
            this.panel_HSL.Controls.Add(this.Text_Hue);
            this.panel_HSL.Controls.Add(this.label54);
            this.panel_HSL.Controls.Add(this.Bar_Sat);
            this.panel_HSL.Controls.Add(this.Text_Sat);
            this.panel_HSL.Controls.Add(this.label53);
            this.panel_HSL.Controls.Add(this.Bar_Lim);
            this.panel_HSL.Controls.Add(this.Text_Lim);
            this.panel_HSL.Controls.Add(this.label49);
            this.panel_HSL.Controls.Add(this.label50);
            this.panel_HSL.Controls.Add(this.RGB);
            this.panel_HSL.Controls.Add(this.Grayscale);
            this.panel_HSL.Controls.Add(this.label51);
            this.panel_HSL.Controls.Add(this.Tab_HSL);
            this.panel_HSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_HSL.AutoScroll = true;
            this.panel_HSL.Name = "panel_HSL";
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(8, 71);
            this.label54.Size = new System.Drawing.Size(72, 16);
            this.label54.Text = "Saturation";
            this.label54.Name = "label54";
            // 
            // Bar_Sat
            // 
            this.Bar_Sat.AutoSize = false;
            this.Bar_Sat.Maximum = 100;
            this.Bar_Sat.Minimum = -100;
            this.Bar_Sat.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_Sat.Value = 0;
            this.Bar_Sat.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_Sat.Location = new System.Drawing.Point(80, 64);
            this.Bar_Sat.Size = new System.Drawing.Size(180, 30);
            this.Bar_Sat.Name = "Bar_Sat";
            this.Bar_Sat.ValueChanged += new System.EventHandler(this.Bar_Sat_ValueChanged);
            this.Bar_Sat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bar_Sat_MouseUp);
            // 
            // Text_Sat
            // 
            this.Text_Sat.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_Sat.ForeColor = System.Drawing.Color.White;
            this.Text_Sat.Location = new System.Drawing.Point(265, 68);
            this.Text_Sat.Size = new System.Drawing.Size(45, 20);
            this.Text_Sat.Text = "0";
            this.Text_Sat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Sat_KeyUp);
            this.Text_Sat.Name = "Text_Sat";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(8, 105);
            this.label53.Size = new System.Drawing.Size(72, 16);
            this.label53.Text = "Luminance";
            this.label53.Name = "label53";
            // 
            // Bar_Lim
            // 
            this.Bar_Lim.AutoSize = false;
            this.Bar_Lim.Maximum = 100;
            this.Bar_Lim.Minimum = -100;
            this.Bar_Lim.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_Lim.Value = 0;
            this.Bar_Lim.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_Lim.Location = new System.Drawing.Point(80, 98);
            this.Bar_Lim.Size = new System.Drawing.Size(180, 30);
            this.Bar_Lim.Name = "Bar_Lim";
            this.Bar_Lim.ValueChanged += new System.EventHandler(this.Bar_Lim_ValueChanged);
            this.Bar_Lim.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bar_Lim_MouseUp);
            // 
            // Text_Lim
            // 
            this.Text_Lim.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_Lim.ForeColor = System.Drawing.Color.White;
            this.Text_Lim.Location = new System.Drawing.Point(265, 102);
            this.Text_Lim.Size = new System.Drawing.Size(45, 20);
            this.Text_Lim.Text = "0";
            this.Text_Lim.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Lim_KeyUp);
            this.Text_Lim.Name = "Text_Lim";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(8, 8);
            this.label49.Size = new System.Drawing.Size(300, 16);
            this.label49.Text = "Hue / Saturation / Luminance";
            this.label49.Name = "label49";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(8, 138);
            this.label50.Size = new System.Drawing.Size(60, 16);
            this.label50.Text = "Mode";
            this.label50.Name = "label50";
            // 
            // RGB
            // 
            this.RGB.Location = new System.Drawing.Point(80, 134);
            this.RGB.Size = new System.Drawing.Size(80, 24);
            this.RGB.Text = "RGB";
            this.RGB.Name = "RGB";
            this.RGB.Checked = true;
            this.RGB.CheckedChanged += new System.EventHandler(this.RGB_CheckedChanged);
            this.RGB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RGB_MouseUp);
            // 
            // Grayscale
            // 
            this.Grayscale.Location = new System.Drawing.Point(160, 134);
            this.Grayscale.Size = new System.Drawing.Size(80, 24);
            this.Grayscale.Text = "Grayscale";
            this.Grayscale.Name = "Grayscale";
            this.Grayscale.CheckedChanged += new System.EventHandler(this.Grayscale_CheckedChanged);
            this.Grayscale.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Grayscale_MouseUp);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(8, 168);
            this.label51.Size = new System.Drawing.Size(300, 16);
            this.label51.Text = "Per colour";
            this.label51.Name = "label51";
            // 
            // Tab_HSL
            // 
            this.Tab_HSL.Location = new System.Drawing.Point(0, 188);
            this.Tab_HSL.Size = new System.Drawing.Size(320, 320);
            this.Tab_HSL.Controls.Add(this.tabPage7);
            this.Tab_HSL.Controls.Add(this.tabPage8);
            this.Tab_HSL.Controls.Add(this.tabPage9);
            this.Tab_HSL.Name = "Tab_HSL";
            // 
            // tabPage7
            // 
            this.tabPage7.Text = "Hue";
            this.tabPage7.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabPage7.Controls.Add(this.label20);
            this.tabPage7.Controls.Add(this.Bar_HueRed);
            this.tabPage7.Controls.Add(this.Text_HueRed);
            this.tabPage7.Controls.Add(this.label15);
            this.tabPage7.Controls.Add(this.Bar_HueOrange);
            this.tabPage7.Controls.Add(this.Text_HueOrange);
            this.tabPage7.Controls.Add(this.label14);
            this.tabPage7.Controls.Add(this.Bar_HueYellow);
            this.tabPage7.Controls.Add(this.Text_HueYellow);
            this.tabPage7.Controls.Add(this.label13);
            this.tabPage7.Controls.Add(this.Bar_HueGreen);
            this.tabPage7.Controls.Add(this.Text_HueGreen);
            this.tabPage7.Controls.Add(this.label24);
            this.tabPage7.Controls.Add(this.Bar_HueAqua);
            this.tabPage7.Controls.Add(this.Text_HueAqua);
            this.tabPage7.Controls.Add(this.label23);
            this.tabPage7.Controls.Add(this.Bar_HueBlue);
            this.tabPage7.Controls.Add(this.Text_HueBlue);
            this.tabPage7.Controls.Add(this.label22);
            this.tabPage7.Controls.Add(this.Bar_HuePurple);
            this.tabPage7.Controls.Add(this.Text_HuePurple);
            this.tabPage7.Controls.Add(this.label21);
            this.tabPage7.Controls.Add(this.Bar_HueMagenta);
            this.tabPage7.Controls.Add(this.Text_HueMagenta);
            this.tabPage7.Name = "tabPage7";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 11);
            this.label20.Size = new System.Drawing.Size(72, 16);
            this.label20.Text = "Red";
            this.label20.Name = "label20";
            // 
            // Bar_HueRed
            // 
            this.Bar_HueRed.AutoSize = false;
            this.Bar_HueRed.Maximum = 100;
            this.Bar_HueRed.Minimum = -100;
            this.Bar_HueRed.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_HueRed.Value = 0;
            this.Bar_HueRed.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_HueRed.Location = new System.Drawing.Point(80, 4);
            this.Bar_HueRed.Size = new System.Drawing.Size(180, 30);
            this.Bar_HueRed.Name = "Bar_HueRed";
            this.Bar_HueRed.ValueChanged += new System.EventHandler(this.Bar_HueRed_ValueChanged);
            // 
            // Text_HueRed
            // 
            this.Text_HueRed.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_HueRed.ForeColor = System.Drawing.Color.White;
            this.Text_HueRed.Location = new System.Drawing.Point(265, 8);
            this.Text_HueRed.Size = new System.Drawing.Size(45, 20);
            this.Text_HueRed.Text = "0";
            this.Text_HueRed.Name = "Text_HueRed";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 45);
            this.label15.Size = new System.Drawing.Size(72, 16);
            this.label15.Text = "Orange";
            this.label15.Name = "label15";
            // 
            // Bar_HueOrange
            // 
            this.Bar_HueOrange.AutoSize = false;
            this.Bar_HueOrange.Maximum = 100;
            this.Bar_HueOrange.Minimum = -100;
            this.Bar_HueOrange.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_HueOrange.Value = 0;
            this.Bar_HueOrange.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_HueOrange.Location = new System.Drawing.Point(80, 38);
            this.Bar_HueOrange.Size = new System.Drawing.Size(180, 30);
            this.Bar_HueOrange.Name = "Bar_HueOrange";
            this.Bar_HueOrange.ValueChanged += new System.EventHandler(this.Bar_HueOrange_ValueChanged);
            // 
            // Text_HueOrange
            // 
            this.Text_HueOrange.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_HueOrange.ForeColor = System.Drawing.Color.White;
            this.Text_HueOrange.Location = new System.Drawing.Point(265, 42);
            this.Text_HueOrange.Size = new System.Drawing.Size(45, 20);
            this.Text_HueOrange.Text = "0";
            this.Text_HueOrange.Name = "Text_HueOrange";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 79);
            this.label14.Size = new System.Drawing.Size(72, 16);
            this.label14.Text = "Yellow";
            this.label14.Name = "label14";
            // 
            // Bar_HueYellow
            // 
            this.Bar_HueYellow.AutoSize = false;
            this.Bar_HueYellow.Maximum = 100;
            this.Bar_HueYellow.Minimum = -100;
            this.Bar_HueYellow.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_HueYellow.Value = 0;
            this.Bar_HueYellow.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_HueYellow.Location = new System.Drawing.Point(80, 72);
            this.Bar_HueYellow.Size = new System.Drawing.Size(180, 30);
            this.Bar_HueYellow.Name = "Bar_HueYellow";
            this.Bar_HueYellow.ValueChanged += new System.EventHandler(this.Bar_HueYellow_ValueChanged);
            // 
            // Text_HueYellow
            // 
            this.Text_HueYellow.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_HueYellow.ForeColor = System.Drawing.Color.White;
            this.Text_HueYellow.Location = new System.Drawing.Point(265, 76);
            this.Text_HueYellow.Size = new System.Drawing.Size(45, 20);
            this.Text_HueYellow.Text = "0";
            this.Text_HueYellow.Name = "Text_HueYellow";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 113);
            this.label13.Size = new System.Drawing.Size(72, 16);
            this.label13.Text = "Green";
            this.label13.Name = "label13";
            // 
            // Bar_HueGreen
            // 
            this.Bar_HueGreen.AutoSize = false;
            this.Bar_HueGreen.Maximum = 100;
            this.Bar_HueGreen.Minimum = -100;
            this.Bar_HueGreen.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_HueGreen.Value = 0;
            this.Bar_HueGreen.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_HueGreen.Location = new System.Drawing.Point(80, 106);
            this.Bar_HueGreen.Size = new System.Drawing.Size(180, 30);
            this.Bar_HueGreen.Name = "Bar_HueGreen";
            this.Bar_HueGreen.ValueChanged += new System.EventHandler(this.Bar_HueGreen_ValueChanged);
            // 
            // Text_HueGreen
            // 
            this.Text_HueGreen.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_HueGreen.ForeColor = System.Drawing.Color.White;
            this.Text_HueGreen.Location = new System.Drawing.Point(265, 110);
            this.Text_HueGreen.Size = new System.Drawing.Size(45, 20);
            this.Text_HueGreen.Text = "0";
            this.Text_HueGreen.Name = "Text_HueGreen";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 147);
            this.label24.Size = new System.Drawing.Size(72, 16);
            this.label24.Text = "Aqua";
            this.label24.Name = "label24";
            // 
            // Bar_HueAqua
            // 
            this.Bar_HueAqua.AutoSize = false;
            this.Bar_HueAqua.Maximum = 100;
            this.Bar_HueAqua.Minimum = -100;
            this.Bar_HueAqua.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_HueAqua.Value = 0;
            this.Bar_HueAqua.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_HueAqua.Location = new System.Drawing.Point(80, 140);
            this.Bar_HueAqua.Size = new System.Drawing.Size(180, 30);
            this.Bar_HueAqua.Name = "Bar_HueAqua";
            this.Bar_HueAqua.ValueChanged += new System.EventHandler(this.Bar_HueAqua_ValueChanged);
            // 
            // Text_HueAqua
            // 
            this.Text_HueAqua.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_HueAqua.ForeColor = System.Drawing.Color.White;
            this.Text_HueAqua.Location = new System.Drawing.Point(265, 144);
            this.Text_HueAqua.Size = new System.Drawing.Size(45, 20);
            this.Text_HueAqua.Text = "0";
            this.Text_HueAqua.Name = "Text_HueAqua";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 181);
            this.label23.Size = new System.Drawing.Size(72, 16);
            this.label23.Text = "Blue";
            this.label23.Name = "label23";
            // 
            // Bar_HueBlue
            // 
            this.Bar_HueBlue.AutoSize = false;
            this.Bar_HueBlue.Maximum = 100;
            this.Bar_HueBlue.Minimum = -100;
            this.Bar_HueBlue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_HueBlue.Value = 0;
            this.Bar_HueBlue.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_HueBlue.Location = new System.Drawing.Point(80, 174);
            this.Bar_HueBlue.Size = new System.Drawing.Size(180, 30);
            this.Bar_HueBlue.Name = "Bar_HueBlue";
            this.Bar_HueBlue.ValueChanged += new System.EventHandler(this.Bar_HueBlue_ValueChanged);
            // 
            // Text_HueBlue
            // 
            this.Text_HueBlue.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_HueBlue.ForeColor = System.Drawing.Color.White;
            this.Text_HueBlue.Location = new System.Drawing.Point(265, 178);
            this.Text_HueBlue.Size = new System.Drawing.Size(45, 20);
            this.Text_HueBlue.Text = "0";
            this.Text_HueBlue.Name = "Text_HueBlue";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 215);
            this.label22.Size = new System.Drawing.Size(72, 16);
            this.label22.Text = "Purple";
            this.label22.Name = "label22";
            // 
            // Bar_HuePurple
            // 
            this.Bar_HuePurple.AutoSize = false;
            this.Bar_HuePurple.Maximum = 100;
            this.Bar_HuePurple.Minimum = -100;
            this.Bar_HuePurple.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_HuePurple.Value = 0;
            this.Bar_HuePurple.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_HuePurple.Location = new System.Drawing.Point(80, 208);
            this.Bar_HuePurple.Size = new System.Drawing.Size(180, 30);
            this.Bar_HuePurple.Name = "Bar_HuePurple";
            this.Bar_HuePurple.ValueChanged += new System.EventHandler(this.Bar_HuePurple_ValueChanged);
            // 
            // Text_HuePurple
            // 
            this.Text_HuePurple.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_HuePurple.ForeColor = System.Drawing.Color.White;
            this.Text_HuePurple.Location = new System.Drawing.Point(265, 212);
            this.Text_HuePurple.Size = new System.Drawing.Size(45, 20);
            this.Text_HuePurple.Text = "0";
            this.Text_HuePurple.Name = "Text_HuePurple";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 249);
            this.label21.Size = new System.Drawing.Size(72, 16);
            this.label21.Text = "Magenta";
            this.label21.Name = "label21";
            // 
            // Bar_HueMagenta
            // 
            this.Bar_HueMagenta.AutoSize = false;
            this.Bar_HueMagenta.Maximum = 100;
            this.Bar_HueMagenta.Minimum = -100;
            this.Bar_HueMagenta.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_HueMagenta.Value = 0;
            this.Bar_HueMagenta.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_HueMagenta.Location = new System.Drawing.Point(80, 242);
            this.Bar_HueMagenta.Size = new System.Drawing.Size(180, 30);
            this.Bar_HueMagenta.Name = "Bar_HueMagenta";
            this.Bar_HueMagenta.ValueChanged += new System.EventHandler(this.Bar_HueMagenta_ValueChanged);
            // 
            // Text_HueMagenta
            // 
            this.Text_HueMagenta.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_HueMagenta.ForeColor = System.Drawing.Color.White;
            this.Text_HueMagenta.Location = new System.Drawing.Point(265, 246);
            this.Text_HueMagenta.Size = new System.Drawing.Size(45, 20);
            this.Text_HueMagenta.Text = "0";
            this.Text_HueMagenta.Name = "Text_HueMagenta";
            // 
            // tabPage8
            // 
            this.tabPage8.Text = "Saturation";
            this.tabPage8.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabPage8.Controls.Add(this.label32);
            this.tabPage8.Controls.Add(this.Bar_SatRed);
            this.tabPage8.Controls.Add(this.Text_SatRed);
            this.tabPage8.Controls.Add(this.label31);
            this.tabPage8.Controls.Add(this.Bar_SatOrange);
            this.tabPage8.Controls.Add(this.Text_SatOrange);
            this.tabPage8.Controls.Add(this.label30);
            this.tabPage8.Controls.Add(this.Bar_SatYellow);
            this.tabPage8.Controls.Add(this.Text_SatYellow);
            this.tabPage8.Controls.Add(this.label29);
            this.tabPage8.Controls.Add(this.Bar_SatGreen);
            this.tabPage8.Controls.Add(this.Text_SatGreen);
            this.tabPage8.Controls.Add(this.label28);
            this.tabPage8.Controls.Add(this.Bar_SatAqua);
            this.tabPage8.Controls.Add(this.Text_SatAqua);
            this.tabPage8.Controls.Add(this.label27);
            this.tabPage8.Controls.Add(this.Bar_SatBlue);
            this.tabPage8.Controls.Add(this.Text_SatBlue);
            this.tabPage8.Controls.Add(this.label26);
            this.tabPage8.Controls.Add(this.Bar_SatPurple);
            this.tabPage8.Controls.Add(this.Text_SatPurple);
            this.tabPage8.Controls.Add(this.label25);
            this.tabPage8.Controls.Add(this.Bar_SatMagenta);
            this.tabPage8.Controls.Add(this.Text_SatMagenta);
            this.tabPage8.Name = "tabPage8";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(8, 11);
            this.label32.Size = new System.Drawing.Size(72, 16);
            this.label32.Text = "Red";
            this.label32.Name = "label32";
            // 
            // Bar_SatRed
            // 
            this.Bar_SatRed.AutoSize = false;
            this.Bar_SatRed.Maximum = 100;
            this.Bar_SatRed.Minimum = -100;
            this.Bar_SatRed.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_SatRed.Value = 0;
            this.Bar_SatRed.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_SatRed.Location = new System.Drawing.Point(80, 4);
            this.Bar_SatRed.Size = new System.Drawing.Size(180, 30);
            this.Bar_SatRed.Name = "Bar_SatRed";
            this.Bar_SatRed.ValueChanged += new System.EventHandler(this.Bar_SatRed_ValueChanged);
            // 
            // Text_SatRed
            // 
            this.Text_SatRed.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_SatRed.ForeColor = System.Drawing.Color.White;
            this.Text_SatRed.Location = new System.Drawing.Point(265, 8);
            this.Text_SatRed.Size = new System.Drawing.Size(45, 20);
            this.Text_SatRed.Text = "0";
            this.Text_SatRed.Name = "Text_SatRed";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 45);
            this.label31.Size = new System.Drawing.Size(72, 16);
            this.label31.Text = "Orange";
            this.label31.Name = "label31";
            // 
            // Bar_SatOrange
            // 
            this.Bar_SatOrange.AutoSize = false;
            this.Bar_SatOrange.Maximum = 100;
            this.Bar_SatOrange.Minimum = -100;
            this.Bar_SatOrange.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_SatOrange.Value = 0;
            this.Bar_SatOrange.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_SatOrange.Location = new System.Drawing.Point(80, 38);
            this.Bar_SatOrange.Size = new System.Drawing.Size(180, 30);
            this.Bar_SatOrange.Name = "Bar_SatOrange";
            this.Bar_SatOrange.ValueChanged += new System.EventHandler(this.Bar_SatOrange_ValueChanged);
            // 
            // Text_SatOrange
            // 
            this.Text_SatOrange.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_SatOrange.ForeColor = System.Drawing.Color.White;
            this.Text_SatOrange.Location = new System.Drawing.Point(265, 42);
            this.Text_SatOrange.Size = new System.Drawing.Size(45, 20);
            this.Text_SatOrange.Text = "0";
            this.Text_SatOrange.Name = "Text_SatOrange";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 79);
            this.label30.Size = new System.Drawing.Size(72, 16);
            this.label30.Text = "Yellow";
            this.label30.Name = "label30";
            // 
            // Bar_SatYellow
            // 
            this.Bar_SatYellow.AutoSize = false;
            this.Bar_SatYellow.Maximum = 100;
            this.Bar_SatYellow.Minimum = -100;
            this.Bar_SatYellow.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_SatYellow.Value = 0;
            this.Bar_SatYellow.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_SatYellow.Location = new System.Drawing.Point(80, 72);
            this.Bar_SatYellow.Size = new System.Drawing.Size(180, 30);
            this.Bar_SatYellow.Name = "Bar_SatYellow";
            this.Bar_SatYellow.ValueChanged += new System.EventHandler(this.Bar_SatYellow_ValueChanged);
            // 
            // Text_SatYellow
            // 
            this.Text_SatYellow.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_SatYellow.ForeColor = System.Drawing.Color.White;
            this.Text_SatYellow.Location = new System.Drawing.Point(265, 76);
            this.Text_SatYellow.Size = new System.Drawing.Size(45, 20);
            this.Text_SatYellow.Text = "0";
            this.Text_SatYellow.Name = "Text_SatYellow";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(8, 113);
            this.label29.Size = new System.Drawing.Size(72, 16);
            this.label29.Text = "Green";
            this.label29.Name = "label29";
            // 
            // Bar_SatGreen
            // 
            this.Bar_SatGreen.AutoSize = false;
            this.Bar_SatGreen.Maximum = 100;
            this.Bar_SatGreen.Minimum = -100;
            this.Bar_SatGreen.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_SatGreen.Value = 0;
            this.Bar_SatGreen.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_SatGreen.Location = new System.Drawing.Point(80, 106);
            this.Bar_SatGreen.Size = new System.Drawing.Size(180, 30);
            this.Bar_SatGreen.Name = "Bar_SatGreen";
            this.Bar_SatGreen.ValueChanged += new System.EventHandler(this.Bar_SatGreen_ValueChanged);
            // 
            // Text_SatGreen
            // 
            this.Text_SatGreen.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_SatGreen.ForeColor = System.Drawing.Color.White;
            this.Text_SatGreen.Location = new System.Drawing.Point(265, 110);
            this.Text_SatGreen.Size = new System.Drawing.Size(45, 20);
            this.Text_SatGreen.Text = "0";
            this.Text_SatGreen.Name = "Text_SatGreen";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 147);
            this.label28.Size = new System.Drawing.Size(72, 16);
            this.label28.Text = "Aqua";
            this.label28.Name = "label28";
            // 
            // Bar_SatAqua
            // 
            this.Bar_SatAqua.AutoSize = false;
            this.Bar_SatAqua.Maximum = 100;
            this.Bar_SatAqua.Minimum = -100;
            this.Bar_SatAqua.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_SatAqua.Value = 0;
            this.Bar_SatAqua.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_SatAqua.Location = new System.Drawing.Point(80, 140);
            this.Bar_SatAqua.Size = new System.Drawing.Size(180, 30);
            this.Bar_SatAqua.Name = "Bar_SatAqua";
            this.Bar_SatAqua.ValueChanged += new System.EventHandler(this.Bar_SatAqua_ValueChanged);
            // 
            // Text_SatAqua
            // 
            this.Text_SatAqua.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_SatAqua.ForeColor = System.Drawing.Color.White;
            this.Text_SatAqua.Location = new System.Drawing.Point(265, 144);
            this.Text_SatAqua.Size = new System.Drawing.Size(45, 20);
            this.Text_SatAqua.Text = "0";
            this.Text_SatAqua.Name = "Text_SatAqua";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(8, 181);
            this.label27.Size = new System.Drawing.Size(72, 16);
            this.label27.Text = "Blue";
            this.label27.Name = "label27";
            // 
            // Bar_SatBlue
            // 
            this.Bar_SatBlue.AutoSize = false;
            this.Bar_SatBlue.Maximum = 100;
            this.Bar_SatBlue.Minimum = -100;
            this.Bar_SatBlue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_SatBlue.Value = 0;
            this.Bar_SatBlue.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_SatBlue.Location = new System.Drawing.Point(80, 174);
            this.Bar_SatBlue.Size = new System.Drawing.Size(180, 30);
            this.Bar_SatBlue.Name = "Bar_SatBlue";
            this.Bar_SatBlue.ValueChanged += new System.EventHandler(this.Bar_SatBlue_ValueChanged);
            // 
            // Text_SatBlue
            // 
            this.Text_SatBlue.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_SatBlue.ForeColor = System.Drawing.Color.White;
            this.Text_SatBlue.Location = new System.Drawing.Point(265, 178);
            this.Text_SatBlue.Size = new System.Drawing.Size(45, 20);
            this.Text_SatBlue.Text = "0";
            this.Text_SatBlue.Name = "Text_SatBlue";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(8, 215);
            this.label26.Size = new System.Drawing.Size(72, 16);
            this.label26.Text = "Purple";
            this.label26.Name = "label26";
            // 
            // Bar_SatPurple
            // 
            this.Bar_SatPurple.AutoSize = false;
            this.Bar_SatPurple.Maximum = 100;
            this.Bar_SatPurple.Minimum = -100;
            this.Bar_SatPurple.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_SatPurple.Value = 0;
            this.Bar_SatPurple.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_SatPurple.Location = new System.Drawing.Point(80, 208);
            this.Bar_SatPurple.Size = new System.Drawing.Size(180, 30);
            this.Bar_SatPurple.Name = "Bar_SatPurple";
            this.Bar_SatPurple.ValueChanged += new System.EventHandler(this.Bar_SatPurple_ValueChanged);
            // 
            // Text_SatPurple
            // 
            this.Text_SatPurple.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_SatPurple.ForeColor = System.Drawing.Color.White;
            this.Text_SatPurple.Location = new System.Drawing.Point(265, 212);
            this.Text_SatPurple.Size = new System.Drawing.Size(45, 20);
            this.Text_SatPurple.Text = "0";
            this.Text_SatPurple.Name = "Text_SatPurple";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(8, 249);
            this.label25.Size = new System.Drawing.Size(72, 16);
            this.label25.Text = "Magenta";
            this.label25.Name = "label25";
            // 
            // Bar_SatMagenta
            // 
            this.Bar_SatMagenta.AutoSize = false;
            this.Bar_SatMagenta.Maximum = 100;
            this.Bar_SatMagenta.Minimum = -100;
            this.Bar_SatMagenta.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_SatMagenta.Value = 0;
            this.Bar_SatMagenta.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_SatMagenta.Location = new System.Drawing.Point(80, 242);
            this.Bar_SatMagenta.Size = new System.Drawing.Size(180, 30);
            this.Bar_SatMagenta.Name = "Bar_SatMagenta";
            this.Bar_SatMagenta.ValueChanged += new System.EventHandler(this.Bar_SatMagenta_ValueChanged);
            // 
            // Text_SatMagenta
            // 
            this.Text_SatMagenta.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_SatMagenta.ForeColor = System.Drawing.Color.White;
            this.Text_SatMagenta.Location = new System.Drawing.Point(265, 246);
            this.Text_SatMagenta.Size = new System.Drawing.Size(45, 20);
            this.Text_SatMagenta.Text = "0";
            this.Text_SatMagenta.Name = "Text_SatMagenta";
            // 
            // tabPage9
            // 
            this.tabPage9.Text = "Luminance";
            this.tabPage9.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabPage9.Controls.Add(this.label40);
            this.tabPage9.Controls.Add(this.Bar_LimRed);
            this.tabPage9.Controls.Add(this.Text_LimRed);
            this.tabPage9.Controls.Add(this.label39);
            this.tabPage9.Controls.Add(this.Bar_LimOrange);
            this.tabPage9.Controls.Add(this.Text_LimOrange);
            this.tabPage9.Controls.Add(this.label38);
            this.tabPage9.Controls.Add(this.Bar_LimYellow);
            this.tabPage9.Controls.Add(this.Text_LimYellow);
            this.tabPage9.Controls.Add(this.label37);
            this.tabPage9.Controls.Add(this.Bar_LimGreen);
            this.tabPage9.Controls.Add(this.Text_LimGreen);
            this.tabPage9.Controls.Add(this.label36);
            this.tabPage9.Controls.Add(this.Bar_LimAqua);
            this.tabPage9.Controls.Add(this.Text_LimAqua);
            this.tabPage9.Controls.Add(this.label35);
            this.tabPage9.Controls.Add(this.Bar_LimBlue);
            this.tabPage9.Controls.Add(this.Text_LimBlue);
            this.tabPage9.Controls.Add(this.label34);
            this.tabPage9.Controls.Add(this.Bar_LimPurple);
            this.tabPage9.Controls.Add(this.Text_LimPurple);
            this.tabPage9.Controls.Add(this.label33);
            this.tabPage9.Controls.Add(this.Bar_LimMagenta);
            this.tabPage9.Controls.Add(this.Text_LimMagenta);
            this.tabPage9.Name = "tabPage9";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(8, 11);
            this.label40.Size = new System.Drawing.Size(72, 16);
            this.label40.Text = "Red";
            this.label40.Name = "label40";
            // 
            // Bar_LimRed
            // 
            this.Bar_LimRed.AutoSize = false;
            this.Bar_LimRed.Maximum = 100;
            this.Bar_LimRed.Minimum = -100;
            this.Bar_LimRed.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_LimRed.Value = 0;
            this.Bar_LimRed.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_LimRed.Location = new System.Drawing.Point(80, 4);
            this.Bar_LimRed.Size = new System.Drawing.Size(180, 30);
            this.Bar_LimRed.Name = "Bar_LimRed";
            this.Bar_LimRed.ValueChanged += new System.EventHandler(this.Bar_LimRed_ValueChanged);
            // 
            // Text_LimRed
            // 
            this.Text_LimRed.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_LimRed.ForeColor = System.Drawing.Color.White;
            this.Text_LimRed.Location = new System.Drawing.Point(265, 8);
            this.Text_LimRed.Size = new System.Drawing.Size(45, 20);
            this.Text_LimRed.Text = "0";
            this.Text_LimRed.Name = "Text_LimRed";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(8, 45);
            this.label39.Size = new System.Drawing.Size(72, 16);
            this.label39.Text = "Orange";
            this.label39.Name = "label39";
            // 
            // Bar_LimOrange
            // 
            this.Bar_LimOrange.AutoSize = false;
            this.Bar_LimOrange.Maximum = 100;
            this.Bar_LimOrange.Minimum = -100;
            this.Bar_LimOrange.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_LimOrange.Value = 0;
            this.Bar_LimOrange.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_LimOrange.Location = new System.Drawing.Point(80, 38);
            this.Bar_LimOrange.Size = new System.Drawing.Size(180, 30);
            this.Bar_LimOrange.Name = "Bar_LimOrange";
            this.Bar_LimOrange.ValueChanged += new System.EventHandler(this.Bar_LimOrange_ValueChanged);
            // 
            // Text_LimOrange
            // 
            this.Text_LimOrange.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_LimOrange.ForeColor = System.Drawing.Color.White;
            this.Text_LimOrange.Location = new System.Drawing.Point(265, 42);
            this.Text_LimOrange.Size = new System.Drawing.Size(45, 20);
            this.Text_LimOrange.Text = "0";
            this.Text_LimOrange.Name = "Text_LimOrange";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(8, 79);
            this.label38.Size = new System.Drawing.Size(72, 16);
            this.label38.Text = "Yellow";
            this.label38.Name = "label38";
            // 
            // Bar_LimYellow
            // 
            this.Bar_LimYellow.AutoSize = false;
            this.Bar_LimYellow.Maximum = 100;
            this.Bar_LimYellow.Minimum = -100;
            this.Bar_LimYellow.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_LimYellow.Value = 0;
            this.Bar_LimYellow.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_LimYellow.Location = new System.Drawing.Point(80, 72);
            this.Bar_LimYellow.Size = new System.Drawing.Size(180, 30);
            this.Bar_LimYellow.Name = "Bar_LimYellow";
            this.Bar_LimYellow.ValueChanged += new System.EventHandler(this.Bar_LimYellow_ValueChanged);
            // 
            // Text_LimYellow
            // 
            this.Text_LimYellow.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_LimYellow.ForeColor = System.Drawing.Color.White;
            this.Text_LimYellow.Location = new System.Drawing.Point(265, 76);
            this.Text_LimYellow.Size = new System.Drawing.Size(45, 20);
            this.Text_LimYellow.Text = "0";
            this.Text_LimYellow.Name = "Text_LimYellow";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(8, 113);
            this.label37.Size = new System.Drawing.Size(72, 16);
            this.label37.Text = "Green";
            this.label37.Name = "label37";
            // 
            // Bar_LimGreen
            // 
            this.Bar_LimGreen.AutoSize = false;
            this.Bar_LimGreen.Maximum = 100;
            this.Bar_LimGreen.Minimum = -100;
            this.Bar_LimGreen.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_LimGreen.Value = 0;
            this.Bar_LimGreen.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_LimGreen.Location = new System.Drawing.Point(80, 106);
            this.Bar_LimGreen.Size = new System.Drawing.Size(180, 30);
            this.Bar_LimGreen.Name = "Bar_LimGreen";
            this.Bar_LimGreen.ValueChanged += new System.EventHandler(this.Bar_LimGreen_ValueChanged);
            // 
            // Text_LimGreen
            // 
            this.Text_LimGreen.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_LimGreen.ForeColor = System.Drawing.Color.White;
            this.Text_LimGreen.Location = new System.Drawing.Point(265, 110);
            this.Text_LimGreen.Size = new System.Drawing.Size(45, 20);
            this.Text_LimGreen.Text = "0";
            this.Text_LimGreen.Name = "Text_LimGreen";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(8, 147);
            this.label36.Size = new System.Drawing.Size(72, 16);
            this.label36.Text = "Aqua";
            this.label36.Name = "label36";
            // 
            // Bar_LimAqua
            // 
            this.Bar_LimAqua.AutoSize = false;
            this.Bar_LimAqua.Maximum = 100;
            this.Bar_LimAqua.Minimum = -100;
            this.Bar_LimAqua.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_LimAqua.Value = 0;
            this.Bar_LimAqua.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_LimAqua.Location = new System.Drawing.Point(80, 140);
            this.Bar_LimAqua.Size = new System.Drawing.Size(180, 30);
            this.Bar_LimAqua.Name = "Bar_LimAqua";
            this.Bar_LimAqua.ValueChanged += new System.EventHandler(this.Bar_LimAqua_ValueChanged);
            // 
            // Text_LimAqua
            // 
            this.Text_LimAqua.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_LimAqua.ForeColor = System.Drawing.Color.White;
            this.Text_LimAqua.Location = new System.Drawing.Point(265, 144);
            this.Text_LimAqua.Size = new System.Drawing.Size(45, 20);
            this.Text_LimAqua.Text = "0";
            this.Text_LimAqua.Name = "Text_LimAqua";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(8, 181);
            this.label35.Size = new System.Drawing.Size(72, 16);
            this.label35.Text = "Blue";
            this.label35.Name = "label35";
            // 
            // Bar_LimBlue
            // 
            this.Bar_LimBlue.AutoSize = false;
            this.Bar_LimBlue.Maximum = 100;
            this.Bar_LimBlue.Minimum = -100;
            this.Bar_LimBlue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_LimBlue.Value = 0;
            this.Bar_LimBlue.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_LimBlue.Location = new System.Drawing.Point(80, 174);
            this.Bar_LimBlue.Size = new System.Drawing.Size(180, 30);
            this.Bar_LimBlue.Name = "Bar_LimBlue";
            this.Bar_LimBlue.ValueChanged += new System.EventHandler(this.Bar_LimBlue_ValueChanged);
            // 
            // Text_LimBlue
            // 
            this.Text_LimBlue.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_LimBlue.ForeColor = System.Drawing.Color.White;
            this.Text_LimBlue.Location = new System.Drawing.Point(265, 178);
            this.Text_LimBlue.Size = new System.Drawing.Size(45, 20);
            this.Text_LimBlue.Text = "0";
            this.Text_LimBlue.Name = "Text_LimBlue";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(8, 215);
            this.label34.Size = new System.Drawing.Size(72, 16);
            this.label34.Text = "Purple";
            this.label34.Name = "label34";
            // 
            // Bar_LimPurple
            // 
            this.Bar_LimPurple.AutoSize = false;
            this.Bar_LimPurple.Maximum = 100;
            this.Bar_LimPurple.Minimum = -100;
            this.Bar_LimPurple.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_LimPurple.Value = 0;
            this.Bar_LimPurple.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_LimPurple.Location = new System.Drawing.Point(80, 208);
            this.Bar_LimPurple.Size = new System.Drawing.Size(180, 30);
            this.Bar_LimPurple.Name = "Bar_LimPurple";
            this.Bar_LimPurple.ValueChanged += new System.EventHandler(this.Bar_LimPurple_ValueChanged);
            // 
            // Text_LimPurple
            // 
            this.Text_LimPurple.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_LimPurple.ForeColor = System.Drawing.Color.White;
            this.Text_LimPurple.Location = new System.Drawing.Point(265, 212);
            this.Text_LimPurple.Size = new System.Drawing.Size(45, 20);
            this.Text_LimPurple.Text = "0";
            this.Text_LimPurple.Name = "Text_LimPurple";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(8, 249);
            this.label33.Size = new System.Drawing.Size(72, 16);
            this.label33.Text = "Magenta";
            this.label33.Name = "label33";
            // 
            // Bar_LimMagenta
            // 
            this.Bar_LimMagenta.AutoSize = false;
            this.Bar_LimMagenta.Maximum = 100;
            this.Bar_LimMagenta.Minimum = -100;
            this.Bar_LimMagenta.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Bar_LimMagenta.Value = 0;
            this.Bar_LimMagenta.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Bar_LimMagenta.Location = new System.Drawing.Point(80, 242);
            this.Bar_LimMagenta.Size = new System.Drawing.Size(180, 30);
            this.Bar_LimMagenta.Name = "Bar_LimMagenta";
            this.Bar_LimMagenta.ValueChanged += new System.EventHandler(this.Bar_LimMagenta_ValueChanged);
            // 
            // Text_LimMagenta
            // 
            this.Text_LimMagenta.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_LimMagenta.ForeColor = System.Drawing.Color.White;
            this.Text_LimMagenta.Location = new System.Drawing.Point(265, 246);
            this.Text_LimMagenta.Size = new System.Drawing.Size(45, 20);
            this.Text_LimMagenta.Text = "0";
            this.Text_LimMagenta.Name = "Text_LimMagenta";
            // 
            // check_Sharpness
            // 
            this.check_Sharpness.Location = new System.Drawing.Point(12, 12);
            this.check_Sharpness.Size = new System.Drawing.Size(250, 24);
            this.check_Sharpness.Text = "Sharpen";
            this.check_Sharpness.Name = "check_Sharpness";
            this.check_Sharpness.CheckedChanged += new System.EventHandler(this.check_Sharpness_CheckedChanged);
            this.check_Sharpness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.check_Sharpness_MouseUp);
            // 
            // panel_Details
            // 
            this.panel_Details.Controls.Add(this.check_Sharpness);
            this.panel_Details.Controls.Add(this.check_Smooth);
            this.panel_Details.Controls.Add(this.check_Blur);
            this.panel_Details.Controls.Add(this.check_MeanR);
            this.panel_Details.Controls.Add(this.check_EmbossL);
            this.panel_Details.Controls.Add(this.check_EdgeDQ);
            this.panel_Details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Details.AutoScroll = true;
            this.panel_Details.Name = "panel_Details";
            // 
            // check_Smooth
            // 
            this.check_Smooth.Location = new System.Drawing.Point(12, 42);
            this.check_Smooth.Size = new System.Drawing.Size(250, 24);
            this.check_Smooth.Text = "Smooth";
            this.check_Smooth.Name = "check_Smooth";
            this.check_Smooth.CheckedChanged += new System.EventHandler(this.check_Smooth_CheckedChanged);
            this.check_Smooth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.check_Smooth_MouseUp);
            // 
            // check_Blur
            // 
            this.check_Blur.Location = new System.Drawing.Point(12, 72);
            this.check_Blur.Size = new System.Drawing.Size(250, 24);
            this.check_Blur.Text = "Gaussian blur";
            this.check_Blur.Name = "check_Blur";
            this.check_Blur.CheckedChanged += new System.EventHandler(this.check_Blur_CheckedChanged);
            this.check_Blur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.check_Blur_MouseUp);
            // 
            // check_MeanR
            // 
            this.check_MeanR.Location = new System.Drawing.Point(12, 102);
            this.check_MeanR.Size = new System.Drawing.Size(250, 24);
            this.check_MeanR.Text = "Mean removal";
            this.check_MeanR.Name = "check_MeanR";
            this.check_MeanR.CheckedChanged += new System.EventHandler(this.check_MeanR_CheckedChanged);
            this.check_MeanR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.check_MeanR_MouseUp);
            // 
            // check_EmbossL
            // 
            this.check_EmbossL.Location = new System.Drawing.Point(12, 132);
            this.check_EmbossL.Size = new System.Drawing.Size(250, 24);
            this.check_EmbossL.Text = "Emboss (Laplacian)";
            this.check_EmbossL.Name = "check_EmbossL";
            this.check_EmbossL.CheckedChanged += new System.EventHandler(this.check_EmbossL_CheckedChanged);
            this.check_EmbossL.MouseUp += new System.Windows.Forms.MouseEventHandler(this.check_EmbossL_MouseUp);
            // 
            // check_EdgeDQ
            // 
            this.check_EdgeDQ.Location = new System.Drawing.Point(12, 162);
            this.check_EdgeDQ.Size = new System.Drawing.Size(250, 24);
            this.check_EdgeDQ.Text = "Edge detect";
            this.check_EdgeDQ.Name = "check_EdgeDQ";
            this.check_EdgeDQ.CheckedChanged += new System.EventHandler(this.check_EdgeDQ_CheckedChanged);
            this.check_EdgeDQ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.check_EdgeDQ_MouseUp);
            // 
            // Basic_Tab
            // 
            this.Basic_Tab.Text = "Basic";
            this.Basic_Tab.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Basic_Tab.Controls.Add(this.Basic_panel);
            this.Basic_Tab.Name = "Basic_Tab";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.Basic_Tab);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tabPage1
            // 
            this.tabPage1.Text = "Tone";
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabPage1.Controls.Add(this.panel_ToneCurve);
            this.tabPage1.Name = "tabPage1";
            // 
            // tabPage2
            // 
            this.tabPage2.Text = "HSL";
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabPage2.Controls.Add(this.panel_HSL);
            this.tabPage2.Name = "tabPage2";
            // 
            // tabPage3
            // 
            this.tabPage3.Text = "Details";
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabPage3.Controls.Add(this.panel_Details);
            this.tabPage3.Name = "tabPage3";
            // 
            // tabPage4
            // 
            this.tabPage4.Text = "Red eye";
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabPage4.Controls.Add(this.label56);
            this.tabPage4.Controls.Add(this.label48);
            this.tabPage4.Controls.Add(this.trackBar1);
            this.tabPage4.Controls.Add(this.label52);
            this.tabPage4.Controls.Add(this.vButton9);
            this.tabPage4.Controls.Add(this.pictureBox2);
            this.tabPage4.Name = "tabPage4";
            // 
            // tabPage5
            // 
            this.tabPage5.Text = "History";
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabPage5.Controls.Add(this.label57);
            this.tabPage5.Controls.Add(this.listBox2);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(316, 478);
            // 
            // tabPage6
            // 
            this.tabPage6.Text = "Presets";
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabPage6.Controls.Add(this.label58);
            this.tabPage6.Controls.Add(this.listBox3);
            this.tabPage6.Controls.Add(this.vButton17);
            this.tabPage6.Controls.Add(this.vButton18);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(316, 478);
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(8, 8);
            this.label56.Size = new System.Drawing.Size(300, 32);
            this.label56.Text = "Drag a square over the eye, then press Done.";
            this.label56.Name = "label56";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(8, 52);
            this.label48.Size = new System.Drawing.Size(60, 16);
            this.label48.Text = "Darken";
            this.label48.Name = "label48";
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.Maximum = 300;
            this.trackBar1.Minimum = 1;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.Value = 150;
            this.trackBar1.Enabled = false;
            this.trackBar1.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.trackBar1.Location = new System.Drawing.Point(70, 45);
            this.trackBar1.Size = new System.Drawing.Size(190, 30);
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
            this.trackBar1.Name = "trackBar1";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(265, 52);
            this.label52.Size = new System.Drawing.Size(40, 16);
            this.label52.Text = "150";
            this.label52.Name = "label52";
            // 
            // vButton9
            // 
            this.vButton9.Location = new System.Drawing.Point(232, 85);
            this.vButton9.Size = new System.Drawing.Size(73, 24);
            this.vButton9.Text = "Done";
            this.vButton9.Enabled = false;
            this.vButton9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.vButton9_MouseClick);
            this.vButton9.Name = "vButton9";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(8, 85);
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.Image = new System.Drawing.Bitmap(24, 24);
            this.pictureBox2.Name = "pictureBox2";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(8, 8);
            this.label57.Size = new System.Drawing.Size(300, 16);
            this.label57.Text = "History";
            this.label57.Name = "label57";
            // 
            // listBox2
            // 
            this.listBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.listBox2.ForeColor = System.Drawing.Color.White;
            this.listBox2.IntegralHeight = false;
            this.listBox2.ItemHeight = 25;
            this.listBox2.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.listBox2.Location = new System.Drawing.Point(8, 30);
            this.listBox2.Size = new System.Drawing.Size(300, 440);
            this.listBox2.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
            this.listBox2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox2_DrawItem);
            this.listBox2.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.listBox2_MeasureItem);
            this.listBox2.Name = "listBox2";
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(8, 8);
            this.label58.Size = new System.Drawing.Size(300, 16);
            this.label58.Text = "Presets";
            this.label58.Name = "label58";
            // 
            // listBox3
            // 
            this.listBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBox3.Enabled = false;
            this.listBox3.ForeColor = System.Drawing.Color.White;
            this.listBox3.IntegralHeight = false;
            this.listBox3.ItemHeight = 25;
            this.listBox3.Items.AddRange(new object[] {
            "AgedPhoto",
            "AntiqueGrayscale",
            "AntiqueLight",
            "BWHighContrast",
            "BWLowContrast",
            "ColdTone",
            "Cyanotype",
            "DirectPositive",
            "SeleniumTone",
            "Sepia"});
            this.listBox3.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.listBox3.Location = new System.Drawing.Point(8, 30);
            this.listBox3.Size = new System.Drawing.Size(300, 410);
            this.listBox3.SelectedIndexChanged += new System.EventHandler(this.listBox3_SelectedIndexChanged);
            this.listBox3.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox3_DrawItem);
            this.listBox3.Name = "listBox3";
            // 
            // vButton17
            // 
            this.vButton17.Location = new System.Drawing.Point(156, 446);
            this.vButton17.Size = new System.Drawing.Size(73, 24);
            this.vButton17.Text = "Save";
            this.vButton17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vButton17.Enabled = false;
            this.vButton17.MouseClick += new System.Windows.Forms.MouseEventHandler(this.vButton17_MouseClick);
            this.vButton17.Name = "vButton17";
            // 
            // vButton18
            // 
            this.vButton18.Location = new System.Drawing.Point(235, 446);
            this.vButton18.Size = new System.Drawing.Size(73, 24);
            this.vButton18.Text = "Delete";
            this.vButton18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vButton18.Enabled = false;
            this.vButton18.MouseClick += new System.Windows.Forms.MouseEventHandler(this.vButton18_MouseClick);
            this.vButton18.Name = "vButton18";
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Size = new System.Drawing.Size(330, 170);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Name = "panel3";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Size = new System.Drawing.Size(318, 160);
            this.groupBox1.Text = "Information";
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.Label_Size);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.Label_Lenght);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.Label_Date);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.Label_Location);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.Label_RGB);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.label59);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Name = "groupBox1";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(10, 22);
            this.label41.Size = new System.Drawing.Size(64, 16);
            this.label41.Text = "Size:";
            this.label41.Name = "label41";
            // 
            // Label_Size
            // 
            this.Label_Size.Location = new System.Drawing.Point(76, 22);
            this.Label_Size.Size = new System.Drawing.Size(236, 16);
            this.Label_Size.Text = "-";
            this.Label_Size.Name = "Label_Size";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(10, 44);
            this.label42.Size = new System.Drawing.Size(64, 16);
            this.label42.Text = "Length:";
            this.label42.Name = "label42";
            // 
            // Label_Lenght
            // 
            this.Label_Lenght.Location = new System.Drawing.Point(76, 44);
            this.Label_Lenght.Size = new System.Drawing.Size(236, 16);
            this.Label_Lenght.Text = "-";
            this.Label_Lenght.Name = "Label_Lenght";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(10, 66);
            this.label43.Size = new System.Drawing.Size(64, 16);
            this.label43.Text = "Date:";
            this.label43.Name = "label43";
            // 
            // Label_Date
            // 
            this.Label_Date.Location = new System.Drawing.Point(76, 66);
            this.Label_Date.Size = new System.Drawing.Size(236, 16);
            this.Label_Date.Text = "-";
            this.Label_Date.Name = "Label_Date";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(10, 88);
            this.label44.Size = new System.Drawing.Size(64, 16);
            this.label44.Text = "Location:";
            this.label44.Name = "label44";
            // 
            // Label_Location
            // 
            this.Label_Location.Location = new System.Drawing.Point(76, 88);
            this.Label_Location.Size = new System.Drawing.Size(236, 16);
            this.Label_Location.Text = "-";
            this.Label_Location.Name = "Label_Location";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(10, 110);
            this.label45.Size = new System.Drawing.Size(64, 16);
            this.label45.Text = "RGB:";
            this.label45.Name = "label45";
            // 
            // Label_RGB
            // 
            this.Label_RGB.Location = new System.Drawing.Point(76, 110);
            this.Label_RGB.Size = new System.Drawing.Size(236, 16);
            this.Label_RGB.Text = "-";
            this.Label_RGB.Name = "Label_RGB";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(10, 132);
            this.label46.Size = new System.Drawing.Size(64, 16);
            this.label46.Text = "Colour:";
            this.label46.Name = "label46";
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(76, 130);
            this.label59.Size = new System.Drawing.Size(40, 20);
            this.label59.BackColor = System.Drawing.Color.Silver;
            this.label59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label59.Name = "label59";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(124, 132);
            this.label47.Size = new System.Drawing.Size(150, 16);
            this.label47.Text = "under the pointer";
            this.label47.Name = "label47";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(284, 126);
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.Image = new System.Drawing.Bitmap(24, 24);
            this.pictureBox1.Name = "pictureBox1";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Name = "panel1";
            // 
            // vButton2
            // 
            this.vButton2.Location = new System.Drawing.Point(6, 6);
            this.vButton2.Size = new System.Drawing.Size(56, 26);
            this.vButton2.Text = "<";
            this.vButton2.Enabled = false;
            this.toolTip1.SetToolTip(this.vButton2, "Back");
            this.vButton2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.vButton2_MouseClick);
            this.vButton2.Name = "vButton2";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.vButton2);
            this.panel4.Controls.Add(this.vButton3);
            this.panel4.Controls.Add(this.vButton1);
            this.panel4.Controls.Add(this.vButton4);
            this.panel4.Controls.Add(this.vButton5);
            this.panel4.Controls.Add(this.vButton6);
            this.panel4.Controls.Add(this.vButton7);
            this.panel4.Controls.Add(this.vButton14);
            this.panel4.Controls.Add(this.vButton15);
            this.panel4.Controls.Add(this.vButton19);
            this.panel4.Controls.Add(this.vButton8);
            this.panel4.Controls.Add(this.vButton10);
            this.panel4.Controls.Add(this.vButton11);
            this.panel4.Controls.Add(this.vButton12);
            this.panel4.Controls.Add(this.vButton13);
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panel4.Location = new System.Drawing.Point(117, 624);
            this.panel4.Size = new System.Drawing.Size(608, 38);
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            this.panel4.Name = "panel4";
            // 
            // vButton3
            // 
            this.vButton3.Location = new System.Drawing.Point(66, 6);
            this.vButton3.Size = new System.Drawing.Size(56, 26);
            this.vButton3.Text = ">";
            this.vButton3.Enabled = false;
            this.toolTip1.SetToolTip(this.vButton3, "Forward");
            this.vButton3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.vButton3_MouseClick);
            this.vButton3.Name = "vButton3";
            // 
            // vButton1
            // 
            this.vButton1.Location = new System.Drawing.Point(126, 6);
            this.vButton1.Size = new System.Drawing.Size(56, 26);
            this.vButton1.Text = "Full";
            this.vButton1.Enabled = false;
            this.toolTip1.SetToolTip(this.vButton1, "Full screen");
            this.vButton1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.vButton1_MouseClick);
            this.vButton1.Name = "vButton1";
            // 
            // vButton4
            // 
            this.vButton4.Location = new System.Drawing.Point(186, 6);
            this.vButton4.Size = new System.Drawing.Size(56, 26);
            this.vButton4.Text = "Reset";
            this.vButton4.Enabled = false;
            this.toolTip1.SetToolTip(this.vButton4, "Reset all effects");
            this.vButton4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Button_Reset_MouseClick);
            this.vButton4.Name = "vButton4";
            // 
            // vButton5
            // 
            this.vButton5.Location = new System.Drawing.Point(246, 6);
            this.vButton5.Size = new System.Drawing.Size(56, 26);
            this.vButton5.Text = "Print";
            this.vButton5.Enabled = false;
            this.toolTip1.SetToolTip(this.vButton5, "Print");
            this.vButton5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.vButton5_MouseClick);
            this.vButton5.Name = "vButton5";
            // 
            // vButton6
            // 
            this.vButton6.Location = new System.Drawing.Point(306, 6);
            this.vButton6.Size = new System.Drawing.Size(56, 26);
            this.vButton6.Text = "Red eye";
            this.vButton6.Enabled = false;
            this.toolTip1.SetToolTip(this.vButton6, "Red eye");
            this.vButton6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.vButton6_MouseClick);
            this.vButton6.Name = "vButton6";
            // 
            // vButton7
            // 
            this.vButton7.Location = new System.Drawing.Point(366, 6);
            this.vButton7.Size = new System.Drawing.Size(56, 26);
            this.vButton7.Text = "Resize";
            this.vButton7.Enabled = false;
            this.toolTip1.SetToolTip(this.vButton7, "Resize");
            this.vButton7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.vButton7_MouseClick);
            this.vButton7.Name = "vButton7";
            // 
            // vButton14
            // 
            this.vButton14.Location = new System.Drawing.Point(426, 6);
            this.vButton14.Size = new System.Drawing.Size(56, 26);
            this.vButton14.Text = "Rotate";
            this.vButton14.Enabled = false;
            this.toolTip1.SetToolTip(this.vButton14, "Rotate");
            this.vButton14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.vButton14_MouseClick);
            this.vButton14.Name = "vButton14";
            // 
            // vButton15
            // 
            this.vButton15.Location = new System.Drawing.Point(486, 6);
            this.vButton15.Size = new System.Drawing.Size(56, 26);
            this.vButton15.Text = "Zoom";
            this.vButton15.Enabled = false;
            this.toolTip1.SetToolTip(this.vButton15, "Selected");
            this.vButton15.Image = this.pictureBox6.Image;
            this.vButton15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.vButton15_MouseClick);
            this.vButton15.Name = "vButton15";
            // 
            // vButton19
            // 
            this.vButton19.Location = new System.Drawing.Point(546, 6);
            this.vButton19.Size = new System.Drawing.Size(56, 26);
            this.vButton19.Text = "Zoom %";
            this.vButton19.Enabled = false;
            this.toolTip1.SetToolTip(this.vButton19, "Zoom level");
            this.vButton19.MouseClick += new System.Windows.Forms.MouseEventHandler(this.vButton19_MouseClick);
            this.vButton19.Name = "vButton19";
            // 
            // vButton8
            // 
            this.vButton8.Location = new System.Drawing.Point(0, 0);
            this.vButton8.Size = new System.Drawing.Size(56, 26);
            this.vButton8.Enabled = false;
            this.vButton8.Visible = false;
            this.vButton8.Name = "vButton8";
            // 
            // vButton10
            // 
            this.vButton10.Location = new System.Drawing.Point(0, 0);
            this.vButton10.Size = new System.Drawing.Size(56, 26);
            this.vButton10.Enabled = false;
            this.vButton10.Visible = false;
            this.vButton10.Name = "vButton10";
            // 
            // vButton11
            // 
            this.vButton11.Location = new System.Drawing.Point(0, 0);
            this.vButton11.Size = new System.Drawing.Size(56, 26);
            this.vButton11.Enabled = false;
            this.vButton11.Visible = false;
            this.vButton11.Name = "vButton11";
            // 
            // vButton12
            // 
            this.vButton12.Location = new System.Drawing.Point(0, 0);
            this.vButton12.Size = new System.Drawing.Size(56, 26);
            this.vButton12.Enabled = false;
            this.vButton12.Visible = false;
            this.vButton12.Name = "vButton12";
            // 
            // vButton13
            // 
            this.vButton13.Location = new System.Drawing.Point(0, 0);
            this.vButton13.Size = new System.Drawing.Size(56, 26);
            this.vButton13.Enabled = false;
            this.vButton13.Visible = false;
            this.vButton13.Name = "vButton13";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = new System.Drawing.Bitmap(32, 32);
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.Visible = false;
            this.pictureBox3.Name = "pictureBox3";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = new System.Drawing.Bitmap(32, 32);
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox4.Visible = false;
            this.pictureBox4.Name = "pictureBox4";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = new System.Drawing.Bitmap(32, 32);
            this.pictureBox5.Size = new System.Drawing.Size(32, 32);
            this.pictureBox5.Visible = false;
            this.pictureBox5.Name = "pictureBox5";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = new System.Drawing.Bitmap(32, 32);
            this.pictureBox6.Size = new System.Drawing.Size(32, 32);
            this.pictureBox6.Visible = false;
            this.pictureBox6.Name = "pictureBox6";
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel2_DragEnter);
            this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel2_DragDrop);
            this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            this.panel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseUp);
            this.panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseMove);
            this.panel2.Controls.Add(this.renderControl1);
            this.panel2.Name = "panel2";
            // 
            // renderControl1
            // 
            this.renderControl1.Visible = false;
            this.renderControl1.Name = "renderControl1";
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hScrollBar1.Enabled = false;
            this.hScrollBar1.ValueChanged += new System.EventHandler(this.blackHScrollBar1_ValueChanged);
            this.hScrollBar1.MouseEnter += new System.EventHandler(this.vScrollBar1_MouseEnter);
            this.hScrollBar1.MouseLeave += new System.EventHandler(this.vScrollBar1_MouseLeave);
            this.hScrollBar1.Name = "hScrollBar1";
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollBar1.Enabled = false;
            this.vScrollBar1.ValueChanged += new System.EventHandler(this.blackVScrollBar1_ValueChanged);
            this.vScrollBar1.MouseEnter += new System.EventHandler(this.vScrollBar1_MouseEnter);
            this.vScrollBar1.MouseLeave += new System.EventHandler(this.vScrollBar1_MouseLeave);
            this.vScrollBar1.Name = "vScrollBar1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Size = new System.Drawing.Size(1180, 716);
            this.splitContainer1.SplitterDistance = 842;
            this.splitContainer1.Panel1.Controls.Add(this.panel4);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox3);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox4);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox5);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox6);
            this.splitContainer1.Panel1.Controls.Add(this.listBox1);
            this.splitContainer1.Panel1.Controls.Add(this.richTextBox1);
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            this.splitContainer1.Panel1.Controls.Add(this.vScrollBar1);
            this.splitContainer1.Panel1.Controls.Add(this.hScrollBar1);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // listBox1
            // 
            this.listBox1.DisplayMember = "Name";
            this.listBox1.Visible = false;
            this.listBox1.Name = "listBox1";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Visible = false;
            this.richTextBox1.Name = "richTextBox1";
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Size = new System.Drawing.Size(1180, 44);
            this.panel5.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.panel5.Controls.Add(this.Button_Open);
            this.panel5.Controls.Add(this.Button_Save);
            this.panel5.Controls.Add(this.Button_SaveAs);
            this.panel5.Controls.Add(this.label12);
            this.panel5.Controls.Add(this.Text_FileName);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Name = "panel5";
            // 
            // Button_Open
            // 
            this.Button_Open.Location = new System.Drawing.Point(8, 10);
            this.Button_Open.Size = new System.Drawing.Size(70, 24);
            this.Button_Open.Text = "Open";
            this.Button_Open.Click += new System.EventHandler(this.Button_Open_Click);
            this.toolTip1.SetToolTip(this.Button_Open, "Open a picture");
            this.Button_Open.Name = "Button_Open";
            // 
            // Button_Save
            // 
            this.Button_Save.Location = new System.Drawing.Point(82, 10);
            this.Button_Save.Size = new System.Drawing.Size(70, 24);
            this.Button_Save.Text = "Save";
            this.toolTip1.SetToolTip(this.Button_Save, "Save");
            this.Button_Save.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Button_Save_MouseClick);
            this.Button_Save.Enabled = false;
            this.Button_Save.Name = "Button_Save";
            // 
            // Button_SaveAs
            // 
            this.Button_SaveAs.Location = new System.Drawing.Point(156, 10);
            this.Button_SaveAs.Size = new System.Drawing.Size(70, 24);
            this.Button_SaveAs.Text = "Save As";
            this.toolTip1.SetToolTip(this.Button_SaveAs, "Save as");
            this.Button_SaveAs.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Button_SaveAs_MouseClick);
            this.Button_SaveAs.Enabled = false;
            this.Button_SaveAs.Name = "Button_SaveAs";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(240, 14);
            this.label12.Size = new System.Drawing.Size(36, 16);
            this.label12.Text = "File";
            this.label12.Name = "label12";
            // 
            // Text_FileName
            // 
            this.Text_FileName.Location = new System.Drawing.Point(278, 11);
            this.Text_FileName.Size = new System.Drawing.Size(220, 20);
            this.Text_FileName.ReadOnly = true;
            this.Text_FileName.ForeColor = System.Drawing.Color.White;
            this.Text_FileName.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.Text_FileName.Name = "Text_FileName";
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Size = new System.Drawing.Size(490, 44);
            this.panel6.Controls.Add(this.textBoxLoc);
            this.panel6.Controls.Add(this.vButton16);
            this.panel6.Name = "panel6";
            // 
            // textBoxLoc
            // 
            this.textBoxLoc.Location = new System.Drawing.Point(0, 11);
            this.textBoxLoc.Size = new System.Drawing.Size(430, 20);
            this.textBoxLoc.ReadOnly = true;
            this.textBoxLoc.ForeColor = System.Drawing.Color.White;
            this.textBoxLoc.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.textBoxLoc.Name = "textBoxLoc";
            // 
            // vButton16
            // 
            this.vButton16.Location = new System.Drawing.Point(436, 10);
            this.vButton16.Size = new System.Drawing.Size(48, 24);
            this.vButton16.Text = "Menu";
            this.toolTip1.SetToolTip(this.vButton16, "Menu");
            this.vButton16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.vButton16_MouseDown);
            this.vButton16.Name = "vButton16";
            // 
            // C
            // 
            this.C.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.toolStripMenuItem1,
            this.saveAsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.flipToolStripMenuItem,
            this.toolStripMenuItem3,
            this.wallpaperToolStripMenuItem,
            this.toolStripMenuItem4,
            this.changeSerialKeyToolStripMenuItem,
            this.toolStripMenuItem6,
            this.aboutToolStripMenuItem,
            this.toolStripMenuItem5,
            this.exitToolStripMenuItem});
            this.C.Name = "C";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.menuItem1_Click);
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Text = "Save As";
            this.saveAsToolStripMenuItem.Enabled = false;
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.menuItem3_Click);
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            // 
            // flipToolStripMenuItem
            // 
            this.flipToolStripMenuItem.Text = "Flip";
            this.flipToolStripMenuItem.Enabled = false;
            this.flipToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.flipCanvasHorizontalToolStripMenuItem,
            this.flipConvasVerticalToolStripMenuItem});
            this.flipToolStripMenuItem.Name = "flipToolStripMenuItem";
            // 
            // flipCanvasHorizontalToolStripMenuItem
            // 
            this.flipCanvasHorizontalToolStripMenuItem.Text = "Flip horizontal";
            this.flipCanvasHorizontalToolStripMenuItem.Click += new System.EventHandler(this.menuItem6_Click);
            this.flipCanvasHorizontalToolStripMenuItem.Name = "flipCanvasHorizontalToolStripMenuItem";
            // 
            // flipConvasVerticalToolStripMenuItem
            // 
            this.flipConvasVerticalToolStripMenuItem.Text = "Flip vertical";
            this.flipConvasVerticalToolStripMenuItem.Click += new System.EventHandler(this.menuItem7_Click);
            this.flipConvasVerticalToolStripMenuItem.Name = "flipConvasVerticalToolStripMenuItem";
            // 
            // wallpaperToolStripMenuItem
            // 
            this.wallpaperToolStripMenuItem.Text = "Set as wallpaper";
            this.wallpaperToolStripMenuItem.Enabled = false;
            this.wallpaperToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tileToolStripMenuItem,
            this.centerToolStripMenuItem,
            this.strectToolStripMenuItem});
            this.wallpaperToolStripMenuItem.Name = "wallpaperToolStripMenuItem";
            // 
            // tileToolStripMenuItem
            // 
            this.tileToolStripMenuItem.Text = "Tile";
            this.tileToolStripMenuItem.Click += new System.EventHandler(this.menuItem18_Click);
            this.tileToolStripMenuItem.Name = "tileToolStripMenuItem";
            // 
            // centerToolStripMenuItem
            // 
            this.centerToolStripMenuItem.Text = "Center";
            this.centerToolStripMenuItem.Click += new System.EventHandler(this.menuItem19_Click);
            this.centerToolStripMenuItem.Name = "centerToolStripMenuItem";
            // 
            // strectToolStripMenuItem
            // 
            this.strectToolStripMenuItem.Text = "Stretch";
            this.strectToolStripMenuItem.Click += new System.EventHandler(this.menuItem20_Click);
            this.strectToolStripMenuItem.Name = "strectToolStripMenuItem";
            // 
            // changeSerialKeyToolStripMenuItem
            // 
            this.changeSerialKeyToolStripMenuItem.Text = "Change serial key";
            this.changeSerialKeyToolStripMenuItem.Click += new System.EventHandler(this.changeSerialKeyToolStripMenuItem1_Click);
            this.changeSerialKeyToolStripMenuItem.Name = "changeSerialKeyToolStripMenuItem";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.menuItem15_Click);
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.menuItem17_Click);
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printImageToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.pageToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // printImageToolStripMenuItem
            // 
            this.printImageToolStripMenuItem.Text = "Print";
            this.printImageToolStripMenuItem.Click += new System.EventHandler(this.printImageToolStripMenuItem_Click);
            this.printImageToolStripMenuItem.Name = "printImageToolStripMenuItem";
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Text = "Print preview";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            // 
            // pageToolStripMenuItem
            // 
            this.pageToolStripMenuItem.Text = "Page setup";
            this.pageToolStripMenuItem.Click += new System.EventHandler(this.pageToolStripMenuItem_Click);
            this.pageToolStripMenuItem.Name = "pageToolStripMenuItem";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripMenuItem15,
            this.toolStripMenuItem16,
            this.toolStripMenuItem17,
            this.toolStripMenuItem18});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Text = "10x";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Text = "5x";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Text = "4x";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Text = "3x";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Text = "2x";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Text = "1x";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Text = "0.5x";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Text = "0.4x";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Text = "0.3x";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Text = "0.2x";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Text = "0.1x";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // pageSetupDialog1
            // 
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            // 
            // toolTip1
            // 
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(1180, 760);
            this.ForeColor = System.Drawing.Color.White;
            this.KeyPreview = true;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel5);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CalnoTra";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            this.contextMenuStrip2.ResumeLayout(false);
            this.C.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel_Details.ResumeLayout(false);
            this.panel_HSL.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.Tab_HSL.ResumeLayout(false);
            this.panel_ToneCurve.ResumeLayout(false);
            this.Basic_panel.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.Basic_Tab.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    private void vButton18_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Do you want to delete selected effect", "Solronex -Lite-", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
        if (dialogResult == System.Windows.Forms.DialogResult.Yes)
        {
            if (listBox3.SelectedIndex > 9)
            {
                string path = System.Windows.Forms.Application.StartupPath + @"\Effect\" + listBox3.SelectedItem.ToString() + ".pelb";
                System.IO.File.Delete(path);
                listBox3.Items.RemoveAt(listBox3.SelectedIndex);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Selected System Effect", "Solronex -Lite-", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
    }
    protected override void Dispose(bool disposing)
    {
            if (disposing && (components != null))
            {
                components.Dispose();
                FlushMemory();
            }
            System.GC.SuppressFinalize(this);
            FlushMemory();
            base.Dispose(disposing);
        }
    }
}
