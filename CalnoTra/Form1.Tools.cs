/*
 * Runs the form's image tools: resizing through a Resize dialog, printing, opening a dropped file,
 * red-eye correction by dragging a box, zoom presets, rotation, flips, wallpaper setting and a few
 * menu commands. Edits write their result into several shared image fields (pcr.Image, btm,
 * btmrsz, TempImage, ImageRedEyes, imageHandler.CurrentBitmap), so later tools start from the
 * latest image. A recorded step inserts text at index 0 of listBox2 and an image at index 0 of
 * UndoimgList, which keeps the two lists aligned, newest first. When selectList is set, the newest
 * `select` entries of both lists are removed before a new step is added. changeAlert marks unsaved
 * edits and triggers the save prompts before a drop or a wallpaper change.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Drawing.Printing;


namespace CalnoTra
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Resize
        /// <summary>
        /// Opens the Resize dialog modally, filled with the current image size. The handlers wired
        /// here run while ShowDialog blocks, and the dialog is disposed only after ShowDialog
        /// returns.
        /// </summary>
        private void vButton7_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                rsz = new Resize();
                rsz.KeyPreview = true;
                // KeyPreview lets the dialog's own KeyUp see Enter pressed in any of its child
                // controls, so Enter in a text box applies the resize.
                rsz.KeyUp += new KeyEventHandler(rsz_KeyUp); //Event Method
                // The handlers are attached before the boxes are filled, so filling them fires
                // them. With the ratio lock on, setting textBox1 writes width*height/width, which
                // is the current height capped at 5000, into textBox2 before the next line sets it
                // again.
                rsz.textBox1.TextChanged += new EventHandler(textBox1_TextChanged);
                rsz.textBox2.TextChanged += new EventHandler(textBox2_TextChanged);
                rsz.textBox1.Text = pcr.Image.Width.ToString();
                rsz.textBox2.Text = pcr.Image.Height.ToString();

                rsz.vButton1.MouseClick += new MouseEventHandler(OK_MouseClick);//Event Method
                rsz.vButton1.KeyUp += new KeyEventHandler(vButton1_KeyUp);//Event Method
                rsz.ShowDialog();
                rsz.Dispose();
            }
        }

        void rsz_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Handled keeps the same Enter from reaching vButton1_KeyUp when OK has focus.
                e.Handled = true;
                // Removes the newest `select` entries by counting from select-1 down to 0, so
                // every index still exists when it is removed. For example, select=2 removes index
                // 1 and then index 0.
                if (selectList)
                {
                    for (int i = (select - 1); i >= 0; i--)
                    {
                        listBox2.Items.RemoveAt(i);
                        UndoimgList.RemoveAt(i);
                    }//end for
                    selectList = false;
                }
                // ResizeImageEvent sets effectResize, so the check below has to come after it.
                ResizeImageEvent();
                if (effectResize)
                {
                    // ResizeImageEvent has already closed rsz, but a modal dialog is disposed only
                    // after ShowDialog returns, so its text boxes can still be read here.
                    listBox2.Items.Insert(0, "Resize Value: width=" + rsz.textBox1.Text + " height=" + rsz.textBox2.Text);
                }
            }
        }

        void vButton1_KeyUp(object sender, KeyEventArgs e)
        {
            // Handles Space, and Enter when the OK button has focus and rsz_KeyUp did not already
            // mark the key handled. It runs the same trim, resize and log sequence.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                if (selectList)
                {
                    for (int i = (select - 1); i >= 0; i--)
                    {
                        listBox2.Items.RemoveAt(i);
                        UndoimgList.RemoveAt(i);
                    }//end for
                    selectList = false;
                }
                ResizeImageEvent();
                if (effectResize)
                {
                    listBox2.Items.Insert(0, "Resize Value: width=" + rsz.textBox1.Text + " height=" + rsz.textBox2.Text);
                }
            }
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            // updating stops the width written below from firing textBox1_TextChanged, which would
            // otherwise recompute the height in turn.
            if (!updating)
            {
                if (rsz.ratioCheck.Checked == true)
                {
                    try
                    {
                        // Parsing comes before updating is set. Empty, non-numeric or out-of-range
                        // input throws here and is swallowed, so the width box keeps its value
                        // while the height is half typed.
                        int x = int.Parse(rsz.textBox2.Text);
                        updating = true;
                        // Keeps the image's aspect ratio in integer math, multiplying before
                        // dividing, then clamps to 1..5000. On an 800x600 image a height of 300
                        // gives 300*800/600 = 400.
                        rsz.textBox1.Text = Math.Max(1, Math.Min(5000, (x * pcr.Image.Width) / pcr.Image.Height)).ToString();
                        updating = false;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Mirror of textBox2_TextChanged. The flag keeps the two boxes from updating each
            // other back and forth.
            if (!updating)
            {
                if (rsz.ratioCheck.Checked == true)
                {
                    try
                    {
                        int x = int.Parse(rsz.textBox1.Text);
                        updating = true;
                        // On an 800x600 image a width of 400 gives 400*600/800 = 300. A width of 1
                        // gives 0, which is raised to 1.
                        rsz.textBox2.Text = Math.Max(1, Math.Min(5000, (x * pcr.Image.Height) / pcr.Image.Width)).ToString();
                        updating = false;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }


        //Method Resize
        public System.Drawing.Image ResizeImage(System.Drawing.Image orginal)
        {
            // Reads both sizes from the dialog and clamps them to 1..5000, so 0 becomes 1 and 9000
            // becomes 5000. Non-numeric text makes int.Parse throw, and the catch in
            // ResizeImageEvent shows the message.
            int w = Math.Max(1, Math.Min(5000, int.Parse(rsz.textBox1.Text)));
            int h = Math.Max(1, Math.Min(5000, int.Parse(rsz.textBox2.Text)));
            Bitmap result = new Bitmap(w, h);
            Graphics g = Graphics.FromImage(result);

            // The interpolation is chosen by comparing the selected item's text with five mode
            // names. Any other text leaves the Graphics default.
            if (rsz.comboBox1.SelectedItem.ToString() == "Bicubic")
            {
                g.InterpolationMode = InterpolationMode.Bicubic;
            }
            else if (rsz.comboBox1.SelectedItem.ToString() == "Bilinear")
            {
                g.InterpolationMode = InterpolationMode.Bilinear;
            }
            else if (rsz.comboBox1.SelectedItem.ToString() == "HighQualityBicubic")
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            }
            else if (rsz.comboBox1.SelectedItem.ToString() == "NearestNeighbor")
            {
                g.InterpolationMode = InterpolationMode.NearestNeighbor;
            }
            else if (rsz.comboBox1.SelectedItem.ToString() == "Low")
            {
                g.InterpolationMode = InterpolationMode.Low;
            }
            // Stretches the whole source into w×h. The aspect ratio is kept only if the two boxes
            // were kept in ratio.
            g.DrawImage(orginal, 0, 0, w, h);
            g.Dispose();
            // Set on every call, even when the size did not change.
            changeAlert = true;
            return result;
        }

        private void ResizeImageEvent()
        {
            try
            {
                // Compares the box texts with the current size as strings. When both match, no
                // history step is recorded, but both images are still redrawn through ResizeImage.
                if (rsz.textBox1.Text != pcr.Image.Width.ToString() || rsz.textBox2.Text != pcr.Image.Height.ToString())
                {
                    effectResize = true;
                }
                else
                {
                    effectResize = false;
                }
                // btm is rebuilt from btmrsz and the displayed image from TempImage, so each comes
                // from its stored source rather than from the previous resize's output.
                btm = (Bitmap)ResizeImage(btmrsz);
                pcr.Image = (Bitmap)ResizeImage(TempImage);
                // The new displayed image becomes the base for red-eye, rotation and imageHandler.
                ImageRedEyes = pcr.Image;
                imageRotate = pcr.Image;
                imageHandler.CurrentBitmap = pcr.Image;
                FlushMemory();
                Button_Save.Enabled = true;
                // Only a changed size pushes an undo image. This matches the callers, which add
                // list text only when effectResize is true, so the two lists stay aligned.
                if (effectResize)
                    UndoimgList.Insert(0, pcr.Image);
                // Closing ends ShowDialog in vButton7_MouseClick. It is skipped when an exception
                // is thrown, so the dialog stays open after the error message.
                rsz.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Solronex -Lite-", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OK_MouseClick(object sender, MouseEventArgs e)
        {
            // Left-click path for OK. It runs the same trim, resize and log sequence as the Enter
            // handlers.
            if (e.Button == MouseButtons.Left)
            {
                if (selectList)
                {
                    for (int i = (select - 1); i >= 0; i--)
                    {
                        listBox2.Items.RemoveAt(i);
                        UndoimgList.RemoveAt(i);
                    }//end for
                    selectList = false;
                }
                ResizeImageEvent();
                if (effectResize)
                {
                    listBox2.Items.Insert(0, "Resize Value: width=" + rsz.textBox1.Text + " height=" + rsz.textBox2.Text);
                }
            }
        }
        #endregion

        #region Print
        private void vButton5_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Opens the print menu at the button's top-right corner, in the button's own
                // coordinates.
                contextMenuStrip1.Show(vButton5, new Point(vButton5.ClientRectangle.Right, vButton5.ClientRectangle.Y));
            }
        }

        private void printDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Writes the margin and page rectangles to the debug output only. They do not affect
            // the printout.
            Debug.WriteLine("X: " + e.MarginBounds.Left.ToString() + ", Y = " + e.MarginBounds.Top.ToString() + ", width = " + e.MarginBounds.Width.ToString() + ", height = " + e.MarginBounds.Height.ToString());
            Debug.WriteLine("X: " + e.PageBounds.Left.ToString() + ", Y = " + e.PageBounds.Top.ToString() + ", width = " + e.PageBounds.Width.ToString() + ", height = " + e.PageBounds.Height.ToString());

            // The scale is worked out from btm's size and then applied when drawing pcr.Image.
            int imgWidth = btm.Width;
            int imgHeight = btm.Height;

            // Only shrinks, never enlarges, and keeps the aspect ratio. A 2000x1000 image in
            // 650x900 margins gets factor min(0.325, 0.9) = 0.325 and prints at 650x325.
            if (imgWidth > e.MarginBounds.Width || imgHeight > e.MarginBounds.Height)
            {
                float factor = Math.Min((float)e.MarginBounds.Width / imgWidth, (float)e.MarginBounds.Height / imgHeight);
                imgWidth = (int)(factor * imgWidth);
                imgHeight = (int)(factor * imgHeight);
            }
            // Drawn at the top-left corner of the margin area.
            e.Graphics.DrawImage(pcr.Image, e.MarginBounds.Left, e.MarginBounds.Top, imgWidth, imgHeight);
        }


        private void printImageToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            PrintDialog pr = new PrintDialog();
            try
            {
                // pr.Document is set first so the dialog's printer choice goes into
                // printDocument1's settings.
                pr.Document = printDocument1;
                if (pr.ShowDialog() == DialogResult.OK)
                {
                    // The print dialog and the preview each leave their own controller on the
                    // document under Mono, so each starts from the standard one.
                    printDocument1.PrintController = new StandardPrintController();
                    printDocument1.Print();
                }
            }
            catch (InvalidPrinterException)
            {
                // Only InvalidPrinterException is caught here. Any other exception leaves the
                // handler.
                MessageBox.Show(this, "Failed accessing printer device", "Solronex -Lite-", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void printPreviewToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Preview renders through printDocument1_PrintPage, the same as a real print.
                printPreviewDialog1.Document = printDocument1;
                printDocument1.PrintController = new StandardPrintController();
                printPreviewDialog1.ShowDialog();
            }

            catch (InvalidPrinterException)
            {
                MessageBox.Show(this, "Failed accessing printer device", "Solronex -Lite-", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void pageToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Page setup changes printDocument1's page settings, which later prints and
                // previews use.
                pageSetupDialog1.Document = printDocument1;
                pageSetupDialog1.ShowDialog();
            }

            catch (InvalidPrinterException)
            {
                MessageBox.Show(this, "Failed accessing printer device", "Solronex -Lite-", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Open Image ,Zoom & Pan
        private void panel2_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Every drag is accepted as Copy whatever its format. DragDrop checks for file-drop
            // data afterwards.
            e.Effect = DragDropEffects.Copy;
        }

        private void panel2_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // The save prompt offers only Yes/No, so the drop goes ahead after the question
            // unless Yes was answered and the save dialog then cancelled.
            if (changeAlert)
            {
                DialogResult result = MessageBox.Show("Do you want to save changes?", "Solronex -Lite-", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    // A cancelled or failed SaveAs stops the drop, so the unsaved image is not
                    // replaced.
                    if (!SaveAs()) return;
                    changeAlert = false;
                }
            }

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                Array Item = (Array)e.Data.GetData(DataFormats.FileDrop);

                if (Item != null)
                {
                    // Only the first dropped path is opened. FileInfo turns it into a full path
                    // for OpenImage.
                    string path = Item.GetValue(0).ToString();
                    FileInfo fi = new FileInfo(path);
                    OpenImage(fi.FullName);
                }
            }
        }

        /// <summary>
        /// Converts the two panel points to screen coordinates, because DrawReversibleFrame draws
        /// on the screen. It then orders each pair so the rectangle's X,Y is the top-left corner
        /// and the width and height are never negative. For example, (50,80) and (20,30) give X=20,
        /// W=30, Y=30, H=50 before the screen offset.
        /// </summary>
        private void MyDrawReversibleRectangle(Point p1, Point p2)
        {
            rc = new Rectangle();
            p1 = panel2.PointToScreen(p1);
            p2 = panel2.PointToScreen(p2);
            if (p1.X < p2.X)
            {
                rc.X = p1.X;
                rc.Width = p2.X - p1.X;
            }
            else
            {
                rc.X = p2.X;
                rc.Width = p1.X - p2.X;
            }

            if (p1.Y < p2.Y)
            {
                rc.Y = p1.Y;
                rc.Height = p2.Y - p1.Y;
            }
            else
            {
                rc.Y = p2.Y;
                rc.Height = p1.Y - p2.Y;
            }
            // The frame is reversible, so drawing the same rectangle a second time erases it.
            // MouseMove and Square depend on this.
            ControlPaint.DrawReversibleFrame(rc, Color.White, FrameStyle.Thick);
        }

        private void panel2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {

                // ptLast = -1 marks that no rubber-band frame has been drawn yet for this press.
                bHaveMouse = true;
                ptOriginal.X = e.X;
                ptOriginal.Y = e.Y;
                ptLast.X = -1;
                ptLast.Y = -1;
                if (pcr.move == false)
                {
                    // Downpnt copies pnt rather than the event's panel coordinates. The loops in
                    // MouseUp then use it directly as image pixel positions.
                    Downpnt = new Point(pnt.X, pnt.Y);
                }
            }
        }

        private void panel2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {

                if (pcr.pzoom)
                {
                    // In zoom mode the cursor is rebuilt from pictureBox3's image through an icon
                    // handle. The temporary bitmap is disposed once the Cursor has been made.
                    Bitmap bitmap = new Bitmap(pictureBox3.Image);
                    panel2.Cursor = new Cursor(bitmap.GetHicon());
                    bitmap.Dispose();
                }
                else
                {
                    panel2.Cursor = System.Windows.Forms.Cursors.Default;
                }

                try
                {

                    bHaveMouse = false;
                    // A press with no mouse movement leaves ptLast at -1, so a click without a
                    // drag changes nothing.
                    if (!(ptLast.X == -1))
                    {
                        if (pcr.move == false)
                        {
                            double lngRadius;
                            long i, j;
                            long x, y;
                            // Works on a new copy of the displayed image, which is shown only
                            // after every pixel has been processed.
                            ImageRedEyes = new Bitmap(pcr.Image);
                            // The drag may run in any direction; Downpnt becomes the top-left corner
                            // and Uppnt the bottom-right, as Square and the loops expect.
                            Uppnt = new Point(Math.Max(pnt.X, Downpnt.X), Math.Max(pnt.Y, Downpnt.Y));
                            Downpnt = new Point(Math.Min(pnt.X, Downpnt.X), Math.Min(pnt.Y, Downpnt.Y));
                            // Square trims the longer side so the correction area is square and
                            // centred in the drag.
                            Square();
                            // i and j are the square's side lengths. fGetZone uses only i, as the
                            // diameter.
                            i = Uppnt.X - Downpnt.X;
                            j = Uppnt.Y - Downpnt.Y;

                            // Both loops include the end points, so a side of n covers n+1 pixels.
                            for (x = Downpnt.X; x <= Uppnt.X; x++)
                            {
                                for (y = Downpnt.Y; y <= Uppnt.Y; y++)
                                {
                                    // The centre is the midpoint in integer pixels. A result under
                                    // 100 means the pixel lies inside the circle inscribed in the
                                    // square, so corners are left alone.
                                    lngRadius = fGetZone(x, y, i, j, ((Uppnt.X + Downpnt.X) / 2), ((Uppnt.Y + Downpnt.Y) / 2));
                                    // A point outside the image makes GetPixel throw. The catch
                                    // below reports it before pcr.Image is replaced.
                                    Color pg = ImageRedEyes.GetPixel((int)x, (int)y);
                                    if (lngRadius < 100)
                                    {
                                        if (fPixelIsTooRed(pg.R, pg.G, pg.B) == true)
                                        {
                                            // Converts a too-red pixel to a weighted gray (0.3 R +
                                            // 0.59 G + 0.11 B), scaled by 150/darken. At darken
                                            // 150 this is the plain weighted gray; a lower
                                            // trackbar value brightens the result and a higher one
                                            // darkens it. For example, R=200, G=60, B=50 at darken
                                            // 150 gives 60 + 35.4 + 5.5 = 100. A gray past 255 is
                                            // held at white.
                                            int gray = Math.Min(255, (int)(pg.R * 0.3 * (150f / darken) + pg.G * 0.59 * (150f / darken) + pg.B * 0.11 * (150f / darken)));
                                            ImageRedEyes.SetPixel((int)x, (int)y, System.Drawing.Color.FromArgb(gray, gray, gray));
                                        }
                                    }
                                }
                            }
                            // One correction ends red-eye mode (pcr.move = true), so the next drag
                            // does not correct again.
                            vButton9.Enabled = true;
                            pcr.move = true;
                            panel2.Cursor = System.Windows.Forms.Cursors.Default;
                            pcr.Image = ImageRedEyes;
                            FlushMemory();

                            // The corrected image becomes the base for later resizes (TempImage,
                            // btm, btmrsz) and for imageHandler.
                            TempImage = pcr.Image;
                            FlushMemory();
                            btm = pcr.Image;
                            btmrsz = btm;
                            FlushMemory();

                            imageHandler.CurrentBitmap = pcr.Image;
                            FlushMemory();

                            // Entries newer than a selected history step are dropped from both lists
                            // before this step is recorded, as every other edit does.
                            if (selectList == true)
                            {
                                for (int k = (select - 1); k >= 0; k--)
                                {
                                    listBox2.Items.RemoveAt(k);
                                    UndoimgList.RemoveAt(k);
                                }//end for
                                selectList = false;
                            }
                            UndoimgList.Insert(0, pcr.Image);
                            listBox2.Items.Insert(0, "RedEyes Value: Removed");

                            FlushMemory();
                            // Marks the image unsaved so that later drops and wallpaper actions
                            // ask about saving.
                            changeAlert = true;
                            Button_Save.Enabled = true;
                            FlushMemory();

                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Solronex -Lite-", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else if (e.Button == MouseButtons.Right)
            {


                if (pcr.pzoom)
                {
                    // The right button shows the zoom cursor built from pictureBox4's image, the
                    // counterpart of the left button's cursor.
                    Bitmap bitmap = new Bitmap(pictureBox4.Image);
                    panel2.Cursor = new Cursor(bitmap.GetHicon());
                    bitmap.Dispose();
                }
                else
                {
                    panel2.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        private void panel2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            Point ptCurrent = new Point(e.X, e.Y);
            if (bHaveMouse)
            {
                // Rubber-banding runs only in red-eye mode while the left button is held.
                if (pcr.move == false)
                {
                    // Erases the previous frame by drawing it again before drawing the new one.
                    // The first move has nothing to erase.
                    if (ptLast.X != -1)
                    {
                        FlushMemory();
                        MyDrawReversibleRectangle(ptOriginal, ptLast);
                        FlushMemory();
                    }
                    ptLast = ptCurrent;
                    MyDrawReversibleRectangle(ptOriginal, ptCurrent);
                }
            }
        }

        public double fGetZone(double x, double y, long lngwidth, long lngheight, double xc, double yc)
        {
            // r is half the width, using long integer division, so a width of 21 gives 10. The
            // result is the distance to the centre as a percentage of r. With width 20 (r = 10), a
            // pixel 5 px from the centre gives 50. With width 0 or 1, r is 0, the result is
            // infinite or NaN, and no pixel passes the < 100 test.
            double r = lngwidth / 2;
            double distance, s;
            s = (x - xc) * (x - xc) + (y - yc) * (y - yc);
            distance = System.Math.Sqrt(System.Math.Abs(s));
            return (distance / r) * 100;
        }

        public bool fPixelIsTooRed(byte r, byte g, byte b)
        {
            // Red must exceed both green and blue by more than 25. R=200, G=60, B=50 passes. R=80,
            // G=60, B=40 fails because 80 is not above 60+25. The byte values widen to int, so
            // adding 25 cannot overflow.
            return r > b + 25 && r > g + 25;
        }

        private void Square()
        {
            long l;
            // Trims half the difference from each end of the longer side. With Downpnt (10,10) and
            // Uppnt (50,30), l = 40-20 = 20, so X becomes 20..40 and both sides are 20. An odd
            // difference leaves the longer side one pixel longer, because l/2 truncates.
            if ((Uppnt.X - Downpnt.X) > (Uppnt.Y - Downpnt.Y))
            {
                l = (Uppnt.X - Downpnt.X) - (Uppnt.Y - Downpnt.Y);
                Uppnt.X = Uppnt.X - System.Convert.ToInt32(l / 2);
                Downpnt.X = Downpnt.X + System.Convert.ToInt32(l / 2);
            }
            else
            {
                l = (Uppnt.Y - Downpnt.Y) - (Uppnt.X - Downpnt.X);
                Uppnt.Y = Uppnt.Y - System.Convert.ToInt32(l / 2);
                Downpnt.Y = Downpnt.Y + System.Convert.ToInt32(l / 2);
            }
            // Redraws the last rubber-band frame at the same points, which erases it from the
            // screen.
            MyDrawReversibleRectangle(ptOriginal, ptLast);
        }

        private void vButton6_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Enters red-eye mode. pcr.move = false enables both the rubber band and the
                // correction on mouse up.
                pcr.move = false;
                tabControl1.SelectedIndex = 4;
                panel2.Cursor = System.Windows.Forms.Cursors.Cross;

                vButton9.Enabled = true;
                trackBar1.Enabled = true;
            }
        }

        private void trackBar1_ValueChanged(object sender, System.EventArgs e)
        {
            label52.Text = trackBar1.Value.ToString();
            // darken feeds the gray formula in panel2_MouseUp.
            darken = trackBar1.Value;
        }

        private void vButton9_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                pcr.move = true;
                panel2.Cursor = System.Windows.Forms.Cursors.Default;
                changeAlert = false;
                vButton9.Enabled = false;
                // Resetting to 150 raises ValueChanged when the value differs, which sets darken
                // back to 150, the neutral scale in the gray formula.
                trackBar1.Value = 150;
            }
        }

        #endregion

        #region Splitter 
        private void splitContainer1_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
        {
            // Centres panel4 horizontally in Panel1 and places it 60 px above Panel1's bottom.
            // With Panel1 800 px wide and panel4 300 px wide, X = (800-300)/2 = 250.
            panel4.Location = new Point((splitContainer1.Panel1.ClientRectangle.Right - panel4.ClientRectangle.Right) / 2, splitContainer1.Panel1.ClientRectangle.Bottom - 60);
        }

        public static GraphicsPath CreateRoundRectangle(System.Drawing.Rectangle rectangle, int radius)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

            int l = rectangle.Left;
            int t = rectangle.Top;
            int w = rectangle.Width;
            int h = rectangle.Height;
            // d is the corner diameter, 2*radius. Radius 8 gives d = 16. A rectangle narrower or
            // shorter than d makes opposite corner arcs overlap.
            int d = radius << 1;

            // The path runs clockwise from the top-left corner: each arc starts where the previous
            // edge ends, so the segments join into one outline.
            path.AddArc(l, t, d, d, 180, 90);
            path.AddLine(l + radius, t, l + w - radius, t);
            path.AddArc(l + w - d, t, d, d, 270, 90);

            path.AddLine(l + w, t + radius, l + w, t + h - radius);
            path.AddArc(l + w - d, t + h - d, d, d, 0, 90);

            path.AddLine(l + w - radius, t + h, l + radius, t + h);
            path.AddArc(l, t + h - d, d, d, 90, 90);

            path.AddLine(l, t + h - radius, l, t + radius);

            path.CloseFigure();
            return path;
        }

        private void panel4_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The width and height are reduced by 1 so the pen's right and bottom edges stay
            // inside the client area.
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(panel4.ClientRectangle.X, panel4.ClientRectangle.Y, panel4.ClientRectangle.Width - 1, panel4.ClientRectangle.Height - 1);
            System.Drawing.Drawing2D.GraphicsPath roundRect = CreateRoundRectangle(rect, 8);

            // The inner path, inset by 1 px, is filled silver and outlined WhiteSmoke, and the
            // outer path is outlined black. Together they draw a two-tone border.
            System.Drawing.Rectangle rect2 = new System.Drawing.Rectangle(panel4.ClientRectangle.X + 1, panel4.ClientRectangle.Y + 1, panel4.ClientRectangle.Width - 3, panel4.ClientRectangle.Height - 3);
            System.Drawing.Drawing2D.GraphicsPath roundRect2 = CreateRoundRectangle(rect2, 8);

            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.FillPath(System.Drawing.Brushes.Silver, roundRect2);
            e.Graphics.DrawPath(System.Drawing.Pens.Black, roundRect);
            e.Graphics.DrawPath(System.Drawing.Pens.WhiteSmoke, roundRect2);
        }
        #endregion

        #region Zoom

        private void vButton15_MouseClick(object sender, MouseEventArgs e)
        {
            // zoom is true while zoom mode is off. Entering zoom mode sets it false and leaving
            // sets it true, so each click toggles.
            if (zoom)
            {
                pcr.pzoom = true;

                Bitmap bitmap = new Bitmap(pictureBox3.Image);
                // The cursor comes from an icon handle of a temporary bitmap copy. The copy is
                // disposed once the Cursor has been made.
                panel2.Cursor = new Cursor(bitmap.GetHicon());
                bitmap.Dispose();

                vButton15.Image = pictureBox5.Image;
                zoom = false;

                toolTip1.SetToolTip(vButton15, "Zoom In/Out");
            }
            else
            {
                pcr.pzoom = false;
                panel2.Cursor = System.Windows.Forms.Cursors.Default;
                vButton15.Image = pictureBox6.Image;
                zoom = true;
                toolTip1.SetToolTip(vButton15, "Selected");
            }
        }

        private void vButton19_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Opens the zoom-preset menu just below the button.
            contextMenuStrip2.Show(vButton19, vButton19.ClientRectangle.X, vButton19.ClientRectangle.Bottom);
        }

        private void toolStripMenuItem8_Click(object sender, System.EventArgs e)
        {
            // Each preset sets Zfac and Zfactor to the same value, then invalidates panel2 so it
            // repaints at that scale. The items run from 10 down to 0.1.
            pcr.Zfac = 10.0F;
            pcr.Zfactor = pcr.Zfac;
            panel2.Invalidate();

        }

        private void toolStripMenuItem9_Click(object sender, System.EventArgs e)
        {
            pcr.Zfac = 5.0F;
            pcr.Zfactor = pcr.Zfac;
            panel2.Invalidate();

        }

        private void toolStripMenuItem10_Click(object sender, System.EventArgs e)
        {
            pcr.Zfac = 4.0F;
            pcr.Zfactor = pcr.Zfac;
            panel2.Invalidate();

        }

        private void toolStripMenuItem11_Click(object sender, System.EventArgs e)
        {
            pcr.Zfac = 3.0F;
            pcr.Zfactor = pcr.Zfac;
            panel2.Invalidate();
        }

        private void toolStripMenuItem12_Click(object sender, System.EventArgs e)
        {
            pcr.Zfac = 2.0F;
            pcr.Zfactor = pcr.Zfac;
            panel2.Invalidate();
        }

        private void toolStripMenuItem13_Click(object sender, System.EventArgs e)
        {
            pcr.Zfac = 1.0F;
            pcr.Zfactor = pcr.Zfac;
            panel2.Invalidate();
        }

        private void toolStripMenuItem14_Click(object sender, System.EventArgs e)
        {
            pcr.Zfac = 0.5F;
            pcr.Zfactor = pcr.Zfac;
            panel2.Invalidate();
        }

        private void toolStripMenuItem15_Click(object sender, System.EventArgs e)
        {
            pcr.Zfac = 0.4F;
            pcr.Zfactor = pcr.Zfac;
            panel2.Invalidate();
        }

        private void toolStripMenuItem16_Click(object sender, System.EventArgs e)
        {
            pcr.Zfac = 0.3F;
            pcr.Zfactor = pcr.Zfac;
            panel2.Invalidate();
        }

        private void toolStripMenuItem17_Click(object sender, System.EventArgs e)
        {
            pcr.Zfac = 0.2F;
            pcr.Zfactor = pcr.Zfac;
            panel2.Invalidate();

        }

        private void toolStripMenuItem18_Click(object sender, System.EventArgs e)
        {
            pcr.Zfac = 0.1F;
            pcr.Zfactor = pcr.Zfac;
            panel2.Invalidate();
        }
        #endregion

        #region Rotate
        private void rotate()
        {
            // imageHandler is used in turn for btm and then for pcr.Image. CurrentBitmap is
            // overwritten between the two, so each result must be read back before the next image
            // is loaded.
            imageHandler.CurrentBitmap = btm;
            // Rotate270FlipNone turns the image 270° clockwise, which is 90° counterclockwise.
            imageHandler.RotateFlip(RotateFlipType.Rotate270FlipNone);
            btm = imageHandler.CurrentBitmap;
            btmrsz = btm;

            imageHandler.CurrentBitmap = pcr.Image;
            imageHandler.RotateFlip(RotateFlipType.Rotate270FlipNone);
            pcr.Image = imageHandler.CurrentBitmap;
            TempImage = pcr.Image;
            imageHandler.CurrentBitmap = pcr.Image;


            ImageRedEyes = pcr.Image;
            changeAlert = true;
            Button_Save.Enabled = true;
            // effectRotate is set on every call, so vButton14_MouseClick always logs the step.
            effectRotate = true;
        }

        private void vButton14_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The history trim runs for any mouse button, before the left-button check.
            if (selectList == true)
            {
                for (int x = (select - 1); x >= 0; x--)
                {
                    listBox2.Items.RemoveAt(x);
                    UndoimgList.RemoveAt(x);
                }//end for
                selectList = false;
            }
            if (e.Button == MouseButtons.Left)
            {
                // angle steps down by 90 and wraps. From 0 it goes to 360-90 = 270, giving 270,
                // 180, 90, 0 over four clicks.
                if (angle < 1)
                {
                    angle = 360;
                }
                angle -= 90;
                rotate();
                Hrotate = angle;

                if (effectRotate)
                {
                    listBox2.Items.Insert(0, "Rotate Value: " + Hrotate);
                }
                UndoimgList.Insert(0, pcr.Image);
            }
            // FlushMemory runs for every button, even when nothing was rotated.
            FlushMemory();
        }
        #endregion

        #region LightBox
        private void vButton16_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            C.Show(vButton16, new Point(vButton16.Location.X - 4, vButton16.ClientRectangle.Bottom));
        }
        #endregion

        #region File MenuBar
        //FileMenuBar
        private void menuItem1_Click(object sender, System.EventArgs e)//Open
        {
            OpenButton();
        }

        private void menuItem3_Click(object sender, System.EventArgs e)//Save As
        {
            // changeAlert is cleared only when SaveAs reports success.
            if (SaveAs())
                changeAlert = false;
        }
        #endregion

        #region Flip

        private void flipHorizontal()
        {
            // RotateNoneFlipX mirrors left to right. Both btm and the displayed image are flipped
            // so they stay in the same orientation.
            imageHandler.CurrentBitmap = btm;
            imageHandler.RotateFlip(RotateFlipType.RotateNoneFlipX);
            btm = imageHandler.CurrentBitmap;
            btmrsz = btm;

            imageHandler.CurrentBitmap = pcr.Image;
            imageHandler.RotateFlip(RotateFlipType.RotateNoneFlipX);
            pcr.Image = imageHandler.CurrentBitmap;
            ImageRedEyes = pcr.Image;
            imageRotate = pcr.Image;
            TempImage = pcr.Image;

            changeAlert = true;
        }

        private void menuItem6_Click(object sender, System.EventArgs e)//FlipHorizontal
        {
            if (selectList)
            {
                for (int i = (select - 1); i >= 0; i--)
                {
                    listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }//end for
                selectList = false;
            }
            // Trims the history first so the new step sits at index 0 of both lists.
            flipHorizontal();
            Button_Save.Enabled = true;
            listBox2.Items.Insert(0, "FlipHorizontal Value: True");
            UndoimgList.Insert(0, pcr.Image);
        }

        private void flipVertical()
        {
            imageHandler.CurrentBitmap = btm;
            // Rotate180FlipX is a 180° turn followed by a left-right mirror, which together give a
            // top-to-bottom flip.
            imageHandler.RotateFlip(RotateFlipType.Rotate180FlipX);
            btm = imageHandler.CurrentBitmap;
            btmrsz = btm;

            imageHandler.CurrentBitmap = pcr.Image;
            imageHandler.RotateFlip(RotateFlipType.Rotate180FlipX);
            pcr.Image = imageHandler.CurrentBitmap;
            ImageRedEyes = pcr.Image;
            imageRotate = pcr.Image;
            TempImage = pcr.Image;
            changeAlert = true;
        }

        private void menuItem7_Click(object sender, System.EventArgs e)//FlipVertical
        {
            if (selectList == true)
            {
                for (int x = (select - 1); x >= 0; x--)
                {
                    listBox2.Items.RemoveAt(x);
                    UndoimgList.RemoveAt(x);
                }//end for
                selectList = false;
            }

            // Logged the same way as the horizontal flip, with text and image inserted at index 0.
            flipVertical();
            Button_Save.Enabled = true;
            listBox2.Items.Insert(0, "FlipVertical Value: True");
            UndoimgList.Insert(0, pcr.Image);
        }
        #endregion

        #region WallPaper

        private void menuItem18_Click(object sender, System.EventArgs e)//Tile
        {
            if (changeAlert == true)
            {
                // Yes saves and then sets the wallpaper, No sets it without saving, and Cancel
                // does nothing. The wallpaper is set from the file path in fli, not from the image
                // in memory.
                DialogResult result = MessageBox.Show("Do you want to save changes?", "Solronex -Lite-", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);

                if (result == DialogResult.Yes)
                {
                    // Save's outcome is not checked. changeAlert is cleared after the wallpaper
                    // call either way.
                    Save();
                    WallPaper.ChangeWallpaperNow(fli.FullName, ScaleStyles.Tile);
                    changeAlert = false;
                }
                else if (result == DialogResult.No)
                {
                    WallPaper.ChangeWallpaperNow(fli.FullName, ScaleStyles.Tile);
                }
            }
            else
            {

                WallPaper.ChangeWallpaperNow(fli.FullName, ScaleStyles.Tile);
            }
        }

        private void menuItem19_Click(object sender, System.EventArgs e)//Center
        {
            if (changeAlert == true)
            {
                // Same Yes/No/Cancel flow as Tile, with centred placement.
                DialogResult result = MessageBox.Show("Do you want to save changes?", "Solronex -Lite-", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);

                if (result == DialogResult.Yes)
                {
                    Save();
                    WallPaper.ChangeWallpaperNow(fli.FullName, ScaleStyles.Center);
                    changeAlert = false;
                }
                else if (result == DialogResult.No)
                {
                    WallPaper.ChangeWallpaperNow(fli.FullName, ScaleStyles.Center);
                }
            }
            else
            {

                WallPaper.ChangeWallpaperNow(fli.FullName, ScaleStyles.Center);
            }

            //memory leak for windows NT
            if ((Environment.OSVersion.Platform == System.PlatformID.Win32NT))
            {
                // Passing -1 for both sizes asks Windows to trim as many pages as possible from
                // the process working set. The platform check keeps this native call to the NT
                // family.
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        private void menuItem20_Click(object sender, System.EventArgs e)//Stretch
        {
            if (changeAlert == true)
            {
                // Same Yes/No/Cancel flow as Tile, with stretched placement.
                DialogResult result = MessageBox.Show("Do you want to save changes?", "Solronex -Lite-", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);

                if (result == DialogResult.Yes)
                {
                    Save();
                    WallPaper.ChangeWallpaperNow(fli.FullName, ScaleStyles.Stretch);
                    changeAlert = false;
                }
                else if (result == DialogResult.No)
                {
                    WallPaper.ChangeWallpaperNow(fli.FullName, ScaleStyles.Stretch);
                }
            }
            else
            {
                WallPaper.ChangeWallpaperNow(fli.FullName, ScaleStyles.Stretch);
            }

            //memory leak for windows NT
            if ((Environment.OSVersion.Platform == System.PlatformID.Win32NT))
            {
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        #endregion

        #region Help menubar
        private void menuItem15_Click(object sender, System.EventArgs e)//About
        {
            AboutBox1 About = new AboutBox1();
            // The About box is shown modally.
            About.ShowDialog();
        }
        #endregion

        #region Exit Program
        private void menuItem17_Click(object sender, System.EventArgs e)//Exit
        {
            this.Close();
        }
        #endregion
    }
}
