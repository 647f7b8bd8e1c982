/*
 * Handles mouse input on the paired left and right linear gauges for equalizer bands 26 to 30 and
 * then hands off to a single EQ update. A press uses HitTest to turn the mouse point into a value
 * on the gauge's scale, moves that gauge's pointer there and records the band number in the
 * form-level _updateBand field. When the sync checkbox is checked, the left gauge's press and
 * release also move the matching right pointer, so sync runs only from left to right. Every
 * release ends in UpdateEQ with UsePreset false, which goes to UpdateEQNoPreset.
 */
using System.Windows.Forms;

namespace GARMEVEX
{
    public partial class GDTEQ2 : Form
    {
        #region Mouse Up / Down event handlers

        /// <summary>
        /// Runs the sync before UpdateEQ, so the right pointer already holds the left value when
        /// the update starts. A lookup failure on either gauge name is swallowed, which skips the
        /// sync but still lets UpdateEQ run.
        /// </summary>
        private void dgEqL26_MouseUp(object sender, MouseEventArgs e)
        {
            if (chkSyncEQ.Checked)
            {
                // Sync Right26 to the left value
                try
                {
                    dgEqR26.LinearGauges["Right26"].Pointers["Right26"].Value = dgEqL26.LinearGauges["Left26"].Pointers["Left26"].Value;
                    // The gauge is redrawn only after its value is set in code here, so the copied
                    // value shows at once.
                    dgEqR26.Refresh();
                }
                catch { /* ignore */ }
            }
            // With UsePreset false, the null event argument and the lviIndex of 0 play no part,
            // because UpdateEQ returns through UpdateEQNoPreset.
            UpdateEQ(sender, null, false, 0);
        }

        /// <summary>
        /// Releasing a right gauge never copies anything back to the left one, even with sync
        /// checked.
        /// </summary>
        private void dgEqR26_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }

        private void dgEqL27_MouseDown(object sender, MouseEventArgs e)
        {
            // ht.ScaleValue is in the gauge's scale units, not pixels, so it can be assigned
            // straight to the pointer.
            Dundas.Gauges.WinControl.HitTestResult ht = dgEqL27.HitTest(e.X, e.Y);
            try
            {
                dgEqL27.LinearGauges["Left27"].Pointers["Left27"].Value = ht.ScaleValue;
                // Set only after the pointer assignment succeeds, so if the "Left27" lookup
                // throws, _updateBand keeps whatever band it held before.
                _updateBand = 27;
            }
            catch { }

            // Sync at press time reuses the hit-test value instead of reading the left pointer
            // back, and it does not call Refresh, unlike the release handler.
            if (chkSyncEQ.Checked)
            {
                try
                {
                    dgEqR27.LinearGauges["Right27"].Pointers["Right27"].Value = ht.ScaleValue;
                }
                catch { }
            }
        }

        /// <summary>
        /// Moves only the right pointer and records the band, with no sync toward the left gauge.
        /// </summary>
        private void dgEqR27_MouseDown(object sender, MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult ht = dgEqR27.HitTest(e.X, e.Y);
            try
            {
                dgEqR27.LinearGauges["Right27"].Pointers["Right27"].Value = ht.ScaleValue;
                _updateBand = 27;
            }
            catch { }
        }

        private void dgEqL27_MouseUp(object sender, MouseEventArgs e)
        {
            if (chkSyncEQ.Checked)
            {
                try
                {
                    // Copies the left pointer's current value, which may have moved since the
                    // press, rather than the value from the press.
                    dgEqR27.LinearGauges["Right27"].Pointers["Right27"].Value = dgEqL27.LinearGauges["Left27"].Pointers["Left27"].Value;
                    dgEqR27.Refresh();
                }
                catch { }
            }
            UpdateEQ(sender, null, false, 0);
        }

        private void dgEqR27_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }

        private void dgEqL28_MouseDown(object sender, MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult ht = dgEqL28.HitTest(e.X, e.Y);
            try
            {
                dgEqL28.LinearGauges["Left28"].Pointers["Left28"].Value = ht.ScaleValue;
                // Same rule as band 27: the band number is recorded only after the pointer update
                // succeeds.
                _updateBand = 28;
            }
            catch { }

            if (chkSyncEQ.Checked)
            {
                try
                {
                    dgEqR28.LinearGauges["Right28"].Pointers["Right28"].Value = ht.ScaleValue;
                }
                catch { }
            }
        }

        private void dgEqR28_MouseDown(object sender, MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult ht = dgEqR28.HitTest(e.X, e.Y);
            try
            {
                dgEqR28.LinearGauges["Right28"].Pointers["Right28"].Value = ht.ScaleValue;
                _updateBand = 28;
            }
            catch { }
        }

        /// <summary>
        /// Same order as the other left releases: sync and redraw first, then the update.
        /// </summary>
        private void dgEqL28_MouseUp(object sender, MouseEventArgs e)
        {
            if (chkSyncEQ.Checked)
            {
                try
                {
                    dgEqR28.LinearGauges["Right28"].Pointers["Right28"].Value = dgEqL28.LinearGauges["Left28"].Pointers["Left28"].Value;
                    dgEqR28.Refresh();
                }
                catch { }
            }
            UpdateEQ(sender, null, false, 0);
        }

        private void dgEqR28_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }

        private void dgEqL29_MouseDown(object sender, MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult ht = dgEqL29.HitTest(e.X, e.Y);
            try
            {
                dgEqL29.LinearGauges["Left29"].Pointers["Left29"].Value = ht.ScaleValue;
                // Both the left and right press handlers for band 29 write 29 to _updateBand, so
                // the last press on either side decides it.
                _updateBand = 29;
            }
            catch { }

            if (chkSyncEQ.Checked)
            {
                try
                {
                    dgEqR29.LinearGauges["Right29"].Pointers["Right29"].Value = ht.ScaleValue;
                }
                catch { }
            }
        }

        private void dgEqR29_MouseDown(object sender, MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult ht = dgEqR29.HitTest(e.X, e.Y);
            try
            {
                dgEqR29.LinearGauges["Right29"].Pointers["Right29"].Value = ht.ScaleValue;
                _updateBand = 29;
            }
            catch { }
        }

        private void dgEqL29_MouseUp(object sender, MouseEventArgs e)
        {
            if (chkSyncEQ.Checked)
            {
                try
                {
                    dgEqR29.LinearGauges["Right29"].Pointers["Right29"].Value = dgEqL29.LinearGauges["Left29"].Pointers["Left29"].Value;
                    dgEqR29.Refresh();
                }
                catch { }
            }
            UpdateEQ(sender, null, false, 0);
        }

        /// <summary>
        /// The sync state is not checked here; a right release always goes straight to the update.
        /// </summary>
        private void dgEqR29_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }

        private void dgEqL30_MouseDown(object sender, MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult ht = dgEqL30.HitTest(e.X, e.Y);
            try
            {
                dgEqL30.LinearGauges["Left30"].Pointers["Left30"].Value = ht.ScaleValue;
                _updateBand = 30;
            }
            catch { }

            if (chkSyncEQ.Checked)
            {
                try
                {
                    dgEqR30.LinearGauges["Right30"].Pointers["Right30"].Value = ht.ScaleValue;
                }
                catch { }
            }
        }

        private void dgEqR30_MouseDown(object sender, MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult ht = dgEqR30.HitTest(e.X, e.Y);
            try
            {
                dgEqR30.LinearGauges["Right30"].Pointers["Right30"].Value = ht.ScaleValue;
                // Band 30 follows the same pattern: a failed "Right30" lookup leaves _updateBand
                // unchanged.
                _updateBand = 30;
            }
            catch { }
        }

        private void dgEqL30_MouseUp(object sender, MouseEventArgs e)
        {
            if (chkSyncEQ.Checked)
            {
                try
                {
                    dgEqR30.LinearGauges["Right30"].Pointers["Right30"].Value = dgEqL30.LinearGauges["Left30"].Pointers["Left30"].Value;
                    dgEqR30.Refresh();
                }
                catch { }
            }
            UpdateEQ(sender, null, false, 0);
        }

        private void dgEqR30_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateEQ(sender, null, false, 0);
        }

        #endregion

        /// <summary>
        /// Dispatches on UsePreset. For example, UpdateEQ(x, null, true, 3) calls
        /// UpdateEQFromPreset(3), while every mouse handler here passes false and reaches
        /// UpdateEQNoPreset.
        /// </summary>
        private void UpdateEQ(object sender, Dundas.Gauges.WinControl.PointerPositionChangeArg e, bool UsePreset, int lviIndex)
        {
            if (!UsePreset)
            {
                UpdateEQNoPreset();
                // This return keeps the preset path from also running after the non-preset update.
                return;
            }
            UpdateEQFromPreset(lviIndex);
        }
    }
}
