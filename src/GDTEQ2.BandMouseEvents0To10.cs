using System.Windows.Forms;
using Dundas.Gauges.WinControl;
using Un4seen.Bass;


namespace GARMEVEX
{
    public partial class GDTEQ2 : Form
    {
        /// <summary>
        /// Makes the bottom (Left) channel match the top (Right) channel band by band, for bands 0
        /// to 30. Each band copies two things: the gauge pointer that is drawn and the _eqL entry.
        /// Both must be copied, or the display and the stored levels drift apart. The _eqL index
        /// always equals the band number in the gauge name, so _eqL[n] belongs to dgEqLn / "Leftn".
        /// </summary>
        private void RightIntoLeft()
        {
            // Right to Left, Top->Bottom
            dgEqL0.LinearGauges["Left0"].Pointers["Left0"].Value = dgEqR0.LinearGauges["Right0"].Pointers["Right0"].Value;
            // The _eqL entry is copied straight from _eqR rather than read back from the pointer
            // just set, so the stored value is the top channel's stored level even if it differs
            // from what its pointer shows.
            _eqL[0] = _eqR[0];
            dgEqL1.LinearGauges["Left1"].Pointers["Left1"].Value = dgEqR1.LinearGauges["Right1"].Pointers["Right1"].Value;
            _eqL[1] = _eqR[1];
            dgEqL2.LinearGauges["Left2"].Pointers["Left2"].Value = dgEqR2.LinearGauges["Right2"].Pointers["Right2"].Value;
            _eqL[2] = _eqR[2];
            dgEqL3.LinearGauges["Left3"].Pointers["Left3"].Value = dgEqR3.LinearGauges["Right3"].Pointers["Right3"].Value;
            _eqL[3] = _eqR[3];
            dgEqL4.LinearGauges["Left4"].Pointers["Left4"].Value = dgEqR4.LinearGauges["Right4"].Pointers["Right4"].Value;
            _eqL[4] = _eqR[4];
            dgEqL5.LinearGauges["Left5"].Pointers["Left5"].Value = dgEqR5.LinearGauges["Right5"].Pointers["Right5"].Value;
            _eqL[5] = _eqR[5];
            dgEqL6.LinearGauges["Left6"].Pointers["Left6"].Value = dgEqR6.LinearGauges["Right6"].Pointers["Right6"].Value;
            _eqL[6] = _eqR[6];
            dgEqL7.LinearGauges["Left7"].Pointers["Left7"].Value = dgEqR7.LinearGauges["Right7"].Pointers["Right7"].Value;
            _eqL[7] = _eqR[7];
            dgEqL8.LinearGauges["Left8"].Pointers["Left8"].Value = dgEqR8.LinearGauges["Right8"].Pointers["Right8"].Value;
            _eqL[8] = _eqR[8];
            dgEqL9.LinearGauges["Left9"].Pointers["Left9"].Value = dgEqR9.LinearGauges["Right9"].Pointers["Right9"].Value;
            _eqL[9] = _eqR[9];
            dgEqL10.LinearGauges["Left10"].Pointers["Left10"].Value = dgEqR10.LinearGauges["Right10"].Pointers["Right10"].Value;
            _eqL[10] = _eqR[10];
            dgEqL11.LinearGauges["Left11"].Pointers["Left11"].Value = dgEqR11.LinearGauges["Right11"].Pointers["Right11"].Value;
            _eqL[11] = _eqR[11];
            dgEqL12.LinearGauges["Left12"].Pointers["Left12"].Value = dgEqR12.LinearGauges["Right12"].Pointers["Right12"].Value;
            _eqL[12] = _eqR[12];
            dgEqL13.LinearGauges["Left13"].Pointers["Left13"].Value = dgEqR13.LinearGauges["Right13"].Pointers["Right13"].Value;
            _eqL[13] = _eqR[13];
            dgEqL14.LinearGauges["Left14"].Pointers["Left14"].Value = dgEqR14.LinearGauges["Right14"].Pointers["Right14"].Value;
            _eqL[14] = _eqR[14];
            dgEqL15.LinearGauges["Left15"].Pointers["Left15"].Value = dgEqR15.LinearGauges["Right15"].Pointers["Right15"].Value;
            _eqL[15] = _eqR[15];
            dgEqL16.LinearGauges["Left16"].Pointers["Left16"].Value = dgEqR16.LinearGauges["Right16"].Pointers["Right16"].Value;
            _eqL[16] = _eqR[16];
            dgEqL17.LinearGauges["Left17"].Pointers["Left17"].Value = dgEqR17.LinearGauges["Right17"].Pointers["Right17"].Value;
            _eqL[17] = _eqR[17];
            dgEqL18.LinearGauges["Left18"].Pointers["Left18"].Value = dgEqR18.LinearGauges["Right18"].Pointers["Right18"].Value;
            _eqL[18] = _eqR[18];
            dgEqL19.LinearGauges["Left19"].Pointers["Left19"].Value = dgEqR19.LinearGauges["Right19"].Pointers["Right19"].Value;
            _eqL[19] = _eqR[19];
            dgEqL20.LinearGauges["Left20"].Pointers["Left20"].Value = dgEqR20.LinearGauges["Right20"].Pointers["Right20"].Value;
            _eqL[20] = _eqR[20];
            dgEqL21.LinearGauges["Left21"].Pointers["Left21"].Value = dgEqR21.LinearGauges["Right21"].Pointers["Right21"].Value;
            _eqL[21] = _eqR[21];
            dgEqL22.LinearGauges["Left22"].Pointers["Left22"].Value = dgEqR22.LinearGauges["Right22"].Pointers["Right22"].Value;
            _eqL[22] = _eqR[22];
            dgEqL23.LinearGauges["Left23"].Pointers["Left23"].Value = dgEqR23.LinearGauges["Right23"].Pointers["Right23"].Value;
            _eqL[23] = _eqR[23];
            dgEqL24.LinearGauges["Left24"].Pointers["Left24"].Value = dgEqR24.LinearGauges["Right24"].Pointers["Right24"].Value;
            _eqL[24] = _eqR[24];
            dgEqL25.LinearGauges["Left25"].Pointers["Left25"].Value = dgEqR25.LinearGauges["Right25"].Pointers["Right25"].Value;
            _eqL[25] = _eqR[25];
            dgEqL26.LinearGauges["Left26"].Pointers["Left26"].Value = dgEqR26.LinearGauges["Right26"].Pointers["Right26"].Value;
            _eqL[26] = _eqR[26];
            dgEqL27.LinearGauges["Left27"].Pointers["Left27"].Value = dgEqR27.LinearGauges["Right27"].Pointers["Right27"].Value;
            _eqL[27] = _eqR[27];
            dgEqL28.LinearGauges["Left28"].Pointers["Left28"].Value = dgEqR28.LinearGauges["Right28"].Pointers["Right28"].Value;
            _eqL[28] = _eqR[28];
            dgEqL29.LinearGauges["Left29"].Pointers["Left29"].Value = dgEqR29.LinearGauges["Right29"].Pointers["Right29"].Value;
            _eqL[29] = _eqR[29];
            dgEqL30.LinearGauges["Left30"].Pointers["Left30"].Value = dgEqR30.LinearGauges["Right30"].Pointers["Right30"].Value;
            _eqL[30] = _eqR[30];
        }

        // Left (Bottom) EQ
        private void dgEqL0_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags.

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqL0.HitTest(e.X, e.Y);
            // The pointer write and the band index share one try block. If setting Value throws,
            // _updateBand keeps its previous band and the failure is silently ignored. The gauge
            // and the next MouseUp then act on the old band.
            try
            {
                // ScaleValue is the point under the cursor mapped onto the gauge scale, so a click
                // or drag jumps the pointer straight there. For example, a click two thirds of the
                // way along a scale from -15 to +15 gives 5.
                dgEqL0.LinearGauges["Left0"].Pointers["Left0"].Value = result.ScaleValue;
                // _updateBand is set only after the pointer write succeeds. It records which band
                // the coming MouseUp refers to.
                _updateBand = 0;
            }
            catch{}
            // With sync on, the top channel follows the bottom one while the mouse is down, so
            // both pointers move together during a drag.
            if (chkSyncEQ.Checked)
            {
                // This is its own try block, so the top pointer is still attempted even when the
                // bottom pointer write above failed.
                try
                {
                    // The same hit-test value is reused instead of reading the bottom pointer
                    // back. Both channels therefore get the raw scale value, not anything the
                    // bottom gauge may have adjusted.
                    dgEqR0.LinearGauges["Right0"].Pointers["Right0"].Value = result.ScaleValue;
                }
                catch{}
            }
        }

        // Right (Top) EQ
        private void dgEqR0_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqR0.HitTest(e.X, e.Y);
            // The top channel's handler has no sync step. Only the bottom channel drives the
            // other; dragging the top slider never moves the bottom one.
            try
            {
                // With no sync step, any top-to-bottom copy has to come from RightIntoLeft.
                dgEqR0.LinearGauges["Right0"].Pointers["Right0"].Value = result.ScaleValue;
                // The top and bottom handlers for a band write the same _updateBand value, so
                // MouseUp on either side refers to the same band index.
                _updateBand = 0;
            }
            catch{}
        }

        // Left (Bottom) EQ
        private void dgEqL0_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            if (chkSyncEQ.Checked)
            {
                // On release with sync on, the top pointer is set again from the bottom pointer's
                // final value. The last MouseDown value and the settled bottom pointer can differ,
                // and this makes the settled value win.
                try
                {
                    // This reads from the gauge pointer, not from _eqL, so the top gauge matches
                    // what the bottom gauge shows at release.
                    dgEqR0.LinearGauges["Right0"].Pointers["Right0"].Value = dgEqL0.LinearGauges["Left0"].Pointers["Left0"].Value;
                    // Refresh repaints the top gauge at once, before UpdateEQ runs, so the new
                    // position is on screen before the audio change is applied.
                    dgEqR0.Refresh();
                }
                catch{}
            }
            // UpdateEQ is called whether or not sync is on and whether or not the copy above
            // succeeded. Releasing the mouse always applies the change to the audio. The arguments
            // are the same fixed values on every slider, so the band to apply comes from
            // _updateBand, not from the call.
            UpdateEQ(sender, null, false, 0);
        }

        // Right (Top) EQ
        private void dgEqR0_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            UpdateEQ(sender, null, false, 0);
        }

        // Left (Bottom) EQ
        private void dgEqL1_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqL1.HitTest(e.X, e.Y);
            // Band 1 follows the same pattern as band 0. If the pointer write fails, _updateBand
            // stays at its previous value.
            try
            {
                dgEqL1.LinearGauges["Left1"].Pointers["Left1"].Value = result.ScaleValue;
                // Band 1's index in the per-band arrays and the value the next MouseUp relies on.
                _updateBand = 1;
            }
            catch{}
            // With sync on, the top band 1 gauge follows the bottom one while dragging.
            if (chkSyncEQ.Checked)
            {
                try
                {
                    dgEqR1.LinearGauges["Right1"].Pointers["Right1"].Value = result.ScaleValue;
                }
                catch{}
            }
        }
        
        // Right (Top) EQ
        private void dgEqR1_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqR1.HitTest(e.X, e.Y);
            try
            {
                // Band 1 on the top channel is not mirrored to the bottom one.
                dgEqR1.LinearGauges["Right1"].Pointers["Right1"].Value = result.ScaleValue;
                _updateBand = 1;
            }
            catch{}
        }

        // Left (Bottom) EQ
        private void dgEqL1_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            if (chkSyncEQ.Checked)
            {
                try
                {
                    // On release, the top band 1 takes the bottom pointer's final value.
                    dgEqR1.LinearGauges["Right1"].Pointers["Right1"].Value = dgEqL1.LinearGauges["Left1"].Pointers["Left1"].Value;
                    // Repaint before UpdateEQ so the screen matches what is applied.
                    dgEqR1.Refresh();
                }
                catch{}
            }
            // This always applies the change, whatever the sync setting.
            UpdateEQ(sender, null, false, 0);
        }

        // Right (Top) EQ
        private void dgEqR1_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            UpdateEQ(sender, null, false, 0);
        }

        // Left (Bottom) EQ
        private void dgEqL2_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqL2.HitTest(e.X, e.Y);
            try
            {
                // Band 2: the pointer jumps to the hit point on the scale.
                dgEqL2.LinearGauges["Left2"].Pointers["Left2"].Value = result.ScaleValue;
                // Recorded only if the pointer write above succeeded.
                _updateBand = 2;
            }
            catch{}
            if (chkSyncEQ.Checked)
            {
                try
                {
                    // The same hit-test value goes to both channels while sync is on.
                    dgEqR2.LinearGauges["Right2"].Pointers["Right2"].Value = result.ScaleValue;
                }
                catch{}
            }
        }
        
        // Right (Top) EQ
        private void dgEqR2_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqR2.HitTest(e.X, e.Y);
            try
            {
                // Top channel, band 2; no mirror to the bottom.
                dgEqR2.LinearGauges["Right2"].Pointers["Right2"].Value = result.ScaleValue;
                _updateBand = 2;
            }
            catch{}
        }

        // Left (Bottom) EQ
        private void dgEqL2_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            if (chkSyncEQ.Checked)
            {
                try
                {
                    // Final bottom value copied up on release.
                    dgEqR2.LinearGauges["Right2"].Pointers["Right2"].Value = dgEqL2.LinearGauges["Left2"].Pointers["Left2"].Value;
                    dgEqR2.Refresh();
                }
                catch{}
            }
            // Applies band 2, taken from _updateBand set on MouseDown.
            UpdateEQ(sender, null, false, 0);
        }

        // Right (Top) EQ
        private void dgEqR2_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            UpdateEQ(sender, null, false, 0);
        }

        // Left (Bottom) EQ
        private void dgEqL3_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqL3.HitTest(e.X, e.Y);
            try
            {
                dgEqL3.LinearGauges["Left3"].Pointers["Left3"].Value = result.ScaleValue;
                // Band 3 index for the following UpdateEQ.
                _updateBand = 3;
            }
            catch{}
            if (chkSyncEQ.Checked)
            {
                try
                {
                    // Mirrors the drag to the top channel only while sync is on.
                    dgEqR3.LinearGauges["Right3"].Pointers["Right3"].Value = result.ScaleValue;
                }
                catch{}
            }
        }
        
        // Right (Top) EQ
        private void dgEqR3_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqR3.HitTest(e.X, e.Y);
            try
            {
                dgEqR3.LinearGauges["Right3"].Pointers["Right3"].Value = result.ScaleValue;
                _updateBand = 3;
            }
            catch{}
        }

        // Left (Bottom) EQ
        private void dgEqL3_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            if (chkSyncEQ.Checked)
            {
                try
                {
                    // Release copies the settled bottom value to the top gauge.
                    dgEqR3.LinearGauges["Right3"].Pointers["Right3"].Value = dgEqL3.LinearGauges["Left3"].Pointers["Left3"].Value;
                    dgEqR3.Refresh();
                }
                catch{}
            }
            // Runs even when sync is off or the copy failed.
            UpdateEQ(sender, null, false, 0);
        }

        // Right (Top) EQ
        private void dgEqR3_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            UpdateEQ(sender, null, false, 0);
        }

        // Left (Bottom) EQ
        private void dgEqL4_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqL4.HitTest(e.X, e.Y);
            try
            {
                dgEqL4.LinearGauges["Left4"].Pointers["Left4"].Value = result.ScaleValue;
                // Band 4 index; stays at the old band if the write above threw.
                _updateBand = 4;
            }
            catch{}
            if (chkSyncEQ.Checked)
            {
                try
                {
                    // The sync copy is tried separately from the bottom write.
                    dgEqR4.LinearGauges["Right4"].Pointers["Right4"].Value = result.ScaleValue;
                }
                catch{}
            }
        }
        
        // Right (Top) EQ
        private void dgEqR4_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqR4.HitTest(e.X, e.Y);
            try
            {
                dgEqR4.LinearGauges["Right4"].Pointers["Right4"].Value = result.ScaleValue;
                _updateBand = 4;
            }
            catch{}
        }

        // Left (Bottom) EQ
        private void dgEqL4_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            if (chkSyncEQ.Checked)
            {
                try
                {
                    // Release copies the settled bottom value; Refresh follows so it is visible
                    // before the audio update.
                    dgEqR4.LinearGauges["Right4"].Pointers["Right4"].Value = dgEqL4.LinearGauges["Left4"].Pointers["Left4"].Value;
                    dgEqR4.Refresh();
                }
                catch{}
            }
            // Applies band 4 whatever the sync setting.
            UpdateEQ(sender, null, false, 0);
        }

        // Right (Top) EQ
        private void dgEqR4_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            UpdateEQ(sender, null, false, 0);
        }

        // Left (Bottom) EQ
        private void dgEqL5_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqL5.HitTest(e.X, e.Y);
            try
            {
                dgEqL5.LinearGauges["Left5"].Pointers["Left5"].Value = result.ScaleValue;
                // Band 5 index for the following UpdateEQ.
                _updateBand = 5;
            }
            catch{}
            if (chkSyncEQ.Checked)
            {
                try
                {
                    dgEqR5.LinearGauges["Right5"].Pointers["Right5"].Value = result.ScaleValue;
                }
                catch{}
            }
        }
        
        // Right (Top) EQ
        private void dgEqR5_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqR5.HitTest(e.X, e.Y);
            try
            {
                dgEqR5.LinearGauges["Right5"].Pointers["Right5"].Value = result.ScaleValue;
                _updateBand = 5;
            }
            catch{}
        }

        // Left (Bottom) EQ
        private void dgEqL5_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            if (chkSyncEQ.Checked)
            {
                try
                {
                    // Top band 5 takes the bottom pointer's final value on release.
                    dgEqR5.LinearGauges["Right5"].Pointers["Right5"].Value = dgEqL5.LinearGauges["Left5"].Pointers["Left5"].Value;
                    dgEqR5.Refresh();
                }
                catch{}
            }
            // Applies the change to the audio on every release.
            UpdateEQ(sender, null, false, 0);
        }

        // Right (Top) EQ
        private void dgEqR5_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            UpdateEQ(sender, null, false, 0);
        }

        // Left (Bottom) EQ
        private void dgEqL6_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqL6.HitTest(e.X, e.Y);
            try
            {
                dgEqL6.LinearGauges["Left6"].Pointers["Left6"].Value = result.ScaleValue;
                // Band 6 index; changes only if the pointer write succeeded.
                _updateBand = 6;
            }
            catch{}
            if (chkSyncEQ.Checked)
            {
                try
                {
                    dgEqR6.LinearGauges["Right6"].Pointers["Right6"].Value = result.ScaleValue;
                }
                catch{}
            }
        }
        
        // Right (Top) EQ
        private void dgEqR6_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqR6.HitTest(e.X, e.Y);
            try
            {
                dgEqR6.LinearGauges["Right6"].Pointers["Right6"].Value = result.ScaleValue;
                _updateBand = 6;
            }
            catch{}
        }

        // Left (Bottom) EQ
        private void dgEqL6_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            if (chkSyncEQ.Checked)
            {
                try
                {
                    // Top band 6 copied from the bottom pointer when sync is on.
                    dgEqR6.LinearGauges["Right6"].Pointers["Right6"].Value = dgEqL6.LinearGauges["Left6"].Pointers["Left6"].Value;
                    dgEqR6.Refresh();
                }
                catch{}
            }
            // Applies band 6 whatever the sync setting.
            UpdateEQ(sender, null, false, 0);
        }

        // Right (Top) EQ
        private void dgEqR6_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            UpdateEQ(sender, null, false, 0);
        }

        // Left (Bottom) EQ
        private void dgEqL7_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqL7.HitTest(e.X, e.Y);
            try
            {
                dgEqL7.LinearGauges["Left7"].Pointers["Left7"].Value = result.ScaleValue;
                // Band 7 index for the following UpdateEQ.
                _updateBand = 7;
            }
            catch{}
            if (chkSyncEQ.Checked)
            {
                try
                {
                    dgEqR7.LinearGauges["Right7"].Pointers["Right7"].Value = result.ScaleValue;
                }
                catch{}
            }
        }
        
        // Right (Top) EQ
        private void dgEqR7_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqR7.HitTest(e.X, e.Y);
            try
            {
                dgEqR7.LinearGauges["Right7"].Pointers["Right7"].Value = result.ScaleValue;
                _updateBand = 7;
            }
            catch{}
        }

        // Left (Bottom) EQ
        private void dgEqL7_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            if (chkSyncEQ.Checked)
            {
                try
                {
                    // Release copies bottom band 7 to the top.
                    dgEqR7.LinearGauges["Right7"].Pointers["Right7"].Value = dgEqL7.LinearGauges["Left7"].Pointers["Left7"].Value;
                    dgEqR7.Refresh();
                }
                catch{}
            }
            // Always applies the change.
            UpdateEQ(sender, null, false, 0);
        }

        // Right (Top) EQ
        private void dgEqR7_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            UpdateEQ(sender, null, false, 0);
        }

        // Left (Bottom) EQ
        private void dgEqL8_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqL8.HitTest(e.X, e.Y);
            try
            {
                dgEqL8.LinearGauges["Left8"].Pointers["Left8"].Value = result.ScaleValue;
                // Band 8 index; stays unchanged if the write above threw.
                _updateBand = 8;
            }
            catch{}
            if (chkSyncEQ.Checked)
            {
                try
                {
                    dgEqR8.LinearGauges["Right8"].Pointers["Right8"].Value = result.ScaleValue;
                }
                catch{}
            }
        }
        
        // Right (Top) EQ
        private void dgEqR8_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqR8.HitTest(e.X, e.Y);
            try
            {
                dgEqR8.LinearGauges["Right8"].Pointers["Right8"].Value = result.ScaleValue;
                _updateBand = 8;
            }
            catch{}
        }

        // Left (Bottom) EQ
        private void dgEqL8_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            if (chkSyncEQ.Checked)
            {
                try
                {
                    // Top band 8 copied from the bottom pointer on release.
                    dgEqR8.LinearGauges["Right8"].Pointers["Right8"].Value = dgEqL8.LinearGauges["Left8"].Pointers["Left8"].Value;
                    dgEqR8.Refresh();
                }
                catch{}
            }
            // Always applies the change.
            UpdateEQ(sender, null, false, 0);
        }

        // Right (Top) EQ
        private void dgEqR8_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            UpdateEQ(sender, null, false, 0);
        }

        // Left (Bottom) EQ
        private void dgEqL9_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqL9.HitTest(e.X, e.Y);
            try
            {
                dgEqL9.LinearGauges["Left9"].Pointers["Left9"].Value = result.ScaleValue;
                // Band 9 index for the following UpdateEQ.
                _updateBand = 9;
            }
            catch{}
            if (chkSyncEQ.Checked)
            {
                try
                {
                    dgEqR9.LinearGauges["Right9"].Pointers["Right9"].Value = result.ScaleValue;
                }
                catch{}
            }
        }
        
        // Right (Top) EQ
        private void dgEqR9_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqR9.HitTest(e.X, e.Y);
            try
            {
                dgEqR9.LinearGauges["Right9"].Pointers["Right9"].Value = result.ScaleValue;
                _updateBand = 9;
            }
            catch{}
        }

        // Left (Bottom) EQ
        private void dgEqL9_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            if (chkSyncEQ.Checked)
            {
                try
                {
                    // Release copies bottom band 9 to the top.
                    dgEqR9.LinearGauges["Right9"].Pointers["Right9"].Value = dgEqL9.LinearGauges["Left9"].Pointers["Left9"].Value;
                    dgEqR9.Refresh();
                }
                catch{}
            }
            // Always applies the change.
            UpdateEQ(sender, null, false, 0);
        }

        // Right (Top) EQ
        private void dgEqR9_MouseUp(object sender, MouseEventArgs e)
        {
            //Mouse up - synchronise the equalizers
            UpdateEQ(sender, null, false, 0);
        }

        // Left (Bottom) EQ
        private void dgEqL10_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqL10.HitTest(e.X, e.Y);
            try
            {
                dgEqL10.LinearGauges["Left10"].Pointers["Left10"].Value = result.ScaleValue;
                // Band 10 index; the gauge and pointer names use "10", matching this value.
                _updateBand = 10;
            }
            catch{}
            if (chkSyncEQ.Checked)
            {
                try
                {
                    // Mirrors band 10 to the top channel while sync is on.
                    dgEqR10.LinearGauges["Right10"].Pointers["Right10"].Value = result.ScaleValue;
                }
                catch{}
            }
        }
        
        // Right (Top) EQ
        private void dgEqR10_MouseDown(object sender, MouseEventArgs e)
        {
            //Update the EQ from mouse clicks/drags

            // Get the x and y values of the hit point for scale 1.
            HitTestResult result = dgEqR10.HitTest(e.X, e.Y);
            try
            {
                dgEqR10.LinearGauges["Right10"].Pointers["Right10"].Value = result.ScaleValue;
                // Top channel, band 10; no mirror to the bottom channel.
                _updateBand = 10;
            }
            catch{}
        }
    }
}
