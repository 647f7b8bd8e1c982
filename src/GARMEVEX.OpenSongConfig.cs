/*
 * Restores a saved practice session from an XML file into the player's knobs, option boxes, preset
 * lists and tool-window visibility, and then opens the song named in that file. Scalar settings
 * are read through an XPath navigator. Preset lists (colour sets, EQ, loops, mixer presets) are
 * rebuilt from the DOM by recursive walkers that add one ListViewItem per matching element. Two
 * import methods reuse the EQ and mixer walkers to append presets from another file without
 * touching other settings. The rest covers ARGB colour-to-text conversion, a BASS DSP callback
 * that remixes interleaved stereo float samples in place, and creation of a decode-only BASS
 * stream chosen by file extension.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

using Dundas.Gauges.WinControl;

using Un4seen.Bass;
using Un4seen.Bass.AddOn.Fx;
using Un4seen.Bass.AddOn.Flac;
using Un4seen.Bass.AddOn.Wma;
using Un4seen.Bass.AddOn.Cd;

namespace GARMEVEX
{
	public partial class GARMEVEX : System.Windows.Forms.Form
	{
        #region Opening an XML BRIDAVAN 4 Document

        /// <summary>
        /// Restores a whole session from a .bridavan XML file. Each setting is optional: a missing
        /// element leaves the current control value unchanged, while an element that fails to parse
        /// falls back to the default in its catch block. The song is opened last, after all
        /// settings and presets are in place.
        /// </summary>
        private void OpenXML(string bridavan)
        {
            // A missing file returns silently, with no message and no change to the current
            // session.
            if (File.Exists(bridavan) == false) { return; }

            // Playback is stopped before any control is changed, so settings and the new song are
            // applied to a stopped player.
            if (_streamFX != 0 || ofdOpen.FileName != String.Empty) { this.Stop(); }

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external DTDs or entities referenced by the file are not fetched
            // while loading.
            xmlDoc.XmlResolver = null;
            // Malformed XML throws here; there is no try block around this call, so the exception
            // reaches the caller before any setting has changed.
            xmlDoc.Load(bridavan);

            // The XPath document is built from the already loaded DOM, so the navigator (used for
            // single values) and xmlDoc (used for preset lists) read the same content.
            XPathDocument doc = new XPathDocument(new XmlNodeReader(xmlDoc));
            XPathNavigator nav = doc.CreateNavigator();
            XPathNodeIterator iterator;

            #region Properly Formatted BRIDAVAN File Check
            // The only compatibility test is whether a Version element exists; its attribute
            // values do not decide anything here.
            iterator = nav.Select("//RenegadeBRIDAVAN/Version");
            if (iterator.Count == 0)
            {
                MessageBox.Show("This *.bridavan file is older and not compatible with this version of BRIDAVAN.", "Incompatible BRIDAVAN File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            // Count was above zero, so this MoveNext always lands on the first Version element.
            iterator.MoveNext();
            int major; int minor; int build;
            try
            {
                major = Int32.Parse(iterator.Current.GetAttribute("Major", ""));
                minor = Int32.Parse(iterator.Current.GetAttribute("Minor", ""));
                build = Int32.Parse(iterator.Current.GetAttribute("Build", ""));
            }
            catch { } // Dirty, but we *are* assuming it's correct at this point since it found a <RenegadeBRIDAVAN.Version> node
            #endregion

            #region Volume
            iterator = nav.Select("//RenegadeBRIDAVAN/Volume");
            // Each setting follows the same pattern: MoveNext is false when the element is absent,
            // leaving the control as it was, and only the first matching element is used.
            if (iterator.MoveNext())
            {
                // The knob takes a double; text that is not a number drops to the catch and sets
                // the volume knob to 50.
                try {
                    ((PointerBase)dgVolume.CircularGauges["Default"].Knobs["Default"]).Value = Double.Parse(iterator.Current.Value);
                } catch {
                    ((PointerBase)dgVolume.CircularGauges["Default"].Knobs["Default"]).Value = 50f;
                }
            }
            #endregion

            #region Pan
            iterator = nav.Select("//RenegadeBRIDAVAN/Pan");
            if (iterator.MoveNext())
            {
                // A pan value that fails to parse sets the pan knob to 0.
                try {
                    ((PointerBase)dgPan.CircularGauges["Default"].Knobs["Default"]).Value = Double.Parse(iterator.Current.Value);
                } catch {
                    ((PointerBase)dgPan.CircularGauges["Default"].Knobs["Default"]).Value = 0f;
                }
            }
            #endregion

            #region Speed
            iterator = nav.Select("//RenegadeBRIDAVAN/Speed");
            if (iterator.MoveNext())
            {
                try {
                    // NumericUpDown.Value throws ArgumentOutOfRangeException for a number outside
                    // its Minimum..Maximum, so both "abc" and a too-large number end in the catch
                    // and set 0.
                    this.BRIDAVANControlsWindow.nudAdjustSpeed.Value = Decimal.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANControlsWindow.nudAdjustSpeed.Value = 0; }
            }
            #endregion

            #region Pitch Shift
            iterator = nav.Select("//RenegadeBRIDAVAN/PitchShift");
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANControlsWindow.nudShiftPitch.Value = Decimal.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANControlsWindow.nudShiftPitch.Value = 0; }
            }
            #endregion

            #region Count In
            iterator = nav.Select("//RenegadeBRIDAVAN/CountIn");
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANControlsWindow.nudCountIn.Value = Decimal.Parse(iterator.Current.Value);
                    // Both values share one try: if the OnOff attribute is missing, GetAttribute
                    // returns an empty string, Boolean.Parse throws, and the count-in value
                    // already set above is reset to 0 along with the checkbox.
                    this.BRIDAVANControlsWindow.chkCountIn.Checked = Boolean.Parse(iterator.Current.GetAttribute("OnOff", ""));
                } catch { this.BRIDAVANControlsWindow.nudCountIn.Value = 0; this.BRIDAVANControlsWindow.chkCountIn.Checked = false; }
            }
            #endregion

            #region Gain
            iterator = nav.Select("//RenegadeBRIDAVAN/Gain");
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANControlsWindow.nudGain.Value = Decimal.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANControlsWindow.nudGain.Value = 0; }
            }
            #endregion

            #region Zoom Distance
            iterator = nav.Select("//RenegadeBRIDAVAN/ZoomDistance");
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANControlsWindow.nudZoomDistance.Value = Decimal.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANControlsWindow.nudZoomDistance.Value = 0; }
            }
            #endregion

            #region Loop Pad Distance
            // The element is read as PadLoopZoom although it fills the loop pad distance box;
            // files only match on this exact name.
            iterator = nav.Select("//RenegadeBRIDAVAN/PadLoopZoom");
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANControlsWindow.nudLoopPadDistance.Value = Decimal.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANControlsWindow.nudLoopPadDistance.Value = 0; }
            }
            #endregion

            #region Skip Back
            iterator = nav.Select("//RenegadeBRIDAVAN/SkipBack");
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANControlsWindow.nudSkipBack.Value = Decimal.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANControlsWindow.nudSkipBack.Value = 0; }
            }
            #endregion

            #region Skip Forward
            iterator = nav.Select("//RenegadeBRIDAVAN/SkipForward");
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANControlsWindow.nudSkipForward.Value = Decimal.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANControlsWindow.nudSkipForward.Value = 0; }
            }
            #endregion

            #region Speed Trainer Options
            // On/Off
            iterator = nav.Select("//RenegadeBRIDAVAN/SpeedTrainerOn");
            if (iterator.MoveNext())
            {
                try {
                    // Boolean.Parse accepts "True" or "false" in any letter case but throws on "1"
                    // or "yes", which turns the speed trainer off.
                    this.BRIDAVANControlsWindow.chkSpeedTrainer.Checked = Boolean.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANControlsWindow.chkSpeedTrainer.Checked = false; }
            }

            // Speed Steps
            iterator = nav.Select("//RenegadeBRIDAVAN/SpeedTrainerIncrement");
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANControlsWindow.nudSpeedTrainerIncrement.Value = Decimal.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANControlsWindow.nudSpeedTrainerIncrement.Value = 0; }
            }

            // Times To Loop
            iterator = nav.Select("//RenegadeBRIDAVAN/SpeedTrainerTimesToLoop");
            if (iterator.MoveNext())
            {
                try {
                    // Each speed trainer value is restored on its own, so one bad element resets
                    // only its own box.
                    this.BRIDAVANControlsWindow.nudSpeedTrainerLoopTimes.Value = Decimal.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANControlsWindow.nudSpeedTrainerLoopTimes.Value = 0; }
            }
            
            // Starting Speed
            iterator = nav.Select("//RenegadeBRIDAVAN/SpeedTrainerStartSpeed");
            if (iterator.MoveNext()) 
            {
                try {
                    this.BRIDAVANControlsWindow.nudStartSpeed.Value = Decimal.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANControlsWindow.nudStartSpeed.Value = 0; }
            }
            
            // Ending Speed
            iterator = nav.Select("//RenegadeBRIDAVAN/SpeedTrainerEndSpeed");
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANControlsWindow.nudEndSpeed.Value = Decimal.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANControlsWindow.nudEndSpeed.Value = 0; }
            }
            #endregion

            #region Looping
            // On/Off
            iterator = nav.Select("//RenegadeBRIDAVAN/LoopItBaby");
            // LoopItBaby is the exact element name holding the loop on/off flag.
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANControlsWindow.chkLoop.Checked = Boolean.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANControlsWindow.chkLoop.Checked = false; }
            }

            // Skip If No Markers
            iterator = nav.Select("//RenegadeBRIDAVAN/SeekForLoopPoints");
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANControlsWindow.chkSkip4Marker.Checked = Boolean.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANControlsWindow.chkSkip4Marker.Checked = false; }
            }

            // Loop Delay
            iterator = nav.Select("//RenegadeBRIDAVAN/LoopDelay");
            if (iterator.MoveNext())
            {
                try {
                    // This checkbox is on the main form, not the controls window; it is read
                    // first, so a bad OnOff attribute also resets the delay box to 1 before the
                    // delay text is read.
                    this.chkLoopDelay.Checked = Boolean.Parse(iterator.Current.GetAttribute("OnOff", ""));
                    this.BRIDAVANControlsWindow.nudLoopDelay.Value = Decimal.Parse(iterator.Current.Value);
                } catch { this.chkLoopDelay.Checked = false; this.BRIDAVANControlsWindow.nudLoopDelay.Value = 1; }
            }
            #endregion

            #region Latency Compensation
            iterator = nav.Select("//RenegadeBRIDAVAN/UseLatency");
            if (iterator.MoveNext())
            {
                try
                {
                    // The field and the checkbox are parsed from the same text, so they always
                    // agree; a bad value sets both to true.
                    this._useLatency = Boolean.Parse(iterator.Current.Value);
                    this.BRIDAVANColorSetsWindow.chkAdjustLatency.Checked = Boolean.Parse(iterator.Current.Value);
                }
                catch { this._useLatency = true; this.BRIDAVANColorSetsWindow.chkAdjustLatency.Checked = true; }
            }
            #endregion

            #region Waveform Resolution
            iterator = nav.Select("//RenegadeBRIDAVAN/WaveResolution");
            if (iterator.MoveNext())
            {
                try { 
                    // A bad resolution falls back to 0.01, not 0 like the other numeric boxes.
                    this.BRIDAVANColorSetsWindow.nudWaveResolution.Value = Decimal.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANColorSetsWindow.nudWaveResolution.Value = .01M; }
            }
            #endregion

            #region Render New Waveform On Open
            iterator = nav.Select("//RenegadeBRIDAVAN/RenderNewWave");
            if (iterator.MoveNext())
            {
                try {
                    // Defaults differ by setting: a bad value here leaves re-rendering off, while
                    // the outline, notes, visualisation and full-spectrum options below fall back
                    // to on.
                    this.BRIDAVANColorSetsWindow.chkRenderNewWaveOnOpen.Checked = Boolean.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANColorSetsWindow.chkRenderNewWaveOnOpen.Checked = false; }
            }
            #endregion

            #region Use Outlines (Envelopes)
            iterator = nav.Select("//RenegadeBRIDAVAN/UseOutlines");
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANColorSetsWindow.chkUseEnvelopes.Checked = Boolean.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANColorSetsWindow.chkUseEnvelopes.Checked = true; }
            }
            #endregion

            #region Show Notes
            iterator = nav.Select("//RenegadeBRIDAVAN/ShowNotes");
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANColorSetsWindow.chkShowFreq.Checked = Boolean.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANColorSetsWindow.chkShowFreq.Checked = true; }
            }
            #endregion

            #region Visualizations On/Off
            iterator = nav.Select("//RenegadeBRIDAVAN/Visualizations");
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANColorSetsWindow.chkVisOn.Checked = Boolean.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANColorSetsWindow.chkVisOn.Checked = true; }
            }
            #endregion

            #region Full Spectrum
            iterator = nav.Select("//RenegadeBRIDAVAN/FullSpectrum");
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANColorSetsWindow.chkFullSpectrum.Checked = Boolean.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANColorSetsWindow.chkFullSpectrum.Checked = true; }
            }
            #endregion

            #region Selected Visualization Type
            iterator = nav.Select("//RenegadeBRIDAVAN/SelectedEQVis");
            if (iterator.MoveNext())
            {
                try {
                    // Only the specIdx field is set here; no control is updated, and a bad value
                    // gives 8.
                    specIdx = Int32.Parse(iterator.Current.Value);
                } catch { specIdx = 8; }
            }
            #endregion

            #region Waveform Type
            iterator = nav.Select("//RenegadeBRIDAVAN/WaveformType");
            if (iterator.MoveNext())
            {
                try
                {
                    // Matching is exact and case-sensitive, so "stereo" or any unknown text
                    // selects the Stereo button through the default branch.
                    switch (iterator.Current.Value)
                    {
                        case "Stereo": this.BRIDAVANColorSetsWindow.rbnStereo.Checked = true; break;
                        case "DualMono": this.BRIDAVANColorSetsWindow.rbnDualMono.Checked = true; break;
                        case "HalfMono": this.BRIDAVANColorSetsWindow.rbnHalfMono.Checked = true; break;
                        case "Mono": this.BRIDAVANColorSetsWindow.rbnMono.Checked = true; break;
                        default: this.BRIDAVANColorSetsWindow.rbnStereo.Checked = true; break;
                    }
                }
                catch { this.BRIDAVANColorSetsWindow.rbnStereo.Checked = true; }
            }
            #endregion

            // Full Beats Window Shape
            iterator = nav.Select("//RenegadeBRIDAVAN/FullBeats");
            if (iterator.MoveNext())
            {
                try
                {
                    // ComboBox.SelectedIndex throws ArgumentOutOfRangeException for an index
                    // outside the item list (other than -1), so a bad or out-of-range value
                    // selects index 1.
                    this.BRIDAVANColorSetsWindow.cbxFullBeats.SelectedIndex = Int32.Parse(iterator.Current.Value);
                }
                catch { this.BRIDAVANColorSetsWindow.cbxFullBeats.SelectedIndex = 1; }
            }

            // Zoom Beats Window Shape
            iterator = nav.Select("//RenegadeBRIDAVAN/ZoomBeats");
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANColorSetsWindow.cbxZoomBeats.SelectedIndex = Int32.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANColorSetsWindow.cbxZoomBeats.SelectedIndex = 1; }
            }

            // Beat Length (duration/fade time)
            iterator = nav.Select("//RenegadeBRIDAVAN/BeatLength");
            if (iterator.MoveNext())
            {
                try {
                    // Parsing into a local first means a bad number never reaches the box; the
                    // catch sets 1 instead.
                    Decimal length = Decimal.Parse(iterator.Current.Value);
                    this.BRIDAVANColorSetsWindow.nudBeatLength.Value = length;
                } catch { this.BRIDAVANColorSetsWindow.nudBeatLength.Value = 1M; }
            }

            #region Color Sets
            XmlNode nodeColSets = xmlDoc.DocumentElement.SelectSingleNode("//RenegadeBRIDAVAN/VisualsColorSets");
            // The list is emptied before the null check, so a file without this section leaves no
            // colour sets rather than keeping the previous ones.
            this.BRIDAVANColorSetsWindow.lvwColorSets.Items.Clear();
            // If the element is missing, SelectSingleNode returns null and the section is skipped,
            // so every later step still runs. The same applies to the EQ, loop and mixer calls below.
            if (nodeColSets != null) { bridavanProcessColorNode(nodeColSets); }
            #endregion

            #region EQ Settings
            XmlNode nodeEQSettings = xmlDoc.DocumentElement.SelectSingleNode("//RenegadeBRIDAVAN/EQSettings");
            // As with colour sets, an EQSettings section that is absent leaves the EQ list empty.
            this.GDTEQ2window.lvwEQ.Items.Clear();
            if (nodeEQSettings != null) { bridavanProcessEqNode(nodeEQSettings); }
            #endregion

            #region Loops
            XmlNode loops = xmlDoc.DocumentElement.SelectSingleNode("//RenegadeBRIDAVAN/Loops");
            // Loops are cleared and rebuilt the same way, so a file with no Loops element ends
            // with an empty loop list.
            this.BRIDAVANControlsWindow.lvwLoops.Items.Clear();
            if (loops != null) { bridavanProcessLoopNode(loops); }
            #endregion

            #region Channel Mixer & Karaoke Mixer
            XmlNode mixers = xmlDoc.DocumentElement.SelectSingleNode("//RenegadeBRIDAVAN/KaraokeMixers");
            this.BRIDAVANKaraokeMixerWindow.lvwKaraokeMixerPresets.Items.Clear();
            if (mixers != null) { bridavanProcessMixerNode(mixers); }
            #endregion

            #region Show EQ
            // Window visibility is applied only after every preset list has been filled.
            iterator = nav.Select("//RenegadeBRIDAVAN/ShowEQ");
            if (iterator.MoveNext())
            {
                try {
                    this.GDTEQ2window.Visible = Boolean.Parse(iterator.Current.Value);
                } catch { this.GDTEQ2window.Visible = true; }
            }
            #endregion

            #region Show Controls & Options
            iterator = nav.Select("//RenegadeBRIDAVAN/ShowBRIDAVANControlsAndOptions");
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANControlsWindow.Visible = Boolean.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANControlsWindow.Visible = true; }
            }
            #endregion

            #region Show Waveforms
            iterator = nav.Select("//RenegadeBRIDAVAN/ShowBRIDAVANWaveforms");
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANColorSetsWindow.Visible = Boolean.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANColorSetsWindow.Visible = true; }
            }
            #endregion

            #region Show Audio Info
            iterator = nav.Select("//RenegadeBRIDAVAN/ShowAudioInfo");
            if (iterator.MoveNext())
            {
                try {
                    // Audio info and the mixer window default to hidden on a bad value, unlike the
                    // other windows, which default to shown.
                    this.BRIDAVANAudioInfoWindow.Visible = Boolean.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANAudioInfoWindow.Visible = false; }
            }
            #endregion

            #region Show BRIDAVAN Mixer/Karaoke
            iterator = nav.Select("//RenegadeBRIDAVAN/ShowMixerKaraoke");
            if (iterator.MoveNext())
            {
                try {
                    this.BRIDAVANKaraokeMixerWindow.Visible = Boolean.Parse(iterator.Current.Value);
                } catch { this.BRIDAVANKaraokeMixerWindow.Visible = false; }
            }
            #endregion

            #region Audio File
            // The stored path is checked as written; a relative path is resolved against the
            // process's current directory by File.Exists.
            iterator = nav.Select("//RenegadeBRIDAVAN/SongFile");
            if (iterator.MoveNext())
            {
                try
                {
                    // If the song is gone, the message is shown and the settings restored above
                    // stay in place with no song loaded.
                    if (File.Exists(iterator.Current.Value) == false)
                    {
                        // Audio file doesn't exist any more
                        MessageBox.Show("BRIDAVAN couldn't find any audio file to open.\r\n\r\nIt looks like the file has been deleted or moved. \r\n\r\nPlease open the audio file manually.", "Audio File Does Not Exist", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // Audio file should exist - load it
                        this.Open(iterator.Current.Value, false);
                    }
                }
                catch { MessageBox.Show("BRIDAVAN couldn't find any audio file to open.\r\n\r\nIt looks like the file has been deleted or moved. \r\n\r\nPlease open the audio file manually.", "Audio File Does Not Exist", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
            }
            #endregion
        }

        /// <summary>
        /// Walks the subtree from the given node; each VisualsColorSet element becomes one row in
        /// the colour set list, and every other node is only descended into.
        /// </summary>
        private void bridavanProcessColorNode(XmlNode node)
        {
            string nodeType = node.Name;
            switch (nodeType)
            {
                case "VisualsColorSet":
                    try
                    {
                        ListViewItem lvi = new ListViewItem();
                        lvi.UseItemStyleForSubItems = false; //So that the item SubItems can be colored individually.
                        // A missing attribute makes the indexer return null, so reading InnerText
                        // throws and the catch drops the whole preset before it is added.
                        lvi.Text = node.Attributes["Name"].InnerText;
                        // Each colour cell gets the same colour as its text, fore colour and back
                        // colour, so the cell shows as a solid swatch; StringToColor throws on
                        // non-numeric text, which also skips the preset.
                        lvi.SubItems.Add(node.Attributes["WaveLeft"].InnerText, this.StringToColor(node.Attributes["WaveLeft"].InnerText), this.StringToColor(node.Attributes["WaveLeft"].InnerText), this.Font);
                        lvi.SubItems.Add(node.Attributes["WaveRight"].InnerText, this.StringToColor(node.Attributes["WaveRight"].InnerText), this.StringToColor(node.Attributes["WaveRight"].InnerText), this.Font);
                        lvi.SubItems.Add(node.Attributes["WaveLeftEnvelope"].InnerText, this.StringToColor(node.Attributes["WaveLeftEnvelope"].InnerText), this.StringToColor(node.Attributes["WaveLeftEnvelope"].InnerText), this.Font);
                        lvi.SubItems.Add(node.Attributes["WaveRightEnvelope"].InnerText, this.StringToColor(node.Attributes["WaveRightEnvelope"].InnerText), this.StringToColor(node.Attributes["WaveRightEnvelope"].InnerText), this.Font);
                        lvi.SubItems.Add(node.Attributes["WaveBackground"].InnerText, this.StringToColor(node.Attributes["WaveBackground"].InnerText), this.StringToColor(node.Attributes["WaveBackground"].InnerText), this.Font);
                        lvi.SubItems.Add(node.Attributes["LoopMarkers"].InnerText, this.StringToColor(node.Attributes["LoopMarkers"].InnerText), this.StringToColor(node.Attributes["LoopMarkers"].InnerText), this.Font);
                        lvi.SubItems.Add(node.Attributes["Drag"].InnerText, this.StringToColor(node.Attributes["Drag"].InnerText), this.StringToColor(node.Attributes["Drag"].InnerText), this.Font);
                        lvi.SubItems.Add(node.Attributes["Beats"].InnerText, this.StringToColor(node.Attributes["Beats"].InnerText), this.StringToColor(node.Attributes["Beats"].InnerText), this.Font);
                        lvi.SubItems.Add(node.Attributes["Cursor"].InnerText, this.StringToColor(node.Attributes["Cursor"].InnerText), this.StringToColor(node.Attributes["Cursor"].InnerText), this.Font);
                        lvi.SubItems.Add(node.Attributes["EQVisBase"].InnerText, this.StringToColor(node.Attributes["EQVisBase"].InnerText), this.StringToColor(node.Attributes["EQVisBase"].InnerText), this.Font);
                        lvi.SubItems.Add(node.Attributes["EQVisPeak"].InnerText, this.StringToColor(node.Attributes["EQVisPeak"].InnerText), this.StringToColor(node.Attributes["EQVisPeak"].InnerText), this.Font);
                        lvi.SubItems.Add(node.Attributes["EQVisCap"].InnerText, this.StringToColor(node.Attributes["EQVisCap"].InnerText), this.StringToColor(node.Attributes["EQVisCap"].InnerText), this.Font);
                        lvi.SubItems.Add(node.Attributes["EQVisBackground"].InnerText, this.StringToColor(node.Attributes["EQVisBackground"].InnerText), this.StringToColor(node.Attributes["EQVisBackground"].InnerText), this.Font);
                        // The remaining settings are kept as plain text, in a fixed column order
                        // that readers of this list rely on by sub-item index.
                        lvi.SubItems.Add(node.Attributes["WaveShape"].InnerText);
                        lvi.SubItems.Add(node.Attributes["FullBeats"].InnerText);
                        lvi.SubItems.Add(node.Attributes["ZoomBeats"].InnerText);
                        lvi.SubItems.Add(node.Attributes["BeatLength"].InnerText);
                        lvi.SubItems.Add(node.Attributes["UseEnvelopes"].InnerText);
                        lvi.SubItems.Add(node.Attributes["VisOn"].InnerText);
                        lvi.SubItems.Add(node.Attributes["ShowFrequencies"].InnerText);
                        lvi.SubItems.Add(node.Attributes["FullSpectrum"].InnerText);
                        // The item is added before Selected is parsed, so a missing or bad
                        // Selected attribute keeps the preset but leaves it unselected.
                        this.BRIDAVANColorSetsWindow.lvwColorSets.Items.Add(lvi);
                        if (Boolean.Parse(node.Attributes["Selected"].InnerText) == true)
                        {
                            // Count - 1 is the row just added.
                            this.BRIDAVANColorSetsWindow.lvwColorSets.Items[this.BRIDAVANColorSetsWindow.lvwColorSets.Items.Count - 1].Selected = true;
                        }
                    }
                    catch { }
                    break;
            }
            // Children are walked after the switch, so nested matching elements are found at any
            // depth; text nodes are named "#text" and match no case.
            foreach (XmlNode childNode in node.ChildNodes)
            {
                this.bridavanProcessColorNode(childNode);
            }
        }

        /// <summary>
        /// Walks the subtree the same way as the colour walker, turning each EQSetting element into
        /// one EQ preset row named by its Name attribute.
        /// </summary>
        private void bridavanProcessEqNode(XmlNode node)
        {
            string nodeType = node.Name;
            switch (nodeType)
            {
                case "EQSetting":
                    try
                    {
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = node.Attributes["Name"].InnerText;
                        // One sub-item is added per child element, in document order, so a preset
                        // with ten band children gets ten gain columns; a child without a Gain
                        // attribute throws and drops the preset.
                        foreach (XmlNode frequency in node.ChildNodes)
                        {
                            lvi.SubItems.Add(frequency.Attributes["Gain"].InnerText);
                        }
                        this.GDTEQ2window.lvwEQ.Items.Add(lvi);
                        // As with colour sets, a bad Selected value keeps the added preset
                        // unselected.
                        if (Boolean.Parse(node.Attributes["Selected"].InnerText) == true)
                        {
                            this.GDTEQ2window.lvwEQ.Items[this.GDTEQ2window.lvwEQ.Items.Count - 1].Selected = true;
                        }
                    }
                    catch { }
                    break;
            }
            // Recursing into EQSetting's own band children does nothing further, because their
            // names are not "EQSetting".
            foreach (XmlNode childNode in node.ChildNodes)
            {
                this.bridavanProcessEqNode(childNode);
            }
        }

        /// <summary>
        /// Each Loop element becomes one row in the loop list, found at any depth below the given
        /// node.
        /// </summary>
        private void bridavanProcessLoopNode(XmlNode node)
        {
            string nodeType = node.Name;
            switch (nodeType)
            {
                case "Loop":
                    try
                    {
                        ListViewItem lvi = new ListViewItem();
                        // The row label is the element's InnerText, which joins the text of all
                        // its descendants.
                        lvi.Text = node.InnerText;
                        // Start and end times and byte positions are copied as text; nothing here
                        // parses or checks them.
                        lvi.SubItems.Add(node.Attributes["StartTime"].InnerText);
                        lvi.SubItems.Add(node.Attributes["EndTime"].InnerText);
                        lvi.SubItems.Add(node.Attributes["StartBytes"].InnerText);
                        lvi.SubItems.Add(node.Attributes["EndBytes"].InnerText);
                        this.BRIDAVANControlsWindow.lvwLoops.Items.Add(lvi);
                        if (Boolean.Parse(node.Attributes["Selected"].InnerText) == true)
                        {
                            this.BRIDAVANControlsWindow.lvwLoops.Items[this.BRIDAVANControlsWindow.lvwLoops.Items.Count - 1].Selected = true;
                        }
                    }
                    catch { }
                    break;
            }
            foreach (XmlNode childNode in node.ChildNodes)
            {
                this.bridavanProcessLoopNode(childNode);
            }
        }

        /// <summary>
        /// Each KaraokeMixer element becomes one mixer preset row, labelled by its InnerText.
        /// </summary>
        private void bridavanProcessMixerNode(XmlNode node)
        {
            string nodeType = node.Name;
            switch (nodeType)
            {
                case "KaraokeMixer":
                    try
                    {
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = node.InnerText;
                        // The ten attributes fill sub-items in this fixed order; any one missing
                        // throws and skips the preset.
                        lvi.SubItems.Add(node.Attributes["SimpleVocalRemoval"].InnerText);
                        lvi.SubItems.Add(node.Attributes["Mixer"].InnerText);
                        lvi.SubItems.Add(node.Attributes["MixerKaraoke"].InnerText);
                        lvi.SubItems.Add(node.Attributes["InvertLeft"].InnerText);
                        lvi.SubItems.Add(node.Attributes["InvertRight"].InnerText);
                        lvi.SubItems.Add(node.Attributes["L2L"].InnerText);
                        lvi.SubItems.Add(node.Attributes["R2R"].InnerText);
                        lvi.SubItems.Add(node.Attributes["L2R"].InnerText);
                        lvi.SubItems.Add(node.Attributes["R2L"].InnerText);
                        // The EQSettings attribute is stored as text only; no EQ preset is looked
                        // up or applied here.
                        lvi.SubItems.Add(node.Attributes["EQSettings"].InnerText);
                        this.BRIDAVANKaraokeMixerWindow.lvwKaraokeMixerPresets.Items.Add(lvi);
                        if (Boolean.Parse(node.Attributes["Selected"].InnerText) == true)
                        {
                            this.BRIDAVANKaraokeMixerWindow.lvwKaraokeMixerPresets.Items[this.BRIDAVANKaraokeMixerWindow.lvwKaraokeMixerPresets.Items.Count - 1].Selected = true;
                        }
                    }
                    catch { }
                    break;
            }
            foreach (XmlNode childNode in node.ChildNodes)
            {
                this.bridavanProcessMixerNode(childNode);
            }
        }

        /// <summary>
        /// Adds the EQ presets from another .bridavan file to the current list. The list is not cleared
        /// first, so importing the same file twice duplicates its presets. Playback is still
        /// stopped before importing.
        /// </summary>
        private void ImportEqSettings(string bridavan)
        {
            // As in OpenXML, a missing file returns with no message.
            if (File.Exists(bridavan) == false) { return; }

            // Playback is stopped even though only the EQ list changes.
            if (_streamFX != 0 || ofdOpen.FileName != String.Empty) { this.Stop(); }

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(bridavan);

            XPathDocument doc = new XPathDocument(new XmlNodeReader(xmlDoc));
            XPathNavigator nav = doc.CreateNavigator();
            XPathNodeIterator iterator;

            // A file without a Version element is refused with a message, and no presets are
            // added.
            iterator = nav.Select("//RenegadeBRIDAVAN/Version");
            if (iterator.Count == 0)
            {
                MessageBox.Show("This *.bridavan file is older and not compatible with this version of BRIDAVAN.\r\n\r\nEQ settings cannot be imported.", "Incompatible BRIDAVAN File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            iterator.MoveNext();
            int major; int minor; int build;
            try
            {
                major = Int32.Parse(iterator.Current.GetAttribute("Major", ""));
                minor = Int32.Parse(iterator.Current.GetAttribute("Minor", ""));
                build = Int32.Parse(iterator.Current.GetAttribute("Build", ""));
            }
            catch { } // Dirty, but we *are* assuming it's correct at this point since it found a <RenegadeBRIDAVAN.Version> node
            
            #region EQ Settings
            // The EQ list is not cleared here, so the imported presets are appended after the
            // existing ones.
            XmlNode nodeEQSettings = xmlDoc.DocumentElement.SelectSingleNode("//RenegadeBRIDAVAN/EQSettings");
            if (nodeEQSettings != null) { bridavanProcessEqNode(nodeEQSettings); }
            #endregion
        }

        /// <summary>
        /// Appends the mixer presets from another file to the current list without clearing it,
        /// after the same existence check, playback stop and Version check as the EQ import;
        /// importing the same file twice gives duplicate presets.
        /// </summary>
        private void ImportChannelMixerSettings(string bridavan)
        {
            if (File.Exists(bridavan) == false) { return; }

            if (_streamFX != 0 || ofdOpen.FileName != String.Empty) { this.Stop(); }

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(bridavan);

            XPathDocument doc = new XPathDocument(new XmlNodeReader(xmlDoc));
            XPathNavigator nav = doc.CreateNavigator();
            XPathNodeIterator iterator;

            iterator = nav.Select("//RenegadeBRIDAVAN/Version");
            if (iterator.Count == 0)
            {
                MessageBox.Show("This *.bridavan file is older and not compatible with this version of BRIDAVAN.\r\n\r\nChannel Mixer & Karaoke settings cannot be imported.", "Incompatible BRIDAVAN File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            iterator.MoveNext();
            int major; int minor; int build;
            try
            {
                major = Int32.Parse(iterator.Current.GetAttribute("Major", ""));
                minor = Int32.Parse(iterator.Current.GetAttribute("Minor", ""));
                build = Int32.Parse(iterator.Current.GetAttribute("Build", ""));
            }
            catch { } // Dirty, but we *are* assuming it's correct at this point since it found a <RenegadeBRIDAVAN.Version> node

            #region Channel Mixer & Karaoke Mixer
            XmlNode mixers = xmlDoc.DocumentElement.SelectSingleNode("//RenegadeBRIDAVAN/KaraokeMixers");
            // A file without a KaraokeMixers section adds nothing and shows no message.
            if (mixers != null) { bridavanProcessMixerNode(mixers); }
            #endregion
        }
        #endregion

        /// <summary>
        /// Packs alpha, red, green and blue into one signed integer as decimal text; opaque red
        /// (0xFFFF0000) becomes "-65536".
        /// </summary>
        public string ColorToString(Color c)
        {
            return c.ToArgb().ToString();
        }

        public Color StringToColor(string s)
        {
            // Reverses ColorToString: "-65536" gives opaque red; text that is not an integer
            // throws FormatException.
            return Color.FromArgb(Convert.ToInt32(s));
        }

        #region Channel Mixer & Vocal Removal
        /// <summary>
        /// Attaches ChannelMixerDSPUnsafe (through the _channelMixerDSP delegate) to _streamFX and
        /// keeps the returned handle so RemoveChannelDSP can detach it later.
        /// </summary>
        private void AddChannelDSP()
        {
            // The last argument is the DSP priority; the returned handle is 0 if BASS refuses the
            // call.
            _channelMixerDSPHandle = Bass.BASS_ChannelSetDSP(_streamFX, _channelMixerDSP, IntPtr.Zero, 1);
        }

        /// <summary>
        /// Detaches the DSP by the handle from AddChannelDSP, so it must run on the same _streamFX
        /// the DSP was added to.
        /// </summary>
        private void RemoveChannelDSP()
        {
            Bass.BASS_ChannelRemoveDSP(_streamFX, _channelMixerDSPHandle);
        }

        /// <summary>
        /// BASS calls this for each block of _streamFX with length in bytes; it rewrites the
        /// samples in place using the mixer fields read fresh on every block.
        /// </summary>
        private unsafe void ChannelMixerDSPUnsafe(int handle, int channel, IntPtr buffer, int length, IntPtr user)
        {
            // An empty or null block is skipped, so the pointer below is never used on no data.
            if (length == 0 || buffer == IntPtr.Zero)
                return;

            // The block is treated as interleaved 32-bit float pairs: p[0] is left and p[1] is
            // right.
            float* p = (float*)buffer;
            // buffer thru
            if (_mixerKaraokeOn == false || _vocalRemovalOn == true)
            {   // This is the standard channel mixer - not karaoke
                // Each stereo frame is 8 bytes (two 4-byte floats), so a 4096-byte block gives 512
                // frames.
                for (int a = 0; a < length / 8; a++)
                {
                    // Each output channel is a weighted sum of both inputs, then multiplied by its
                    // invert factor; with LeftIntoLeft and RightIntoRight at 1 and the cross terms
                    // at 0, the sound passes through unchanged.
                    float l = _invertLeft * (p[0] * _adjustLeftIntoLeft + p[1] * _adjustRightIntoLeft);
                    float r = _invertRight * (p[0] * _adjustLeftIntoRight + p[1] * _adjustRightIntoRight);
                    // Both results are computed before writing, so the right output still uses the
                    // original left sample.
                    p[0] = l; p[1] = r;
                    p += 2;
                }
            }
            else
            {   // This is Karaoke Mixer
                // Used only when the karaoke mixer is on and vocal removal is off; otherwise the
                // branch above runs.
                for (int a = 0; a < length / 8; a++)
                {
                    float l = _invertLeft * (p[0] * _adjustLeftIntoLeft + p[1] * _adjustRightIntoLeft);
                    float r = _invertRight * (p[0] * _adjustLeftIntoRight + p[1] * _adjustRightIntoRight);
                    // Both channels get the same average; with _invertRight at -1, straight
                    // weights of 1 and cross weights of 0, each side becomes (left - right) / 2,
                    // so content equal in both channels cancels.
                    p[0] = (l + r) / 2;
                    p[1] = (r + l) / 2;
                    p += 2;
                }
            }
        }
        #endregion

        /// <summary>
        /// Sets _stream to a decode-only float stream for the file, choosing the BASS add-on by
        /// extension.
        /// </summary>
        void CreateTheStream(string filename)
        {
            // The extension test lower-cases the name first, so "Song.FLAC" takes this branch too.
            if (filename.ToLower().EndsWith(".flac"))
            {
                // The plugin is loaded on every call for this type and its handle stored in
                // _pluginFlac.
                _pluginFlac = Bass.BASS_PluginLoad("bassflac.dll");
                // DECODE makes a stream that is read for its data rather than played directly,
                // PRESCAN scans the whole file so length and seeking are exact, and SAMPLE_FLOAT
                // asks for 32-bit float samples.
                _stream = BassFlac.BASS_FLAC_StreamCreateFile(filename, 0, 0, BASSFlag.BASS_STREAM_DECODE | BASSFlag.BASS_STREAM_PRESCAN | BASSFlag.BASS_SAMPLE_FLOAT);
            }
            else if (filename.ToLower().EndsWith(".wma"))
            {
                _pluginWma = Bass.BASS_PluginLoad("basswma.dll");
                _stream = BassWma.BASS_WMA_StreamCreateFile(filename, 0, 0, BASSFlag.BASS_STREAM_DECODE | BASSFlag.BASS_STREAM_PRESCAN | BASSFlag.BASS_SAMPLE_FLOAT);
            }
            else if (filename.ToLower().EndsWith(".cda"))
            {
                _pluginCd = Bass.BASS_PluginLoad("basscd.dll");
                // The CD stream call takes no offset or length, only the flags.
                _stream = BassCd.BASS_CD_StreamCreateFile(filename, BASSFlag.BASS_STREAM_DECODE | BASSFlag.BASS_STREAM_PRESCAN | BASSFlag.BASS_SAMPLE_FLOAT);
            }
            else
            {
                // Any other extension, or none, goes to the core BASS file stream with the same
                // flags.
                _stream = Bass.BASS_StreamCreateFile(filename, 0, 0, BASSFlag.BASS_STREAM_DECODE | BASSFlag.BASS_STREAM_PRESCAN | BASSFlag.BASS_SAMPLE_FLOAT);
            }
        }
	}
}
