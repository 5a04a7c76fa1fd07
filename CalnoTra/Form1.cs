// +---------------------------------------------------------------------------
#region USING

using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections;
using System.Runtime.InteropServices;


#endregion
// +---------------------------------------------------------------------------
namespace CalnoTra
{
    #region Class CFORM1

    public partial class Form1 : Form
    {
        #region Class Variable

        bool effectTemp;
        bool effectTint;
        bool effectExpo;
        bool effectReco;
        bool effectFillLigth;
        bool effectBlack;
        bool effectBrightness;
        bool effectContrast;
        bool effectClarity;
        bool effectVibrance;
        bool effectSaturation;
        bool effectHighlight;
        bool effectLight;
        bool effectDark;
        bool effectShadow;
        bool effectRGB;
        bool effectGrayscale;
        bool effectHue;
        bool effectSaturationH;
        bool effectLimunance;
        bool effectSharpness;
        bool effectSmooth;
        bool effectBlur;
        bool effectMeanremoval;
        bool effectEmbossLap;
        bool effectEdgedetect;
        bool effectResize;
        bool effectRotate;

        int Htemp;
        int Htint;
        int Hrecovery;
        int Hfilllight;
        int Hblack;
        int HBrightness;
        int Hcontrast;
        int Hclarity;
        int Hvibrance;
        int Hsaturation;
        int Hhighlight;
        int Hlight;
        int Hdark;
        int Hshadow;
        int Hhue;
        int Hsaturationh;
        int Hlimunance;
        int Hrotate;
        double Hexpo;

        Boolean Hrgb;
        Boolean Hgrayscale;
        Boolean Hsharpness;
        Boolean Hsmooth;
        Boolean Hblur;
        Boolean Hmeanremoval;
        Boolean Hembosslapcian;
        Boolean Hedgedetect;

        Bitmap btm;
        pictureViewer pcr;
        bool changeAlert;

        //Data Serial Number
        int data1;
        int data2;
        int data3;
        int data4;
        int data5;
        int data6;
        int data7;
        int data8;
        int data9;
        int data10;
        int data11;
        int data12;
        int data13;
        int data14;
        int data15;
        int data16;
        int data17;
        int data18;
        int data19;
        int data20;
        int data21;
        int data22;
        private ImageHandler imageHandler = new ImageHandler();
        private string seriNo = "-";
        private string seriNoCheck = "-";
        private string encryptdate = "-";
        private string cello = "-";

        //Form Splash
        SplashForm spf;

        //Information position picturebox
        Point pnt;

        //Process zoom,pan,and black box canvas size
        private bool press = false;
        private bool updating = false;
        private Point ptOriginal = new Point();
        private Point ptLast = new Point();
        private int darken = 150;
        private bool zoom = true;
        private int angle = 0;
        Point Downpnt;
        Point Uppnt;
        int negTint;
        int negTemp;
        int tint;
        int temp;
        //-------------------------------------------------------------------

        // Directory Files End FileInfo
        public int FileIndex;
        DirectoryInfo dri;
        FileInfo fli;

        // Bitmap
        Bitmap TempImage;
        Bitmap openBitmap;

        //Undo
        ArrayList UndoimgList;

        // Save mode
        ImageCodecInfo jpegEncoder;

        // Resize 
        Resize rsz;
        Bitmap btmrsz;

        //Redeyes
        Boolean bHaveMouse;
        Rectangle rc;
        Bitmap ImageRedEyes;

        //Rotate 
        Bitmap imageRotate;

        SplashForm splF;

        // Serch Preset in Presets Tab
        Boolean selectList;
        int select;
        Form_EffectSave fes;

        //Clear Ram
        [DllImportAttribute("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        public static extern bool SetProcessWorkingSetSize(IntPtr proc, int min, int max);

        #endregion

        #region Controls
        /// <summary>
        /// These fields must exist before the rest of the constructor runs, since it reads and
        /// changes richTextBox1, listBox3, the panels and several buttons right after
        /// InitializeComponent returns.
        /// </summary>
        private TabControl tabControl1;
        private TabPage Basic_Tab;
        private TabPage tabPage2;
        private TextBox Text_Exposure;
        private Label label3;
        private TrackBar Bar_Exposure;
        private TextBox Text_Tint;
        private Label label2;
        private TrackBar Bar_Tint;
        private TextBox Text_Temp;
        private Label label1;
        private TrackBar Bar_Temp;
        private TextBox Text_Black;
        private Label label11;
        private TrackBar Bar_Black;
        private TextBox Text_Saturation;
        private Label label10;
        private TrackBar Bar_Saturation;
        private TextBox Text_Vibrance;
        private Label label9;
        private TrackBar Bar_Vibrance;
        private TextBox Text_Clarity;
        private Label label8;
        private TrackBar Bar_Clarity;
        private TextBox Text_Contrast;
        private Label label7;
        private TrackBar Bar_Contrast;
        private TextBox Text_Brightness;
        private Label label6;
        private TrackBar Bar_Brightness;
        private TextBox Text_FillLight;
        private Label label5;
        private TrackBar Bar_FillLight;
        private TextBox Text_Recovery;
        private Label label4;
        private TrackBar Bar_Recovery;
        private TabPage tabPage1;
        private TabPage tabPage3;
        private SplitContainer splitContainer1;
        private Label label12;
        private TextBox Text_FileName;
        private Panel Basic_panel;
        private Panel panel_ToneCurve;
        private TextBox Text_Shadows;
        private Label label19;
        private TrackBar Bar_Shadows;
        private TextBox Text_Darks;
        private Label label18;
        private TrackBar Bar_Darks;
        private TextBox Text_Light;
        private Label label17;
        private TrackBar Bar_Light;
        private TextBox Text_Highlight;
        private Label label16;
        private TrackBar Bar_Highlight;
        private TabControl Tab_HSL;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private TextBox Text_HueMagenta;
        private Label label21;
        private TrackBar Bar_HueMagenta;
        private TextBox Text_HuePurple;
        private Label label22;
        private TrackBar Bar_HuePurple;
        private TextBox Text_HueBlue;
        private Label label23;
        private TrackBar Bar_HueBlue;
        private TextBox Text_HueAqua;
        private Label label24;
        private TrackBar Bar_HueAqua;
        private TextBox Text_HueGreen;
        private Label label13;
        private TrackBar Bar_HueGreen;
        private TextBox Text_HueYellow;
        private Label label14;
        private TrackBar Bar_HueYellow;
        private TextBox Text_HueOrange;
        private Label label15;
        private TrackBar Bar_HueOrange;
        private TextBox Text_HueRed;
        private Label label20;
        private TrackBar Bar_HueRed;
        private TextBox Text_SatMagenta;
        private Label label25;
        private TrackBar Bar_SatMagenta;
        private TextBox Text_SatPurple;
        private Label label26;
        private TrackBar Bar_SatPurple;
        private TextBox Text_SatBlue;
        private Label label27;
        private TrackBar Bar_SatBlue;
        private TextBox Text_SatAqua;
        private Label label28;
        private TrackBar Bar_SatAqua;
        private TextBox Text_SatGreen;
        private Label label29;
        private TrackBar Bar_SatGreen;
        private TextBox Text_SatYellow;
        private Label label30;
        private TrackBar Bar_SatYellow;
        private TextBox Text_SatOrange;
        private Label label31;
        private TrackBar Bar_SatOrange;
        private TextBox Text_SatRed;
        private Label label32;
        private TrackBar Bar_SatRed;
        private TextBox Text_LimMagenta;
        private Label label33;
        private TrackBar Bar_LimMagenta;
        private TextBox Text_LimPurple;
        private Label label34;
        private TrackBar Bar_LimPurple;
        private TextBox Text_LimBlue;
        private Label label35;
        private TrackBar Bar_LimBlue;
        private TextBox Text_LimAqua;
        private Label label36;
        private TrackBar Bar_LimAqua;
        private TextBox Text_LimGreen;
        private Label label37;
        private TrackBar Bar_LimGreen;
        private TextBox Text_LimYellow;
        private Label label38;
        private TrackBar Bar_LimYellow;
        private TextBox Text_LimOrange;
        private Label label39;
        private TrackBar Bar_LimOrange;
        private TextBox Text_LimRed;
        private Label label40;
        private TrackBar Bar_LimRed;
        private Label label49;
        private Label label50;
        private Label label51;
        private TextBox Text_Lim;
        private Label label53;
        private TrackBar Bar_Lim;
        private TextBox Text_Sat;
        private Label label54;
        private TrackBar Bar_Sat;
        private TextBox Text_Hue;
        private Label label55;
        private TrackBar Bar_Hue;
        private RadioButton RGB;
        private RadioButton Grayscale;
        private Panel panel1;
        private Panel panel2;
        private CheckBox check_Sharpness;
        private CheckBox check_Blur;
        private VButton vButton1;
        private VButton vButton3;
        private VButton vButton2;
        private CheckBox check_EdgeDQ;
        private CheckBox check_EmbossL;
        private CheckBox check_MeanR;
        private CheckBox check_Smooth;
        private ListBox listBox1;
        private Panel panel_HSL;
        private Panel panel_Details;
        private VButton vButton4;
        private VButton vButton5;
        private VButton vButton6;
        private VButton vButton7;
        private PrintDocument printDocument1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem printImageToolStripMenuItem;
        private ToolStripMenuItem printPreviewToolStripMenuItem;
        private ToolStripMenuItem pageToolStripMenuItem;
        private PageSetupDialog pageSetupDialog1;
        private PrintPreviewDialog printPreviewDialog1;
        private Panel panel3;
        private Label label41;
        private PictureBox pictureBox1;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label42;
        private Label label43;
        private Label label44;
        private GroupBox groupBox1;
        private Label Label_RGB;
        private Label Label_Location;
        private Label Label_Date;
        private Label Label_Lenght;
        private Label Label_Size;
        private TabPage tabPage4;
        public HScrollBar hScrollBar1;
        public VScrollBar vScrollBar1;
        private VButton vButton9;
        private Label label48;
        private PictureBox pictureBox2;
        private TrackBar trackBar1;
        private Label label52;
        private Label label56;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private Panel panel4;
        private VButton vButton10;
        private VButton vButton11;
        private VButton vButton12;
        private VButton vButton13;
        private VButton vButton15;
        private VButton vButton14;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private VButton Button_SaveAs;
        private VButton Button_Save;
        private VButton Button_Open;
        private Panel panel5;
        private TextBox textBoxLoc;
        private VButton vButton16;
        private Panel panel6;
        private TabPage tabPage5;
        private ListBox listBox2;
        private Label label57;
        private TabPage tabPage6;
        private ListBox listBox3;
        private Label label58;
        private VButton vButton18;
        private VButton vButton17;
        private ContextMenuStrip C;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem flipToolStripMenuItem;
        private ToolStripMenuItem flipCanvasHorizontalToolStripMenuItem;
        private ToolStripMenuItem flipConvasVerticalToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem wallpaperToolStripMenuItem;
        private ToolStripMenuItem tileToolStripMenuItem;
        private ToolStripMenuItem centerToolStripMenuItem;
        private ToolStripMenuItem strectToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem exitToolStripMenuItem;
        private renderControl renderControl1;
        private Label label59;
        private VButton vButton8;
        private RichTextBox richTextBox1;
        private ToolStripMenuItem changeSerialKeyToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolTip toolTip1;
        private VButton vButton19;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem toolStripMenuItem18;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Form1 Disign class
        /// <summary>
        /// Runs a registration check before the editor is usable, then builds the viewer, the undo
        /// list and the preset list, and finally opens any image named on the command line. Any
        /// path that cannot confirm registration shows the splash form modally, and the constructor
        /// waits for that dialog to close before it goes on.
        /// </summary>
        public Form1()
        {
            // This must come first, because the registration check below loads its text through
            // richTextBox1 and the later steps use the panels and buttons.
            InitializeComponent();
            // The splash form is created before the check so that every failure branch below can
            // show it.
            spf = new SplashForm();
            // The registration file is looked up beside the executable; when it is absent the
            // final else branch shows the splash form instead.
            FileInfo f = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\Photo7Reg.p7reg");
            DataForm pr;
            if (f.Exists == true)
            {
                // The file exists here, so the splash form's second radio button is disabled
                // before any branch below might show the form.
                spf.radioButton2.Enabled = false;
                pr = new DataForm();
                try
                {
                    // The file is read as Unicode plain text into the rich text box, and its Text
                    // is then decrypted into cello.
                    richTextBox1.LoadFile(System.Windows.Forms.Application.StartupPath + "\\Photo7Reg.p7reg", RichTextBoxStreamType.UnicodePlainText);
                    Cryption cr = new Cryption();
                    // seriNoCheck receives the same decrypted text, and it is the value searched
                    // for in the data form's lists below.
                    cello = Cryption.Decrypt(richTextBox1.Text, "DECRYPTION_KEY_PLACEHOLDER");
                    seriNoCheck = cello;

                    Microsoft.Win32.RegistryKey key;
                    // Under HKEY_CURRENT_USER, OpenSubKey returns null when the key does not
                    // exist, so the GetValue call then throws, and the catch below handles that.
                    key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\\\Rentetra");
                    // If the named value is missing, GetValue returns null and ToString throws,
                    // which also lands in the catch.
                    encryptdate = Cryption.Decrypt(key.GetValue("Int").ToString(), "DECRYPTION_KEY_PLACEHOLDER");
                    key.Close();

                }
                catch
                {
                    // Any failure while loading, decrypting or reading the registry shows the
                    // splash form. The strings keep whatever they held before the failing step,
                    // and the comparison below still runs.
                    spf.ShowDialog();
                }
                // The check passes only when the decrypted file text equals the decrypted registry
                // value exactly; otherwise the error message and the splash form are shown.
                if (encryptdate == cello)
                {
                    try
                    {
                        // Each IndexOf returns -1 when the text is not among that list's items.
                        // All 22 lookups run first, and the nested chain below then picks one
                        // result.
                        data1 = pr.listBox1.Items.IndexOf(seriNoCheck);
                        data2 = pr.listBox2.Items.IndexOf(seriNoCheck);
                        data3 = pr.listBox3.Items.IndexOf(seriNoCheck);
                        data4 = pr.listBox4.Items.IndexOf(seriNoCheck);
                        data5 = pr.listBox5.Items.IndexOf(seriNoCheck);
                        data6 = pr.listBox6.Items.IndexOf(seriNoCheck);
                        data7 = pr.listBox7.Items.IndexOf(seriNoCheck);
                        data8 = pr.listBox8.Items.IndexOf(seriNoCheck);
                        data9 = pr.listBox9.Items.IndexOf(seriNoCheck);
                        data10 = pr.listBox10.Items.IndexOf(seriNoCheck);
                        data11 = pr.listBox11.Items.IndexOf(seriNoCheck);
                        data12 = pr.listBox12.Items.IndexOf(seriNoCheck);
                        data13 = pr.listBox13.Items.IndexOf(seriNoCheck);
                        data14 = pr.listBox14.Items.IndexOf(seriNoCheck);
                        data15 = pr.listBox15.Items.IndexOf(seriNoCheck);
                        data16 = pr.listBox16.Items.IndexOf(seriNoCheck);
                        data17 = pr.listBox17.Items.IndexOf(seriNoCheck);
                        data18 = pr.listBox18.Items.IndexOf(seriNoCheck);
                        data19 = pr.listBox19.Items.IndexOf(seriNoCheck);
                        data20 = pr.listBox20.Items.IndexOf(seriNoCheck);
                        data21 = pr.listBox21.Items.IndexOf(seriNoCheck);
                        data22 = pr.listBox22.Items.IndexOf(seriNoCheck);

                        // The chain takes the first list, in order 1 through 22, that holds the
                        // text. For example, if it is found in listBox3 and listBox9, data3 wins
                        // and seriNo comes from listBox3.
                        if (data1 != -1)
                        {
                            seriNo = pr.listBox1.Items[data1].ToString();
                        }
                        else
                        {
                            if (data2 != -1)
                            {
                                seriNo = pr.listBox2.Items[data2].ToString();
                            }
                            else
                            {
                                if (data3 != -1)
                                {
                                    seriNo = pr.listBox3.Items[data3].ToString();
                                }
                                else
                                {
                                    if (data4 != -1)
                                    {
                                        seriNo = pr.listBox4.Items[data4].ToString();
                                    }
                                    else
                                    {
                                        if (data5 != -1)
                                        {
                                            seriNo = pr.listBox5.Items[data5].ToString();
                                        }
                                        else
                                        {
                                            if (data6 != -1)
                                            {
                                                seriNo = pr.listBox6.Items[data6].ToString();
                                            }
                                            else
                                            {
                                                if (data7 != -1)
                                                {
                                                    seriNo = pr.listBox7.Items[data7].ToString();
                                                }
                                                else
                                                {
                                                    if (data8 != -1)
                                                    {
                                                        seriNo = pr.listBox8.Items[data8].ToString();
                                                    }
                                                    else
                                                    {
                                                        if (data9 != -1)
                                                        {
                                                            seriNo = pr.listBox9.Items[data9].ToString();
                                                        }
                                                        else
                                                        {
                                                            if (data10 != -1)
                                                            {
                                                                seriNo = pr.listBox10.Items[data10].ToString();
                                                            }
                                                            else
                                                            {
                                                                if (data11 != -1)
                                                                {
                                                                    seriNo = pr.listBox11.Items[data11].ToString();
                                                                }
                                                                else
                                                                {
                                                                    if (data12 != -1)
                                                                    {
                                                                        seriNo = pr.listBox12.Items[data12].ToString();
                                                                    }
                                                                    else
                                                                    {
                                                                        if (data13 != -1)
                                                                        {
                                                                            seriNo = pr.listBox13.Items[data13].ToString();
                                                                        }
                                                                        else
                                                                        {
                                                                            if (data14 != -1)
                                                                            {
                                                                                seriNo = pr.listBox14.Items[data14].ToString();
                                                                            }
                                                                            else
                                                                            {
                                                                                if (data15 != -1)
                                                                                {
                                                                                    seriNo = pr.listBox15.Items[data15].ToString();
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (data16 != -1)
                                                                                    {
                                                                                        seriNo = pr.listBox16.Items[data16].ToString();
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (data17 != -1)
                                                                                        {
                                                                                            seriNo = pr.listBox17.Items[data17].ToString();
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (data18 != -1)
                                                                                            {
                                                                                                seriNo = pr.listBox18.Items[data18].ToString();
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if (data19 != -1)
                                                                                                {
                                                                                                    seriNo = pr.listBox19.Items[data19].ToString();
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if (data20 != -1)
                                                                                                    {
                                                                                                        seriNo = pr.listBox20.Items[data20].ToString();
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        if (data21 != -1)
                                                                                                        {
                                                                                                            seriNo = pr.listBox21.Items[data21].ToString();
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if(data22 != -1)
                                                                                                            {
                                                                                                                seriNo = pr.listBox22.Items[data22].ToString();
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                // None of the 22 lists holds the text. ShowDialog is
                                                                                                                // modal, so the panel switches below take effect
                                                                                                                // only after the user closes the splash form.
                                                                                                                spf.ShowDialog();
                                                                                                                spf.panel1.Visible = true;
                                                                                                                spf.panel2.Visible = false;
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                    catch
                    {
                        // An exception during the lookups gets the same handling as a failed
                        // lookup: the splash form is shown, then its panel1 is made visible and
                        // panel2 hidden.
                        spf.ShowDialog();
                        spf.panel1.Visible = true;
                        spf.panel2.Visible = false;
                    }
                    // The data form only supplied the lists for the lookups above, so it is
                    // disposed once they finish.
                    pr.Dispose();
                }
                else
                {
                    // The file text and the registry value differ, so an error box comes first and
                    // the splash form after it.
                    MessageBox.Show("Invalid Serial Key", "Solronex -Lite-", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    spf.ShowDialog();
                    spf.panel1.Visible = true;
                    spf.panel2.Visible = false;
                }
            }
            else
            {
                // No registration file is present, so the splash form is shown right away, with
                // the same panel switch afterwards.
                spf.ShowDialog();
                spf.panel1.Visible = true;
                spf.panel2.Visible = false;
            }
            // Whatever the registration result, the editing panels and the save buttons start
            // disabled.
            Basic_panel.Enabled = false;
            Button_Save.Enabled = false;
            Button_SaveAs.Enabled = false;
            vButton1.Enabled = false;
            vButton4.Enabled = false;
            panel_ToneCurve.Enabled = false;
            panel_Details.Enabled = false;
            panel_HSL.Enabled = false;

            // The viewer draws into panel2. It allows zoom from 1% (0.01) up to 4000% (40.0), and
            // its two events keep the scroll bars and the pixel readout up to date.
            pcr = new pictureViewer(this.panel2, null);
            pcr.MinZoom = 0.01F;
            pcr.MaxZoom = 40.0f;
            // After the viewer pans or zooms, pcr_SetScrollPositions brings the scroll bars into
            // line with the visible area.
            pcr.SetScrollPositions += new SetScrollPositionsDelegate(pcr_SetScrollPositions);
            // pcr_SetMouseMove receives pointer positions that are already in image pixel
            // coordinates and updates the location and color readouts.
            pcr.SetMouseMove += new SetMouseMoveDelegate(pcr_SetMouseMove);

            // The undo list starts empty for each form instance.
            UndoimgList = new ArrayList();

            // The Effect folder must exist beside the executable. GetFiles throws when it does
            // not, and nothing in this constructor catches that.
            DirectoryInfo dr = new DirectoryInfo(System.Windows.Forms.Application.StartupPath + "\\Effect");
            foreach (FileInfo fri in dr.GetFiles())
            {
                // Ten built-in preset names are skipped, so listBox3 lists every other file in the
                // folder.
                if (fri.Name != "AgedPhoto.pelb" && fri.Name != "AntiqueGrayscale.pelb" && fri.Name != "AntiqueLight.pelb" && fri.Name != "BWHighContrast.pelb" && fri.Name != "BWLowContrast.pelb" && fri.Name != "ColdTone.pelb" && fri.Name != "Cyanotype.pelb" && fri.Name != "DirectPositive.pelb" && fri.Name != "SeleniumTone.pelb" && fri.Name != "Sepia.pelb")
                {
                    // The last five characters, the length of ".pelb", are cut off whatever the
                    // extension really is. For example, "Warm.pelb" becomes "Warm".
                    string b = fri.Name.Remove(fri.Name.Length - 5, 5);
                    listBox3.Items.Add(b);

                }
            }
            // Setting the renderer on ToolStripManager applies it to every tool strip and context
            // menu in the application that uses the manager's renderer.
            ToolStripManager.Renderer = new Office2007Renderer();
            //open--------------------------------------
            try
            {
                // Element 0 of GetCommandLineArgs is the program itself, so index 1 is the first
                // file passed in, for example when an image is opened with this program. Any error
                // while opening it is shown in a message box, and the constructor carries on.
                string[] arrCmd = Environment.GetCommandLineArgs();
                if (arrCmd.Length >1)
                {
                    OpenImage(arrCmd[1]);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            //---------------------------------------------

            Control.CheckForIllegalCrossThreadCalls = false;
        }
        #endregion

        #region Clear RAM
        /// <summary>
        /// Forces a full garbage collection and waits for finalizers, so the memory they free is
        /// released before the working set is trimmed. Trimming runs only on NT-family Windows,
        /// where the imported call is available.
        /// </summary>
        public void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        #endregion

        #region Pointer event
        //------------------------------------------------------------zoom,pan and black-box canvas size
        private void pcr_SetScrollPositions()
        {
            // The size of the visible source region is the panel size divided by the zoom factor.
            // For example, a panel 800 pixels wide at Zfactor 0.5 shows 1600 source pixels, and at
            // Zfactor 2 it shows 400. The scroll bars are then either disabled or sized to match.
            int imagewidth = pcr.Image.Width;
            int imageheight = pcr.Image.Height;
            int start_positionx = (int)pcr.Mrec.X;
            int start_positiony = (int)pcr.Mrec.Y;
            int view_boxwidth = Convert.ToInt32(panel2.Width / (pcr.Zfactor));
            int view_boxheight = Convert.ToInt32(panel2.Height / (pcr.Zfactor));

            // Maximum is set from the source bitmap before Value is assigned. A Value outside
            // Minimum..Maximum throws ArgumentOutOfRangeException, so this order matters.
            this.hScrollBar1.Maximum = this.pcr.srcBitmap.Width;
            this.vScrollBar1.Maximum = this.pcr.srcBitmap.Height;
            // When the whole width fits in view, for example 1600 visible pixels against a
            // 1200-pixel bitmap, the bar is disabled and reset to 0.
            if (view_boxwidth >= this.pcr.srcBitmap.Width)
            {
                this.hScrollBar1.Enabled = false;
                this.hScrollBar1.Value = 0;
            }
            else
            {
                // With LargeChange equal to the visible width, the thumb covers the visible share
                // of the bitmap. A user can then scroll up to Maximum - LargeChange + 1. For
                // example, with Maximum 1200 and LargeChange 400, the user can reach 801.
                hScrollBar1.LargeChange = view_boxwidth;
                this.hScrollBar1.Enabled = true;
                // The bar value follows the viewer's current left edge, Mrec.X, truncated to an
                // integer.
                this.hScrollBar1.Value = start_positionx;
            }

            // The vertical bar follows the same rules, using the visible height and Mrec.Y.
            if (view_boxheight >= this.pcr.srcBitmap.Height)
            {
                this.vScrollBar1.Enabled = false;
                this.vScrollBar1.Value = 0;
            }
            else
            {
                this.vScrollBar1.Enabled = true;
                vScrollBar1.LargeChange = view_boxheight;
                this.vScrollBar1.Value = start_positiony;
            }

        }

        /// <summary>
        /// Fills the location label, the RGB label and the color swatch label59 from the pixel
        /// under the pointer. The two readouts sit in separate try blocks, so a failure in one
        /// still lets the other update.
        /// </summary>
        private void pcr_SetMouseMove(float Px, float Py)
        {
            try
            {
                // The upper bounds exclude Width and Height, one pixel past the last column and row.
                if (Px >= 0 && Py >= 0 && Px < pcr.Image.Width && Py < pcr.Image.Height)
                {
                    // Casting truncates toward zero, so a position of (12.7, 3.2) is stored in pnt
                    // as pixel (12, 3). The label still shows the unrounded floats.
                    pnt = new Point((int)Px, (int)Py);
                    Label_Location.Text = "X: " + Px.ToString() + "  Y: " + Py.ToString();
                }
                else
                {
                    Label_Location.Text = "-";
                }
            }
            catch
            {
                Label_Location.Text = "-";
            }
            try
            {
                // The same bounds test guards GetPixel, which throws for coordinates outside the
                // bitmap.
                if (Px >= 0 && Py >= 0 && Px < pcr.Image.Width && Py < pcr.Image.Height)
                {
                    // Color.ToString gives text in the form "Color [A=255, R=.., G=.., B=..]" for
                    // unnamed colors. The pixel is read a second time for the swatch.
                    Label_RGB.Text = pcr.Image.GetPixel((int)Px, (int)Py).ToString();
                    label59.BackColor = pcr.Image.GetPixel((int)Px, (int)Py);
                }
                else
                {
                    Label_RGB.Text = "-";
                    // Outside the image, the swatch turns Silver and the text turns to "-".
                    label59.BackColor = Color.Silver;
                }
            }
            catch
            {
                // When an exception occurs, only the text is reset and the swatch keeps its last
                // color.
                Label_RGB.Text = "-";
            }
        }
        #endregion


        #region Info Panel
        /// <summary>
        /// Shows the file's full path in every case. The size, file length and creation date are
        /// filled only when a bitmap is given, so with null the older values stay in those labels.
        /// </summary>
        private void Info(string fileName, Bitmap bitmap)
        {
            FileInfo fr = new FileInfo(fileName);
            textBoxLoc.Text = fr.FullName;
            if (bitmap != null)
            {
                Label_Size.Text = bitmap.Size.Width.ToString() + "x" + bitmap.Size.Height.ToString();
                // 1048576 is 1024 × 1024. The thresholds are tested from largest to smallest, so
                // each length gets exactly one unit. For example, 2621440 bytes shows "2.5 MB",
                // 1536 bytes shows "1.5 KB" and 900 bytes shows "900 Byte".
                if (fr.Length >= 1048576)
                {
                    double fil = Convert.ToDouble(fr.Length);
                    double filmb = fil / 1048576;
                    // Converting to float before ToString shortens long fractions, because float
                    // prints fewer significant digits than double.
                    Label_Lenght.Text = Convert.ToSingle(filmb).ToString() + " MB";
                }
                else
                {
                    if (fr.Length >= 1024)
                    {
                        double fil = Convert.ToDouble(fr.Length);
                        double filkb = fil / 1024;
                        Label_Lenght.Text = Convert.ToSingle(filkb).ToString() + " KB";
                    }
                    else
                    {
                        Label_Lenght.Text = fr.Length.ToString() + " Byte";
                    }
                }
                // The file's creation time is shown, not its last write time.
                Label_Date.Text = fr.CreationTime.ToString();
            }
        }
        #endregion

        //------------------------------------------------------end process 

        #region Viewer Control
        private void blackVScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            // The view moves only while press is true, and the MouseEnter and MouseLeave handlers
            // set and clear it. Value changes made by pcr_SetScrollPositions while the pointer is
            // elsewhere therefore do not move the viewer again.
            if (press == true)
            {
                // Both bars are read together, so moving one axis keeps the current position on
                // the other. Bar values are in source-bitmap pixels, the same units as Mrec.
                pcr.Mrec.Location = new PointF(this.hScrollBar1.Value, this.vScrollBar1.Value);
                pcr.DrawPic(0, 0);
            }
        }

        /// <summary>
        /// This matches the vertical handler, so either bar moves the viewer to the same combined
        /// location.
        /// </summary>
        private void blackHScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            if (press == true)
            {
                pcr.Mrec.Location = new PointF(this.hScrollBar1.Value, this.vScrollBar1.Value);
                pcr.DrawPic(0, 0);
            }
        }

        /// <summary>
        /// press is shared by both ValueChanged handlers, so while it is true a change on either
        /// bar redraws the view.
        /// </summary>
        private void vScrollBar1_MouseEnter(object sender, EventArgs e)
        {
            press = true;
        }

        /// <summary>
        /// Clearing press here means later programmatic changes to the bar values leave the viewer
        /// where it is.
        /// </summary>
        private void vScrollBar1_MouseLeave(object sender, EventArgs e)
        {
            press = false;
        }
        #endregion
        //------------------------------------------------------End Box Control
    }
    #endregion
}
