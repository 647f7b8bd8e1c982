/*
 * Saves the current state of the player's controls, windows and preset lists into one XML settings
 * file. SaveXML builds an XmlDocument from scratch in a fixed order. It writes a declaration and a
 * single root element, then scalar settings read from gauges, numeric up-downs, checkboxes, combo
 * boxes and window visibility. After those come four list sections (color sets, loops, EQ presets,
 * karaoke mixer presets), each copied row by row from a ListView, and finally the song file name.
 * The method keeps no state of its own and only reads fields of this form and its child windows,
 * so those windows must exist when it is called.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml;
using Dundas.Gauges.WinControl;

namespace GARMEVEX
{
    public partial class GARMEVEX : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the whole settings document in memory, then writes it to saveToFileName in one
        /// Save call. Values are read from the controls as they are now, so the file reflects the
        /// UI at the moment of the call. Exceptions while reading controls are not caught, such as
        /// an index past a row's subitems or a missing gauge key. They leave the method before any
        /// file is touched; only a failure of the final write becomes a message box.
        /// </summary>
        private void SaveXML(string saveToFileName)
        {
            XmlDocument XmlDoc = new XmlDocument();

            // The declaration node is appended before the root element because an XML declaration
            // is only valid as the first node of a document.
            XmlNode docNode = XmlDoc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
            XmlDoc.AppendChild(docNode);

            XmlNode nodeCSS;
            XmlAttribute attributeCSS;

            // Every later section is appended to XmlDoc.DocumentElement, which is this root
            // element, so the root must be added before any of them.
            XmlElement productElem = XmlDoc.CreateElement("RenegadeBRIDAVAN");
            XmlDoc.AppendChild(productElem);

            // nodeCSS and attributeCSS are reused for every element and attribute, each reassigned
            // before the next one is built. Version stores the running executable's file version
            // as three attributes. For example, a file version 2.1.5 gives Major="2", Minor="1",
            // Build="5"; the revision part is not stored.
            nodeCSS = XmlDoc.CreateElement("Version");

            // GetVersionInfo is called once per attribute, and each call reads the same executable
            // file.
            attributeCSS = XmlDoc.CreateAttribute("Major");
            attributeCSS.Value = FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileMajorPart.ToString();
            nodeCSS.Attributes.Append(attributeCSS);

            attributeCSS = XmlDoc.CreateAttribute("Minor");
            attributeCSS.Value = FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileMinorPart.ToString();
            nodeCSS.Attributes.Append(attributeCSS);

            attributeCSS = XmlDoc.CreateAttribute("Build");
            attributeCSS.Value = FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileBuildPart.ToString();
            nodeCSS.Attributes.Append(attributeCSS);

            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("Volume");

            // Volume and Pan read the "Default" knob of each gauge's "Default" circular gauge. If
            // a key is missing or the knob is not a PointerBase, the read throws and the save is
            // abandoned. Convert.ToString formats numbers with the current culture, so the decimal
            // separator follows the user's settings.
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString((dgVolume.CircularGauges["Default"].Knobs["Default"] as PointerBase).Value)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("Pan");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString((dgPan.CircularGauges["Default"].Knobs["Default"] as PointerBase).Value)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("Speed");
            // From here the scalar settings are single text nodes taken from the controls window's
            // numeric up-downs and checkboxes. Booleans are written as "True" or "False".
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANControlsWindow.nudAdjustSpeed.Value)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("PitchShift");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANControlsWindow.nudShiftPitch.Value)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            // CountIn stores the enable checkbox as an OnOff attribute and the count as text, so
            // the count is kept even while the feature is switched off.
            nodeCSS = XmlDoc.CreateElement("CountIn");
            attributeCSS = XmlDoc.CreateAttribute("OnOff");
            attributeCSS.Value = BRIDAVANControlsWindow.chkCountIn.Checked.ToString();
            nodeCSS.Attributes.Append(attributeCSS);
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANControlsWindow.nudCountIn.Value)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("Gain");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANControlsWindow.nudGain.Value)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("ZoomDistance");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANControlsWindow.nudZoomDistance.Value)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("PadLoopZoom");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANControlsWindow.nudLoopPadDistance.Value)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("SkipBack");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANControlsWindow.nudSkipBack.Value)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("SkipForward");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANControlsWindow.nudSkipForward.Value)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            // The speed trainer uses five separate elements: the on/off flag, the increment, the
            // loop count, and the start and end speeds. Each is read directly from its own control
            // with no cross-check, so a start speed above the end speed is saved as is.
            nodeCSS = XmlDoc.CreateElement("SpeedTrainerOn");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANControlsWindow.chkSpeedTrainer.Checked)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("SpeedTrainerIncrement");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANControlsWindow.nudSpeedTrainerIncrement.Value)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("SpeedTrainerTimesToLoop");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANControlsWindow.nudSpeedTrainerLoopTimes.Value)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("SpeedTrainerStartSpeed");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANControlsWindow.nudStartSpeed.Value)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("SpeedTrainerEndSpeed");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANControlsWindow.nudEndSpeed.Value)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("LoopItBaby");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANControlsWindow.chkLoop.Checked)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("SeekForLoopPoints");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANControlsWindow.chkSkip4Marker.Checked)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            // LoopDelay has the same OnOff-plus-value shape as CountIn. The flag comes from
            // chkLoopDelay on this form, while the delay value comes from the controls window.
            nodeCSS = XmlDoc.CreateElement("LoopDelay");
            attributeCSS = XmlDoc.CreateAttribute("OnOff");
            attributeCSS.Value = chkLoopDelay.Checked.ToString();
            nodeCSS.Attributes.Append(attributeCSS);
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANControlsWindow.nudLoopDelay.Value)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            // The Show* elements record whether each child window is visible at save time, as
            // "True" or "False".
            nodeCSS = XmlDoc.CreateElement("ShowEQ");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(GDTEQ2window.Visible)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("ShowBRIDAVANControlsAndOptions");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANControlsWindow.Visible)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("ShowBRIDAVANWaveforms");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANColorSetsWindow.Visible)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("ShowAudioInfo");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANAudioInfoWindow.Visible)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("ShowMixerKaraoke");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANKaraokeMixerWindow.Visible)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            // UseLatency, WaveResolution and the flags from RenderNewWave to FullSpectrum all come
            // from the color sets window rather than the controls window.
            nodeCSS = XmlDoc.CreateElement("UseLatency");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANColorSetsWindow.chkAdjustLatency.Checked)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("WaveResolution");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANColorSetsWindow.nudWaveResolution.Value)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            // "True" is written only when the checkbox is checked and _prefsSaveRenderNewWave is
            // set; every other combination stores "False". For example, a checked box with the
            // flag cleared still saves "False".
            nodeCSS = XmlDoc.CreateElement("RenderNewWave");
            if (BRIDAVANColorSetsWindow.chkRenderNewWaveOnOpen.Checked && _prefsSaveRenderNewWave)
            {
                nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANColorSetsWindow.chkRenderNewWaveOnOpen.Checked)));
            }
            else
            {
                nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(false)));
            }
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("UseOutlines");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANColorSetsWindow.chkUseEnvelopes.Checked)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("ShowNotes");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANColorSetsWindow.chkShowFreq.Checked)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("Visualizations");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANColorSetsWindow.chkVisOn.Checked)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("FullSpectrum");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANColorSetsWindow.chkFullSpectrum.Checked)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("SelectedEQVis");
            // specIdx is written as its numeric value, with no range check.
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(specIdx)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            // WaveformType stores every radio button's Checked state as an attribute and the name
            // of the checked one as text. The checks run Stereo, DualMono, HalfMono, Mono, so if
            // more than one were checked the last one wins. If none is checked, WaveType stays
            // empty and the element text is empty.
            string WaveType = string.Empty;
            nodeCSS = XmlDoc.CreateElement("WaveformType");
            attributeCSS = XmlDoc.CreateAttribute("Stereo");
            attributeCSS.Value = BRIDAVANColorSetsWindow.rbnStereo.Checked.ToString();
            if (BRIDAVANColorSetsWindow.rbnStereo.Checked) { WaveType = "Stereo"; }
            nodeCSS.Attributes.Append(attributeCSS);
            attributeCSS = XmlDoc.CreateAttribute("DualMono");
            attributeCSS.Value = BRIDAVANColorSetsWindow.rbnDualMono.Checked.ToString();
            if (BRIDAVANColorSetsWindow.rbnDualMono.Checked) { WaveType = "DualMono"; }
            nodeCSS.Attributes.Append(attributeCSS);
            attributeCSS = XmlDoc.CreateAttribute("HalfMono");
            attributeCSS.Value = BRIDAVANColorSetsWindow.rbnHalfMono.Checked.ToString();
            if (BRIDAVANColorSetsWindow.rbnHalfMono.Checked) { WaveType = "HalfMono"; }
            nodeCSS.Attributes.Append(attributeCSS);
            attributeCSS = XmlDoc.CreateAttribute("Mono");
            attributeCSS.Value = BRIDAVANColorSetsWindow.rbnMono.Checked.ToString();
            if (BRIDAVANColorSetsWindow.rbnMono.Checked) 
            {
                WaveType = "Mono";
            }
            nodeCSS.Attributes.Append(attributeCSS);
            // The text node is added after all four checks so it holds the final value of
            // WaveType.
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(WaveType));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            // FullBeats and ZoomBeats store the combo boxes' SelectedIndex rather than the item
            // text. An empty selection is written as -1, and the stored index only means the same
            // item while the list order stays the same.
            nodeCSS = XmlDoc.CreateElement("FullBeats");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANColorSetsWindow.cbxFullBeats.SelectedIndex)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("ZoomBeats");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANColorSetsWindow.cbxZoomBeats.SelectedIndex)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            nodeCSS = XmlDoc.CreateElement("BeatLength");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(Convert.ToString(BRIDAVANColorSetsWindow.nudBeatLength.Value)));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            // Each list section gets a Count attribute equal to the number of rows, and so to the
            // number of child elements written below it.
            XmlNode nodeCSSSpecific = XmlDoc.CreateElement("VisualsColorSets");
            attributeCSS = XmlDoc.CreateAttribute("Count");
            attributeCSS.Value = Convert.ToString(BRIDAVANColorSetsWindow.lvwColorSets.Items.Count);
            nodeCSSSpecific.Attributes.Append(attributeCSS);

            XmlNode nodeCSSLines;
            // Each row of the color set list becomes one VisualsColorSet element. Subitems 1 to 13
            // carry their color in BackColor, not in their text, and ColorToString turns each into
            // an attribute string.
            foreach (ListViewItem selItem in BRIDAVANColorSetsWindow.lvwColorSets.Items)
            {
                nodeCSSLines = XmlDoc.CreateElement("VisualsColorSet");
                attributeCSS = XmlDoc.CreateAttribute("Name");
                attributeCSS.Value = selItem.SubItems[0].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("WaveLeft");
                attributeCSS.Value = ColorToString(selItem.SubItems[1].BackColor);
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("WaveRight");
                attributeCSS.Value = ColorToString(selItem.SubItems[2].BackColor);
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("WaveLeftEnvelope");
                attributeCSS.Value = ColorToString(selItem.SubItems[3].BackColor);
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("WaveRightEnvelope");
                attributeCSS.Value = ColorToString(selItem.SubItems[4].BackColor);
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("WaveBackground");
                attributeCSS.Value = ColorToString(selItem.SubItems[5].BackColor);
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("LoopMarkers");
                attributeCSS.Value = ColorToString(selItem.SubItems[6].BackColor);
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("Drag");
                attributeCSS.Value = ColorToString(selItem.SubItems[7].BackColor);
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("Beats");
                attributeCSS.Value = ColorToString(selItem.SubItems[8].BackColor);
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("Cursor");
                attributeCSS.Value = ColorToString(selItem.SubItems[9].BackColor);
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("EQVisBase");
                attributeCSS.Value = ColorToString(selItem.SubItems[10].BackColor);
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("EQVisPeak");
                attributeCSS.Value = ColorToString(selItem.SubItems[11].BackColor);
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("EQVisCap");
                attributeCSS.Value = ColorToString(selItem.SubItems[12].BackColor);
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("EQVisBackground");
                attributeCSS.Value = ColorToString(selItem.SubItems[13].BackColor);
                nodeCSSLines.Attributes.Append(attributeCSS);
                // A row with fewer than 15 subitems throws on SubItems[14]; the catch stores
                // "Stereo" instead, so such a row still saves.
                attributeCSS = XmlDoc.CreateAttribute("WaveShape"); 
                try { attributeCSS.Value = selItem.SubItems[14].Text; }
                catch { attributeCSS.Value = "Stereo"; }
                nodeCSSLines.Attributes.Append(attributeCSS);
                // Unlike WaveShape, the reads of subitems 15 to 21 have no guard. Every row needs
                // at least 22 subitems, or the whole save stops at the first short row.
                attributeCSS = XmlDoc.CreateAttribute("FullBeats");
                attributeCSS.Value = selItem.SubItems[15].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("ZoomBeats");
                attributeCSS.Value = selItem.SubItems[16].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("BeatLength");
                attributeCSS.Value = selItem.SubItems[17].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("UseEnvelopes");
                attributeCSS.Value = selItem.SubItems[18].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("VisOn");
                attributeCSS.Value = selItem.SubItems[19].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("ShowFrequencies");
                attributeCSS.Value = selItem.SubItems[20].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("FullSpectrum");
                attributeCSS.Value = selItem.SubItems[21].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                // VolumeCurve comes from the color dialog cdVolume, not from the row, so every
                // color set element gets the same value.
                attributeCSS = XmlDoc.CreateAttribute("VolumeCurve");
                attributeCSS.Value = ColorToString(BRIDAVANColorSetsWindow.cdVolume.Color);
                nodeCSSLines.Attributes.Append(attributeCSS);
                // Selected records the ListView selection state of the row, and any number of rows
                // may be marked "True".
                attributeCSS = XmlDoc.CreateAttribute("Selected");
                attributeCSS.Value = selItem.Selected.ToString();
                nodeCSSLines.Attributes.Append(attributeCSS);

                nodeCSSSpecific.AppendChild(nodeCSSLines);
            }
            XmlDoc.DocumentElement.AppendChild(nodeCSSSpecific);

            // Loops follows the same Count-then-children layout. In each row, subitem 0 becomes
            // the element text and subitems 1 to 4 become attributes, so each row needs at least 5
            // subitems.
            nodeCSSSpecific = XmlDoc.CreateElement("Loops");
            attributeCSS = XmlDoc.CreateAttribute("Count");
            attributeCSS.Value = BRIDAVANControlsWindow.lvwLoops.Items.Count.ToString();
            nodeCSSSpecific.Attributes.Append(attributeCSS);

            foreach (ListViewItem selectedItem in BRIDAVANControlsWindow.lvwLoops.Items)
            {
                nodeCSSLines = XmlDoc.CreateElement("Loop");
                attributeCSS = XmlDoc.CreateAttribute("StartTime");
                // Times and byte positions are copied as the text shown in the list, without
                // parsing, so their format is whatever the list displays.
                attributeCSS.Value = selectedItem.SubItems[1].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("EndTime");
                attributeCSS.Value = selectedItem.SubItems[2].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("StartBytes");
                attributeCSS.Value = selectedItem.SubItems[3].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("EndBytes");
                attributeCSS.Value = selectedItem.SubItems[4].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("Selected");
                attributeCSS.Value = selectedItem.Selected.ToString();
                nodeCSSLines.Attributes.Append(attributeCSS);

                nodeCSSLines.AppendChild(XmlDoc.CreateTextNode(selectedItem.SubItems[0].Text));
                nodeCSSSpecific.AppendChild(nodeCSSLines);
            }
            XmlDoc.DocumentElement.AppendChild(nodeCSSSpecific);

            nodeCSSSpecific = XmlDoc.CreateElement("EQSettings");
            attributeCSS = XmlDoc.CreateAttribute("Count");
            attributeCSS.Value = GDTEQ2window.lvwEQ.Items.Count.ToString();
            nodeCSSSpecific.Attributes.Append(attributeCSS);

            XmlNode nodeCSSEQ;
            // Each EQ preset row holds its name in subitem 0 followed by 31 left/right gain pairs,
            // so a row must have at least 63 subitems.
            foreach (ListViewItem selectedItem in GDTEQ2window.lvwEQ.Items)
            {
                // The preset name and selection state go in attributes, and the band data goes in
                // child elements.
                nodeCSSLines = XmlDoc.CreateElement("EQSetting");
                attributeCSS = XmlDoc.CreateAttribute("Name");
                attributeCSS.Value = selectedItem.SubItems[0].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);                
                attributeCSS = XmlDoc.CreateAttribute("Selected");
                attributeCSS.Value = selectedItem.Selected.ToString();
                nodeCSSLines.Attributes.Append(attributeCSS);

                // Writes two Band elements per band, Left then Right, so each EQSetting gets 62
                // children. Band b reads its left gain from subitem 2b+1 and its right gain from
                // subitem 2b+2. For example, band 0 uses subitems 1 and 2, and band 30 uses 61 and
                // 62. _centerEQ must hold at least 31 entries.
                for (int Band = 0; Band < 31; Band++)
                {
                    nodeCSSEQ = XmlDoc.CreateElement("Band");
                    attributeCSS = XmlDoc.CreateAttribute("BandIndex");
                    attributeCSS.Value = Band.ToString();
                    nodeCSSEQ.Attributes.Append(attributeCSS);
                    attributeCSS = XmlDoc.CreateAttribute("Bandwidth");
                    // Every band gets a fixed Bandwidth of one third and a Q of "0". The Bandwidth
                    // text is a float formatted with the current culture, so its decimal separator
                    // varies.
                    attributeCSS.Value = Convert.ToString(1f/3f);
                    nodeCSSEQ.Attributes.Append(attributeCSS);
                    attributeCSS = XmlDoc.CreateAttribute("Q");
                    attributeCSS.Value = "0";
                    nodeCSSEQ.Attributes.Append(attributeCSS);
                    attributeCSS = XmlDoc.CreateAttribute("Center");
                    attributeCSS.Value = Convert.ToString(_centerEQ[Band]);
                    nodeCSSEQ.Attributes.Append(attributeCSS);
                    attributeCSS = XmlDoc.CreateAttribute("Gain");
                    // Gains are copied as the text shown in the list row, not as parsed numbers.
                    attributeCSS.Value = Convert.ToString(selectedItem.SubItems[2 * Band + 1].Text);
                    nodeCSSEQ.Attributes.Append(attributeCSS);
                    attributeCSS = XmlDoc.CreateAttribute("Channel");
                    attributeCSS.Value = "Left";
                    nodeCSSEQ.Attributes.Append(attributeCSS);
                    nodeCSSLines.AppendChild(nodeCSSEQ);

                    // The right-channel element repeats the left one except for the gain subitem
                    // and the Channel value.
                    nodeCSSEQ = XmlDoc.CreateElement("Band");
                    attributeCSS = XmlDoc.CreateAttribute("BandIndex");
                    attributeCSS.Value = Band.ToString();
                    nodeCSSEQ.Attributes.Append(attributeCSS);
                    attributeCSS = XmlDoc.CreateAttribute("Bandwidth");
                    attributeCSS.Value = Convert.ToString(1f/3f);
                    nodeCSSEQ.Attributes.Append(attributeCSS);
                    attributeCSS = XmlDoc.CreateAttribute("Q");
                    attributeCSS.Value = "0";
                    nodeCSSEQ.Attributes.Append(attributeCSS);
                    attributeCSS = XmlDoc.CreateAttribute("Center");
                    attributeCSS.Value = Convert.ToString(_centerEQ[Band]);
                    nodeCSSEQ.Attributes.Append(attributeCSS);
                    attributeCSS = XmlDoc.CreateAttribute("Gain");
                    attributeCSS.Value = Convert.ToString(selectedItem.SubItems[2 * Band + 2].Text);
                    nodeCSSEQ.Attributes.Append(attributeCSS);
                    attributeCSS = XmlDoc.CreateAttribute("Channel");
                    attributeCSS.Value = "Right";
                    nodeCSSEQ.Attributes.Append(attributeCSS);
                    nodeCSSLines.AppendChild(nodeCSSEQ);
                }

                // The preset is appended only after its inner loop has built all 62 Band elements.
                nodeCSSSpecific.AppendChild(nodeCSSLines);
            }
            XmlDoc.DocumentElement.AppendChild(nodeCSSSpecific);

            // Karaoke mixer presets use the loop layout: subitem 0 is the element text and
            // subitems 1 to 10 become attributes, so each row needs at least 11 subitems.
            nodeCSSSpecific = XmlDoc.CreateElement("KaraokeMixers");
            attributeCSS = XmlDoc.CreateAttribute("Count");
            attributeCSS.Value = BRIDAVANKaraokeMixerWindow.lvwKaraokeMixerPresets.Items.Count.ToString();
            nodeCSSSpecific.Attributes.Append(attributeCSS);


            foreach (ListViewItem selectedItem in BRIDAVANKaraokeMixerWindow.lvwKaraokeMixerPresets.Items)
            {
                nodeCSSLines = XmlDoc.CreateElement("KaraokeMixer");
                attributeCSS = XmlDoc.CreateAttribute("SimpleVocalRemoval");
                attributeCSS.Value = selectedItem.SubItems[1].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("Mixer");
                attributeCSS.Value = selectedItem.SubItems[2].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("MixerKaraoke");
                attributeCSS.Value = selectedItem.SubItems[3].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("InvertLeft");
                attributeCSS.Value = selectedItem.SubItems[4].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("InvertRight");
                attributeCSS.Value = selectedItem.SubItems[5].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("L2L");
                attributeCSS.Value = selectedItem.SubItems[6].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("R2R");
                attributeCSS.Value = selectedItem.SubItems[7].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("L2R");
                attributeCSS.Value = selectedItem.SubItems[8].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("R2L");
                attributeCSS.Value = selectedItem.SubItems[9].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("EQSettings");
                // EQSettings stores the row's subitem text as is; nothing here checks it against
                // the EQSettings section written above.
                attributeCSS.Value = selectedItem.SubItems[10].Text;
                nodeCSSLines.Attributes.Append(attributeCSS);
                attributeCSS = XmlDoc.CreateAttribute("Selected");
                attributeCSS.Value = selectedItem.Selected.ToString();
                nodeCSSLines.Attributes.Append(attributeCSS);

                // The preset name in subitem 0 becomes the element's text, after the attributes
                // have been set.
                nodeCSSLines.AppendChild(XmlDoc.CreateTextNode(selectedItem.SubItems[0].Text));
                nodeCSSSpecific.AppendChild(nodeCSSLines);
            }
            XmlDoc.DocumentElement.AppendChild(nodeCSSSpecific);

            // SongFile is written last and takes _fileName as its text.
            nodeCSS = XmlDoc.CreateElement("SongFile");
            nodeCSS.AppendChild(XmlDoc.CreateTextNode(_fileName));
            XmlDoc.DocumentElement.AppendChild(nodeCSS);

            // Save replaces any existing file at saveToFileName. Any exception from the write is
            // caught and only shown in a message box, so the caller cannot tell a failed save from
            // a successful one.
            try { XmlDoc.Save(saveToFileName); }
            catch { MessageBox.Show("Failed to save BRIDAVAN Song Config.\r\n\r\nPlease check and try again."); }
        }
    }
}
