/*
 * Mouse handlers for a bank of paired left/right linear gauges, one pair per numbered band, here
 * bands 10 to 26, that act as equalizer sliders. On press, a gauge's pointer jumps to the scale
 * value under the cursor and the band number is stored in the shared field _updateBand. If the
 * chkSyncEQ box is checked, pressing a left gauge also moves its right partner, and releasing a
 * left gauge copies the left value onto the right. Every release, left or right, ends by calling
 * UpdateEQ with the gauge as sender. Gauge access is wrapped in empty catch blocks, so a failed
 * lookup or assignment is discarded.
 */
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
namespace GARMEVEX
{
    public partial class GDTEQ2 : Form
    {
        /// <summary>
        /// Release on the band 10 left gauge: optionally mirror its value onto the right gauge,
        /// then hand the left gauge to UpdateEQ.
        /// </summary>
        private void dgEqL10_MouseUp(object sender, MouseEventArgs e)
        {
            // Mirroring happens only while chkSyncEQ is checked; with it unchecked, the right
            // gauge keeps whatever value it already had.
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    // Copies the left pointer's current value rather than any hit-test result, so
                    // the right gauge ends up equal to whatever the left pointer holds at release.
                    dgEqR10.LinearGauges["Right10"].Pointers["Right10"].Value = dgEqL10.LinearGauges["Left10"].Pointers["Left10"].Value;
                    // Refresh repaints the right gauge now so the copied value shows immediately;
                    // the press handlers that mirror values do not call Refresh themselves.
                    dgEqR10.Refresh();
                }
                catch
                {
                }
            }
            // Runs whether or not the sync copy succeeded. The sender is the left gauge and the
            // other three arguments are fixed at null, false and 0 in every handler here.
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Release on the band 10 right gauge only calls UpdateEQ; a right gauge never writes back
        /// to its left partner.
        /// </summary>
        private void dgEqR10_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Press on the band 11 left gauge: convert the click position to a scale value, move the
        /// pointer there, record band 11, and with sync on, move the right pointer too.
        /// </summary>
        private void dgEqL11_MouseDown(object sender, MouseEventArgs e)
        {
            // HitTest sits outside the try, so an exception it raises is not caught here. The
            // resulting ScaleValue is the gauge-scale value at the clicked pixel.
            HitTestResult hit = dgEqL11.HitTest(e.X, e.Y);
            try
            {
                // The gauge and pointer are looked up by the string keys "Left11"; if either
                // lookup or the assignment throws, the catch below discards it.
                dgEqL11.LinearGauges["Left11"].Pointers["Left11"].Value = hit.ScaleValue;
                // Set only after the pointer assignment succeeds, so a failed assignment leaves
                // _updateBand at its previous band. Example: a click that maps to 3.5 sets the
                // left pointer to 3.5 and _updateBand to 11.
                _updateBand = 11;
            }
            catch
            {
            }
            // Sync uses the same hit value, so with the box checked both band 11 pointers move to
            // the same value, such as 3.5, in a single press.
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    // No Refresh is issued here; the right gauge is repainted when the left
                    // release handler copies the value and calls Refresh.
                    dgEqR11.LinearGauges["Right11"].Pointers["Right11"].Value = hit.ScaleValue;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Press on the band 11 right gauge moves only the right pointer; nothing is mirrored to
        /// the left even when sync is on.
        /// </summary>
        private void dgEqR11_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqR11.HitTest(e.X, e.Y);
            try
            {
                dgEqR11.LinearGauges["Right11"].Pointers["Right11"].Value = hit.ScaleValue;
                // Records band 11 just as the left press does, so _updateBand does not say which
                // side was pressed.
                _updateBand = 11;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Release on the band 11 left gauge follows the same sync-copy-then-UpdateEQ pattern as
        /// band 10.
        /// </summary>
        private void dgEqL11_MouseUp(object sender, MouseEventArgs e)
        {
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    // If sync was on at press time the right pointer already holds the hit value;
                    // this copy sets it again from the left pointer and repaints.
                    dgEqR11.LinearGauges["Right11"].Pointers["Right11"].Value = dgEqL11.LinearGauges["Left11"].Pointers["Left11"].Value;
                    dgEqR11.Refresh();
                }
                catch
                {
                }
            }
            // UpdateEQ receives the left gauge as sender; its other arguments are the same fixed
            // values used by every release handler.
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 11 right release: no sync step, just UpdateEQ with the right gauge as sender.
        /// </summary>
        private void dgEqR11_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 12 left press: pointer to the clicked scale value, _updateBand = 12, and the right
        /// pointer set to the same value when chkSyncEQ is checked.
        /// </summary>
        private void dgEqL12_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqL12.HitTest(e.X, e.Y);
            try
            {
                dgEqL12.LinearGauges["Left12"].Pointers["Left12"].Value = hit.ScaleValue;
                // Skipped if the "Left12" lookup or assignment throws, because control goes
                // straight to the empty catch.
                _updateBand = 12;
            }
            catch
            {
            }
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    // The sync check runs after the left try block, so the right pointer can still
                    // be updated even if the left assignment failed.
                    dgEqR12.LinearGauges["Right12"].Pointers["Right12"].Value = hit.ScaleValue;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Band 12 right press affects only the right gauge and _updateBand.
        /// </summary>
        private void dgEqR12_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqR12.HitTest(e.X, e.Y);
            try
            {
                dgEqR12.LinearGauges["Right12"].Pointers["Right12"].Value = hit.ScaleValue;
                _updateBand = 12;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Band 12 left release: copy left to right and repaint when synced, then call UpdateEQ.
        /// </summary>
        private void dgEqL12_MouseUp(object sender, MouseEventArgs e)
        {
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    dgEqR12.LinearGauges["Right12"].Pointers["Right12"].Value = dgEqL12.LinearGauges["Left12"].Pointers["Left12"].Value;
                    dgEqR12.Refresh();
                }
                catch
                {
                }
            }
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 12 right release only calls UpdateEQ.
        /// </summary>
        private void dgEqR12_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 13 left press: same hit-test, assign, record and optional mirror sequence, with
        /// band number 13.
        /// </summary>
        private void dgEqL13_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqL13.HitTest(e.X, e.Y);
            try
            {
                dgEqL13.LinearGauges["Left13"].Pointers["Left13"].Value = hit.ScaleValue;
                // Band number written here is 13; the code that reads _updateBand is outside this
                // file.
                _updateBand = 13;
            }
            catch
            {
            }
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    // Mirrors the band 13 hit value onto "Right13" only while the sync box is
                    // checked.
                    dgEqR13.LinearGauges["Right13"].Pointers["Right13"].Value = hit.ScaleValue;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Band 13 right press: sets only the right pointer and records band 13.
        /// </summary>
        private void dgEqR13_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqR13.HitTest(e.X, e.Y);
            try
            {
                dgEqR13.LinearGauges["Right13"].Pointers["Right13"].Value = hit.ScaleValue;
                _updateBand = 13;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Band 13 left release: the sync copy reads the left pointer's value at release time.
        /// </summary>
        private void dgEqL13_MouseUp(object sender, MouseEventArgs e)
        {
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    dgEqR13.LinearGauges["Right13"].Pointers["Right13"].Value = dgEqL13.LinearGauges["Left13"].Pointers["Left13"].Value;
                    dgEqR13.Refresh();
                }
                catch
                {
                }
            }
            // Called after the optional copy, so when sync is on the right gauge already matches
            // the left before UpdateEQ runs.
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 13 right release calls only UpdateEQ.
        /// </summary>
        private void dgEqR13_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 14 left press: moves the left pointer to the clicked value, records 14, and mirrors
        /// to the right gauge under sync.
        /// </summary>
        private void dgEqL14_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqL14.HitTest(e.X, e.Y);
            try
            {
                dgEqL14.LinearGauges["Left14"].Pointers["Left14"].Value = hit.ScaleValue;
                // With a failed "Left14" assignment this line is skipped and _updateBand keeps its
                // earlier value.
                _updateBand = 14;
            }
            catch
            {
            }
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    dgEqR14.LinearGauges["Right14"].Pointers["Right14"].Value = hit.ScaleValue;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Band 14 right press changes only the right gauge.
        /// </summary>
        private void dgEqR14_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqR14.HitTest(e.X, e.Y);
            try
            {
                dgEqR14.LinearGauges["Right14"].Pointers["Right14"].Value = hit.ScaleValue;
                _updateBand = 14;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Band 14 left release: synced copy with Refresh, then UpdateEQ.
        /// </summary>
        private void dgEqL14_MouseUp(object sender, MouseEventArgs e)
        {
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    dgEqR14.LinearGauges["Right14"].Pointers["Right14"].Value = dgEqL14.LinearGauges["Left14"].Pointers["Left14"].Value;
                    dgEqR14.Refresh();
                }
                catch
                {
                }
            }
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 14 right release calls only UpdateEQ.
        /// </summary>
        private void dgEqR14_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 15 left press follows the shared press pattern with band number 15.
        /// </summary>
        private void dgEqL15_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqL15.HitTest(e.X, e.Y);
            try
            {
                dgEqL15.LinearGauges["Left15"].Pointers["Left15"].Value = hit.ScaleValue;
                _updateBand = 15;
            }
            catch
            {
            }
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    // Under sync, both band 15 pointers end at hit.ScaleValue after the press.
                    dgEqR15.LinearGauges["Right15"].Pointers["Right15"].Value = hit.ScaleValue;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Band 15 right press: right pointer only, _updateBand = 15.
        /// </summary>
        private void dgEqR15_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqR15.HitTest(e.X, e.Y);
            try
            {
                dgEqR15.LinearGauges["Right15"].Pointers["Right15"].Value = hit.ScaleValue;
                _updateBand = 15;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Band 15 left release: copies left to right when synced and repaints before calling
        /// UpdateEQ.
        /// </summary>
        private void dgEqL15_MouseUp(object sender, MouseEventArgs e)
        {
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    dgEqR15.LinearGauges["Right15"].Pointers["Right15"].Value = dgEqL15.LinearGauges["Left15"].Pointers["Left15"].Value;
                    dgEqR15.Refresh();
                }
                catch
                {
                }
            }
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 15 right release calls only UpdateEQ.
        /// </summary>
        private void dgEqR15_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 16 left press: pointer to the clicked scale value, band 16 recorded, optional
        /// mirror to "Right16".
        /// </summary>
        private void dgEqL16_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqL16.HitTest(e.X, e.Y);
            try
            {
                dgEqL16.LinearGauges["Left16"].Pointers["Left16"].Value = hit.ScaleValue;
                _updateBand = 16;
            }
            catch
            {
            }
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    // The right gauge is updated here without a repaint; the band 16 left release
                    // handler refreshes it.
                    dgEqR16.LinearGauges["Right16"].Pointers["Right16"].Value = hit.ScaleValue;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Band 16 right press: right pointer only.
        /// </summary>
        private void dgEqR16_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqR16.HitTest(e.X, e.Y);
            try
            {
                dgEqR16.LinearGauges["Right16"].Pointers["Right16"].Value = hit.ScaleValue;
                _updateBand = 16;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Band 16 left release: synced copy and Refresh, then UpdateEQ.
        /// </summary>
        private void dgEqL16_MouseUp(object sender, MouseEventArgs e)
        {
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    dgEqR16.LinearGauges["Right16"].Pointers["Right16"].Value = dgEqL16.LinearGauges["Left16"].Pointers["Left16"].Value;
                    dgEqR16.Refresh();
                }
                catch
                {
                }
            }
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 16 right release calls only UpdateEQ.
        /// </summary>
        private void dgEqR16_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 17 left press: same sequence with band number 17.
        /// </summary>
        private void dgEqL17_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqL17.HitTest(e.X, e.Y);
            try
            {
                dgEqL17.LinearGauges["Left17"].Pointers["Left17"].Value = hit.ScaleValue;
                // Order matters: the band is recorded only once the left pointer holds the new
                // value.
                _updateBand = 17;
            }
            catch
            {
            }
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    dgEqR17.LinearGauges["Right17"].Pointers["Right17"].Value = hit.ScaleValue;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Band 17 right press: right pointer and _updateBand only.
        /// </summary>
        private void dgEqR17_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqR17.HitTest(e.X, e.Y);
            try
            {
                dgEqR17.LinearGauges["Right17"].Pointers["Right17"].Value = hit.ScaleValue;
                _updateBand = 17;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Band 17 left release: when synced, copies "Left17" onto "Right17" and repaints, then
        /// UpdateEQ.
        /// </summary>
        private void dgEqL17_MouseUp(object sender, MouseEventArgs e)
        {
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    dgEqR17.LinearGauges["Right17"].Pointers["Right17"].Value = dgEqL17.LinearGauges["Left17"].Pointers["Left17"].Value;
                    dgEqR17.Refresh();
                }
                catch
                {
                }
            }
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 17 right release calls only UpdateEQ.
        /// </summary>
        private void dgEqR17_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 18 left press: hit-test, assign, record 18, optional mirror.
        /// </summary>
        private void dgEqL18_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqL18.HitTest(e.X, e.Y);
            try
            {
                dgEqL18.LinearGauges["Left18"].Pointers["Left18"].Value = hit.ScaleValue;
                _updateBand = 18;
            }
            catch
            {
            }
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    // Mirrors the band 18 hit value; this is skipped entirely when chkSyncEQ is
                    // unchecked.
                    dgEqR18.LinearGauges["Right18"].Pointers["Right18"].Value = hit.ScaleValue;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Band 18 right press changes only the right gauge.
        /// </summary>
        private void dgEqR18_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqR18.HitTest(e.X, e.Y);
            try
            {
                dgEqR18.LinearGauges["Right18"].Pointers["Right18"].Value = hit.ScaleValue;
                _updateBand = 18;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Band 18 left release: synced copy with Refresh, then UpdateEQ.
        /// </summary>
        private void dgEqL18_MouseUp(object sender, MouseEventArgs e)
        {
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    dgEqR18.LinearGauges["Right18"].Pointers["Right18"].Value = dgEqL18.LinearGauges["Left18"].Pointers["Left18"].Value;
                    dgEqR18.Refresh();
                }
                catch
                {
                }
            }
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 18 right release calls only UpdateEQ.
        /// </summary>
        private void dgEqR18_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 19 left press follows the shared pattern with band number 19.
        /// </summary>
        private void dgEqL19_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqL19.HitTest(e.X, e.Y);
            try
            {
                dgEqL19.LinearGauges["Left19"].Pointers["Left19"].Value = hit.ScaleValue;
                // Band 19 is stored only after "Left19" accepts the new value.
                _updateBand = 19;
            }
            catch
            {
            }
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    dgEqR19.LinearGauges["Right19"].Pointers["Right19"].Value = hit.ScaleValue;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Band 19 right press: right pointer only, records 19.
        /// </summary>
        private void dgEqR19_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqR19.HitTest(e.X, e.Y);
            try
            {
                dgEqR19.LinearGauges["Right19"].Pointers["Right19"].Value = hit.ScaleValue;
                _updateBand = 19;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Band 19 left release: copy left to right when synced, repaint, then UpdateEQ.
        /// </summary>
        private void dgEqL19_MouseUp(object sender, MouseEventArgs e)
        {
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    dgEqR19.LinearGauges["Right19"].Pointers["Right19"].Value = dgEqL19.LinearGauges["Left19"].Pointers["Left19"].Value;
                    dgEqR19.Refresh();
                }
                catch
                {
                }
            }
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 19 right release calls only UpdateEQ.
        /// </summary>
        private void dgEqR19_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 20 left press: pointer to clicked value, _updateBand = 20, optional mirror.
        /// </summary>
        private void dgEqL20_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqL20.HitTest(e.X, e.Y);
            try
            {
                dgEqL20.LinearGauges["Left20"].Pointers["Left20"].Value = hit.ScaleValue;
                _updateBand = 20;
            }
            catch
            {
            }
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    // Under sync, "Right20" receives the same hit value as "Left20".
                    dgEqR20.LinearGauges["Right20"].Pointers["Right20"].Value = hit.ScaleValue;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Band 20 right press: right pointer and band number only.
        /// </summary>
        private void dgEqR20_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqR20.HitTest(e.X, e.Y);
            try
            {
                dgEqR20.LinearGauges["Right20"].Pointers["Right20"].Value = hit.ScaleValue;
                _updateBand = 20;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Band 20 left release: synced copy with Refresh, then UpdateEQ.
        /// </summary>
        private void dgEqL20_MouseUp(object sender, MouseEventArgs e)
        {
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    dgEqR20.LinearGauges["Right20"].Pointers["Right20"].Value = dgEqL20.LinearGauges["Left20"].Pointers["Left20"].Value;
                    dgEqR20.Refresh();
                }
                catch
                {
                }
            }
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 20 right release calls only UpdateEQ.
        /// </summary>
        private void dgEqR20_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 21 left press: same sequence with band number 21.
        /// </summary>
        private void dgEqL21_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqL21.HitTest(e.X, e.Y);
            try
            {
                dgEqL21.LinearGauges["Left21"].Pointers["Left21"].Value = hit.ScaleValue;
                _updateBand = 21;
            }
            catch
            {
            }
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    // Runs even if the left assignment above failed, since its own try is
                    // separate.
                    dgEqR21.LinearGauges["Right21"].Pointers["Right21"].Value = hit.ScaleValue;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Band 21 right press changes only the right gauge.
        /// </summary>
        private void dgEqR21_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqR21.HitTest(e.X, e.Y);
            try
            {
                dgEqR21.LinearGauges["Right21"].Pointers["Right21"].Value = hit.ScaleValue;
                _updateBand = 21;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Band 21 left release: synced copy and repaint, then UpdateEQ.
        /// </summary>
        private void dgEqL21_MouseUp(object sender, MouseEventArgs e)
        {
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    dgEqR21.LinearGauges["Right21"].Pointers["Right21"].Value = dgEqL21.LinearGauges["Left21"].Pointers["Left21"].Value;
                    dgEqR21.Refresh();
                }
                catch
                {
                }
            }
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 21 right release calls only UpdateEQ.
        /// </summary>
        private void dgEqR21_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 22 left press: hit-test, assign, record 22, optional mirror.
        /// </summary>
        private void dgEqL22_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqL22.HitTest(e.X, e.Y);
            try
            {
                dgEqL22.LinearGauges["Left22"].Pointers["Left22"].Value = hit.ScaleValue;
                _updateBand = 22;
            }
            catch
            {
            }
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    // Mirrors the band 22 hit value without repainting; the release handler
                    // repaints.
                    dgEqR22.LinearGauges["Right22"].Pointers["Right22"].Value = hit.ScaleValue;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Band 22 right press: right pointer only.
        /// </summary>
        private void dgEqR22_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqR22.HitTest(e.X, e.Y);
            try
            {
                dgEqR22.LinearGauges["Right22"].Pointers["Right22"].Value = hit.ScaleValue;
                _updateBand = 22;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Band 22 left release: synced copy with Refresh, then UpdateEQ.
        /// </summary>
        private void dgEqL22_MouseUp(object sender, MouseEventArgs e)
        {
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    dgEqR22.LinearGauges["Right22"].Pointers["Right22"].Value = dgEqL22.LinearGauges["Left22"].Pointers["Left22"].Value;
                    dgEqR22.Refresh();
                }
                catch
                {
                }
            }
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 22 right release calls only UpdateEQ.
        /// </summary>
        private void dgEqR22_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 23 left press follows the shared pattern with band number 23.
        /// </summary>
        private void dgEqL23_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqL23.HitTest(e.X, e.Y);
            try
            {
                dgEqL23.LinearGauges["Left23"].Pointers["Left23"].Value = hit.ScaleValue;
                _updateBand = 23;
            }
            catch
            {
            }
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    // With sync on, both band 23 pointers end at the same hit value.
                    dgEqR23.LinearGauges["Right23"].Pointers["Right23"].Value = hit.ScaleValue;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Band 23 right press: right pointer and _updateBand only.
        /// </summary>
        private void dgEqR23_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqR23.HitTest(e.X, e.Y);
            try
            {
                dgEqR23.LinearGauges["Right23"].Pointers["Right23"].Value = hit.ScaleValue;
                _updateBand = 23;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Band 23 left release: copies "Left23" onto "Right23" when synced, repaints, then
        /// UpdateEQ.
        /// </summary>
        private void dgEqL23_MouseUp(object sender, MouseEventArgs e)
        {
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    dgEqR23.LinearGauges["Right23"].Pointers["Right23"].Value = dgEqL23.LinearGauges["Left23"].Pointers["Left23"].Value;
                    dgEqR23.Refresh();
                }
                catch
                {
                }
            }
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 23 right release calls only UpdateEQ.
        /// </summary>
        private void dgEqR23_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 24 left press: pointer to clicked value, records 24, optional mirror.
        /// </summary>
        private void dgEqL24_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqL24.HitTest(e.X, e.Y);
            try
            {
                dgEqL24.LinearGauges["Left24"].Pointers["Left24"].Value = hit.ScaleValue;
                _updateBand = 24;
            }
            catch
            {
            }
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    // Mirrors the band 24 hit value onto the right gauge only under sync.
                    dgEqR24.LinearGauges["Right24"].Pointers["Right24"].Value = hit.ScaleValue;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Band 24 right press changes only the right gauge.
        /// </summary>
        private void dgEqR24_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqR24.HitTest(e.X, e.Y);
            try
            {
                dgEqR24.LinearGauges["Right24"].Pointers["Right24"].Value = hit.ScaleValue;
                _updateBand = 24;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Band 24 left release: synced copy with Refresh, then UpdateEQ.
        /// </summary>
        private void dgEqL24_MouseUp(object sender, MouseEventArgs e)
        {
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    dgEqR24.LinearGauges["Right24"].Pointers["Right24"].Value = dgEqL24.LinearGauges["Left24"].Pointers["Left24"].Value;
                    dgEqR24.Refresh();
                }
                catch
                {
                }
            }
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 24 right release calls only UpdateEQ.
        /// </summary>
        private void dgEqR24_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 25 left press: same sequence with band number 25.
        /// </summary>
        private void dgEqL25_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqL25.HitTest(e.X, e.Y);
            try
            {
                dgEqL25.LinearGauges["Left25"].Pointers["Left25"].Value = hit.ScaleValue;
                _updateBand = 25;
            }
            catch
            {
            }
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    // Mirrors the band 25 hit value; any exception from "Right25" is discarded.
                    dgEqR25.LinearGauges["Right25"].Pointers["Right25"].Value = hit.ScaleValue;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Band 25 right press: right pointer only, records 25.
        /// </summary>
        private void dgEqR25_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqR25.HitTest(e.X, e.Y);
            try
            {
                dgEqR25.LinearGauges["Right25"].Pointers["Right25"].Value = hit.ScaleValue;
                _updateBand = 25;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Band 25 left release: synced copy and repaint, then UpdateEQ.
        /// </summary>
        private void dgEqL25_MouseUp(object sender, MouseEventArgs e)
        {
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    dgEqR25.LinearGauges["Right25"].Pointers["Right25"].Value = dgEqL25.LinearGauges["Left25"].Pointers["Left25"].Value;
                    dgEqR25.Refresh();
                }
                catch
                {
                }
            }
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 25 right release calls only UpdateEQ.
        /// </summary>
        private void dgEqR25_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }
        /// <summary>
        /// Band 26 left press: pointer to the clicked scale value, _updateBand = 26, and a mirror
        /// to "Right26" when chkSyncEQ is checked.
        /// </summary>
        private void dgEqL26_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqL26.HitTest(e.X, e.Y);
            try
            {
                dgEqL26.LinearGauges["Left26"].Pointers["Left26"].Value = hit.ScaleValue;
                // Band 26 is recorded only if the "Left26" assignment did not throw.
                _updateBand = 26;
            }
            catch
            {
            }
            if ((chkSyncEQ.Checked))
            {
                try
                {
                    // Mirrors the band 26 hit value; no Refresh is issued here.
                    dgEqR26.LinearGauges["Right26"].Pointers["Right26"].Value = hit.ScaleValue;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Band 26 right press: sets only the right pointer and records band 26; nothing is
        /// mirrored to the left gauge.
        /// </summary>
        private void dgEqR26_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult hit = dgEqR26.HitTest(e.X, e.Y);
            try
            {
                dgEqR26.LinearGauges["Right26"].Pointers["Right26"].Value = hit.ScaleValue;
                _updateBand = 26;
            }
            catch
            {
            }
        }
    }
}
