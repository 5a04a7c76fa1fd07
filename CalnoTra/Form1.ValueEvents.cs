/*
 * Handles the moment an adjustment is committed: Return released in a value box, or a mouse button
 * released on a slider or check box. Every handler runs the same steps. If selectList is set, it
 * first drops the newest `select` entries from listBox2 and UndoimgList together. It then runs
 * EvulationEffect while holding a lock on the form. If that control's effect flag is then true, it
 * stores the control's value in its H field, pushes a text line and pcr.Image at index 0 of the
 * two lists, and clears the flag. The text-box handlers also parse the typed integer into the
 * matching slider first, and reset both controls to 0 if any step throws.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Imaging;

namespace CalnoTra
{
    public partial class Form1 : Form
    {
        #region Events

        /// <summary>
        /// Commits a typed hue only when the released key is Return; any other key, such as a digit
        /// being typed, leaves the image and the history untouched. A successful commit ends with a
        /// "Hue Value" line and the current pcr.Image pushed as the newest history entry.
        /// </summary>
        private void Text_Hue_KeyUp(object sender, KeyEventArgs e)
        {
            // One try covers trimming, parsing, evaluation and recording, so a failure at any step
            // falls into the catch. Steps already done before the throw, such as entries removed
            // from the lists, stay done.
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (selectList)
                    {
                        // The loop walks indices from select - 1 down to 0, so earlier removals
                        // never shift an index still to be removed. With select = 3 it removes
                        // index 2, then 1, then 0, which are the three newest entries. With select
                        // = 0 the loop body never runs.
                        for (int i = select - 1; i >= 0; i--)
                        {
                            // Both lists lose the same index in the same pass, which keeps each
                            // text line paired with the image stored beside it.
                            this.listBox2.Items.RemoveAt(i);
                            UndoimgList.RemoveAt(i);
                        }
                        // The flag is cleared so the trim happens only once; later commits push
                        // onto the shortened lists.
                        selectList = false;
                    }
                    // Convert.ToInt32 throws on text that is not a whole number, an empty box
                    // included. TrackBar.Value throws when the number falls outside the slider's
                    // Minimum..Maximum. Either case lands in the catch.
                    Bar_Hue.Value = Convert.ToInt32(Text_Hue.Text);
                    // The lock is taken on the form instance, so EvulationEffect cannot overlap
                    // with any other code that locks this same form object.
                    lock (this)
                    {
                        EvulationEffect();
                    }
                    // The flag is read only after EvulationEffect has run, so history is recorded
                    // only when the flag is true at that point. Clearing it afterwards stops the
                    // next commit from recording again unless the flag is set again in the
                    // meantime.
                    if (effectHue)
                    {
                        // Hhue is assigned before the text is built, so the line shows the value
                        // just committed; typing 45 produces "Hue Value: 45".
                        Hhue = Bar_Hue.Value;
                        listBox2.Items.Insert(0, "Hue Value: " + Hhue.ToString());
                        effectHue = false;
                        // The image goes in right after the text, at the same index 0, so both
                        // lists stay newest-first and the same length.
                        UndoimgList.Insert(0, pcr.Image);
                    }
                }
            }
            catch
            {
                // The fallback writes "0" into the box and parses it back into the slider, so the
                // box and the slider agree again after bad input.
                Text_Hue.Text = "0";
                Bar_Hue.Value = Convert.ToInt32(Text_Hue.Text);
            }
        }

        /// <summary>
        /// Commits a typed value for Bar_Sat on Return, using the same trim, evaluate and record
        /// sequence as the hue box. A recorded entry stores the slider value in Hsaturationh and is
        /// labelled "SaturationH Value".
        /// </summary>
        private void Text_Sat_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (selectList)
                    {
                        // As in the other handlers, removal runs from the highest index down so
                        // the positions still to be removed are not shifted.
                        for (int i = select - 1; i >= 0; i--)
                        {
                            this.listBox2.Items.RemoveAt(i);
                            UndoimgList.RemoveAt(i);
                        }
                        selectList = false;
                    }
                    // A typed "-20" reaches Bar_Sat only if the slider's range contains -20;
                    // otherwise the setter throws and the catch resets the box.
                    Bar_Sat.Value = Convert.ToInt32(Text_Sat.Text);
                    lock (this)
                    {
                        EvulationEffect();
                    }
                    // Hsaturationh is written by this handler and by Bar_Sat_MouseUp, so it holds
                    // whichever commit recorded last.
                    if (effectSaturationH)
                    {
                        Hsaturationh = Bar_Sat.Value;
                        listBox2.Items.Insert(0, "SaturationH Value: " + Hsaturationh.ToString());
                        effectSaturationH = false;
                        UndoimgList.Insert(0, pcr.Image);
                    }
                }
            }
            catch
            {
                // Resetting to "0" and reparsing leaves the box and the slider showing the same
                // value after a failed entry.
                Text_Sat.Text = "0";
                Bar_Sat.Value = Convert.ToInt32(Text_Sat.Text);
            }
        }

        /// <summary>
        /// Commits a typed value for Bar_Lim on Return. A recorded entry stores it in Hlimunance
        /// under the label "Limunance Value".
        /// </summary>
        private void Text_Lim_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (selectList)
                    {
                        for (int i = select - 1; i >= 0; i--)
                        {
                            this.listBox2.Items.RemoveAt(i);
                            UndoimgList.RemoveAt(i);
                        }
                        selectList = false;
                    }
                    // Any exception here, or later inside the try, skips the recording block
                    // entirely and runs the reset in the catch.
                    Bar_Lim.Value = Convert.ToInt32(Text_Lim.Text);
                    lock (this)
                    {
                        EvulationEffect();
                    }
                    if (effectLimunance)
                    {
                        Hlimunance = Bar_Lim.Value;
                        // The label text is built from Hlimunance after the assignment above it,
                        // so the line shows the slider value that EvulationEffect has just run
                        // with.
                        listBox2.Items.Insert(0, "Limunance Value: " + Hlimunance.ToString());
                        effectLimunance = false;
                        UndoimgList.Insert(0, pcr.Image);
                    }
                }
            }
            catch
            {
                // The fallback reset follows the same pattern as the other value boxes: text
                // first, then the slider parsed from that text.
                Text_Lim.Text = "0";
                Bar_Lim.Value = Convert.ToInt32(Text_Lim.Text);
            }
        }

        /// <summary>
        /// Commits a typed contrast value on Return. Hcontrast is shared with Bar_Contrast_MouseUp,
        /// so a typed commit and a slider release write the same field and push lines with the same
        /// label.
        /// </summary>
        private void Text_Contrast_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (selectList)
                    {
                        for (int i = select - 1; i >= 0; i--)
                        {
                            this.listBox2.Items.RemoveAt(i);
                            UndoimgList.RemoveAt(i);
                        }
                        selectList = false;
                    }
                    // Writing the slider here puts the typed value in Bar_Contrast before
                    // EvulationEffect runs under the lock below.
                    Bar_Contrast.Value = Convert.ToInt32(Text_Contrast.Text);
                    lock (this)
                    {
                        EvulationEffect();
                    }
                    // With effectContrast false after evaluation, the slider and box keep the new
                    // value but no history entry is added.
                    if (effectContrast)
                    {
                        Hcontrast = Bar_Contrast.Value;
                        listBox2.Items.Insert(0, "Contrast Value: " + Hcontrast.ToString());
                        effectContrast = false;
                        UndoimgList.Insert(0, pcr.Image);
                    }
                }
            }
            catch
            {
                // If the failure happened after the trim, the removed entries are not restored;
                // only the two controls are reset.
                Text_Contrast.Text = "0";
                Bar_Contrast.Value = Convert.ToInt32(Text_Contrast.Text);
            }
        }

        /// <summary>
        /// Commits a typed clarity value on Return and, when effectClarity is set afterwards,
        /// records it in Hclarity. This is the same field Bar_Clarity_MouseUp writes.
        /// </summary>
        private void Text_Clarity_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (selectList)
                    {
                        // This trim runs before the new value is applied, so the entry recorded
                        // below lands at index 0 of the shortened lists.
                        for (int i = select - 1; i >= 0; i--)
                        {
                            this.listBox2.Items.RemoveAt(i);
                            UndoimgList.RemoveAt(i);
                        }
                        selectList = false;
                    }
                    // Parsing and range checking happen here, before any evaluation, so invalid
                    // input never reaches EvulationEffect through this path.
                    Bar_Clarity.Value = Convert.ToInt32(Text_Clarity.Text);
                    lock (this)
                    {
                        EvulationEffect();
                    }
                    if (effectClarity)
                    {
                        Hclarity = Bar_Clarity.Value;
                        listBox2.Items.Insert(0, "Clarity Value: " + Hclarity.ToString());
                        effectClarity = false;
                        UndoimgList.Insert(0, pcr.Image);
                    }
                }
            }
            catch
            {
                // The box and the slider are reset together on any exception in the try.
                Text_Clarity.Text = "0";
                Bar_Clarity.Value = Convert.ToInt32(Text_Clarity.Text);
            }
        }

        /// <summary>
        /// Commits a typed vibrance value on Return and records it in Hvibrance, shared with
        /// Bar_Vibrance_MouseUp, under the label "Vibrance Value".
        /// </summary>
        private void Text_Vibrance_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (selectList)
                    {
                        for (int i = select - 1; i >= 0; i--)
                        {
                            this.listBox2.Items.RemoveAt(i);
                            UndoimgList.RemoveAt(i);
                        }
                        selectList = false;
                    }
                    // An out-of-range number throws from the TrackBar setter before the lock is
                    // taken, so no evaluation happens for it.
                    Bar_Vibrance.Value = Convert.ToInt32(Text_Vibrance.Text);
                     lock (this)
                    {
                        EvulationEffect();
                    }
                    if (effectVibrance)
                    {
                        // The recorded number is read back from the slider, not from the text box,
                        // so it is the value the control accepted.
                        Hvibrance = Bar_Vibrance.Value;
                        listBox2.Items.Insert(0, "Vibrance Value: " + Hvibrance.ToString());
                        effectVibrance = false;
                        UndoimgList.Insert(0, pcr.Image);
                    }
                }
            }
            catch
            {
                // The box is set to "0" and the slider follows it through the same conversion.
                Text_Vibrance.Text = "0";
                Bar_Vibrance.Value = Convert.ToInt32(Text_Vibrance.Text);
            }
        }

        /// <summary>
        /// Commits a typed saturation value on Return; Hsaturation is also written by
        /// Bar_Saturation_MouseUp. This handler drives Bar_Saturation and effectSaturation, which
        /// are separate from Bar_Sat and effectSaturationH.
        /// </summary>
        private void Text_Saturation_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (selectList)
                    {
                        for (int i = select - 1; i >= 0; i--)
                        {
                            this.listBox2.Items.RemoveAt(i);
                            UndoimgList.RemoveAt(i);
                        }
                        selectList = false;
                    }
                    // Convert.ToInt32 accepts a leading sign and surrounding spaces, so "  15"
                    // parses as 15, while "15.5" throws a FormatException and goes to the catch.
                    Bar_Saturation.Value = Convert.ToInt32(Text_Saturation.Text);
                     lock (this)
                    {
                        EvulationEffect();
                    }
                    if (effectSaturation)
                    {
                        Hsaturation = Bar_Saturation.Value;
                        // The text line and the image pushed on the next lines together form one
                        // history entry at index 0.
                        listBox2.Items.Insert(0, "Saturation Value: " + Hsaturation.ToString());
                        effectSaturation = false;
                        UndoimgList.Insert(0, pcr.Image);
                    }
                }
            }
            catch
            {
                // The reset mirrors the other value boxes so that the box and Bar_Saturation end
                // in agreement.
                Text_Saturation.Text = "0";
                Bar_Saturation.Value = Convert.ToInt32(Text_Saturation.Text);
            }
        }

        /// <summary>
        /// Commits a typed highlight value on Return and records it in Hhighlight, shared with
        /// Bar_Highlight_MouseUp.
        /// </summary>
        private void Text_Highlight_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (selectList)
                    {
                        // Trimming first means a commit made while earlier entries are selected
                        // replaces them rather than stacking on top of them.
                        for (int i = select - 1; i >= 0; i--)
                        {
                            this.listBox2.Items.RemoveAt(i);
                            UndoimgList.RemoveAt(i);
                        }
                        selectList = false;
                    }
                    Bar_Highlight.Value = Convert.ToInt32(Text_Highlight.Text);
                     lock (this)
                    {
                        EvulationEffect();
                    }
                    if (effectHighlight)
                    {
                        Hhighlight = Bar_Highlight.Value;
                        // The entry reads "Highlight Value: " followed by the slider value, for
                        // example "Highlight Value: -30".
                        listBox2.Items.Insert(0, "Highlight Value: " + Hhighlight.ToString());
                        effectHighlight = false;
                        UndoimgList.Insert(0, pcr.Image);
                    }
                }
            }
            catch
            {
                // This fallback runs for a failure at any step inside the try, not only for a bad
                // number.
                Text_Highlight.Text = "0";
                Bar_Highlight.Value = Convert.ToInt32(Text_Highlight.Text);
            }
        }

        /// <summary>
        /// Commits a typed light value on Return and records it in Hlight, the field
        /// Bar_Light_MouseUp also writes.
        /// </summary>
        private void Text_Light_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (selectList)
                    {
                        for (int i = select - 1; i >= 0; i--)
                        {
                            this.listBox2.Items.RemoveAt(i);
                            UndoimgList.RemoveAt(i);
                        }
                        selectList = false;
                    }
                    // The slider is updated before evaluation, so EvulationEffect runs with the
                    // new position.
                    Bar_Light.Value = Convert.ToInt32(Text_Light.Text);
                     lock (this)
                    {
                        EvulationEffect();
                    }
                    if (effectLight)
                    {
                        Hlight = Bar_Light.Value;
                        // The label and pcr.Image are pushed in that order, matching every other
                        // handler so that the two lists stay aligned.
                        listBox2.Items.Insert(0, "Light Value: " + Hlight.ToString());
                        effectLight = false;
                        UndoimgList.Insert(0, pcr.Image);
                    }
                }
            }
            catch
            {
                // The box and the slider are reset together on failure.
                Text_Light.Text = "0";
                Bar_Light.Value = Convert.ToInt32(Text_Light.Text);
            }
        }

        /// <summary>
        /// Commits a typed value for Bar_Darks on Return. A recorded entry is stored in Hdark under
        /// the label "Dark Value", using the flag effectDark.
        /// </summary>
        private void Text_Darks_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (selectList)
                    {
                        for (int i = select - 1; i >= 0; i--)
                        {
                            this.listBox2.Items.RemoveAt(i);
                            UndoimgList.RemoveAt(i);
                        }
                        selectList = false;
                    }
                    // A non-numeric entry throws here, before the lock, so no evaluation or
                    // recording takes place for it.
                    Bar_Darks.Value = Convert.ToInt32(Text_Darks.Text);
                     lock (this)
                    {
                        EvulationEffect();
                    }
                    if (effectDark)
                    {
                        Hdark = Bar_Darks.Value;
                        // Hdark is shared with Bar_Darks_MouseUp, so the most recent recorded
                        // commit from either control wins.
                        listBox2.Items.Insert(0, "Dark Value: " + Hdark.ToString());
                        effectDark = false;
                        UndoimgList.Insert(0, pcr.Image);
                    }
                }
            }
            catch
            {
                // The fallback puts "0" back into both Text_Darks and Bar_Darks.
                Text_Darks.Text = "0";
                Bar_Darks.Value = Convert.ToInt32(Text_Darks.Text);
            }
        }

        /// <summary>
        /// Commits a typed value for Bar_Shadows on Return. A recorded entry is stored in Hshadow
        /// under the label "Shadow Value", using the flag effectShadow.
        /// </summary>
        private void Text_Shadows_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (selectList)
                    {
                        for (int i = select - 1; i >= 0; i--)
                        {
                            this.listBox2.Items.RemoveAt(i);
                            UndoimgList.RemoveAt(i);
                        }
                        selectList = false;
                    }
                    // The typed integer becomes the slider position only if it lies within the
                    // slider's range; otherwise the catch takes over.
                    Bar_Shadows.Value = Convert.ToInt32(Text_Shadows.Text);
                     lock (this)
                    {
                        EvulationEffect();
                    }
                    if (effectShadow)
                    {
                        Hshadow = Bar_Shadows.Value;
                        listBox2.Items.Insert(0, "Shadow Value: " + Hshadow.ToString());
                        effectShadow = false;
                        // pcr.Image is read after EvulationEffect, so the entry stores whatever
                        // image the picture box holds once the effect has run.
                        UndoimgList.Insert(0, pcr.Image);
                    }
                }
            }
            catch
            {
                // The reset keeps Text_Shadows and Bar_Shadows in step after a failed entry.
                Text_Shadows.Text = "0";
                Bar_Shadows.Value = Convert.ToInt32(Text_Shadows.Text);
            }
        }

        #endregion Events

        #region MouseEvents For Filter

        /// <summary>
        /// Runs when the mouse button is released over Bar_Temp. It has no parsing step and no try,
        /// because the slider's own value is used directly. A recorded entry stores the value in
        /// Htemp under the label "Temp Value".
        /// </summary>
        private void Bar_Temp_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                // Releasing the slider while history entries are selected discards the newest
                // `select` entries of both lists before the new one is added.
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }

            // EvulationEffect runs once for each mouse release, under the same form-wide lock the
            // other handlers use.
            lock (this)
            {
                EvulationEffect();
            }
            if (effectTemp)
            {
                // Htemp takes the slider value as is, with no scaling; a slider at 12 is recorded
                // as "Temp Value: 12".
                Htemp = Bar_Temp.Value;
                listBox2.Items.Insert(0, "Temp Value: " + Htemp.ToString());
                effectTemp = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Runs on mouse release over Bar_Tint and records the raw slider value in Htint when
        /// effectTint is true after evaluation.
        /// </summary>
        private void Bar_Tint_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            // Taking the lock on this form means evaluation here cannot overlap with other code
            // holding the same lock.
            lock (this)
            {
                EvulationEffect();
            }
            if (effectTint)
            {
                Htint = Bar_Tint.Value;
                listBox2.Items.Insert(0, "Tint Value: " + Htint.ToString());
                effectTint = false;
                // Pushing the image at index 0 keeps it paired with the "Tint Value" line inserted
                // just before it.
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Runs on mouse release over Bar_Exposure. It records a scaled value rather than the raw
        /// slider position.
        /// </summary>
        private void Bar_Exposure_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectExpo)
            {
                // The slider integer is converted to double before dividing by 25, so the result
                // keeps its fraction: 50 becomes 2, 10 becomes 0.4, and -25 becomes -1.
                Hexpo = Convert.ToDouble(Bar_Exposure.Value) / 25;
                // Hexpo.ToString() uses the current culture's number format, so the decimal
                // separator in the history line follows that culture.
                listBox2.Items.Insert(0, "Exposure Value: " + Hexpo.ToString());
                effectExpo = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Runs on mouse release over Bar_Recovery and records the raw slider value in Hrecovery
        /// when effectReco is set.
        /// </summary>
        private void Bar_Recovery_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectReco)
            {
                // The recorded value is read after EvulationEffect, so it matches the slider
                // position current when the mouse was released.
                Hrecovery = Bar_Recovery.Value;
                listBox2.Items.Insert(0, "Recovery Value: " + Hrecovery.ToString());
                effectReco = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Runs on mouse release over Bar_FillLight. The value it stores is doubled.
        /// </summary>
        private void Bar_FillLight_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectFillLigth)
            {
                // The slider value is multiplied by 2 before it is stored and shown; a slider at
                // 30 records "FillLight Value: 60".
                Hfilllight = Bar_FillLight.Value * 2;
                listBox2.Items.Insert(0, "FillLight Value: " + Hfilllight.ToString());
                effectFillLigth = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Runs on mouse release over Bar_Black and stores an offset value.
        /// </summary>
        private void Bar_Black_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectBlack)
            {
                // The slider value is shifted down by 100, so 100 records 0, 40 records -60, and
                // 150 records 50.
                Hblack = Bar_Black.Value - 100;
                listBox2.Items.Insert(0, "Black Value: " + Hblack.ToString());
                effectBlack = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Runs on mouse release over Bar_Brightness and records the raw slider value in
        /// HBrightness when effectBrightness is set.
        /// </summary>
        private void Bar_Brightness_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectBrightness)
            {
                // There is no value box handler for brightness in this file, so this handler is
                // the only place here that writes HBrightness.
                HBrightness = Bar_Brightness.Value;
                listBox2.Items.Insert(0, "Brightness Value: " + HBrightness.ToString());
                effectBrightness = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Mouse-release counterpart of Text_Contrast_KeyUp. It writes the same Hcontrast field and
        /// pushes the same "Contrast Value" label.
        /// </summary>
        private void Bar_Contrast_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            // This path has no catch, so an exception from the trim or from EvulationEffect leaves
            // this handler unhandled.
            lock (this)
            {
                EvulationEffect();
            }
            if (effectContrast)
            {
                Hcontrast = Bar_Contrast.Value;
                listBox2.Items.Insert(0, "Contrast Value: " + Hcontrast.ToString());
                effectContrast = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Mouse-release counterpart of Text_Clarity_KeyUp, recording into the shared Hclarity
        /// field.
        /// </summary>
        private void Bar_Clarity_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            // effectClarity gates recording in both clarity handlers, and each handler clears it
            // after recording.
            if (effectClarity)
            {
                Hclarity = Bar_Clarity.Value;
                listBox2.Items.Insert(0, "Clarity Value: " + Hclarity.ToString());
                effectClarity = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Mouse-release counterpart of Text_Vibrance_KeyUp, recording into Hvibrance.
        /// </summary>
        private void Bar_Vibrance_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectVibrance)
            {
                // The value comes straight from the slider, so no range check or parsing is needed
                // on this path.
                Hvibrance = Bar_Vibrance.Value;
                listBox2.Items.Insert(0, "Vibrance Value: " + Hvibrance.ToString());
                effectVibrance = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Mouse-release counterpart of Text_Saturation_KeyUp, recording into Hsaturation; it is
        /// separate from the Bar_Sat / Hsaturationh pair.
        /// </summary>
        private void Bar_Saturation_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectSaturation)
            {
                // Because the text handler and this handler share Hsaturation, the field holds the
                // value from whichever of them recorded last.
                Hsaturation = Bar_Saturation.Value;
                listBox2.Items.Insert(0, "Saturation Value: " + Hsaturation.ToString());
                effectSaturation = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Mouse-release counterpart of Text_Highlight_KeyUp, recording into Hhighlight.
        /// </summary>
        private void Bar_Highlight_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectHighlight)
            {
                Hhighlight = Bar_Highlight.Value;
                listBox2.Items.Insert(0, "Highlight Value: " + Hhighlight.ToString());
                effectHighlight = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Mouse-release counterpart of Text_Light_KeyUp, recording into Hlight.
        /// </summary>
        private void Bar_Light_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectLight)
            {
                Hlight = Bar_Light.Value;
                listBox2.Items.Insert(0, "Light Value: " + Hlight.ToString());
                effectLight = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Mouse-release counterpart of Text_Darks_KeyUp, recording into Hdark under the label
        /// "Dark Value".
        /// </summary>
        private void Bar_Darks_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectDark)
            {
                Hdark = Bar_Darks.Value;
                listBox2.Items.Insert(0, "Dark Value: " + Hdark.ToString());
                effectDark = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Mouse-release counterpart of Text_Shadows_KeyUp, recording into Hshadow under the label
        /// "Shadow Value".
        /// </summary>
        private void Bar_Shadows_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectShadow)
            {
                Hshadow = Bar_Shadows.Value;
                listBox2.Items.Insert(0, "Shadow Value: " + Hshadow.ToString());
                effectShadow = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        #endregion MouseEvents For Filter

        #region MouseEvents For Color Correction

        /// <summary>
        /// Runs on mouse release over the RGB check box and records its Checked state rather than a
        /// number.
        /// </summary>
        private void RGB_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectRGB)
            {
                // A bool's ToString gives "True" or "False", so the history line reads "RGB Value:
                // True" or "RGB Value: False".
                Hrgb = RGB.Checked;
                listBox2.Items.Insert(0, "RGB Value: " + Hrgb.ToString());
                effectRGB = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Runs on mouse release over the Grayscale check box and records its Checked state in
        /// Hgrayscale when effectGrayscale is set.
        /// </summary>
        private void Grayscale_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectGrayscale)
            {
                // Checked is read after EvulationEffect has run, so the recorded state is the one
                // the check box holds at that moment.
                Hgrayscale = Grayscale.Checked;
                listBox2.Items.Insert(0, "Grayscale Value: " + Hgrayscale.ToString());
                effectGrayscale = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Mouse-release counterpart of Text_Hue_KeyUp, writing the same Hhue field and pushing the
        /// same "Hue Value" label.
        /// </summary>
        private void Bar_Hue_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectHue)
            {
                Hhue = Bar_Hue.Value;
                listBox2.Items.Insert(0, "Hue Value: " + Hhue.ToString());
                effectHue = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Mouse-release counterpart of Text_Sat_KeyUp, writing Hsaturationh under the label
        /// "SaturationH Value".
        /// </summary>
        private void Bar_Sat_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectSaturationH)
            {
                Hsaturationh = Bar_Sat.Value;
                listBox2.Items.Insert(0, "SaturationH Value: " + Hsaturationh.ToString());
                effectSaturationH = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Mouse-release counterpart of Text_Lim_KeyUp, writing Hlimunance under the label
        /// "Limunance Value".
        /// </summary>
        private void Bar_Lim_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectLimunance)
            {
                Hlimunance = Bar_Lim.Value;
                listBox2.Items.Insert(0, "Limunance Value: " + Hlimunance.ToString());
                effectLimunance = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        #endregion MouseEvents For Color Correction

        #region MouseEvents For Sharpness and Effect

        /// <summary>
        /// Runs on mouse release over check_Sharpness and records its Checked state in Hsharpness
        /// when effectSharpness is true after evaluation.
        /// </summary>
        private void check_Sharpness_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectSharpness)
            {
                // The entry reads "Sharpness Value: True" or "Sharpness Value: False".
                Hsharpness = check_Sharpness.Checked;
                listBox2.Items.Insert(0, "Sharpness Value: " + Hsharpness.ToString());
                effectSharpness = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Runs on mouse release over check_Smooth and records its Checked state in Hsmooth when
        /// effectSmooth is set.
        /// </summary>
        private void check_Smooth_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectSmooth)
            {
                Hsmooth = check_Smooth.Checked;
                listBox2.Items.Insert(0, "Smooth Value: " + Hsmooth.ToString());
                effectSmooth = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Runs on mouse release over check_Blur and records its Checked state in Hblur when
        /// effectBlur is set.
        /// </summary>
        private void check_Blur_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectBlur)
            {
                Hblur = check_Blur.Checked;
                listBox2.Items.Insert(0, "Blur Value: " + Hblur.ToString());
                effectBlur = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Runs on mouse release over check_MeanR and records its Checked state in Hmeanremoval
        /// under the label "MeanRemoval Value".
        /// </summary>
        private void check_MeanR_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectMeanremoval)
            {
                Hmeanremoval = check_MeanR.Checked;
                listBox2.Items.Insert(0, "MeanRemoval Value: " + Hmeanremoval.ToString());
                effectMeanremoval = false;
                // The image is pushed after the text entry, keeping the newest image and the newest
                // text both at index 0.
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Runs on mouse release over check_EmbossL and records its Checked state in
        /// Hembosslapcian, gated by effectEmbossLap.
        /// </summary>
        private void check_EmbossL_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectEmbossLap)
            {
                Hembosslapcian = check_EmbossL.Checked;
                listBox2.Items.Insert(0, "EmbossLaplacian Value: " + Hembosslapcian.ToString());
                effectEmbossLap = false;
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        /// <summary>
        /// Runs on mouse release over check_EdgeDQ and records its Checked state in Hedgedetect,
        /// gated by effectEdgedetect, under the label "EdgeDetectQuick Value".
        /// </summary>
        private void check_EdgeDQ_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectList)
            {
                for (int i = select - 1; i >= 0; i--)
                {
                    this.listBox2.Items.RemoveAt(i);
                    UndoimgList.RemoveAt(i);
                }
                selectList = false;
            }
            lock (this)
            {
                EvulationEffect();
            }
            if (effectEdgedetect)
            {
                Hedgedetect = check_EdgeDQ.Checked;
                listBox2.Items.Insert(0, "EdgeDetectQuick Value: " + Hedgedetect.ToString());
                effectEdgedetect = false;
                // This is the last push in the file and follows the same rule as every handler:
                // text first, then image, both at index 0.
                UndoimgList.Insert(0, pcr.Image);
            }
        }

        #endregion MouseEvents For Sharpness and Effect
    }
}
