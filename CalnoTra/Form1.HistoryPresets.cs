using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace CalnoTra
{
	public partial class Form1 : Form
	{
		private void changeSerialKeyToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			splF = new SplashForm();
			splF.vButton3.Visible = false;
			splF.buying = true;
			VButton VbS = new VButton();
			splF.panel1.Controls.Add(VbS);
			VbS.Text = "Cancel";
			VbS.Location = new Point(276, 234);
			VbS.Size = new Size(73, 24);
			VbS.MouseClick += new MouseEventHandler(VbS_MouseClick);
			splF.radioButton2.Enabled = false;
			splF.ShowDialog();
		}
		private void VbS_MouseClick(object sender, MouseEventArgs e)
		{
			splF.Close();
		}
		private void VbN_MouseClick(object sender, MouseEventArgs e)
		{
			splF.panel1.Visible = false;
			splF.panel2.Visible = true;
		}
		private void History()
		{
			// select and selectList are read later by listBox3_SelectedIndexChanged. That handler
			// uses them to drop the newer entries before adding a new one.
			select = listBox2.SelectedIndex;
			selectList = true;
			// Walks from the oldest entry (index 0 holds the newest step) down to the selected
			// one, so picking the oldest entry, "Open Image", resets every setting.
			for (int i = listBox2.Items.Count - 1; i >= select; i--)
			{
				// History entries are read as "<name>" + six characters + ":" + value; the name
				// ends six characters before the first colon. With "Effect Value: Foo" the colon
				// is at index 12, so the name is the first 6 characters, "Effect". An entry with
				// no " Value:", such as "Open Image", is read as its whole text.
				string effName = listBox2.Items[i].ToString().IndexOf(" Value:") < 0 ? listBox2.Items[i].ToString() : listBox2.Items[i].ToString().Substring(0, listBox2.Items[i].ToString().IndexOf(":") - 6);
                FlushMemory();
				// Every setting except the one this entry names goes back to its neutral value.
				// Once the loop has run over several entries of different names, all settings have
				// been reset; the second loop then rebuilds them.
				if (effName != "Temp")
				{
					Htemp = 0;
					Bar_Temp.Value = 0;
					effectTemp = false;
				    FlushMemory();
				}
				if (effName != "Tint")
				{
					Htint = 0;
					Bar_Tint.Value = 0;
					effectTint = false;
					FlushMemory();
				}
				if (effName != "Exposure")
				{
					Hexpo = 0.0;
					Bar_Exposure.Value = 0;
					effectExpo = false;
					FlushMemory();
				}
				if (effName != "Recovery")
				{
					// Recovery and Black have neutral values of 10 and 100 rather than 0. The same
					// values are used by the ResetAllEffect branch and must stay in step with it.
					Hrecovery = 10;
					Bar_Recovery.Value = 10;
					effectReco = false;
					FlushMemory();
				}
				if (effName != "FillLight")
				{
					Hfilllight = 0;
					Bar_FillLight.Value = 0;
					effectFillLigth = false;
					FlushMemory();
				}
				if (effName != "Black")
				{
					Hblack = 100;
					Bar_Black.Value = 100;
					effectBlack = false;
					FlushMemory();
				}
				if (effName != "Brightness")
				{
					HBrightness = 0;
					Bar_Brightness.Value = 0;
					effectBrightness = false;
					FlushMemory();
				}
				if (effName != "Contrast")
				{
					Hcontrast = 0;
					Bar_Contrast.Value = 0;
					effectContrast = false;
					FlushMemory();
				}
				if (effName != "Clarity")
				{
					Hclarity = 0;
					Bar_Clarity.Value = 0;
					effectClarity = false;
					FlushMemory();
				}
				if (effName != "Vibrance")
				{
					Hvibrance = 0;
					Bar_Vibrance.Value = 0;
					effectVibrance = false;
					FlushMemory();
				}
				if (effName != "Saturation")
				{
					Hsaturation = 0;
					Bar_Saturation.Value = 0;
					effectSaturation = false;
					FlushMemory();
				}
				if (effName != "Highlight")
				{
					Hhighlight = 0;
					Bar_Highlight.Value = 0;
					effectHighlight = false;
					FlushMemory();
				}
				if (effName != "Light")
				{
					Hlight = 0;
					Bar_Light.Value = 0;
					effectLight = false;
					FlushMemory();
				}
				if (effName != "Dark")
				{
					Hdark = 0;
					Bar_Darks.Value = 0;
					effectDark = false;
					FlushMemory();
				}
				if (effName != "Shadow")
				{
					Hshadow = 0;
					Bar_Shadows.Value = 0;
					effectShadow = false;
					FlushMemory();
				}
				if (effName != "Hue")
				{
					Hhue = 0;
					Bar_Hue.Value = 0;
					effectHue = false;
					FlushMemory();
				}
				if (effName != "SaturationH")
				{
					Hsaturationh = 0;
					Bar_Sat.Value = 0;
					effectSaturationH = false;
					FlushMemory();
				}
				if (effName != "Limunance")
				{
					Hlimunance = 0;
					Bar_Lim.Value = 0;
					effectLimunance = false;
					FlushMemory();
				}
				if (effName != "Sharpness")
				{
					Hsharpness = false;
					check_Sharpness.Checked = false;
					effectSharpness = false;
					FlushMemory();
				}
				if (effName != "Smooth")
				{
					Hsmooth = false;
					check_Smooth.Checked = false;
					effectSmooth = false;
					FlushMemory();
				}
				if (effName != "Blur")
				{
					Hblur = false;
					check_Blur.Checked = false;
					effectBlur = false;
					FlushMemory();
				}
				if (effName != "MeanRemoval")
				{
					Hmeanremoval = false;
					check_MeanR.Checked = false;
					effectMeanremoval = false;
					FlushMemory();
				}
				if (effName != "EmbossLaplacian")
				{
					Hembosslapcian = false;
					check_EmbossL.Checked = false;
					effectEmbossLap = false;
					FlushMemory();
				}
				if (effName != "EdgeDetectQuick")
				{
					Hedgedetect = false;
					check_EdgeDQ.Checked = false;
					effectEdgedetect = false;
					FlushMemory();
				}
				if (effName != "RGB")
				{
					Hrgb = false;
					RGB.Checked = false;
					effectRGB = false;
					FlushMemory();
				}
				if (effName != "Grayscale")
				{
					Hgrayscale = false;
					Grayscale.Checked = false;
					effectGrayscale = false;
					FlushMemory();
				}
				if (effName != "FlipHorizontal")
				{
					changeAlert = false;
					FlushMemory();
				}
				if (effName != "FlipVertical")
				{
					changeAlert = false;
					FlushMemory();
				}
				if (effName != "Resize")
				{
					effectResize = false;
					FlushMemory();
				}
				if (effName != "Rotate")
				{
					Hrotate = 0;
					angle = 0;
					effectRotate = false;
					FlushMemory();
				}
				if (effName != "RedEyes")
				{
					FlushMemory();
				}
			}
			// Second pass, in the same order from oldest to selected. Entries are replayed in time
			// order, so a later entry for the same setting overwrites an earlier one. The result
			// is the state as of the selected step.
			for (int i = listBox2.Items.Count - 2; i >= select; i--)
			{
				string effName = listBox2.Items[i].ToString().Substring(0, listBox2.Items[i].ToString().IndexOf(":") - 6);
				if (effName == "Temp")
				{
					// The value is the text that starts two characters after the last colon, which
					// skips the ": " separator. Convert.ToInt32 throws on text that is not an
					// integer. The caller's empty catch then swallows the error, so the settings
					// stay half rebuilt.
					Htemp = Convert.ToInt32(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					// TrackBar.Value throws ArgumentOutOfRangeException when the value lies
					// outside Minimum..Maximum. Stored values must therefore stay within each
					// slider's range.
					Bar_Temp.Value = Htemp;
					effectTemp = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Tint")
				{
					Htint = Convert.ToInt32(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					Bar_Tint.Value = Htint;
					effectTint = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Exposure")
				{
					Hexpo = Convert.ToDouble(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					// The slider holds exposure scaled by 25. A stored exposure of 1.2 becomes
					// slider value 30.
					Bar_Exposure.Value = Convert.ToInt32(Hexpo * 25.0);
					effectExpo = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Recovery")
				{
					Hrecovery = Convert.ToInt32(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					Bar_Recovery.Value = Hrecovery;
					effectReco = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "FillLight")
				{
					Hfilllight = Convert.ToInt32(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					// The slider holds half the stored fill light. A stored 40 becomes 20, and
					// Convert.ToInt32 rounds odd halves to even.
					Bar_FillLight.Value = Convert.ToInt32(Hfilllight / 2f);
					effectFillLigth = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Black")
				{
					Hblack = Convert.ToInt32(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					// The stored black value is offset by 100 against the slider. A stored -20
					// becomes slider value 80, and a stored 0 gives the neutral 100.
					Bar_Black.Value = Hblack + 100;
					effectBlack = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Brightness")
				{
					HBrightness = Convert.ToInt32(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					Bar_Brightness.Value = HBrightness;
					effectBrightness = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Contrast")
				{
					Hcontrast = Convert.ToInt32(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					Bar_Contrast.Value = Hcontrast;
					effectContrast = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Clarity")
				{
					Hclarity = Convert.ToInt32(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					Bar_Clarity.Value = Hclarity;
					effectClarity = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Vibrance")
				{
					Hvibrance = Convert.ToInt32(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					Bar_Vibrance.Value = Hvibrance;
					effectVibrance = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Saturation")
				{
					Hsaturation = Convert.ToInt32(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					Bar_Saturation.Value = Hsaturation;
					effectSaturation = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Highlight")
				{
					Hhighlight = Convert.ToInt32(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					Bar_Highlight.Value = Hhighlight;
					effectHighlight = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Light")
				{
					Hlight = Convert.ToInt32(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					Bar_Light.Value = Hlight;
					effectLight = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Dark")
				{
					Hdark = Convert.ToInt32(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					Bar_Darks.Value = Hdark;
					effectDark = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Shadow")
				{
					Hshadow = Convert.ToInt32(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					Bar_Shadows.Value = Hshadow;
					effectShadow = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Hue")
				{
					Hhue = Convert.ToInt32(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					Bar_Hue.Value = Hhue;
					effectHue = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "SaturationH")
				{
					Hsaturationh = Convert.ToInt32(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					Bar_Sat.Value = Hsaturationh;
					effectSaturationH = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Limunance")
				{
					Hlimunance = Convert.ToInt32(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					Bar_Lim.Value = Hlimunance;
					effectLimunance = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Sharpness")
				{
					Hsharpness = true;
					// For the checkbox effects, the H flag is set only to record that an entry was
					// seen. The checked state itself comes from the stored "True"/"False" text.
					check_Sharpness.Checked = Convert.ToBoolean(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					effectSharpness = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Smooth")
				{
					Hsmooth = true;
					check_Smooth.Checked = Convert.ToBoolean(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					effectSmooth = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Blur")
				{
					Hblur = true;
					check_Blur.Checked = Convert.ToBoolean(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					effectBlur = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "MeanRemoval")
				{
					Hmeanremoval = true;
					check_MeanR.Checked = Convert.ToBoolean(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					effectMeanremoval = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "EmbossLaplacian")
				{
					Hembosslapcian = true;
					check_EmbossL.Checked = Convert.ToBoolean(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					effectEmbossLap = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "EdgeDetectQuick")
				{
					Hedgedetect = true;
					check_EdgeDQ.Checked = Convert.ToBoolean(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					effectEdgedetect = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "RGB")
				{
					Hrgb = true;
					RGB.Checked = Convert.ToBoolean(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					effectRGB = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Grayscale")
				{
					Hgrayscale = true;
					Grayscale.Checked = Convert.ToBoolean(listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2));
					effectGrayscale = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "Rotate")
				{
					effectRotate = false;
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "FlipHorizontal")
				{
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "FlipVertical")
				{
					changeAlert = true;
					FlushMemory();
				}
				if (effName == "RedEyes")
				{
					changeAlert = true;
					FlushMemory();
				}
				// A preset entry reloads the whole preset file. Any settings from older entries
				// are replaced by the file's values.
				if (effName == "Effect")
				{
					string fName = listBox2.Items[i].ToString().Substring(listBox2.Items[i].ToString().LastIndexOf(":") + 2);
					effectLib(fName);
				}
				if (effName == "Resize")
				{
					changeAlert = true;
					FlushMemory();
				}
				Button_Save.Enabled = true;
				// ResetAllEffect returns every control to its neutral value. That includes RGB
				// checked, which differs from the first loop's reset where RGB is cleared. It also
				// disables saving and ends the history selection mode.
				if (effName == "ResetAllEffect")
				{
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
					Button_Save.Enabled = false;
					FlushMemory();
				}
			}
		}
		/// <summary>
		/// Rebuilds the controls for the chosen step, then shows that step's image. UndoimgList
		/// must be index-aligned with listBox2, so index i in both refers to the same step.
		/// </summary>
		private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only the user's own pick counts: under Mono, rows removed by the program move the
			// selection and raise this event too.
			if (listBox2.SelectedIndex > -1 && listBox2.Focused)
			{
				try
				{
					History();
					// Any parse, range or index failure is discarded here, and the image is simply
					// left unchanged.
					pcr.Image = (Bitmap)UndoimgList[listBox2.SelectedIndex];
				}
				catch { }
			}
		}
		
		/// <summary>
		/// Owner-draw handler: a light fill with black text for the selected row, a dark fill with
		/// white text and a separator line otherwise. Each row is drawn 3 pixels shorter than its
		/// bounds, which leaves a gap between rows.
		/// </summary>
		private void listBox2_DrawItem(object sender, DrawItemEventArgs e)
        {
			if(listBox2.Items.Count >= 0)
			{
				try
				{
					SolidBrush SB;
					SolidBrush SB1;
					Pen p;
					if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
					{
						SB = new SolidBrush(Color.FromArgb(178, 178, 178));
						e.Graphics.FillRectangle(SB, e.Bounds.X, e.Bounds.Y + 1, e.Bounds.Width, e.Bounds.Height - 3);
						// e.Index is -1 when the list is empty. Indexing with it throws, and the
						// catch absorbs that.
						e.Graphics.DrawString(listBox2.Items[e.Index].ToString(), Font, Brushes.Black, e.Bounds.X + 10, e.Bounds.Y + 4);
						SB.Dispose();
					}
					else
					{
						SB1 = new SolidBrush(Color.FromArgb(71, 71, 71));
						p = new Pen(Color.FromArgb(80, 80, 80));
						e.Graphics.FillRectangle(SB1, e.Bounds.X, e.Bounds.Y + 1, e.Bounds.Width, e.Bounds.Height - 3);
						e.Graphics.DrawString(listBox2.Items[e.Index].ToString(), Font, Brushes.White, e.Bounds.X + 10, e.Bounds.Y + 4);
						e.Graphics.DrawLine(p, e.Bounds.X + 10, e.Bounds.Bottom - 1, e.Bounds.Right - 5, e.Bounds.Bottom - 1);
						SB1.Dispose();
						p.Dispose();
					}
				}
				catch { }
			}
		}

		private void listBox2_MeasureItem(object sender, MeasureItemEventArgs e)
        {
			// Fixed row height. The text offset of +4 and the fill height of -3 used in drawing
			// assume this size.
			e.ItemHeight = 25;
		}

		private void listBox3_DrawItem(object sender, DrawItemEventArgs e)
        {
			// An empty list that takes focus asks to draw row -1, which has nothing to draw.
			if(listBox3.Items.Count >= 0 && e.Index >= 0)
			{
				SolidBrush SB;
				SolidBrush SB1;
				Pen p;
				// When the preset list is disabled, every row is drawn with the unselected look
				// and gray text, whatever its selection state.
				if(listBox3.Enabled)
				{
				if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
				{
					SB = new SolidBrush(Color.FromArgb(178, 178, 178));
					e.Graphics.FillRectangle(SB, e.Bounds.X, e.Bounds.Y + 1, e.Bounds.Width, e.Bounds.Height - 3);
					e.Graphics.DrawString(listBox3.Items[e.Index].ToString(), Font, Brushes.Black, e.Bounds.X + 10, e.Bounds.Y + 4);
					SB.Dispose();
				}
				else
				{
						SB1 = new SolidBrush(Color.FromArgb(71, 71, 71));
						p = new Pen(Color.FromArgb(80, 80, 80));
						e.Graphics.FillRectangle(SB1, e.Bounds.X, e.Bounds.Y + 1, e.Bounds.Width, e.Bounds.Height - 3);
						e.Graphics.DrawString(listBox3.Items[e.Index].ToString(), Font, Brushes.White, e.Bounds.X + 10, e.Bounds.Y + 4);
						e.Graphics.DrawLine(p, e.Bounds.X + 10, e.Bounds.Bottom - 1, e.Bounds.Right - 5, e.Bounds.Bottom - 1);
						SB1.Dispose();
						p.Dispose();
				}
				}
				else
				{
					SB1 = new SolidBrush(Color.FromArgb(71, 71, 71));
					p = new Pen(Color.FromArgb(80, 80, 80));
					e.Graphics.FillRectangle(SB1, e.Bounds.X, e.Bounds.Y + 1, e.Bounds.Width, e.Bounds.Height - 3);
					e.Graphics.DrawString(listBox3.Items[e.Index].ToString(), Font, Brushes.Gray, e.Bounds.X + 10, e.Bounds.Y + 4);
					e.Graphics.DrawLine(p, e.Bounds.X + 10, e.Bounds.Bottom - 1, e.Bounds.Right - 5, e.Bounds.Bottom - 1);
					SB1.Dispose();
					p.Dispose();
				}
				
			}
		}
		
		/// <summary>
		/// Loads a preset from the Effect folder beside the executable. Each control is found by an
		/// element named after the control's Name, so renaming a control makes older preset files
		/// unreadable. A missing element makes SelectSingleNode return null, and reading InnerText
		/// on it throws.
		/// </summary>
		private void effectLib(string fileName)
		{
			XmlDocument doc = new XmlDocument();
			// With the resolver set to null, external entities and DTDs referenced by the file are
			// not fetched.
			doc.XmlResolver = null;
			doc.Load(Application.StartupPath + "\\Effect\\" + fileName + ".pelb");
			Bar_Temp.Value = Convert.ToInt32(doc.SelectSingleNode("//" + Bar_Temp.Name).InnerText);
			Bar_Tint.Value = Convert.ToInt32(doc.SelectSingleNode("//" + Bar_Tint.Name).InnerText);
			Bar_Exposure.Value = Convert.ToInt32(doc.SelectSingleNode("//" + Bar_Exposure.Name).InnerText);
			Bar_Recovery.Value = Convert.ToInt32(doc.SelectSingleNode("//" + Bar_Recovery.Name).InnerText);
			Bar_FillLight.Value = Convert.ToInt32(doc.SelectSingleNode("//" + Bar_FillLight.Name).InnerText);
			Bar_Black.Value = Convert.ToInt32(doc.SelectSingleNode("//" + Bar_Black.Name).InnerText);
			Bar_Brightness.Value = Convert.ToInt32(doc.SelectSingleNode("//" + Bar_Brightness.Name).InnerText);
			Bar_Contrast.Value = Convert.ToInt32(doc.SelectSingleNode("//" + Bar_Contrast.Name).InnerText);
			Bar_Clarity.Value = Convert.ToInt32(doc.SelectSingleNode("//" + Bar_Clarity.Name).InnerText);
			Bar_Vibrance.Value = Convert.ToInt32(doc.SelectSingleNode("//" + Bar_Vibrance.Name).InnerText);
			Bar_Saturation.Value = Convert.ToInt32(doc.SelectSingleNode("//" + Bar_Saturation.Name).InnerText);
			Bar_Highlight.Value = Convert.ToInt32(doc.SelectSingleNode("//" + Bar_Highlight.Name).InnerText);
			Bar_Light.Value = Convert.ToInt32(doc.SelectSingleNode("//" + Bar_Light.Name).InnerText);
			Bar_Darks.Value = Convert.ToInt32(doc.SelectSingleNode("//" + Bar_Darks.Name).InnerText);
			Bar_Shadows.Value = Convert.ToInt32(doc.SelectSingleNode("//" + Bar_Shadows.Name).InnerText);
			Bar_Hue.Value = Convert.ToInt32(doc.SelectSingleNode("//" + Bar_Hue.Name).InnerText);
			Bar_Sat.Value = Convert.ToInt32(doc.SelectSingleNode("//" + Bar_Sat.Name).InnerText);
			Bar_Lim.Value = Convert.ToInt32(doc.SelectSingleNode("//" + Bar_Lim.Name).InnerText);
			check_Sharpness.Checked = Convert.ToBoolean(doc.SelectSingleNode("//" + check_Sharpness.Name).InnerText);
			check_Smooth.Checked = Convert.ToBoolean(doc.SelectSingleNode("//" + check_Smooth.Name).InnerText);
			check_Blur.Checked = Convert.ToBoolean(doc.SelectSingleNode("//" + check_Blur.Name).InnerText);
			check_MeanR.Checked = Convert.ToBoolean(doc.SelectSingleNode("//" + check_MeanR.Name).InnerText);
			check_EmbossL.Checked = Convert.ToBoolean(doc.SelectSingleNode("//" + check_EmbossL.Name).InnerText);
			check_EdgeDQ.Checked = Convert.ToBoolean(doc.SelectSingleNode("//" + check_EdgeDQ.Name).InnerText);
			RGB.Checked = Convert.ToBoolean(doc.SelectSingleNode("//" + RGB.Name).InnerText);
			Grayscale.Checked = Convert.ToBoolean(doc.SelectSingleNode("//" + Grayscale.Name).InnerText);
		}
		
		private void listBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Removing the selected row (Delete) raises this event with no selected item.
            if (listBox3.SelectedIndex > -1)
            try
            {
				// The preset values are applied to the controls first. EvulationEffect then
				// renders from them, and only after that is the result image recorded.
				effectLib(listBox3.SelectedItem.ToString());
                lock (this)
                {
                    EvulationEffect();
                }
                // If a past history step is selected, the newer entries above it are removed
                // first. The new step then continues from the selected one.
                if (selectList)
                {
                    // Both lists are trimmed together, so listBox2 and UndoimgList stay aligned.
                    for (int i = select - 1; i >= 0; i--)
                    {
                        listBox2.Items.RemoveAt(i);
                        UndoimgList.RemoveAt(i);
                    }
                    selectList = false;
                }
                // Index 0 is the newest entry. The text "Effect Value: <name>" matches the parsing
                // in History: the six characters before the colon are " Value", leaving the name
                // "Effect".
                listBox2.Items.Insert(0, "Effect Value: " + listBox3.SelectedItem.ToString());
                UndoimgList.Insert(0, pcr.Image);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
		private void vButton17_MouseClick(object sender, MouseEventArgs e)
		{
			fes = new Form_EffectSave();
			fes.vButton1.MouseClick += new MouseEventHandler(effectButton1_MouseClick);
			fes.Button_SaveEffect.MouseClick += new MouseEventHandler(Button_SaveEffect_MouseClick);
			fes.ShowDialog(this);
		}

		private void Button_SaveEffect_MouseClick(object sender, MouseEventArgs e)
		{
			if(fes.textBox1.Text != "")
			{
			// The preset name typed by the user becomes the file name as given. An existing preset
			// with the same name is overwritten, and characters that are invalid in paths cause an
			// exception.
			string fileName = Application.StartupPath + "\\Effect\\" + fes.textBox1.Text + ".pelb";
            XmlTextWriter writer = new XmlTextWriter(fileName, null);
            writer.WriteStartDocument();
            writer.WriteStartElement("EffectSave");
            // Each value element is nested inside an "effect" element in the urn:record namespace.
            // effectLib finds the values by local name with "//", so this wrapper does not affect
            // loading.
            writer.WriteStartElement("effect", "RECORD", "urn:record");
            writer.WriteStartElement(Bar_Temp.Name);
            // Slider values are stored exactly as the slider holds them, not in History's units.
            // For example, exposure is stored scaled by 25 and black is stored with its +100
            // offset.
            writer.WriteValue(Bar_Temp.Value);
            writer.WriteEndElement();
            writer.WriteStartElement(Bar_Tint.Name);
            writer.WriteValue(Bar_Tint.Value);
            writer.WriteEndElement();
            writer.WriteStartElement(Bar_Exposure.Name);
            writer.WriteValue(Bar_Exposure.Value);
            writer.WriteEndElement();
            writer.WriteStartElement(Bar_Recovery.Name);
            writer.WriteValue(Bar_Recovery.Value);
            writer.WriteEndElement();
            writer.WriteStartElement(Bar_FillLight.Name);
            writer.WriteValue(Bar_FillLight.Value);
            writer.WriteEndElement();
            writer.WriteStartElement(Bar_Black.Name);
            writer.WriteValue(Bar_Black.Value);
            writer.WriteEndElement();
            writer.WriteStartElement(Bar_Brightness.Name);
            writer.WriteValue(Bar_Brightness.Value);
            writer.WriteEndElement();
            writer.WriteStartElement(Bar_Contrast.Name);
            writer.WriteValue(Bar_Contrast.Value);
            writer.WriteEndElement();
            writer.WriteStartElement(Bar_Clarity.Name);
            writer.WriteValue(Bar_Clarity.Value);
            writer.WriteEndElement();
            writer.WriteStartElement(Bar_Vibrance.Name);
            writer.WriteValue(Bar_Vibrance.Value);
            writer.WriteEndElement();
            writer.WriteStartElement(Bar_Saturation.Name);
            writer.WriteValue(Bar_Saturation.Value);
            writer.WriteEndElement();
            writer.WriteStartElement(Bar_Highlight.Name);
            writer.WriteValue(Bar_Highlight.Value);
            writer.WriteEndElement();
            writer.WriteStartElement(Bar_Light.Name);
            writer.WriteValue(Bar_Light.Value);
            writer.WriteEndElement();
            writer.WriteStartElement(Bar_Darks.Name);
            writer.WriteValue(Bar_Darks.Value);
            writer.WriteEndElement();
            writer.WriteStartElement(Bar_Shadows.Name);
            writer.WriteValue(Bar_Shadows.Value);
            writer.WriteEndElement();
            writer.WriteStartElement(Bar_Hue.Name);
            writer.WriteValue(Bar_Hue.Value);
            writer.WriteEndElement();
            writer.WriteStartElement(Bar_Sat.Name);
            writer.WriteValue(Bar_Sat.Value);
            writer.WriteEndElement();
            writer.WriteStartElement(Bar_Lim.Name);
            writer.WriteValue(Bar_Lim.Value);
            writer.WriteEndElement();
            writer.WriteStartElement(check_Sharpness.Name);
            writer.WriteValue(check_Sharpness.Checked);
            writer.WriteEndElement();
            writer.WriteStartElement(check_Smooth.Name);
            writer.WriteValue(check_Smooth.Checked);
            writer.WriteEndElement();
            writer.WriteStartElement(check_Blur.Name);
            writer.WriteValue(check_Blur.Checked);
            writer.WriteEndElement();
            writer.WriteStartElement(check_MeanR.Name);
            writer.WriteValue(check_MeanR.Checked);
            writer.WriteEndElement();
            writer.WriteStartElement(check_EmbossL.Name);
            writer.WriteValue(check_EmbossL.Checked);
            writer.WriteEndElement();
            writer.WriteStartElement(check_EdgeDQ.Name);
            writer.WriteValue(check_EdgeDQ.Checked);
            writer.WriteEndElement();
            writer.WriteStartElement(RGB.Name);
            writer.WriteValue(RGB.Checked);
            writer.WriteEndElement();
            writer.WriteStartElement(Grayscale.Name);
            writer.WriteValue(Grayscale.Checked);
            writer.WriteEndElement();
            writer.WriteEndDocument();
            // The file has to be closed before it is opened again for reading.
            writer.Close();
            XmlDocument doc = new XmlDocument();
			XmlTextReader Re = new XmlTextReader(fileName);
			Re.XmlResolver = null;
            Re.Read();               
			doc.Load(Re);
			Re.Close();
            doc.Save(Console.Out);
			// The new name is added even when a preset of that name is already listed, so the same
			// name can appear twice.
			listBox3.Items.Add(fes.textBox1.Text);
			fes.Close();
			}
			else
			{
				MessageBox.Show("Please Enter Effect Name","Solronex -Lite-",
				            MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
		}

		private void effectButton1_MouseClick(object sender, MouseEventArgs e)
		{
			fes.Close();
		}
	}
}
