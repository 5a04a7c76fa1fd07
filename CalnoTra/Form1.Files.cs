/*
 * Handles moving through the pictures of one folder, saving the displayed picture, and applying
 * typed effect values, all on state shared across the partial Form1. listBox1 holds the folder's
 * files as FileInfo items, and FileIndex marks the current one. Backward and Forward load the
 * neighbouring file, point openBitmap, pcr.Image and the other image fields at it, and set which
 * step button is enabled. While changeAlert is true, stepping, closing or an arrow key first
 * offers SaveAs, which can change the current file and rebuild listBox1. ResetValue returns the
 * controls to neutral and reloads the current file into openBitmap, and each caller then puts that
 * bitmap on screen; listBox2 and UndoimgList hold the edit history, newest first, and are cut and
 * reset together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace CalnoTra {

    public partial class Form1 : Form {

        private void Button_Open_Click(object sender, EventArgs e) { OpenButton(); }

        /// <summary>
        /// A left click shows whatever pcr.Image holds at that moment in a separate FullScreen
        /// window, opened with Show so this form stays usable.
        /// </summary>
        private void vButton1_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                FullScreen fs = new FullScreen(pcr.Image);
                fs.Show();
            }
        }

        /// <summary>
        /// Steps to the previous file in listBox1 and makes it the current picture. It expects
        /// FileIndex to be above 0: the key handler calls it only while vButton2 is enabled, and
        /// the button states set near the end keep vButton2 disabled at index 0. Any failure, such
        /// as an unreadable file, shows the error and offers an open dialog instead.
        /// </summary>
        void Backward() {
            try {
                if (FileIndex <= listBox1.Items.Count - 1) {
                    FlushMemory();

                    FileIndex--;
                    // The list items are FileInfo objects, but only the name is used, joined to
                    // dri, the folder the list was filled from.
                    string nfi = ((FileInfo)listBox1.Items[FileIndex]).Name;
                    // The next picture is loaded before anything is disposed, so a file that is
                    // gone or cannot be decoded leaves the current picture and file in place.
                    Bitmap next = (Bitmap)Image.FromFile(Path.Combine(dri.FullName, nfi));
                    fli = new FileInfo(dri.FullName + "\\" + nfi);
                    Text_FileName.Text = fli.Name;

                    // Each image field is released before it is pointed at the new picture. The
                    // null check on openBitmap skips the whole block when no picture has been
                    // loaded yet.
                    if (openBitmap != null) {
                        FlushMemory();
                        openBitmap.Dispose();
                        FlushMemory();
                        pcr.Image.Dispose();
                        FlushMemory();
                        TempImage.Dispose();
                        FlushMemory();
                        imageHandler.CurrentBitmap.Dispose();
                        FlushMemory();
                        ImageRedEyes.Dispose();
                        FlushMemory();
                        imageRotate.Dispose();
                        FlushMemory();
                        btmrsz.Dispose();
                        btm.Dispose();
                    }
                    FlushMemory();

                    // Every image field now refers to the one bitmap just loaded, so they all
                    // start from the same unedited file.
                    openBitmap = next;
                    FlushMemory();
                    pcr.Image = openBitmap;
                    FlushMemory();
                    btm = pcr.Image;
                    btmrsz = btm;
                    FlushMemory();
                    TempImage = pcr.Image;
                    FlushMemory();
                    imageHandler.CurrentBitmap = pcr.Image;
                    FlushMemory();
                    ImageRedEyes = pcr.Image;
                    FlushMemory();
                    imageRotate = pcr.Image;
                    FlushMemory();
                    Info(fli.FullName, btm);

                    // Button states after the step: at index 0 only forward remains possible.
                    // Example with five files, stepping from 4 to 3: 3 is below the last index 4,
                    // so vButton3 is enabled and vButton2 keeps its state.
                    if (FileIndex == 0) {
                        vButton3.Enabled = true;
                        vButton2.Enabled = false;
                        FileIndex = 0;
                    } else if (FileIndex < listBox1.Items.Count - 1) {
                        vButton3.Enabled = true;
                    }
                    FlushMemory();
                }
            } catch (Exception E) {
                // A failed step ends here. The error is shown and, once it is acknowledged, an
                // open dialog lets another picture be chosen and passed to OpenImage.
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "All Image Format(*.jpg;*.jpeg;*.bmp;*.emf;*.exif;*.gif;*.ico;*.png)|*.jpg;*.jpeg;*.bmp;*.emf;*.exif;*.gif;*.ico;*.png|Jpeg Files(*.jpeg)|*.jpeg|Jpg Files(*.jpg)|*.jpg|Bmp Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|Png Files(*.png)|*.png";
              
                DialogResult r = MessageBox.Show(E.Message,
            "Solronex -Lite-", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (r == DialogResult.OK) {
                    if (ofd.ShowDialog() == DialogResult.OK) {
                        OpenImage(ofd.FileName);
                    }
                }
                ofd.Dispose();
            }

            // Runs after success and failure alike. The history restarts with openBitmap as its
            // only undo entry and a matching "Open Image" line, and vButton9 and trackBar1 are
            // disabled.
            vButton9.Enabled = false; trackBar1.Enabled = false;
            UndoimgList.Clear(); UndoimgList.Insert(0, openBitmap);selectList = false;
            listBox2.Items.Clear(); listBox2.Items.Insert(0, "Open Image");
        }

        /// <summary>
        /// vButton2 is the back step; the Left key in Form1_KeyUp follows the same path.
        /// </summary>
        private void vButton2_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                if (changeAlert == true) {
                    var ret = MessageBox.Show("Do you want to save changes?", "Solronex -Lite-",
                                               MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                    // Yes saves under a chosen name. SaveAs then rebuilds listBox1 and FileIndex
                    // around the saved file, so the step goes back from that file's position.
                    // ResetValue reloads the current file, so Backward starts from an unedited
                    // image. A cancelled save dialog counts as Cancel.
                    if (ret == DialogResult.Yes && SaveAs()) {
                        changeAlert = false;
                        ResetValue();
                        // ResetValue reloads openBitmap but leaves the display alone, so the
                        // bitmap is put back on screen before stepping.
                        pcr.Image = openBitmap;
                        Backward();
                    } else if (ret == DialogResult.No) {
                        changeAlert = false;
                        ResetValue();
                        pcr.Image = openBitmap;
                        Backward();
                    } else {
                        // Cancel, or Yes with the save dialog cancelled, keeps the unsaved edits and
                        // stays on the current picture.
                        changeAlert = true;
                    }
                } else {
                    Backward();
                }
            }
        }

        /// <summary>
        /// Steps to the next file in listBox1, mirroring Backward, and expects FileIndex to be
        /// below the last index. The key handler calls it only while vButton3 is enabled, and this
        /// method disables vButton3 on reaching the last file.
        /// </summary>
        void Forward() {
            try {
                if (FileIndex >= 0) {
                    FlushMemory();

                    FileIndex++;
                    String nfi = ((FileInfo)listBox1.Items[FileIndex]).Name;
                    Bitmap next = (Bitmap)Image.FromFile(Path.Combine(dri.FullName, nfi));
                    fli = new FileInfo(dri.FullName + "\\" + nfi);
                    Text_FileName.Text = fli.Name;

                    // As in Backward, each image field is released before it is repointed, and
                    // nothing is released while openBitmap is null.
                    if (openBitmap != null) {
                        FlushMemory();
                        
                        
                        FlushMemory();
                        openBitmap.Dispose();
                        FlushMemory();
                        pcr.Image.Dispose();
                        FlushMemory();
                        TempImage.Dispose();
                        FlushMemory();
                        imageHandler.CurrentBitmap.Dispose();
                        FlushMemory();
                        ImageRedEyes.Dispose();
                        FlushMemory();
                        imageRotate.Dispose();
                        FlushMemory();
                        btmrsz.Dispose();
                        btm.Dispose();
                    }
                    FlushMemory();

                    openBitmap = next;
                    FlushMemory();
                    pcr.Image = openBitmap;
                    FlushMemory();
                    btm = pcr.Image;
                    btmrsz = btm;
                    FlushMemory();
                    TempImage = pcr.Image;
                    FlushMemory();
                    imageHandler.CurrentBitmap = pcr.Image;
                    FlushMemory();
                    ImageRedEyes = pcr.Image;
                    FlushMemory();
                    imageRotate = pcr.Image;
                    FlushMemory();
                    Info(fli.FullName, btm);

                    // Example with five files, stepping from 0 to 1: 1 is not the last index 4 but
                    // is above 0, so vButton2 is enabled. Reaching index 4 disables vButton3
                    // instead.
                    if (FileIndex == (listBox1.Items.Count - 1)) {
                        vButton3.Enabled = false;
                        vButton2.Enabled = true;
                        FileIndex = (listBox1.Items.Count - 1);
                    } else if (FileIndex > 0) {
                        vButton2.Enabled = true;
                    }
                }
                FlushMemory();
            } catch (Exception E) {
                // Same recovery as in Backward: show the error, then offer to open another
                // picture.
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "All Image Format(*.jpg;*.jpeg;*.bmp;*.emf;*.exif;*.gif;*.ico;*.png)|*.jpg;*.jpeg;*.bmp;*.emf;*.exif;*.gif;*.ico;*.png|Jpeg Files(*.jpeg)|*.jpeg|Jpg Files(*.jpg)|*.jpg|Bmp Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|Png Files(*.png)|*.png";
                
                DialogResult r = MessageBox.Show(E.Message,
            "Solronex -Lite-", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (r == DialogResult.OK) {
                    if (ofd.ShowDialog() == DialogResult.OK) {
                        OpenImage(ofd.FileName);
                    }
                }
                ofd.Dispose();
            }

            // The history is restarted here whether the step worked or not.
            vButton9.Enabled = false; trackBar1.Enabled = false;
            UndoimgList.Clear(); UndoimgList.Insert(0, openBitmap);selectList = false;
            listBox2.Items.Clear(); listBox2.Items.Insert(0, "Open Image");
        }

        /// <summary>
        /// vButton3 is the forward step, with the same shape as the Right key branch in
        /// Form1_KeyUp.
        /// </summary>
        private void vButton3_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                if (changeAlert == true) {
                    var ret = MessageBox.Show("Do you want to save changes?", "Solronex -Lite-",
                                               MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                    // After Yes, a SaveAs that returns false falls through to the last branch, so
                    // the edits and the current file stay. After a completed save, Forward moves
                    // on from the saved file's position in the rebuilt list.
                    if (ret == DialogResult.Yes && SaveAs()) {
                        changeAlert = false;
                        ResetValue();
                        pcr.Image = openBitmap;
                        Forward();
                    } else if (ret == DialogResult.No) {
                        changeAlert = false;
                        ResetValue();
                        pcr.Image = openBitmap;
                        Forward();
                    } else {
                        changeAlert = true;
                    }
                } else {
                    Forward();
                }
            }
        }

        /// <summary>
        /// Writes the displayed picture back over the current file, fli, in the format its
        /// extension selects, then reloads that file as the new unedited base. Any exception shows
        /// its message, and the fields stay as they were when it was thrown.
        /// </summary>
        void Save() {
            try {
                // A fresh copy of the displayed picture is drawn first. Bitmaps loaded with
                // Image.FromFile keep their file open, so they are disposed before the write to
                // that same path.
                pcr.Image = new Bitmap(pcr.Image);
                openBitmap.Dispose();
                TempImage.Dispose();
                btm.Dispose();
                imageHandler.CurrentBitmap.Dispose();
                ImageRedEyes.Dispose();
                imageRotate.Dispose();
                btmrsz.Dispose();
                // UndoimgList may still refer to the disposed bitmaps, so it is emptied before the
                // write.
                UndoimgList.Clear();
                // The extension is compared in lower case, so PHOTO.JPG is written as JPEG.
                string e = fli.Extension.ToLower();
                if (e == ".jpeg") {
                    pcr.Image.Save(fli.FullName,
                   System.Drawing.Imaging.ImageFormat.Jpeg);
                } else if (e == ".jpg") {
                    pcr.Image.Save(fli.FullName,
                  System.Drawing.Imaging.ImageFormat.Jpeg);
                } else if (e == ".bmp") {
                    pcr.Image.Save(fli.FullName,
                   System.Drawing.Imaging.ImageFormat.Bmp);
                } else if (e == ".emf") {
                    pcr.Image.Save(fli.FullName,
                   System.Drawing.Imaging.ImageFormat.Emf);
                } else if (e == ".exif") {
                    pcr.Image.Save(fli.FullName,
                  System.Drawing.Imaging.ImageFormat.Exif);
                } else if (e == ".gif" || fli.Extension == ".GIF") {
                    pcr.Image.Save(fli.FullName,
                    System.Drawing.Imaging.ImageFormat.Gif);
                } else if (e == ".ico") {
                    pcr.Image.Save(fli.FullName,
                    System.Drawing.Imaging.ImageFormat.Icon);
                } else if (e == ".png") {
                    pcr.Image.Save(fli.FullName,
                   System.Drawing.Imaging.ImageFormat.Png);
                } else {
                    // An unlisted extension writes nothing, yet the reload and history reset below
                    // still run.
                    MessageBox.Show("Unsupported Image Format","Solronex -Lite-",
                    MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
                listBox2.Items.Clear();
                listBox2.Items.Insert(0, "Open Image");

                // ResetValue reloads fli from disk, so the screen now shows what was written. It
                // also points btm at that reloaded bitmap, which Info receives below.
                ResetValue();
                pcr.Image = openBitmap;

                UndoimgList.Clear();
                UndoimgList.Insert(0, openBitmap);
                selectList = false;

                Info(fli.FullName, btm);
                changeAlert = false;
            } catch (Exception x) {
                MessageBox.Show(this, x.Message,"Solronex -Lite-",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Button_Save_MouseClick(object sender, MouseEventArgs e) { Save(); }

        /// <summary>
        /// Finds the installed encoder whose FormatDescription equals the upper-cased type; for
        /// example, "png" becomes "PNG". Returns null when no encoder matches.
        /// </summary>
        private static System.Drawing.Imaging.ImageCodecInfo GetImageEncoder(string imageType) {
            imageType = imageType.ToUpperInvariant();
            // The .jpg extension names the encoder described as "JPEG".
            if (imageType == "JPG") imageType = "JPEG";
            System.Drawing.Imaging.ImageCodecInfo[] imageEncoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();

            foreach (System.Drawing.Imaging.ImageCodecInfo imageEncoder in imageEncoders)
                if (imageEncoder.FormatDescription == imageType)
                    return imageEncoder;

            return null;
        }

        /// <summary>
        /// Asks for a name and format and writes the displayed picture there. That file then
        /// becomes the current one, and the folder list is reloaded around it. Returns false when
        /// the dialog is cancelled, so a caller that asked to save keeps the unsaved edits.
        /// </summary>
        private bool SaveAs() {
            // The dialog starts with the current file name and the filter that matches the current
            // extension.
            System.Windows.Forms.SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Jpeg Files(*.jpeg)|*.jpeg|Jpg Files(*.jpg)|*.jpg|Bmp Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|Png Files(*.png)|*.png";
            sfd.FileName = this.Text_FileName.Text;
            sfd.OverwritePrompt = true;

            // Extensions are compared as written, so an upper-case one such as .JPG matches none
            // of these and the dialog keeps its default filter index of 1.
            if (fli.Extension == ".jpeg") {
                sfd.FilterIndex = 1;
            } else if (fli.Extension == ".jpg") {
                sfd.FilterIndex = 2;
            } else if (fli.Extension == ".bmp") {
                sfd.FilterIndex = 3;
            } else if (fli.Extension == ".emf") {
                sfd.FilterIndex = 4;
            } else if (fli.Extension == ".exif") {
                sfd.FilterIndex = 5;
            } else if (fli.Extension == ".gif") {
                sfd.FilterIndex = 6;
            } else if (fli.Extension == ".ico") {
                sfd.FilterIndex = 7;
            } else if (fli.Extension == ".png") {
                sfd.FilterIndex = 8;
            }
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                // The text after the last dot names the encoder: three characters, or four for
                // names ending in .jpeg or .exif. Example: holiday.png gives "png", then "PNG";
                // holiday.jpeg gives "jpeg". The EndsWith checks are case-sensitive.
                if (!sfd.FileName.EndsWith(".jpeg") && !sfd.FileName.EndsWith(".exif")) {
                    jpegEncoder = GetImageEncoder(sfd.FileName.Substring((sfd.FileName.LastIndexOf(".") + 1), 3));
                } else {
                    jpegEncoder = GetImageEncoder(sfd.FileName.Substring((sfd.FileName.LastIndexOf(".") + 1), 4));
                }
                // GDI+ has no encoder for Emf, Exif or Icon; like Save, these are written as PNG.
                jpegEncoder = jpegEncoder ?? GetImageEncoder("PNG");
                // One parameter, Compression set to 0, is passed to the encoder on every path
                // except the JPEG one.
                System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters(1);
                myEncoderParameters.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Compression, 0L);
                // t records a failure, and below it decides whether the new path or the current
                // one becomes current.
                Exception t = null;
                try {
                    // As in Save, a copy is drawn first so the file-backed bitmaps can be released
                    // before writing. This matters when the chosen name is the current file.
                    pcr.Image = new Bitmap(pcr.Image);
                    openBitmap.Dispose();
                    TempImage.Dispose();
                    btm.Dispose();
                    imageHandler.CurrentBitmap.Dispose();
                    ImageRedEyes.Dispose();
                    imageRotate.Dispose();
                    btmrsz.Dispose();
                    UndoimgList.Clear();
                    // The chosen filter, not the typed extension, selects JPEG. Filters 1 and 2
                    // use the JPEG format directly, and every other filter uses the encoder found
                    // above.
                    if (sfd.FilterIndex == 1 || sfd.FilterIndex == 2) {
                        pcr.Image.Save(sfd.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                    } else {
                        pcr.Image.Save(sfd.FileName, jpegEncoder, myEncoderParameters);
                    }
                    Info(sfd.FileName, pcr.Image);
                    UndoimgList.Insert(0, openBitmap);
                    listBox2.Items.Clear();
                    listBox2.Items.Insert(0, "Open Image");
                } catch (Exception E) {
                    t = E;
                    MessageBox.Show(this, t.Message,"Solronex -Lite-",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The saved file becomes the current one. fli and dri move to it, so later saves
                // and stepping work on the new path and folder. If writing failed, the current
                // file stays and is reloaded.
                FileInfo sd = t == null ? new FileInfo(sfd.FileName) : fli;
                fli = sd;
                try {
                    ResetValue();
                    // ResetValue has already loaded the file; that copy is released so the file
                    // is held open only once.
                    openBitmap.Dispose();
                    openBitmap = (Bitmap)Image.FromFile(sd.FullName);
                    pcr.Image = openBitmap;
                    // As after a step, all image fields now refer to the newly loaded file.
                    btm = pcr.Image;
                    btmrsz = btm;
                    TempImage = pcr.Image;
                    imageHandler.CurrentBitmap = pcr.Image;
                    ImageRedEyes = pcr.Image;
                    imageRotate = pcr.Image;
                    UndoimgList.Clear();
                    UndoimgList.Insert(0, openBitmap);
                    selectList = false;

                    dri = new DirectoryInfo(sd.DirectoryName);
                    Text_FileName.Text = sd.Name;
                } catch (Exception E) {
                    t = E;
                    MessageBox.Show(this, t.Message,"Solronex -Lite-",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ResetValue();
                    pcr.Image = openBitmap;
                    UndoimgList.Clear();
                    UndoimgList.Insert(0, openBitmap);
                    selectList = false;
                    dri = new DirectoryInfo(fli.DirectoryName);
                    Text_FileName.Text = fli.Name;                   
                    
                    ResetValue();
                    pcr.Image = openBitmap;
                }
                // listBox1 is rebuilt from dri, grouped by extension in this order rather than
                // sorted across all files. The saved file's position, and so what the next step
                // shows, depends on this order.
                listBox1.Items.Clear();
                listBox1.Items.AddRange(dri.GetFiles("*.jpg"));
                listBox1.Items.AddRange(dri.GetFiles("*.jpeg"));
                listBox1.Items.AddRange(dri.GetFiles("*.png"));
                listBox1.Items.AddRange(dri.GetFiles("*.bmp"));
                listBox1.Items.AddRange(dri.GetFiles("*.emf"));
                listBox1.Items.AddRange(dri.GetFiles("*.exif"));
                listBox1.Items.AddRange(dri.GetFiles("*.gif"));
                listBox1.Items.AddRange(dri.GetFiles("*.ico"));
                // FindString matches the start of each item's text, ignoring case, and returns -1
                // when nothing matches. The button states then follow the new index. Example with
                // six files and index 5: vButton3 is disabled and vButton2 is enabled.
                FileIndex = (listBox1.FindString(Text_FileName.Text));
                if (FileIndex < listBox1.Items.Count - 1) { vButton3.Enabled = true; } else if (FileIndex == listBox1.Items.Count - 1) { vButton3.Enabled = false; }
                if (FileIndex > 0) { vButton2.Enabled = true; } else if (FileIndex == 0) { vButton2.Enabled = false; }
                // Returns true once the dialog is accepted, whether or not the write succeeded;
                // only a cancelled dialog gives false.
                return true;
            }
            return false;
        }

        /// <summary>
        /// SetProcessWorkingSetSize, given -1 for both sizes, runs only on NT-family Windows, once
        /// before and once after the save.
        /// </summary>
        private void Button_SaveAs_MouseClick(object sender, MouseEventArgs e) {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT) {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
            // ResetValue inside SaveAs has already cleared both values; they are set again here
            // only when the dialog was accepted.
            if (SaveAs()) {
                this.Button_Save.Enabled = false;
                changeAlert = false;
            }
            if (Environment.OSVersion.Platform == PlatformID.Win32NT) {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// Cancel in the prompt, or Yes with the save dialog cancelled, keeps the form open through
        /// e.Cancel. No lets it close and drops the edits.
        /// </summary>
        private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            if (changeAlert == true) {
                var ret = MessageBox.Show("Do you want to save changes?", "Solronex -Lite-",
                                           MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                if (ret == DialogResult.Yes && SaveAs()) {
                    changeAlert = false;

                    // ResetValue reloads the saved file, and it is shown while the form finishes
                    // closing.
                    ResetValue();
                    pcr.Image = openBitmap;

                } else if (ret == DialogResult.No) {
                    changeAlert = false;
                } else {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The arrow keys step only while the matching button is enabled, so the button states set
        /// by Backward, Forward and SaveAs bound them to listBox1. Ctrl+O opens a picture and
        /// Ctrl+S runs Save As.
        /// </summary>
        private void Form1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            DialogResult ret;
            if (e.KeyCode == Keys.Right) {
                if (vButton3.Enabled) {
                    if (changeAlert == true) {
                        ret = MessageBox.Show("Do you want to save changes?", "Solronex -Lite-",
                                                   MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                        if (ret == DialogResult.Yes && SaveAs()) {
                            changeAlert = false;
                            ResetValue();
                            pcr.Image = openBitmap;
                            Forward();
                        } else if (ret == DialogResult.No) {
                            changeAlert = false;
                            ResetValue();
                            pcr.Image = openBitmap;
                            Forward();
                        } else {
                            changeAlert = true;
                        }
                    } else {
                        Forward();
                    }
                }
            }
            if (e.KeyCode == Keys.Left) {
                if (vButton2.Enabled) {
                    if (changeAlert == true) {
                        ret = MessageBox.Show("Do you want to save changes?", "Solronex -Lite-",
                                                  MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                        if (ret == DialogResult.Yes && SaveAs()) {
                            changeAlert = false;
                            ResetValue();
                            pcr.Image = openBitmap;
                            Backward();
                        } else if (ret == DialogResult.No) {
                            changeAlert = false;
                            ResetValue();
                            pcr.Image = openBitmap;
                            Backward();
                        } else {
                            changeAlert = true;
                        }
                    } else {
                        Backward();
                    }
                }
            }
            if (e.Control && e.KeyCode == Keys.O) {
                OpenButton();
            }
            if (e.Control && e.KeyCode == Keys.S) {
                // The result is ignored because a completed SaveAs has already cleared changeAlert
                // and disabled Save through ResetValue.
                if (Button_SaveAs.Enabled) {
                    SaveAs();
                }
            }
        }

        /// <summary>
        /// Returns every adjustment control to neutral, clears the unsaved-edit state, and reloads
        /// fli from disk into openBitmap and the other image fields. Neutral is 0 for most bars, 10
        /// for Bar_Recovery and 100 for Bar_Black, the same defaults the text handlers fall back
        /// to. pcr.Image is not touched, so each caller sets pcr.Image = openBitmap afterwards.
        /// </summary>
        private void ResetValue() {
            Bar_Temp.Value = 0;
            Bar_Tint.Value = 0;
            Bar_Exposure.Value = 0;
            Bar_Recovery.Value = 10;
            Bar_FillLight.Value = 0;
            Bar_Black.Value = 100;
            Bar_Brightness.Value = 0;
            Bar_Contrast.Value = 0;
            Bar_Clarity.Value = 0;
            Bar_Vibrance.Value = 0;
            Bar_Saturation.Value = 0;
            Bar_Highlight.Value = 0;
            Bar_Light.Value = 0;
            Bar_Darks.Value = 0;
            Bar_Shadows.Value = 0;
            RGB.Checked = true;
            Bar_Hue.Value = 0;
            Bar_Sat.Value = 0;
            Bar_Lim.Value = 0;
            check_Sharpness.Checked = false;
            check_Smooth.Checked = false;
            check_Blur.Checked = false;
            check_MeanR.Checked = false;
            check_EmbossL.Checked = false;
            check_EdgeDQ.Checked = false;
            changeAlert = false;
            Button_Save.Enabled = false;
            selectList = false;
            angle = 0;
            try {
                // Each reset loads a fresh bitmap from the file. If loading fails, the error is
                // shown and the image fields keep what they held.
                openBitmap = (Bitmap)Image.FromFile(fli.FullName);
                FlushMemory();
                btm = openBitmap;
                btmrsz = btm;
                FlushMemory();
                TempImage = openBitmap;
                FlushMemory();
                imageHandler.CurrentBitmap = openBitmap;
                FlushMemory();
                ImageRedEyes = openBitmap;
                FlushMemory();
                imageRotate = openBitmap;
            } catch (Exception g) {
                MessageBox.Show(g.Message, "Solronex -Lite-", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks before resetting. When an earlier history entry is selected, the newer entries
        /// above it are dropped first, and the reset is then recorded as the newest entry.
        /// </summary>
        private void Button_Reset_MouseClick(object sender, MouseEventArgs e) {
            if (MessageBox.Show("Are you sure reset all effect?", "Solronex -Lite-",
            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK) {
                if (selectList == true) {
                    // The history lists are newest first at index 0, so removing indexes select-1
                    // down to 0 drops the select newest entries from both lists. Example: select 2
                    // removes index 1, then index 0. Counting down keeps each index still to be
                    // removed pointing at the intended entry.
                    for (int i = select - 1; i >= 0; i--) {
                        listBox2.Items.RemoveAt(i);
                        UndoimgList.RemoveAt(i);
                    }
                    selectList = false;
                }
                ResetValue();
                pcr.Image = openBitmap;
                changeAlert = false;
                Button_Save.Enabled = false;
                listBox2.Items.Insert(0, "ResetAllEffect Value: True");
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Applies a typed Temp value when Enter is released. Any exception, whether from parsing,
        /// setting the bar or applying the effect, resets the box and the bar to 0.
        /// </summary>
        private void Text_Temp_KeyUp(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return) {
                    // A selected history point first cuts off the newer entries, so the new value
                    // is recorded on top of that point.
                    if (selectList == true) {
                        for (int i = select - 1; i >= 0; i--) {
                            listBox2.Items.RemoveAt(i);
                            UndoimgList.RemoveAt(i);
                        }
                        selectList = false;
                    }
                    Bar_Temp.Value = Convert.ToInt32(Text_Temp.Text);
                    lock (this) EvulationEffect();

                    // A history line and an undo image are added only while effectTemp is set, and
                    // the flag is then cleared so the next change is recorded afresh.
                    if (effectTemp == true) {Htemp = Bar_Temp.Value;listBox2.Items.Insert(0, "Temp Value: " + Htemp.ToString());effectTemp = false;UndoimgList.Insert(0, pcr.Image);}
                }
            } catch {
                Text_Temp.Text = "0";
                Bar_Temp.Value = Convert.ToInt32(Text_Temp.Text);
            }
        }

        /// <summary>
        /// Same sequence as Text_Temp_KeyUp, applied to the Tint value.
        /// </summary>
        private void Text_Tint_KeyUp(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return) {
                    if (selectList == true) {
                        for (int i = select - 1; i >= 0; i--) {
                            listBox2.Items.RemoveAt(i);
                            UndoimgList.RemoveAt(i);
                        }
                        selectList = false;
                    }
                    Bar_Tint.Value = Convert.ToInt32(Text_Tint.Text);
                    lock (this) EvulationEffect();

                    if (effectTint == true) { Htint = Bar_Tint.Value; listBox2.Items.Insert(0, "Tint Value: " + Htint.ToString()); effectTint = false; UndoimgList.Insert(0, pcr.Image); }
                }
            } catch {
                Text_Tint.Text = "0";
                Bar_Tint.Value = Convert.ToInt32(Text_Tint.Text);
            }
        }

        /// <summary>
        /// Exposure is typed as a decimal and stored on the bar multiplied by 25.
        /// </summary>
        private void Text_Exposure_KeyUp(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return) {
                    if (selectList == true) {
                        for (int i = select - 1; i >= 0; i--) {
                            listBox2.Items.RemoveAt(i);
                            UndoimgList.RemoveAt(i);
                        }
                        selectList = false;
                    }
                    // Example: "1.5" gives 37.5, which Convert.ToInt32 rounds to the even 38, and
                    // the history then shows 38 / 25 = 1.52. The text is parsed with the current
                    // culture's decimal separator.
                    Bar_Exposure.Value = Convert.ToInt32(Convert.ToDouble(Text_Exposure.Text) * 25);
                    lock (this) EvulationEffect();

                    if (effectExpo == true) { Hexpo = Convert.ToDouble(Bar_Exposure.Value) / 25; listBox2.Items.Insert(0, "Exposure Value: " + Hexpo.ToString()); effectExpo = false; UndoimgList.Insert(0, pcr.Image); }
                }
            } catch {
                Text_Exposure.Text = "0";
                Bar_Exposure.Value = Convert.ToInt32(Text_Exposure.Text);
            }
        }

        private void Text_Recovery_KeyUp(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return) {
                    if (selectList == true) {
                        for (int i = select - 1; i >= 0; i--) {
                            listBox2.Items.RemoveAt(i);
                            UndoimgList.RemoveAt(i);
                        }
                        selectList = false;
                    }
                    Bar_Recovery.Value = Convert.ToInt32(Text_Recovery.Text);
                    lock (this) EvulationEffect();

                    if (effectReco == true) { Hrecovery = Bar_Recovery.Value; listBox2.Items.Insert(0, "Recovery Value: " + Hrecovery.ToString()); effectReco = false; UndoimgList.Insert(0, pcr.Image); }
                }
            } catch {
                // The neutral Recovery value is 10, the same value ResetValue sets.
                Text_Recovery.Text = "10";
                Bar_Recovery.Value = Convert.ToInt32(Text_Recovery.Text);
            }
        }

        private void Text_FillLight_KeyUp(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return) {
                    if (selectList == true) {
                        for (int i = select - 1; i >= 0; i--) {
                            listBox2.Items.RemoveAt(i);
                            UndoimgList.RemoveAt(i);
                        }
                        selectList = false;
                    }
                    // FillLight is stored at half the typed value. Example: "25" gives 12.5,
                    // rounded to the even 12, and the history records 12 * 2 = 24. The typed text
                    // must be a whole number.
                    Bar_FillLight.Value = Convert.ToInt32(Convert.ToInt32(Text_FillLight.Text) / 2f);
                    lock (this) EvulationEffect();

                    if (effectFillLigth == true) { Hfilllight = Bar_FillLight.Value * 2; listBox2.Items.Insert(0, "FillLight Value: " + Hfilllight.ToString()); effectFillLigth = false; UndoimgList.Insert(0, pcr.Image); }
                }
            } catch {
                Text_FillLight.Text = "0";
                Bar_FillLight.Value = Convert.ToInt32(Text_FillLight.Text);
            }
        }

        private void Text_Black_KeyUp(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return) {
                    if (selectList == true) {
                        for (int i = select - 1; i >= 0; i--) {
                            listBox2.Items.RemoveAt(i);
                            UndoimgList.RemoveAt(i);
                        }
                        selectList = false;
                    }
                    // Bar_Black holds the typed value plus 100, so its neutral 100 stands for 0.
                    // Example: "-30" sets the bar to 70, and the history records -30.
                    Bar_Black.Value = Convert.ToInt32(Text_Black.Text) + 100;
                    lock (this) EvulationEffect();

                    if (effectBlack == true) { Hblack = Bar_Black.Value - 100; listBox2.Items.Insert(0, "Black Value: " + Hblack.ToString()); effectBlack = false; UndoimgList.Insert(0, pcr.Image); }
                }
            } catch {
                Text_Black.Text = "0";
                // The bar is set straight to 100, the neutral position, to match the "0" shown in
                // the box.
                Bar_Black.Value = 100;
            }
        }

        /// <summary>
        /// Brightness is copied to the bar unchanged and follows the same record-on-Enter sequence.
        /// </summary>
        private void Text_Brightness_KeyUp(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return) {
                    if (selectList == true) {
                        for (int i = select - 1; i >= 0; i--) {
                            listBox2.Items.RemoveAt(i);
                            UndoimgList.RemoveAt(i);
                        }
                        selectList = false;
                    }
                    Bar_Brightness.Value = Convert.ToInt32(Text_Brightness.Text);
                    lock (this) EvulationEffect();

                    if (effectBrightness == true) { HBrightness = Bar_Brightness.Value; listBox2.Items.Insert(0, "Brightness Value: " + HBrightness.ToString()); effectBrightness = false; UndoimgList.Insert(0, pcr.Image); }
                }
            } catch {
                Text_Brightness.Text = "0";
                Bar_Brightness.Value = Convert.ToInt32(Text_Brightness.Text);
            }
        }
    }
}
