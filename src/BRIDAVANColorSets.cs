/*
 * Lets the user pick waveform, beat, visualisation and performance settings, and keep named
 * presets of them as rows in a list view. Each control handler copies its value out through its
 * own event, so the window draws nothing itself. Every event is invoked directly, so subscribers
 * have to be attached before the form is shown. BuildColorSetPreset writes the current settings
 * into 22 cells in a fixed column order, and RestoreColorSetPreset reads them back by the same
 * indices and raises the events again. The blnMovingColorSet flag stops a row reorder from being
 * taken as picking a preset, and a close by the user only hides the window, so its settings and
 * presets stay for the next showing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Media;

namespace GARMEVEX
{
    /// <summary>
    /// Each delegate carries one setting from this form to its subscribers; the form raises them
    /// but does not apply the values itself.
    /// </summary>
    public delegate void SetDrawWaveFormTypeEventHandler(Un4seen.Bass.Misc.WaveForm.WAVEFORMDRAWTYPE type);
    public delegate void SetUseEnvelopesEventHandler(bool UseEnvelopes);
    public delegate void SetUseVisualisationsEventHandler(bool UseVisualisations);
    public delegate void SetUseNotesOnHoverEventHandler(bool UseNotesOnHover);
    public delegate void SetUseFullSpectrumEventHandler(bool UseFullSpectrum);
    public delegate void SetUseFullBeatsEventsHandler(Un4seen.Bass.Misc.WaveForm.BEATDRAWTYPE BeatType);
    public delegate void SetUseZoomBeatsEventsHandler(Un4seen.Bass.Misc.WaveForm.BEATDRAWTYPE BeatType);
    public delegate void SetUseBeatLengthEventHandler(float BeatLength);
    public delegate void SetWaveLeftColorEventHandler(Color color);
    public delegate void SetWaveRightColorEventHandler(Color color);
    public delegate void SetWaveLeftEnvelopeColorEventHandler(Color color);
    public delegate void SetWaveRightEnvelopeColorEventHandler(Color color);
    public delegate void SetWaveBackgroundColorEventHandler(Color color);
    public delegate void SetWaveMarkerColorEventHandler(Color color);
    public delegate void SetWaveDragColorEventHandler(Color color);
    public delegate void SetWaveBeatsColorEventHandler(Color color);
    public delegate void SetWaveVolumeColorEventHandler(Color color);
    public delegate void SetVisualisationsBaseColorEventHandler(Color color);
    public delegate void SetVisualisationsPeakColorEventHandler(Color color);
    public delegate void SetVisualisationsCapColorEventHandler(Color color);
    public delegate void SetVisualisationsBackgroundColorEventHandler(Color color);
    public delegate void SetCursorColorEventHandler(Color color);
    public delegate void SetLatencyEventHandler(bool useLatency);
    public delegate void SetRefreshRateEventHandler(int refresh);
    public delegate void SetWaveformResolutionEventHandler(float resolution);

    public partial class BRIDAVANColorSets : System.Windows.Forms.Form
    {

        public BRIDAVANColors _colors = new BRIDAVANColors();
        /// <summary>
        /// Read by AutoFocus: while true, moving the mouse over the form or any of its wired
        /// controls brings the form to the front. It is public so the owner can switch it off.
        /// </summary>
        public bool _prefsAutoFocusOnHover = true;
        /// <summary>
        /// Held in a field so the helper stays referenced for as long as the form lives.
        /// </summary>
        private Blue.Windows.StickyWindow stickyWindow;
        public BRIDAVANColorSets()
        {

            // Must run first: every control, colour dialog and event hookup used below is created
            // here.
            InitializeComponent();
            _colors = new BRIDAVANColors();
            stickyWindow = new Blue.Windows.StickyWindow(this);

        }

        private void BRIDAVANColorSets_Load(object sender, System.EventArgs e)
        {
        }

        private void BRIDAVANColorSets_Shown(object sender, EventArgs e)
        {
            // Moving from no selection (-1) to 0 raises SelectedIndexChanged, so SetUseFullBeats
            // and SetUseZoomBeats both send None whenever the form is shown. Their subscribers
            // have to be attached before Show is called.
            this.cbxFullBeats.SelectedIndex = 0;
            this.cbxZoomBeats.SelectedIndex = 0;
        }
        #region "Buttons"

        public event SetDrawWaveFormTypeEventHandler SetDrawWaveFormType;
        /// <summary>
        /// Switching radio buttons raises CheckedChanged on both the button being cleared and the
        /// one being set. This method can therefore run twice per switch, and each run reads the
        /// Checked flags as they stand at that moment.
        /// </summary>
        private void rbnStereo_CheckedChanged(object sender, System.EventArgs e)
        {
            this.LocalSetDrawWaveFormType();
        }
        private void rbnMono_CheckedChanged(object sender, System.EventArgs e)
        {
            this.LocalSetDrawWaveFormType();
        }

        private void rbnDualMono_CheckedChanged(object sender, System.EventArgs e)
        {
            this.LocalSetDrawWaveFormType();
        }

        private void rbnHalfMono_CheckedChanged(object sender, EventArgs e)
        {
            this.LocalSetDrawWaveFormType();
        }
        private void LocalSetDrawWaveFormType()
        {
            // Stereo is tested first. While two buttons briefly read as checked during a switch,
            // the earlier test in this chain wins for that call.
            if (this.rbnStereo.Checked)
            {
                SetDrawWaveFormType(Un4seen.Bass.Misc.WaveForm.WAVEFORMDRAWTYPE.Stereo);
            }
            else if (this.rbnMono.Checked)
            {
                SetDrawWaveFormType(Un4seen.Bass.Misc.WaveForm.WAVEFORMDRAWTYPE.Mono);
            }
            else if (this.rbnDualMono.Checked)
            {
                SetDrawWaveFormType(Un4seen.Bass.Misc.WaveForm.WAVEFORMDRAWTYPE.DualMono);
            }
            else if (this.rbnHalfMono.Checked)
            {
                SetDrawWaveFormType(Un4seen.Bass.Misc.WaveForm.WAVEFORMDRAWTYPE.HalfMono);
            }
            else
            {
                // Reached only when no shape button is checked; Stereo is the fallback, the same
                // as in BuildColorSetPreset.
                SetDrawWaveFormType(Un4seen.Bass.Misc.WaveForm.WAVEFORMDRAWTYPE.Stereo);
            }

        }

        public event SetUseEnvelopesEventHandler SetUseEnvelopes;
        private void chkUseEnvelopes_CheckedChanged(object sender, System.EventArgs e)
        {
            // Also raised when RestoreColorSetPreset changes the box in code, but only if the
            // value actually differs, because CheckedChanged fires only on a change.
            this.SetUseEnvelopes(this.chkUseEnvelopes.Checked);
        }

        public event SetUseVisualisationsEventHandler SetUseVisualisations;
        private void chkVisOn_CheckedChanged(object sender, System.EventArgs e)
        {
            this.SetUseVisualisations(this.chkVisOn.Checked);
        }


        public event SetUseNotesOnHoverEventHandler SetUseNotesOnHover;
        private void chkShowFreq_CheckedChanged(object sender, System.EventArgs e)
        {
            this.SetUseNotesOnHover(this.chkShowFreq.Checked);
        }


        public event SetUseFullSpectrumEventHandler SetUseFullSpectrum;
        private void chkFullSpectrum_CheckedChanged(object sender, System.EventArgs e)
        {
            this.SetUseFullSpectrum(this.chkFullSpectrum.Checked);
        }

        public event SetUseFullBeatsEventsHandler SetUseFullBeats;
        public event SetUseZoomBeatsEventsHandler SetUseZoomBeats;
        private void cbxFullBeats_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index follows the item order None, Top, Bottom, Middle, Top and Bottom. Index 4
            // and any other value, including -1 for no selection, fall to the default case and
            // send TopBottom.
            switch (this.cbxFullBeats.SelectedIndex)
            {
                case 0:
                    this.SetUseFullBeats(Un4seen.Bass.Misc.WaveForm.BEATDRAWTYPE.None);
                    break;
                case 1:
                    this.SetUseFullBeats(Un4seen.Bass.Misc.WaveForm.BEATDRAWTYPE.Top);
                    break;
                case 2:
                    this.SetUseFullBeats(Un4seen.Bass.Misc.WaveForm.BEATDRAWTYPE.Bottom);
                    break;
                case 3:
                    this.SetUseFullBeats(Un4seen.Bass.Misc.WaveForm.BEATDRAWTYPE.Middle);
                    break;
                default:
                    this.SetUseFullBeats(Un4seen.Bass.Misc.WaveForm.BEATDRAWTYPE.TopBottom);
                    break;
            }
            
        }

        private void cbxZoomBeats_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same index-to-type mapping as cbxFullBeats_SelectedIndexChanged, because
            // both combo boxes list the same items in the same order.
            switch (this.cbxZoomBeats.SelectedIndex)
            {
                case 0:
                    this.SetUseZoomBeats(Un4seen.Bass.Misc.WaveForm.BEATDRAWTYPE.None);
                    break;
                case 1:
                    this.SetUseZoomBeats(Un4seen.Bass.Misc.WaveForm.BEATDRAWTYPE.Top);
                    break;
                case 2:
                    this.SetUseZoomBeats(Un4seen.Bass.Misc.WaveForm.BEATDRAWTYPE.Bottom);
                    break;
                case 3:
                    this.SetUseZoomBeats(Un4seen.Bass.Misc.WaveForm.BEATDRAWTYPE.Middle);
                    break;
                default:
                    this.SetUseZoomBeats(Un4seen.Bass.Misc.WaveForm.BEATDRAWTYPE.TopBottom);
                    break;
            }
        }

        public event SetUseBeatLengthEventHandler SetUseBeatLength;
        private void nudBeatLength_ValueChanged(object sender, EventArgs e)
        {
            // The box holds a whole percentage of waveform height and the event gets a fraction.
            // For example, the default 25 becomes 25/100 = 0.25f. The box runs from 1 to its
            // default maximum of 100 in steps of 5.
            this.SetUseBeatLength(Convert.ToSingle(this.nudBeatLength.Value/new decimal(100)));
        }

        public event SetWaveLeftColorEventHandler SetWaveLeftColor;
        public event SetWaveRightColorEventHandler SetWaveRightColor;
        public event SetWaveRightEnvelopeColorEventHandler SetWaveRightEnvelopeColor;
        public event SetWaveLeftEnvelopeColorEventHandler SetWaveLeftEnvelopeColor;
        public event SetWaveBackgroundColorEventHandler SetWaveBackgroundColor;
        public event SetWaveMarkerColorEventHandler SetWaveMarkerColor;
        public event SetWaveDragColorEventHandler SetWaveDragColor;
        public event SetWaveBeatsColorEventHandler SetWaveBeatsColor;
        public event SetWaveVolumeColorEventHandler SetWaveVolumeColor;
        public event SetVisualisationsBaseColorEventHandler SetVisualisationsBaseColor;
        public event SetVisualisationsPeakColorEventHandler SetVisualisationsPeakColor;
        public event SetVisualisationsCapColorEventHandler SetVisualisationsCapColor;
        public event SetVisualisationsBackgroundColorEventHandler SetVisualisationsBackgroundColor;

        /// <summary>
        /// Every colour swatch follows this pattern. The dialog keeps its colour between openings
        /// and is the value that presets store, the picture box only shows it, and the event is
        /// raised only on OK. Cancel leaves the dialog, the swatch and the subscriber unchanged.
        /// </summary>
        private void pbxWaveBaseLeft_Click(object sender, System.EventArgs e)
        {
            if (this.cdWaveBaseLeft.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pbxWaveBaseLeft.BackColor = this.cdWaveBaseLeft.Color;
                SetWaveLeftColor(this.cdWaveBaseLeft.Color);
            }
        }
        private void pbxWaveBaseRight_Click(object sender, System.EventArgs e)
        {
            if (this.cdWaveBaseRight.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pbxWaveBaseRight.BackColor = this.cdWaveBaseRight.Color;
                SetWaveRightColor(this.cdWaveBaseRight.Color);
            }
        }

        private void pbxWaveEnvelopeLeft_Click(object sender, System.EventArgs e)
        {
            if (this.cdEnvelopeLeft.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pbxWaveEnvelopeLeft.BackColor = this.cdEnvelopeLeft.Color;
                this.SetWaveLeftEnvelopeColor(this.cdEnvelopeLeft.Color);
            }
        }
        private void pbxWaveEnvelopeRight_Click(object sender, System.EventArgs e)
        {
            if (this.cdEnvelopeRight.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pbxWaveEnvelopeRight.BackColor = this.cdEnvelopeRight.Color;
                this.SetWaveRightEnvelopeColor(this.cdEnvelopeRight.Color);
            }
        }
        private void pbxWaveBackgroundColor_Click(object sender, System.EventArgs e)
        {
            if (this.cdWaveBackgroundColor.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pbxWaveBackgroundColor.BackColor = this.cdWaveBackgroundColor.Color;
                SetWaveBackgroundColor(this.cdWaveBackgroundColor.Color);
            }
        }
        private void pbxLoopPointColor_Click(object sender, System.EventArgs e)
        {
            if (this.cdLoopMarkers.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pbxLoopPointColor.BackColor = this.cdLoopMarkers.Color;
                this.SetWaveMarkerColor(this.cdLoopMarkers.Color);
            }
        }
        private void pbxDragColor_Click(object sender, System.EventArgs e)
        {
            if (this.cdDragColor.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pbxDragColor.BackColor = this.cdDragColor.Color;
                this.SetWaveDragColor(this.cdDragColor.Color);
            }
        }
        private void pbxBeatColor_Click(object sender, System.EventArgs e)
        {
            if (this.cdBeats.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pbxBeatColor.BackColor = this.cdBeats.Color;
                this.SetWaveBeatsColor(this.cdBeats.Color);
            }
        }
        /// <summary>
        /// This swatch is hidden, and its colour is not written into presets, so changing it
        /// affects only the subscriber.
        /// </summary>
        private void pbxVolume_Click(object sender, System.EventArgs e)
        {
            if (this.cdVolume.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pbxVolume.BackColor = this.cdVolume.Color;
                this.SetWaveVolumeColor(this.cdVolume.Color);
            }
        }
        private void pbxEqVisBase_Click(object sender, System.EventArgs e)
        {
            if (this.cdEqVisBase.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pbxEqVisBase.BackColor = this.cdEqVisBase.Color;
                this.SetVisualisationsBaseColor(this.cdEqVisBase.Color);
            }
        }
        private void pbxEqVisPeak_Click(object sender, System.EventArgs e)
        {
            if (this.cdEqVisPeak.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pbxEqVisPeak.BackColor = this.cdEqVisPeak.Color;
                this.SetVisualisationsPeakColor(this.cdEqVisPeak.Color);
            }
        }
        private void pbxEqVisCap_Click(object sender, System.EventArgs e)
        {
            if (this.cdEqVisCap.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pbxEqVisCap.BackColor = this.cdEqVisCap.Color;
                this.SetVisualisationsCapColor(this.cdEqVisCap.Color);
            }
        }
        private void pbxEqVisBackground_Click(object sender, System.EventArgs e)
        {
            if (this.cdEqVisBackground.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pbxEqVisBackground.BackColor = this.cdEqVisBackground.Color;
                this.SetVisualisationsBackgroundColor(this.cdEqVisBackground.Color);
            }
        }
        #endregion

        #region "Color Sets"
        private void btnHide_Click(object sender, EventArgs e)
        {
            // Flips visibility. Because this button sits on the form, a click normally hides it,
            // and showing it again is left to the owner.
            this.Visible = !(this.Visible);
        }
        private void btnAdd_Click(System.Object sender, System.EventArgs e)
        {
            // Appends at the end under the fixed name "New Colors Preset". The list allows label
            // editing, so the user can rename the row in place.
            this.lvwColorSets.Items.Add(BuildColorSetPreset());
        }

        private void btnDelete_Click(System.Object sender, System.EventArgs e)
        {
            // Walks the rows to find the selected one. The loop stops right after the removal, so
            // the enumerator is never advanced over a collection that has just changed.
            foreach (ListViewItem item in lvwColorSets.Items)
            {
                if (item.Selected)
                {
                    try
                    {
                        // Any exception from the removal is swallowed, and the list is refreshed
                        // either way.
                        item.Remove();
                    }
                    catch
                    {
                    }
                    lvwColorSets.Refresh();
                    break;
                }
            }
        }

        private void btnClear_Click(System.Object sender, System.EventArgs e)
        {
            // Removes every preset row but leaves the current settings and dialogs as they are.
            this.lvwColorSets.Items.Clear();
        }

        public string ColorToString(Color c)
        {
            // Stores the colour as its signed 32-bit ARGB value in decimal text. For example,
            // opaque red 0xFFFF0000 becomes "-65536".
            return c.ToArgb().ToString();
        }

        public Color StringToColor(string s)
        {
            // Inverse of ColorToString: "-65536" gives back opaque red as an ARGB colour without
            // its known-colour name. Text that is not a 32-bit integer throws from
            // Convert.ToInt32.
            return Color.FromArgb(Convert.ToInt32(s));
        }

        private ListViewItem BuildColorSetPreset()
        {
            ListViewItem lvi = new ListViewItem();
            // Needed so each cell can carry its own back and fore colour. Otherwise every cell
            // takes the row's style and the stored colours would be lost.
            lvi.UseItemStyleForSubItems = false;
            lvi.Text = "New Colors Preset";
            // Cells 1 to 13 hold colours in column order. Text, fore and back colour are the same
            // value, so the ARGB text is hidden behind its own swatch. RestoreColorSetPreset reads
            // only BackColor from these cells.
            lvi.SubItems.Add(ColorToString(cdWaveBaseLeft.Color), cdWaveBaseLeft.Color, cdWaveBaseLeft.Color, this.Font);
            lvi.SubItems.Add(ColorToString(cdWaveBaseRight.Color), cdWaveBaseRight.Color, cdWaveBaseRight.Color, this.Font);
            lvi.SubItems.Add(ColorToString(cdEnvelopeLeft.Color), cdEnvelopeLeft.Color, cdEnvelopeLeft.Color, this.Font);
            lvi.SubItems.Add(ColorToString(cdEnvelopeRight.Color), cdEnvelopeRight.Color, cdEnvelopeRight.Color, this.Font);
            lvi.SubItems.Add(ColorToString(cdWaveBackgroundColor.Color), cdWaveBackgroundColor.Color, cdWaveBackgroundColor.Color, this.Font);
            lvi.SubItems.Add(ColorToString(cdLoopMarkers.Color), cdLoopMarkers.Color, cdLoopMarkers.Color, this.Font);
            lvi.SubItems.Add(ColorToString(cdDragColor.Color), cdDragColor.Color, cdDragColor.Color, this.Font);
            lvi.SubItems.Add(ColorToString(cdBeats.Color), cdBeats.Color, cdBeats.Color, this.Font);
            lvi.SubItems.Add(ColorToString(cdCursor.Color), cdCursor.Color, cdCursor.Color, this.Font);
            lvi.SubItems.Add(ColorToString(cdEqVisBase.Color), cdEqVisBase.Color, cdEqVisBase.Color, this.Font);
            lvi.SubItems.Add(ColorToString(cdEqVisPeak.Color), cdEqVisPeak.Color, cdEqVisPeak.Color, this.Font);
            lvi.SubItems.Add(ColorToString(cdEqVisCap.Color), cdEqVisCap.Color, cdEqVisCap.Color, this.Font);
            lvi.SubItems.Add(ColorToString(cdEqVisBackground.Color), cdEqVisBackground.Color, cdEqVisBackground.Color, this.Font);
            // Cell 14 holds the shape name. RestoreColorSetPreset compares it in lower case and
            // falls back to Stereo for anything unknown.
            if (rbnDualMono.Checked)
            {
                lvi.SubItems.Add("DualMono");
            }
            else if (rbnHalfMono.Checked)
            {
                lvi.SubItems.Add("HalfMono");
            }
            else if (rbnMono.Checked)
            {
                lvi.SubItems.Add("Mono");
            }
            else if (rbnStereo.Checked)
            {
                lvi.SubItems.Add("Stereo");
            }
            else
            {
                lvi.SubItems.Add("Stereo");
            }
            // Cells 15 and 16 store the combo indices as text, and cell 17 stores the beat length
            // as decimal text. These are parsed back with int.Parse and decimal.Parse under the
            // same culture.
            lvi.SubItems.Add(cbxFullBeats.SelectedIndex.ToString());
            lvi.SubItems.Add(cbxZoomBeats.SelectedIndex.ToString());
            lvi.SubItems.Add(nudBeatLength.Value.ToString());
            // Cells 18 to 21 hold "True" or "False" from bool.ToString, which bool.Parse reads
            // back.
            lvi.SubItems.Add(chkUseEnvelopes.Checked.ToString());
            lvi.SubItems.Add(chkVisOn.Checked.ToString());
            lvi.SubItems.Add(chkShowFreq.Checked.ToString());
            lvi.SubItems.Add(chkFullSpectrum.Checked.ToString());
            return lvi;
        }
        /// <summary>
        /// Set only while MoveListViewItem swaps rows, so the selection changes it makes are not
        /// read as picking a preset.
        /// </summary>
        private bool blnMovingColorSet;
        private void lvwColorSets_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Any exception from the restore, such as a cell that does not parse, is
                // swallowed. Settings already applied stay, and those after the failing cell keep
                // their old values.
                RestoreColorSetPreset();
            }
            catch
            {
            }
        }

        private void RestoreColorSetPreset()
        {
            // Skips both when nothing is selected, for example while the selection is cleared
            // between two picks, and while a move is in progress.
            if ((this.lvwColorSets.SelectedItems.Count != 0) & !blnMovingColorSet)
            {
                string waveformDrawType;
                foreach (ListViewItem item in lvwColorSets.Items)
                {
                    if (item.Selected)
                    {
                        // Only the first selected row matters, and MultiSelect is off in the
                        // designer. Each colour comes from the cell's BackColor and goes to the
                        // dialog, the swatch and the matching event, in that order.
                        this.cdWaveBaseLeft.Color = this.lvwColorSets.SelectedItems[0].SubItems[1].BackColor;
                        this.pbxWaveBaseLeft.BackColor = this.cdWaveBaseLeft.Color;
                        SetWaveLeftColor(this.cdWaveBaseLeft.Color);

                        this.cdWaveBaseRight.Color = this.lvwColorSets.SelectedItems[0].SubItems[2].BackColor;
                        this.pbxWaveBaseRight.BackColor = this.lvwColorSets.SelectedItems[0].SubItems[2].BackColor;
                        SetWaveRightColor(this.lvwColorSets.SelectedItems[0].SubItems[2].BackColor);

                        this.cdEnvelopeLeft.Color = this.lvwColorSets.SelectedItems[0].SubItems[3].BackColor;
                        this.pbxWaveEnvelopeLeft.BackColor = this.cdEnvelopeLeft.Color;
                        SetWaveLeftEnvelopeColor(this.cdEnvelopeLeft.Color);

                        this.cdEnvelopeRight.Color = this.lvwColorSets.SelectedItems[0].SubItems[4].BackColor;
                        this.pbxWaveEnvelopeRight.BackColor = this.cdEnvelopeRight.Color;
                        SetWaveRightEnvelopeColor(this.cdEnvelopeRight.Color);

                        this.cdWaveBackgroundColor.Color = this.lvwColorSets.SelectedItems[0].SubItems[5].BackColor;
                        this.pbxWaveBackgroundColor.BackColor = this.cdWaveBackgroundColor.Color;
                        SetWaveBackgroundColor(this.cdWaveBackgroundColor.Color);

                        this.cdLoopMarkers.Color = this.lvwColorSets.SelectedItems[0].SubItems[6].BackColor;
                        this.pbxLoopPointColor.BackColor = this.cdLoopMarkers.Color;
                        SetWaveMarkerColor(this.cdLoopMarkers.Color);

                        this.cdDragColor.Color = this.lvwColorSets.SelectedItems[0].SubItems[7].BackColor;
                        this.pbxDragColor.BackColor = this.cdDragColor.Color;
                        SetWaveDragColor(this.cdDragColor.Color);

                        this.cdBeats.Color = this.lvwColorSets.SelectedItems[0].SubItems[8].BackColor;
                        this.pbxBeatColor.BackColor = this.cdBeats.Color;
                        this.SetWaveBeatsColor(this.cdBeats.Color);

                        this.cdCursor.Color = this.lvwColorSets.SelectedItems[0].SubItems[9].BackColor;
                        this.pbxCursor.BackColor = this.cdCursor.Color;
                        // Cursor colour is restored from cell 9, matching the Cursor column
                        // written by BuildColorSetPreset.
                        this.SetCursorColor(this.cdCursor.Color);

                        this.cdEqVisBase.Color = this.lvwColorSets.SelectedItems[0].SubItems[10].BackColor;
                        this.pbxEqVisBase.BackColor = this.cdEqVisBase.Color;
                        SetVisualisationsBaseColor(this.cdEqVisBase.Color);

                        this.cdEqVisPeak.Color = this.lvwColorSets.SelectedItems[0].SubItems[11].BackColor;
                        this.pbxEqVisPeak.BackColor = this.cdEqVisPeak.Color;
                        SetVisualisationsPeakColor(this.cdEqVisPeak.Color);

                        this.cdEqVisCap.Color = this.lvwColorSets.SelectedItems[0].SubItems[12].BackColor;
                        this.pbxEqVisCap.BackColor = this.cdEqVisCap.Color;
                        SetVisualisationsCapColor(this.cdEqVisCap.Color);

                        this.cdEqVisBackground.Color = this.lvwColorSets.SelectedItems[0].SubItems[13].BackColor;
                        this.pbxEqVisBackground.BackColor = this.cdEqVisBackground.Color;
                        SetVisualisationsBackgroundColor(this.cdEqVisBackground.Color);
                        
                        waveformDrawType = this.lvwColorSets.SelectedItems[0].SubItems[14].Text;
                        // Setting a radio button raises CheckedChanged and so SetDrawWaveFormType,
                        // but only when its state actually changes. Restoring the shape that is
                        // already checked raises nothing.
                        switch (waveformDrawType.ToLower())
                        {
                            case "stereo":
                                this.rbnStereo.Checked = true;
                                break;
                            case "dualmono":
                                this.rbnDualMono.Checked = true;
                                break;
                            case "halfmono":
                                this.rbnHalfMono.Checked = true;
                                break;
                            case "mono":
                                this.rbnMono.Checked = true;
                                break;
                            default:
                                this.rbnStereo.Checked = true;
                                break;
                        }
                        // Changing the index raises SelectedIndexChanged and so SetUseFullBeats or
                        // SetUseZoomBeats. A stored -1 clears the selection, and the handler then
                        // sends TopBottom.
                        this.cbxFullBeats.SelectedIndex = int.Parse(this.lvwColorSets.SelectedItems[0].SubItems[15].Text);
                        this.cbxZoomBeats.SelectedIndex = int.Parse(this.lvwColorSets.SelectedItems[0].SubItems[16].Text);
                        // Setting Value raises ValueChanged and so SetUseBeatLength. A value
                        // outside 1 to 100 throws here, so the four check boxes after it are not
                        // restored.
                        this.nudBeatLength.Value = decimal.Parse(this.lvwColorSets.SelectedItems[0].SubItems[17].Text);
                        this.chkUseEnvelopes.Checked = bool.Parse(this.lvwColorSets.SelectedItems[0].SubItems[18].Text);
                        this.chkVisOn.Checked = bool.Parse(this.lvwColorSets.SelectedItems[0].SubItems[19].Text);
                        this.chkShowFreq.Checked = bool.Parse( this.lvwColorSets.SelectedItems[0].SubItems[20].Text);
                        this.chkFullSpectrum.Checked = bool.Parse(this.lvwColorSets.SelectedItems[0].SubItems[21].Text);
                        // Stops at the first selected row, since every value above was already
                        // taken from SelectedItems[0].
                        break;
                    }
                }
            }
        }

        private void btnMoveUp_Click(System.Object sender, System.EventArgs e)
        {
            // The flag is cleared straight after the move. The selection change that the move
            // makes is raised while the flag is still set, so the settings are not overwritten.
            this.blnMovingColorSet = true;
            MoveListViewItem(ref this.lvwColorSets, true);
            this.blnMovingColorSet = false;
        }

        private void btnMoveDown_Click(System.Object sender, System.EventArgs e)
        {
            this.blnMovingColorSet = true;
            MoveListViewItem(ref this.lvwColorSets, false);
            this.blnMovingColorSet = false;
        }

        /// <summary>
        /// Moves a preset by swapping the text, back colour and fore colour of every cell between
        /// the selected row and its neighbour, instead of moving the ListViewItem objects. For
        /// example, with rows A, B, C and B selected, moving up leaves B, A, C with row 0 selected.
        /// </summary>
        private void MoveListViewItem(ref ListView lv, bool moveUp)
        {
            string cellText;
            Color cellColor = Color.White;
            Color cellForeColor = Color.White;
            int index;
            bool selection = false;
            try
            {
                // With no selection, SelectedItems[0] throws. The catch then treats the call as
                // index 0 with the selection flag set, which makes both directions return without
                // changes, including on an empty list.
                index = lv.SelectedItems[0].Index;
            }
            catch
            {
                index = 0;
                selection = true;
            }

            if (moveUp)
            {
                if (index == 0)
                {
                    // The first row cannot move higher.
                    return;
                }
                // The loop bound is the selected row's cell count. Rows made by
                // BuildColorSetPreset all have 22 cells, so the neighbour has the same count.
                for (int i = 0; i < lv.Items[index].SubItems.Count; i++)
                {
                    cellText = lv.Items[index - 1].SubItems[i].Text;
                    cellColor = lv.Items[index - 1].SubItems[i].BackColor;
                    cellForeColor = lv.Items[index - 1].SubItems[i].ForeColor;
                    lv.Items[index - 1].SubItems[i].Text = lv.Items[index].SubItems[i].Text;
                    lv.Items[index - 1].SubItems[i].BackColor = lv.Items[index].SubItems[i].BackColor;
                    lv.Items[index - 1].SubItems[i].ForeColor = lv.Items[index].SubItems[i].ForeColor;
                    lv.Items[index].SubItems[i].Text = cellText;
                    lv.Items[index].SubItems[i].BackColor = cellColor;
                    lv.Items[index].SubItems[i].ForeColor = cellForeColor;
                }
                // Selecting the neighbour moves the highlight along with the swapped contents;
                // with MultiSelect off, the old row is deselected. Focus keeps the highlight
                // visible.
                lv.Items[index - 1].Selected = true;
                lv.EnsureVisible(index - 1);
                lv.Refresh();
                lv.Focus();
            }
            else
            {
                // The last row cannot move lower. The selection check after it also stops the
                // no-selection case, where index 0 would otherwise be swapped.
                if (index == lv.Items.Count - 1)
                {
                    return;
                }
                if (selection)
                {
                    return;
                }
                for (int i = 0; i < lv.Items[index].SubItems.Count; i++)
                {
                    cellText = lv.Items[index + 1].SubItems[i].Text;
                    cellColor = lv.Items[index + 1].SubItems[i].BackColor;
                    cellForeColor = lv.Items[index + 1].SubItems[i].ForeColor;
                    lv.Items[index + 1].SubItems[i].Text = lv.Items[index].SubItems[i].Text;
                    lv.Items[index + 1].SubItems[i].BackColor = lv.Items[index].SubItems[i].BackColor;
                    lv.Items[index + 1].SubItems[i].ForeColor = lv.Items[index].SubItems[i].ForeColor;
                    lv.Items[index].SubItems[i].Text = cellText;
                    lv.Items[index].SubItems[i].BackColor = cellColor;
                    lv.Items[index].SubItems[i].ForeColor = cellForeColor;
                }
                lv.Items[index + 1].Selected = true;
                lv.EnsureVisible(index + 1);
                lv.Refresh();
                lv.Focus();
            }
        }

        private void btnLR_Click(System.Object sender, System.EventArgs e)
        {
            // Copies both left colours (outline and base) to the right channel, updating the
            // dialog, the swatch and the event for each. Background, markers and other colours are
            // left alone.
            this.cdEnvelopeRight.Color = this.cdEnvelopeLeft.Color;
            this.pbxWaveEnvelopeRight.BackColor = this.pbxWaveEnvelopeLeft.BackColor;
            this.SetWaveRightEnvelopeColor(this.cdEnvelopeRight.Color);
            this.cdWaveBaseRight.Color = this.cdWaveBaseLeft.Color;
            this.pbxWaveBaseRight.BackColor = this.pbxWaveBaseLeft.BackColor;
            this.SetWaveRightColor(this.cdWaveBaseRight.Color);
        }
        private void btnRL_Click(System.Object sender, System.EventArgs e)
        {
            // Mirror of btnLR_Click: the right outline and base colours overwrite the left ones.
            this.cdEnvelopeLeft.Color = this.cdEnvelopeRight.Color;
            this.pbxWaveEnvelopeLeft.BackColor = this.pbxWaveEnvelopeRight.BackColor;
            this.SetWaveLeftEnvelopeColor(this.cdEnvelopeLeft.Color);
            this.cdWaveBaseLeft.Color = this.cdWaveBaseRight.Color;
            this.pbxWaveBaseLeft.BackColor = this.pbxWaveBaseRight.BackColor;
            this.SetWaveLeftColor(this.cdWaveBaseLeft.Color);
        }
        private void btnWV_Click(System.Object sender, System.EventArgs e)
        {
            // Maps waveform colours onto the visuals as follows: background to background, left
            // base to base, left outline to peak, and loop markers to cap. Right-channel, drag,
            // beat and cursor colours are not used.
            this.cdEqVisBackground.Color = this.cdWaveBackgroundColor.Color;
            this.pbxEqVisBackground.BackColor = this.pbxWaveBackgroundColor.BackColor;
            this.SetVisualisationsBackgroundColor(this.cdEqVisBackground.Color);
            this.cdEqVisBase.Color = this.cdWaveBaseLeft.Color;
            this.pbxEqVisBase.BackColor = this.pbxWaveBaseLeft.BackColor;
            this.SetVisualisationsBaseColor(this.cdEqVisBase.Color);
            this.cdEqVisPeak.Color = this.cdEnvelopeLeft.Color;
            this.pbxEqVisPeak.BackColor = this.pbxWaveEnvelopeLeft.BackColor;
            this.SetVisualisationsPeakColor(this.cdEqVisPeak.Color);
            this.cdEqVisCap.Color = this.cdLoopMarkers.Color;
            this.pbxEqVisCap.BackColor = this.pbxLoopPointColor.BackColor;
            this.SetVisualisationsCapColor(this.cdEqVisCap.Color);

        }
        private void btnVW_Click(System.Object sender, System.EventArgs e)
        {
            // Reverse of btnWV_Click, except that the visual base and peak colours go to both
            // channels. Base goes to left and right base, peak to both outlines, and cap to the
            // loop markers.
            this.cdWaveBackgroundColor.Color = this.cdEqVisBackground.Color;
            this.pbxWaveBackgroundColor.BackColor = this.pbxEqVisBackground.BackColor;
            this.SetWaveBackgroundColor(this.cdWaveBackgroundColor.Color);
            this.cdWaveBaseLeft.Color = this.cdEqVisBase.Color;
            this.pbxWaveBaseLeft.BackColor = this.pbxEqVisBase.BackColor;
            this.SetWaveLeftColor(this.cdWaveBaseLeft.Color);
            this.cdWaveBaseRight.Color = this.cdEqVisBase.Color;
            this.pbxWaveBaseRight.BackColor = this.pbxEqVisBase.BackColor;
            this.SetWaveRightColor(this.cdWaveBaseRight.Color);
            this.cdEnvelopeLeft.Color = this.cdEqVisPeak.Color;
            this.pbxWaveEnvelopeLeft.BackColor = this.pbxEqVisPeak.BackColor;
            this.SetWaveLeftEnvelopeColor(this.cdEnvelopeLeft.Color);
            this.cdEnvelopeRight.Color = this.cdEqVisPeak.Color;
            this.pbxWaveEnvelopeRight.BackColor = this.pbxEqVisPeak.BackColor;
            this.SetWaveRightEnvelopeColor(this.cdEnvelopeRight.Color);
            this.cdLoopMarkers.Color = this.cdEqVisCap.Color;
            this.pbxLoopPointColor.BackColor = this.pbxEqVisCap.BackColor;
            this.SetWaveMarkerColor(this.cdLoopMarkers.Color);
        }
        #endregion
        #region "Performance"
        
        public event SetCursorColorEventHandler SetCursorColor;
        private void pbxCursor_Click(object sender, EventArgs e)
        {
            if (this.cdCursor.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pbxCursor.BackColor = this.cdCursor.Color;
                // Raised only on OK. The cursor colour also sits in preset cell 9, so
                // RestoreColorSetPreset raises this event too.
                this.SetCursorColor(this.cdCursor.Color);
            }
        }

        public event SetLatencyEventHandler SetLatency;
        private void chkAdjustLatency_CheckedChanged(object sender, EventArgs e)
        {
            // Raised whenever the box changes; the designer leaves it unchecked, so nothing is
            // sent at startup.
            this.SetLatency(this.chkAdjustLatency.Checked);
        }

        public event SetRefreshRateEventHandler SetRefreshRate;

        private void nudRefreshRate_ValueChanged(object sender, EventArgs e)
        {
            // The box allows 25 to 500 in whole steps and starts at 50. Convert.ToInt32 rounds,
            // which for these whole values just drops the decimal part.
            this.SetRefreshRate(Convert.ToInt32(this.nudRefreshRate.Value));
        }

        public event SetWaveformResolutionEventHandler SetWaveformResolution;

        private void nudWaveResolution_ValueChanged(object sender, EventArgs e)
        {
            // The box allows 0.001 to 5 with three decimal places, in steps of 0.01 starting at
            // 0.01. The cast gives the nearest float, for example about 0.01f.
            this.SetWaveformResolution((float)this.nudWaveResolution.Value);
        }
        #endregion

        private void BRIDAVANColorSets_MouseEnter(object sender, EventArgs e)
        {
            // Shared MouseEnter handler for the form and nearly every control on it, so hovering
            // anywhere over the window can raise it.
            AutoFocus();
        }

        private void AutoFocus()
        {
            if (this._prefsAutoFocusOnHover == true)
            {
                // Only changes z-order; the form is brought to the front but is not activated.
                this.BringToFront();
            }
        }
        private void chkRenderNewWaveOnOpen_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void BRIDAVANColorSets_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close by the user is cancelled and turned into a hide, so the controls, dialogs
            // and preset rows remain for the next showing. Other close reasons are left to
            // proceed.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Visible = !(this.Visible);
            }
        }

    }// End partial Class BRIDAVANColorSets : System.Windows.Forms.Form
}
