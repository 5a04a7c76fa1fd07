using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CalnoTra.Tests
{
    /// <summary>
    /// Form1 as Main creates it, behind the licence check: a listed key is registered through
    /// SplashForm first, and the presets folder lies beside the program as the host sees it.
    /// </summary>
    public class EditorTests : IDisposable
    {
        static readonly string Beside = Application.StartupPath;
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "calnotra-" + Guid.NewGuid().ToString("N"));
        protected readonly Form1 form;

        public EditorTests()
        {
            Directory.CreateDirectory(Path.Combine(Beside, "Effect"));
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Effect")))
                File.Copy(f, Path.Combine(Beside, "Effect", Path.GetFileName(f)), true);
            File.Copy(Path.Combine(Beside, "Effect", "Sepia.pelb"), Path.Combine(Beside, "Effect", "Mine.pelb"), true);

            SplashForm spf;
            using (DataForm pr = new DataForm()) spf = SplashFormTests.Next(pr.listBox22.Items[0].ToString(), false);
            Driver.Call(spf, "vButton1_Click", spf, EventArgs.Empty);
            spf.Dispose();

            Directory.CreateDirectory(dir);
            Picture(40, 30, Color.FromArgb(120, 100, 80), Color.FromArgb(120, 100, 80)).Save(Path.Combine(dir, "a.jpg"), ImageFormat.Jpeg);
            Picture(40, 30, Color.White, Color.Red).Save(Path.Combine(dir, "b.png"), ImageFormat.Png);
            Picture(60, 60, Color.FromArgb(200, 30, 30), Color.FromArgb(200, 30, 30)).Save(Path.Combine(dir, "c.bmp"), ImageFormat.Bmp);

            Form1 created = null;
            // The host's own command line reaches Form1 as a picture to open; its error is answered.
            Driver.Answer(() => created = new Form1());
            form = created;
            form.Show();
            Open("a.jpg");
        }

        public void Dispose()
        {
            Driver.Answer(() => form.Close(), f => DialogResult.No);
            form.Dispose();
            SplashFormTests.ClearLicence();
            Directory.Delete(Path.Combine(Beside, "Effect"), true);
            Directory.Delete(dir, true);
        }

        /// <summary>A picture of one colour whose top-left 4x4 corner has another.</summary>
        static Bitmap Picture(int w, int h, Color fill, Color corner)
        {
            Bitmap b = new Bitmap(w, h);
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    b.SetPixel(x, y, x < 4 && y < 4 ? corner : fill);
            return b;
        }

        protected T Get<T>(string name)
        {
            return Driver.Field<T>(form, name);
        }

        protected pictureViewer Viewer { get { return Get<pictureViewer>("pcr"); } }
        protected ListBox History { get { return Get<ListBox>("listBox2"); } }

        /// <summary>Runs a user's action and fails on any dialog that answer does not expect.</summary>
        protected void Do(Action action, Func<Form, DialogResult> answer = null)
        {
            List<string> seen = Driver.Answer(action, answer ?? (f => { throw new Xunit.Sdk.XunitException("Unexpected dialog: " + f.Text); }));
            if (answer == null) Assert.Empty(seen);
        }

        protected void Open(string name)
        {
            Do(() => Driver.Call(form, "OpenImage", Path.Combine(dir, name)));
        }

        /// <summary>Brings the control's tab pages forward and focuses it, as a user's click does.</summary>
        protected void Reach(Control c)
        {
            for (Control p = c; p != null; p = p.Parent)
                if (p is TabPage) ((TabControl)p.Parent).SelectedTab = (TabPage)p;
            c.Focus();
        }

        protected void Pick(ListBox list, int index)
        {
            Reach(list);
            Do(() => list.SelectedIndex = index);
        }

        protected void Type(string textBox, string value)
        {
            TextBox t = Get<TextBox>(textBox);
            Reach(t);
            t.Text = value;
            Do(() => Driver.Raise(t, "OnKeyUp", new KeyEventArgs(Keys.Return)));
        }

        protected void Click(string button, Func<Form, DialogResult> answer = null)
        {
            Do(() => Driver.LeftClick(Get<Control>(button)), answer);
        }

        [Fact]
        public void OpenImage_FillsTheInfoAndTheFolderList()
        {
            Assert.Equal("40x30", Get<Label>("Label_Size").Text);
            Assert.Equal("a.jpg", Get<TextBox>("Text_FileName").Text);
            Assert.Equal(Path.Combine(dir, "a.jpg"), Get<TextBox>("textBoxLoc").Text);
            Assert.Equal(3, Get<ListBox>("listBox1").Items.Count);
            Assert.True(Get<VButton>("vButton3").Enabled);
            Assert.Equal(new Size(40, 30), Viewer.Image.Size);
        }

        [Fact]
        public void TypedAdjustment_ChangesThePictureAndAddsItsHistoryLine()
        {
            int before = Viewer.Image.GetPixel(20, 20).R;
            Type("Text_Brightness", "50");
            Assert.True(Viewer.Image.GetPixel(20, 20).R > before + 20);
            Assert.Equal("Brightness Value: 50", History.Items[0]);
            Assert.Equal(2, Get<ArrayList>("UndoimgList").Count);
            // Return again with the same value adds neither a row nor a picture.
            Type("Text_Brightness", "50");
            Assert.Equal(2, Get<ArrayList>("UndoimgList").Count);

            // Temp and Tint together give one cast, the one TempTint builds from both.
            Type("Text_Brightness", "0");
            Type("Text_Temp", "100");
            Type("Text_Tint", "40");
            using (Bitmap once = new Bitmap(Get<Image>("openBitmap")))
            {
                new EffectPhotoS().TempTintBitmap(once, Color.FromArgb(70, 10, 10));
                Assert.Equal(once.GetPixel(20, 20), Viewer.Image.GetPixel(20, 20));
            }
        }

        [Fact]
        public void OlderHistoryLine_RestoresThatStepsValuesAndPicture()
        {
            Type("Text_Contrast", "80");
            Color contrastOnly = Viewer.Image.GetPixel(20, 20);
            Type("Text_Brightness", "50");
            Type("Text_Contrast", "40");
            Pick(History, 1);
            Assert.Equal(50, Get<TrackBar>("Bar_Brightness").Value);
            Assert.Equal(80, Get<TrackBar>("Bar_Contrast").Value);
            Assert.Same(Get<ArrayList>("UndoimgList")[1], Viewer.Image);
            Assert.True(Get<TabPage>("tabPage5").ClientRectangle.Contains(History.Bounds));

            // The next step trims the newer row and continues from the picked one.
            Type("Text_Saturation", "-100");
            Assert.Equal(new object[] { "Saturation Value: -100", "Brightness Value: 50", "Contrast Value: 80", "Open Image" }, History.Items.Cast<object>());
            Assert.Equal(80, Get<TrackBar>("Bar_Contrast").Value);

            // "Open Image" resets every setting.
            Pick(History, 3);
            Type("Text_Contrast", "80");
            Assert.Equal(0, Get<TrackBar>("Bar_Brightness").Value);
            Assert.Equal(contrastOnly, Viewer.Image.GetPixel(20, 20));
        }

        [Fact]
        public void SystemPreset_SetsItsSliders()
        {
            ListBox presets = Get<ListBox>("listBox3");
            Pick(presets, presets.Items.IndexOf("Sepia"));
            Assert.Equal(60, Get<TrackBar>("Bar_Temp").Value);
            Assert.Equal(-70, Get<TrackBar>("Bar_Saturation").Value);
            Assert.Equal("Effect Value: Sepia", History.Items[0]);

            // Row -1, asked for when an empty list takes focus, draws nothing.
            using (Graphics g = presets.CreateGraphics())
                Do(() => Driver.Call(form, "listBox3_DrawItem", presets, new DrawItemEventArgs(g, presets.Font, new Rectangle(0, 0, 100, 25), -1, DrawItemState.Focus)));
        }

        [Fact]
        public void SavedPreset_IsWrittenAndLoadsBack()
        {
            Type("Text_Temp", "25");
            Click("vButton17", f =>
            {
                Form_EffectSave fes = (Form_EffectSave)f;
                fes.textBox1.Text = "Saved";
                Driver.LeftClick(fes.Button_SaveEffect);
                return DialogResult.OK;
            });
            Assert.True(File.Exists(Path.Combine(Beside, "Effect", "Saved.pelb")));
            Type("Text_Temp", "0");
            ListBox presets = Get<ListBox>("listBox3");
            Pick(presets, presets.Items.IndexOf("Saved"));
            Assert.Equal(25, Get<TrackBar>("Bar_Temp").Value);
        }

        [Fact]
        public void DeletingPresets_RemovesUserFilesOnly()
        {
            ListBox presets = Get<ListBox>("listBox3");
            Pick(presets, presets.Items.IndexOf("Sepia"));
            Click("vButton18", f => DialogResult.Yes);
            Assert.True(File.Exists(Path.Combine(Beside, "Effect", "Sepia.pelb")));

            Pick(presets, presets.Items.IndexOf("Mine"));
            TabPage page = Get<TabPage>("tabPage6");
            Assert.True(page.ClientRectangle.Contains(presets.Bounds));
            Assert.True(page.ClientRectangle.Contains(Get<Control>("vButton18").Bounds));
            Assert.Single(Driver.Answer(() => Driver.LeftClick(Get<Control>("vButton18")), f => DialogResult.Yes));
            Assert.False(File.Exists(Path.Combine(Beside, "Effect", "Mine.pelb")));
            Assert.DoesNotContain("Mine", presets.Items.Cast<object>());
        }

        [Fact]
        public void Save_WritesTheEditedPicture()
        {
            Type("Text_Brightness", "50");
            Click("Button_Save");
            using (Bitmap saved = new Bitmap(Path.Combine(dir, "a.jpg")))
                Assert.True(saved.GetPixel(20, 20).R > 140);
        }

        [Fact]
        public void SaveAs_WritesTheChosenFileAndMakesItCurrent()
        {
            string target = Path.Combine(dir, "d.png");
            Click("Button_SaveAs", f => FileDialogs.Choose(f, target));
            Assert.True(File.Exists(target));
            Assert.Equal("d.png", Get<TextBox>("Text_FileName").Text);
            Assert.Equal(4, Get<ListBox>("listBox1").Items.Count);

            // A cancelled save keeps the edits counted as unsaved, so closing still asks, and
            // Yes with the save dialog cancelled keeps the editor open.
            Type("Text_Brightness", "50");
            Click("Button_SaveAs", f => DialogResult.Cancel);
            Assert.True(Get<bool>("changeAlert"));
            Driver.Answer(() => form.Close(), YesThenCancel);
            Assert.True(form.Visible);

            // A file that cannot be written leaves the current picture and file in place.
            Click("Button_SaveAs", f => f.Text == "Solronex -Lite-" ? DialogResult.OK : FileDialogs.Choose(f, "/proc/x.png"));
            Assert.Equal("d.png", Get<TextBox>("Text_FileName").Text);
            Assert.Equal(new Size(40, 30), Viewer.Image.Size);
        }

        [Fact]
        public void ForwardAndBackward_StepThroughTheFolder()
        {
            Click("vButton3");
            Assert.Equal("b.png", Get<TextBox>("Text_FileName").Text);
            Click("vButton3");
            Assert.Equal("c.bmp", Get<TextBox>("Text_FileName").Text);
            Assert.False(Get<VButton>("vButton3").Enabled);
            Click("vButton2");
            Assert.Equal("b.png", Get<TextBox>("Text_FileName").Text);
            Assert.Equal(new Size(40, 30), Viewer.Image.Size);

            // Yes to saving, then Cancel in the save dialog, keeps the edits and the picture.
            Type("Text_Brightness", "50");
            Color edited = Viewer.Image.GetPixel(20, 20);
            Click("vButton2", YesThenCancel);
            Assert.Equal("b.png", Get<TextBox>("Text_FileName").Text);
            Assert.Equal(edited, Viewer.Image.GetPixel(20, 20));
            Assert.Equal(50, Get<TrackBar>("Bar_Brightness").Value);

            // A picture that cannot be decoded leaves the current one shown and usable.
            File.WriteAllText(Path.Combine(dir, "c.bmp"), "not a picture");
            Click("vButton3", f => DialogResult.No);
            Assert.Equal(Color.White.ToArgb(), Viewer.Image.GetPixel(20, 20).ToArgb());
            Assert.Equal("b.png", Get<TextBox>("Text_FileName").Text);
        }

        /// <summary>Yes to the save prompt, then Cancel in the save dialog it opens.</summary>
        static DialogResult YesThenCancel(Form f)
        {
            return f.Text == "Solronex -Lite-" ? DialogResult.Yes : DialogResult.Cancel;
        }

        [Fact]
        public void Resize_KeepsTheRatio()
        {
            // OK at the picture's own size adds neither a row nor a picture.
            Color opened = Viewer.Image.GetPixel(20, 20);
            Type("Text_Brightness", "50");
            Click("vButton7", f => { Driver.LeftClick(((Resize)f).vButton1); return DialogResult.OK; });
            Assert.Equal(2, History.Items.Count);
            Assert.Equal(2, Get<ArrayList>("UndoimgList").Count);
            Pick(History, 1);
            Assert.Equal(opened, Viewer.Image.GetPixel(20, 20));

            Click("vButton7", f =>
            {
                Resize rsz = (Resize)f;
                rsz.textBox1.Text = "20";
                Driver.LeftClick(rsz.vButton1);
                return DialogResult.OK;
            });
            Assert.Equal(new Size(20, 15), Viewer.Image.Size);
            Assert.Equal("Resize Value: width=20 height=15", History.Items[0]);

            // Past the 5000 pixel limit the picture is cut to it and drawn whole.
            Click("vButton7", f =>
            {
                Resize rsz = (Resize)f;
                rsz.ratioCheck.Checked = false;
                rsz.textBox1.Text = "6000";
                rsz.textBox2.Text = "50";
                Driver.LeftClick(rsz.vButton1);
                return DialogResult.OK;
            });
            Assert.Equal(new Size(5000, 50), Viewer.Image.Size);
            Assert.Equal(255, Viewer.Image.GetPixel(4999, 25).A);

            // Enter on a focused OK resizes once.
            int rows = History.Items.Count;
            Click("vButton7", f =>
            {
                Resize rsz = (Resize)f;
                rsz.ratioCheck.Checked = false;
                rsz.textBox1.Text = "7000";
                rsz.vButton1.Focus();
                Driver.KeyUp(rsz.vButton1, Keys.Enter);
                return DialogResult.OK;
            });
            Assert.Equal(rows + 1, History.Items.Count);
        }

        [Fact]
        public void RotateAndFlip_TurnThePictureOnce()
        {
            Open("b.png");
            Click("vButton14");
            Assert.Equal(new Size(30, 40), Viewer.Image.Size);
            Assert.Equal(Color.Red.ToArgb(), Viewer.Image.GetPixel(0, 39).ToArgb());
            Do(() => Get<ToolStripMenuItem>("flipCanvasHorizontalToolStripMenuItem").PerformClick());
            Assert.Equal(Color.Red.ToArgb(), Viewer.Image.GetPixel(29, 39).ToArgb());
            Assert.Equal("FlipHorizontal Value: True", History.Items[0]);
            Assert.Equal("Rotate Value: 270", History.Items[1]);
        }

        [Fact]
        public void RedEye_TurnsARedPatchGrey()
        {
            Open("c.bmp");
            RedEyeOverTheCentre();
            Color centre = Viewer.Image.GetPixel(30, 30);
            Assert.True(centre.R == centre.G && centre.G == centre.B);
            Assert.Equal(Color.FromArgb(200, 30, 30).ToArgb(), Viewer.Image.GetPixel(0, 0).ToArgb());
            Assert.Equal("RedEyes Value: Removed", History.Items[0]);

            // A drag up and to the left covers the same square.
            Open("c.bmp");
            RedEyeOverTheCentre(15, -15);
            centre = Viewer.Image.GetPixel(30, 30);
            Assert.True(centre.R == centre.G && centre.G == centre.B);

            // At the lowest darkness the gray passes 255 and is held at white.
            Open("c.bmp");
            Get<TrackBar>("trackBar1").Value = 1;
            RedEyeOverTheCentre();
            Assert.Equal(Color.White.ToArgb(), Viewer.Image.GetPixel(30, 30).ToArgb());
        }

        /// <summary>Red-eye mode, then a drag over the middle of the view, from one corner to the other.</summary>
        void RedEyeOverTheCentre(int from = -15, int to = 15)
        {
            Click("vButton6");
            Panel view = Get<Panel>("panel2");
            int cx = view.ClientSize.Width / 2, cy = view.ClientSize.Height / 2;
            Do(() =>
            {
                Driver.Raise(view, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, cx + from, cy + from, 0));
                Driver.Raise(view, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cx + from, cy + from, 0));
                Driver.Raise(view, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, cx + to, cy + to, 0));
                Driver.Raise(view, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, cx + to, cy + to, 0));
            });
        }

        [Fact]
        public void ZoomMenu_SetsTheViewersZoom()
        {
            Do(() => Get<ToolStripMenuItem>("toolStripMenuItem12").PerformClick());
            Assert.Equal(2.0f, Viewer.Zfactor);
        }

        [Fact]
        public void FullScreen_OpensWithThePicture()
        {
            Click("vButton1");
            FullScreen fs = Application.OpenForms.OfType<FullScreen>().Single();
            Assert.Same(Viewer.Image, Driver.Field<Image>(fs, "picture"));
            fs.Close();
        }
   
        [Fact]
        public void PrintPreview_RendersThePicture()
        {
            Open("c.bmp");
            // A print before it leaves the preview as it is.
            Assert.Single(Print());
            Assert.True(PreviewShowsRed());
        }

        List<string> Print()
        {
            return Driver.Answer(() => Get<ToolStripMenuItem>("printImageToolStripMenuItem").PerformClick(),
                f => f.Text == "Print" ? FileDialogs.Press(f, "OK") : DialogResult.Abort);
        }

        static bool HasRed(Bitmap page)
        {
            bool found = false;
            for (int y = 0; y < page.Height && !found; y += 2)
                for (int x = 0; x < page.Width && !found; x += 2)
                    found = page.GetPixel(x, y).R > 150 && page.GetPixel(x, y).G < 80;
            return found;
        }

        /// <summary>Opens Print preview and tells whether the picture's red shows in it.</summary>
        bool PreviewShowsRed()
        {
            bool red = false;
            Driver.Answer(() => Get<ToolStripMenuItem>("printPreviewToolStripMenuItem").PerformClick(), f =>
            {
                Control view = ((PrintPreviewDialog)f).PrintPreviewControl;
                using (Bitmap shot = new Bitmap(view.Width, view.Height))
                {
                    view.DrawToBitmap(shot, new Rectangle(Point.Empty, view.Size));
                    red = HasRed(shot);
                }
                return DialogResult.Cancel;
            });
            return red;
        }

        [Fact]
        public void Print_EndsAsAPdf()
        {
            // A preview before it leaves printing as it is.
            PreviewShowsRed();
            string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            int before = Directory.Exists(pdfs) ? Directory.GetFiles(pdfs, "*.pdf").Length : 0;
            Assert.Single(Print());
            for (int i = 0; i < 100 && (!Directory.Exists(pdfs) || Directory.GetFiles(pdfs, "*.pdf").Length == before); i++)
                System.Threading.Thread.Sleep(200);
            Assert.Equal(before + 1, Directory.GetFiles(pdfs, "*.pdf").Length);
        }

        [Fact]
        public void WallpaperItems_HandTheStandInTheConvertedPicture()
        {
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Templates));
            Registry.CurrentUser.CreateSubKey("Control Panel\\Desktop").Close();
            foreach (var item in new[] { Tuple.Create("tileToolStripMenuItem", "1", "0"), Tuple.Create("centerToolStripMenuItem", "0", "1"), Tuple.Create("strectToolStripMenuItem", "0", "2") })
            {
                Do(() => Get<ToolStripMenuItem>(item.Item1).PerformClick());
                using (RegistryKey desktop = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop"))
                {
                    Assert.Equal(item.Item2, desktop.GetValue("TileWallpaper"));
                    Assert.Equal(item.Item3, desktop.GetValue("WallpaperStyle"));
                    using (Image wallpaper = Image.FromFile(desktop.GetValue("Wallpaper").ToString()))
                    {
                        Assert.Equal(ImageFormat.Bmp, wallpaper.RawFormat);
                        Assert.Equal(new Size(40, 30), wallpaper.Size);
                    }
                }
            }
        }
   
        [Fact]
        public void BrowseButtons_FollowTheFolderEnds()
        {
            Open("c.bmp");
            Assert.True(Get<VButton>("vButton2").Enabled);
            Assert.False(Get<VButton>("vButton3").Enabled);
            Open("a.jpg");
            Assert.False(Get<VButton>("vButton2").Enabled);
            Open("b.png");
            Assert.True(Get<VButton>("vButton2").Enabled);
            Assert.True(Get<VButton>("vButton3").Enabled);
        }

        [Fact]
        public void SaveAs_WritesTheChosenFormatAndKnowsTheLastPicture()
        {
            Open("b.png");
            string target = Path.Combine(dir, "z.gif");
            Click("Button_SaveAs", f => FileDialogs.Choose(f, target));
            using (Image saved = Image.FromFile(target))
                Assert.Equal(ImageFormat.Gif, saved.RawFormat);
            Assert.Equal(3, Get<int>("FileIndex"));
            Assert.False(Get<VButton>("vButton3").Enabled);

            // Saved as the folder's first picture, Back is off.
            Open("b.png");
            File.Delete(Path.Combine(dir, "a.jpg"));
            Click("Button_SaveAs", f => FileDialogs.Choose(f, Path.Combine(dir, "d.jpg")));
            Assert.Equal(0, Get<int>("FileIndex"));
            Assert.False(Get<VButton>("vButton2").Enabled);
            using (Image saved = Image.FromFile(Path.Combine(dir, "d.jpg")))
                Assert.Equal(ImageFormat.Jpeg, saved.RawFormat);

            // Types with no encoder of their own are written as PNG, with no error box.
            foreach (string type in new[] { "exif", "ico", "emf" })
            {
                string other = Path.Combine(dir, "y." + type);
                Assert.Single(Driver.Answer(() => Driver.LeftClick(Get<Control>("Button_SaveAs")),
                    f => f.Text == "Solronex -Lite-" ? DialogResult.OK : FileDialogs.Choose(f, other)));
                using (Image saved = Image.FromFile(other))
                    Assert.Equal(new Size(40, 30), saved.Size);
                Assert.Equal(new Size(40, 30), Viewer.Image.Size);
            }
        }

        [Fact]
        public void PixelReadout_StopsAtThePicturesEdge()
        {
            Driver.Call(form, "pcr_SetMouseMove", 39f, 29f);
            Assert.Equal("X: 39  Y: 29", Get<Label>("Label_Location").Text);
            Driver.Call(form, "pcr_SetMouseMove", 40f, 10f);
            Assert.Equal("-", Get<Label>("Label_Location").Text);
        }

        [Fact]
        public void History_StaysAlignedAfterRedEyeAndAfterAPreset()
        {
            ArrayList undo = Get<ArrayList>("UndoimgList");
            Open("c.bmp");
            Type("Text_Brightness", "10");
            Pick(History, 1);
            RedEyeOverTheCentre();
            Assert.Equal(new object[] { "RedEyes Value: Removed", "Open Image" }, History.Items.Cast<object>());
            Assert.Equal(2, undo.Count);

            Type("Text_Brightness", "50");
            Image bright = Viewer.Image;
            Type("Text_Contrast", "40");
            Pick(History, 1);
            ListBox presets = Get<ListBox>("listBox3");
            Pick(presets, presets.Items.IndexOf("Sepia"));
            Assert.Equal(History.Items.Count, undo.Count);
            Assert.Same(bright, undo[1]);
        }
    }
}
