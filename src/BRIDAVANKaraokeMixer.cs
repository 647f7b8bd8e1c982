/*
 * Relays every change made on a tool window's karaoke and channel-mixer controls to subscribers
 * through events, carrying checkbox states as bools and numeric levels as floats. It also keeps
 * presets as ListView rows: adding one snapshots the controls and the EQ held in _eqSettings, and
 * selecting one writes the row back into the controls. Writing back fires the controls' change
 * handlers, so each restored value reaches subscribers the same way a user edit would. After that,
 * the EQ bands are reloaded and sent out through UpdateEqForMixer. Closing or hiding the window
 * only toggles its visibility.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Blue.Windows;

namespace GARMEVEX
{
    /// <summary>
    /// Callback signatures for the events below; the float handlers receive a level from 0.0 to 1.0
    /// derived from a numeric control.
    /// </summary>
    public delegate void GetGDTEQSettings();
    public delegate void UpdateEqForMixerEventHanlder(GDTEQSettings eq);
    public delegate void SetSimpleKaraokeOnEventHandler(bool on);
    public delegate void SetChannelMixerOnEventHandler(bool on);
    public delegate void SetChannelLeftIntoLeftEventHandler(float amount);
    public delegate void SetChannelLeftIntoRightEventHandler(float amount);
    public delegate void SetChannelRightIntoRightEventHandler(float amount);
    public delegate void SetChannelRightIntoLeftEventHandler(float amount);
    public delegate void SetInvertLeftEventHandler(bool invert);
    public delegate void SetInvertRightEventHandler(bool invert);
    public delegate void SetKaraokeMixerEqSettingsEventHandler(GDTEQSettings eq);
    public delegate void SetKaraokeMixerOnEventHandler(bool on);

    public partial class BRIDAVANKaraokeMixer : Form
    {
        private StickyWindow stickyWindow;

        /// <summary>
        /// EQ snapshot shared with the host: GetCurrentEq reads 31 left and 31 right bands from it,
        /// and SetEqFromBridavanFileString overwrites them.
        /// </summary>
        public GDTEQSettings _eqSettings = new GDTEQSettings(false);
        /// <summary>
        /// When true, moving the mouse over the form or any of its controls brings the form to the
        /// front.
        /// </summary>
        public bool _prefsAutoFocusOnHover = true;

        public BRIDAVANKaraokeMixer()
        {
            InitializeComponent();
            // Created after InitializeComponent so it wraps a fully built form.
            stickyWindow = new StickyWindow(this);
        }

        private void BRIDAVANKaraokeMixer_Load(object sender, EventArgs e)
        {

        }

        #region BRIDAVAN EVENTS
        #region GetGDTEQSettings
        public event GetGDTEQSettings GetBridavanEqSettings;
        #endregion
        #region SetSimpleKaraokeOnEventHandler
        public event SetSimpleKaraokeOnEventHandler SetSimpleKaraokeOn;
        #endregion
        #region SetChannelMixerOnEventHandler
        public event SetChannelMixerOnEventHandler SetChannelMixerOn;
        #endregion
        #region SetChannelLeftIntoLeftEventHandler
        public event SetChannelLeftIntoLeftEventHandler SetChannelLeftIntoLeft;
        #endregion
        #region SetChannelLeftIntoRightEventHandler
        public event SetChannelLeftIntoRightEventHandler SetChannelLeftIntoRight;
        #endregion
        #region SetChannelRightIntoRightEventHandler
        public event SetChannelRightIntoRightEventHandler SetChannelRightIntoRight;
        #endregion
        #region SetChannelRightIntoLeftEventHandler
        public event SetChannelRightIntoLeftEventHandler SetChannelRightIntoLeft;
        #endregion
        #region SetInvertLeftEventHandler
        public event SetInvertLeftEventHandler SetInvertLeft;
        #endregion
        #region SetInvertRightEventHandler
        public event SetInvertRightEventHandler SetInvertRight;
        #endregion
        #region SetKaraokeMixerEqSettingsEventHandler
        public event SetKaraokeMixerEqSettingsEventHandler SetKaraokeMixerEqSettings;
        #endregion
        #region SetKaraokeMixerOnEventHandler
        public event SetKaraokeMixerOnEventHandler SetKaraokeMixerOn;
        #endregion


        #endregion

        /// <summary>
        /// Each checkbox handler forwards the new checked state to its matching event; the handlers
        /// also run when code sets Checked, as in btnDefault_Click or RestoreMixerPreset.
        /// </summary>
        private void chkVocalRemoval_CheckedChanged(object sender, EventArgs e)
        {
            SetSimpleKaraokeOn(chkVocalRemoval.Checked);
        }

        private void chkMixInvertLeft_CheckedChanged(object sender, EventArgs e)
        {
            SetInvertLeft(chkMixInvertLeft.Checked);
        }

        private void chkMixInvertRight_CheckedChanged(object sender, EventArgs e)
        {
            SetInvertRight(chkMixInvertRight.Checked);
        }

        private void chkMixKaraoke_CheckedChanged(object sender, EventArgs e)
        {
            SetChannelMixerOn(chkMixKaraoke.Checked);
        }

        private void chkChannelMixerKaraoke_CheckedChanged(object sender, EventArgs e)
        {
            SetKaraokeMixerOn(chkChannelMixerKaraoke.Checked);
        }

        /// <summary>
        /// The numeric controls keep their default 0 to 100 range, so dividing by 100 gives a gain
        /// factor; for example 100 sends 1.0f and 25 sends 0.25f.
        /// </summary>
        private void nudMixL2L_ValueChanged(object sender, EventArgs e)
        {
            SetChannelLeftIntoLeft((float)nudMixL2L.Value / 100);
        }

        private void nudMixR2R_ValueChanged(object sender, EventArgs e)
        {
            SetChannelRightIntoRight((float)nudMixR2R.Value / 100);
        }

        private void nudMixL2R_ValueChanged(object sender, EventArgs e)
        {
            SetChannelLeftIntoRight((float)nudMixL2R.Value / 100);
        }

        private void nudMixR2L_ValueChanged(object sender, EventArgs e)
        {
            SetChannelRightIntoLeft((float)nudMixR2L.Value / 100);
        }

        private void btnAddMixer_Click(object sender, EventArgs e)
        {
            lvwKaraokeMixerPresets.Items.Add(BuildMixerPreset());
        }

        /// <summary>
        /// MultiSelect is off, so at most one row is selected, and the loop stops after removing
        /// it.
        /// </summary>
        private void btnRemoveMixer_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem litem in lvwKaraokeMixerPresets.Items)
            {
                if (litem.Selected)
                {
                    try
                    {
                        litem.Remove();
                    }
                    catch
                    {
                    }
                    lvwKaraokeMixerPresets.Refresh();
                    break;
                }
            }
        }

        private void btnClearAllMixers_Click(object sender, EventArgs e)
        {
            lvwKaraokeMixerPresets.Items.Clear();
        }

        /// <summary>
        /// Each assignment that changes a value raises the matching event, so the defaults of no
        /// karaoke, no inversion, full straight gain (1.0) and no cross-mix (0.0) are pushed to
        /// subscribers.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            chkVocalRemoval.Checked = false;
            chkMixKaraoke.Checked = false;
            chkChannelMixerKaraoke.Checked = false;
            chkMixInvertLeft.Checked = false;
            chkMixInvertRight.Checked = false;
            nudMixL2L.Value = 100;
            nudMixR2R.Value = 100;
            nudMixL2R.Value = 0;
            nudMixR2L.Value = 0;
        }

        /// <summary>
        /// Selecting a row, including the neighbour row that MoveListViewItem selects, immediately
        /// applies that preset.
        /// </summary>
        private void lvwKaraokeMixerPresets_SelectedIndexChanged(object sender, EventArgs e)
        {
            RestoreMixerPreset();
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            this.Visible = !this.Visible;
        }

        #region Mixer Presets
        /// <summary>
        /// Raised first so subscribers can refresh _eqSettings before GetCurrentEq reads it into
        /// the last column.
        /// </summary>
        private ListViewItem BuildMixerPreset()
        {
            GetBridavanEqSettings();
            // Row layout, in column order: name (editable through LabelEdit), five bools stored as
            // "True"/"False", four decimals from 0 to 100, then the EQ string. RestoreMixerPreset
            // reads the columns back by these indexes.
            ListViewItem litem = new ListViewItem();
            litem.Text = "New Channel Mixer Preset";
            litem.SubItems.Add(chkVocalRemoval.Checked.ToString());   // Simple
            litem.SubItems.Add(chkMixKaraoke.Checked.ToString());   // ChannelMixer
            litem.SubItems.Add(chkChannelMixerKaraoke.Checked.ToString());   // MixerKaraoke    // Advanced   
            litem.SubItems.Add(chkMixInvertLeft.Checked.ToString());   // Inv. Left
            litem.SubItems.Add(chkMixInvertRight.Checked.ToString());   // Inv. Right
            litem.SubItems.Add(nudMixL2L.Value.ToString());   // Mix L2L
            litem.SubItems.Add(nudMixR2R.Value.ToString());   // Mix R2R
            litem.SubItems.Add(nudMixL2R.Value.ToString());   // Mix L2R
            litem.SubItems.Add(nudMixR2L.Value.ToString());   // Mix R2L
            litem.SubItems.Add(GetCurrentEq());
            return litem;
        }

        /// <summary>
        /// Interleaves left and right band values, each followed by a pipe. For example, bands 0
        /// and 1 give "L0|R0|L1|R1|". The result holds 62 values plus a trailing separator.
        /// </summary>
        private string GetCurrentEq()
        {
            StringBuilder sbEq = new StringBuilder();
            for (int i = 0; i < 31; i++)
            {
                sbEq.Append(_eqSettings.LBand[i].ToString() + "|");
                sbEq.Append(_eqSettings.RBand[i].ToString() + "|");
            }
            return sbEq.ToString();
        }

        public event UpdateEqForMixerEventHanlder UpdateEqForMixer;

        /// <summary>
        /// Restoring in order fires each control's change event wherever the stored value differs
        /// from the current one. A stored number outside the control's 0 to 100 range makes the
        /// Value setter throw.
        /// </summary>
        private void RestoreMixerPreset()
        {
            if (lvwKaraokeMixerPresets.SelectedItems.Count == 0) return;
            foreach (ListViewItem litem in lvwKaraokeMixerPresets.Items)
            {
                if (litem.Selected)
                {
                    chkVocalRemoval.Checked = bool.Parse(lvwKaraokeMixerPresets.SelectedItems[0].SubItems[1].Text);   // Simple
                    chkMixKaraoke.Checked = bool.Parse(lvwKaraokeMixerPresets.SelectedItems[0].SubItems[2].Text);   // ChannelMixer
                    chkChannelMixerKaraoke.Checked = bool.Parse(lvwKaraokeMixerPresets.SelectedItems[0].SubItems[3].Text);   // MixerKaraoke
                    chkMixInvertLeft.Checked = bool.Parse(lvwKaraokeMixerPresets.SelectedItems[0].SubItems[4].Text);   // Inv. left
                    chkMixInvertRight.Checked = bool.Parse(lvwKaraokeMixerPresets.SelectedItems[0].SubItems[5].Text);   // Inv. Right
                    nudMixL2L.Value = decimal.Parse(lvwKaraokeMixerPresets.SelectedItems[0].SubItems[6].Text);   // L2L level increase
                    nudMixR2R.Value = decimal.Parse(lvwKaraokeMixerPresets.SelectedItems[0].SubItems[7].Text);   // R2R level increase
                    nudMixL2R.Value = decimal.Parse(lvwKaraokeMixerPresets.SelectedItems[0].SubItems[8].Text);   // L2R level increase
                    nudMixR2L.Value = decimal.Parse(lvwKaraokeMixerPresets.SelectedItems[0].SubItems[9].Text);   // R2L level increase
                    // If the EQ string is too short, _eqSettings keeps its previous bands, and
                    // those are still sent on the next line.
                    SetEqFromBridavanFileString(lvwKaraokeMixerPresets.SelectedItems[0].SubItems[10].Text);
                    UpdateEqForMixer(_eqSettings);
                    break;
                }
            }
        }

        private void SetEqFromBridavanFileString(String eq)
        {
            // Because of the trailing pipe written by GetCurrentEq, Split returns 63 entries; only
            // the first 62 are read, at even indexes for left and odd indexes for right.
            String[] arEqBands = eq.Split('|');

            if (arEqBands.Length < 62) return;      // Error in the file?

            for (int i = 0; i < 31; i++)
            {
                _eqSettings.LBand[i] = float.Parse(arEqBands[2 * i]);
                _eqSettings.RBand[i] = float.Parse(arEqBands[2 * i + 1]);
            }
        }
        #endregion

        #region MoveListViewItem
        /// <summary>
        /// Moves a preset by swapping the text of every column between the selected row and its
        /// neighbour, rather than moving the ListViewItem objects themselves.
        /// </summary>
        private void MoveListViewItem(ref ListView lv, Boolean moveUp)
        {
            String save;
            int sIndex;
            Boolean badSelect = false;
            try
            {
                // With nothing selected, SelectedItems[0] throws. The fallback index 0 makes a
                // move up return at once, and badSelect stops a move down.
                sIndex = lv.SelectedItems[0].Index;
            }
            catch
            {
                sIndex = 0;
                badSelect = true;
            }

            if (moveUp)
            {
                if (sIndex == 0) return;

                // The column count is taken from the selected row; rows built by BuildMixerPreset
                // all have 11 columns.
                for (int i = 0; i < lv.Items[sIndex].SubItems.Count; i++)
                {
                    save = lv.Items[sIndex - 1].SubItems[i].Text;
                    lv.Items[sIndex - 1].SubItems[i].Text = lv.Items[sIndex].SubItems[i].Text;
                    lv.Items[sIndex].SubItems[i].Text = save;
                }
                // Selecting the neighbour deselects the old row because MultiSelect is off, so the
                // selection follows the moved preset. The selection change also fires
                // lvwKaraokeMixerPresets_SelectedIndexChanged.
                lv.Items[sIndex - 1].Selected = true;
                lv.EnsureVisible(sIndex - 1);
                lv.Refresh();
                lv.Focus();
            }
            else
            {
                // Already the last row, so there is nothing to swap with; this also covers a
                // single-row list.
                if (sIndex == lv.Items.Count - 1) return;

                if (badSelect) return;

                for (int i = 0; i < lv.Items[sIndex].SubItems.Count; i++)
                {
                    save = lv.Items[sIndex + 1].SubItems[i].Text;
                    lv.Items[sIndex + 1].SubItems[i].Text = lv.Items[sIndex].SubItems[i].Text;
                    lv.Items[sIndex].SubItems[i].Text = save;
                }
                lv.Items[sIndex + 1].Selected = true;
                lv.EnsureVisible(sIndex + 1);
                lv.Refresh();
                lv.Focus();
            }
        }
        #endregion

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            MoveListViewItem(ref lvwKaraokeMixerPresets, true);
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            MoveListViewItem(ref lvwKaraokeMixerPresets, false);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Vocal and Instrument Removal:\r\n\r\nRemoving vocals and instruments from\r\nmusic is inexact and can be tricky.\r\n\r\nFor the best results, make sure to use the BRIDAVAN EQ properly.\r\nThis is CRUCIALLY important for good results.\r\n\r\nFor more help, please visit http://audiotools.example/", "Vocal and Instrument Removal Help", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }

        private void BRIDAVANKaraokeMixer_MouseEnter(object sender, EventArgs e)
        {
            AutoFocus();
        }

        /// <summary>
        /// MouseEnter on the form and on nearly every control is routed here.
        /// </summary>
        private void AutoFocus()
        {
            if (_prefsAutoFocusOnHover) this.BringToFront();
        }

        /// <summary>
        /// A user close is cancelled and turned into a visibility toggle, which hides the visible
        /// window so it can be shown again. Closes for any other reason proceed normally.
        /// </summary>
        private void BRIDAVANKaraokeMixer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Visible = !this.Visible;
            }
        }
    }
}
