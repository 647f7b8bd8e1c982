#pragma warning disable 1591 
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace GARMEVEX
{
    public partial class GARMEVEX : Form
    {
        /// <summary>
        /// Opens the first dropped path that is an existing file. An audio extension goes to Open,
        /// ".bridavan" goes to OpenXML, and any other file is ignored but still ends the loop.
        /// Directories and missing paths are passed over and the next path is tried.
        /// </summary>
        private void GARMEVEX_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop)) {
                return;
            }
            
            string[] files = ((string[])e.Data.GetData(DataFormats.FileDrop));
            
            bool isDir, isFile;

            foreach (string file in files) {
                isDir = Directory.Exists(file);
                isFile = File.Exists(file);
                if (isDir || isFile) {
                    // Exceptions from opening are ignored, so a drop never raises.
                    try {
                        if (e.Effect == DragDropEffects.Copy) {
                            if (isFile) {
                                file.ToLower();
                                // The extension test ignores case.
                                if (file.ToLower().EndsWith(".mp3") |
                                    file.ToLower().EndsWith(".flac") |
                                    file.ToLower().EndsWith(".wav") |
                                    file.ToLower().EndsWith(".ogg") |
                                    file.ToLower().EndsWith(".cda") |
                                    file.ToLower().EndsWith(".wma") |
                                    file.ToLower().EndsWith(".mp1") |
                                    file.ToLower().EndsWith(".mp2") |
                                    file.ToLower().EndsWith(".aif") |
                                    file.ToLower().EndsWith(".aiff")) {
                                    Open(file, false);
                                }
                                else if (file.ToLower().EndsWith(".bridavan")) {
                                    OpenXML(file);
                                }
                                break;
                            }
                        }
                    } catch {
                    }
                }
            }
        }
        
        /// <summary>
        /// The effect is Copy in both branches, and DragDrop acts only when the effect is Copy.
        /// </summary>
        private void GARMEVEX_DragOver(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop)) {
                e.Effect = DragDropEffects.Copy;
                return;
            }
            
            e.Effect = DragDropEffects.Copy;
        }

        // Others
        private void miSongConfig_Click(System.Object sender, System.EventArgs e)
        {
            SaveBridavanFile();
        }
        /// <summary>
        /// Proposes a name before the save dialog opens. On the first save, an opened .bridavan
        /// file keeps its name; any other file gets the extension appended, so song.mp3 becomes
        /// song.mp3.bridavan.
        /// </summary>
        private void SaveBridavanFile()
        {
            if (sfdSave.FileName == string.Empty) {
                if (ofdOpen.FileName.ToLower().EndsWith(".bridavan")) {
                    sfdSave.FileName = ofdOpen.FileName;
                }
                else {
                    sfdSave.FileName = ofdOpen.FileName + ".bridavan";
                }
            }
            else {
                // A later save keeps the chosen name only while its base name equals _fileName.
                // GetFileNameWithoutExtension strips only the last extension, so
                // "song.mp3.bridavan" gives "song.mp3".
                if (Path.GetFileNameWithoutExtension(sfdSave.FileName) != _fileName) {
                    sfdSave.FileName = _fileName + ".bridavan";
                }
            }
            
            if (sfdSave.ShowDialog() == DialogResult.OK) {
                SaveXML(sfdSave.FileName);
            }
        }
        private void miOpenSongConfig_Click(System.Object sender, System.EventArgs e)
        {
            OpenSongConfig();
        }
        private void OpenSongConfig()
        {
            // The filter index is borrowed for this dialog and restored afterwards, so the next
            // audio open shows the filter it had before. WinForms counts filter indexes from 1.
            int tempFilter = ofdOpen.FilterIndex;
            ofdOpen.FilterIndex = 8;
            if (ofdOpen.ShowDialog() == DialogResult.OK) {
                OpenXML(ofdOpen.FileName);
            }
            ofdOpen.FilterIndex = tempFilter;
        }
        private void miExit_Click(System.Object sender, System.EventArgs e)
        {
            Un4seen.Bass.Bass.BASS_Stop();
            Un4seen.Bass.Bass.BASS_Free();
            this.Close();
        }
        private void miHelpTopics_Click(System.Object sender, System.EventArgs e)
        {
            // Mono can't shell-execute a document; there xdg-open hands it to its viewer.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "guitar_and_drum_trainer_v4.chm");
            else
                System.Diagnostics.Process.Start("guitar_and_drum_trainer_v4.chm");
        }
        private void miBuyNow_Click(System.Object sender, System.EventArgs e)
        {
            BRIDAVANBuyNow buynow = new BRIDAVANBuyNow();
            buynow.GetMonitor += buyNow_GetMonitor;
            buynow.ShowDialog();
        }
        private void buyNow_GetMonitor(BRIDAVANBuyNow buynowform)
        {
            buynowform.monitor = monitor;
        }
        private void miRegister_Click(System.Object sender, System.EventArgs e)
        {
            Infralution.Licensing.LicenseInstallForm licensingForm = new Infralution.Licensing.LicenseInstallForm();
            licensingForm.ShowDialog(Application.ProductName, "http://vendor.example/", LICENSE_FILE);
        }
        private void miAbout_Click(System.Object sender, System.EventArgs e)
        {
            AboutBRIDAVAN about = new AboutBRIDAVAN();
            about.ShowDialog();
        }

        // Tools
        private void tbtnRecord_ButtonClick(System.Object sender, System.EventArgs e)
        {
            StartEncoder();
        }
        /// <summary>
        /// Opens the non-modal encoder window with the current loop markers, speed, pitch and file.
        /// Missing loop markers give a start and end of 0. Any other failure is ignored, and if it
        /// happens before Show, no window appears.
        /// </summary>
        private void StartEncoder()
        {
            try {
                BRIDAVANEncoder encoderWindow = new BRIDAVANEncoder();
                this.AddOwnedForm(encoderWindow);
                encoderWindow.Owner = this;
                try {
                    encoderWindow.start = WFZoom.GetMarker(global::GARMEVEX.Properties.Resources.StartLoop);
                    encoderWindow.end = WFZoom.GetMarker(global::GARMEVEX.Properties.Resources.EndLoop);
                }
                catch {
                    encoderWindow.start = 0;
                    encoderWindow.end = 0;
                }

                // Reads the controls window's numeric boxes, so that window must exist before this
                // runs.
                encoderWindow.speed = Convert.ToSingle(BRIDAVANControlsWindow.nudAdjustSpeed.Value);
                encoderWindow.pitch = Convert.ToSingle(BRIDAVANControlsWindow.nudShiftPitch.Value);
                encoderWindow.file = _fileName;
                encoderWindow.StopMusicBeforeEncoding += encoderWindow_StopMusicBeforeEncoding;
                encoderWindow.ofdSource.FileName = _fileName;
                encoderWindow.Show();
            }
            catch {
            }
        }
        /// <summary>
        /// The encoder asks for playback to end before it encodes: true stops playback, false
        /// pauses it.
        /// </summary>
        private void encoderWindow_StopMusicBeforeEncoding(bool stopMusic)
        {
            if (stopMusic) {
                Stop();
            }
            else {
                Pause();
            }
        }
        private void miImportEq_Click(System.Object sender, System.EventArgs e)
        {
            int tempFilter = ofdOpen.FilterIndex;
            ofdOpen.FilterIndex = 8;
            if (ofdOpen.ShowDialog() == DialogResult.OK) {
                ImportEqSettings(ofdOpen.FileName);
            }
            ofdOpen.FilterIndex = tempFilter;
        }
        private void miImportChannelMixer_Click(System.Object sender, System.EventArgs e)
        {
            int tempFilter = ofdOpen.FilterIndex;
            ofdOpen.FilterIndex = 8;
            if (ofdOpen.ShowDialog() == DialogResult.OK) {
                ImportChannelMixerSettings(ofdOpen.FileName);
            }
            ofdOpen.FilterIndex = tempFilter;
        }

        // View
        private void miViewControls_Click(System.Object sender, System.EventArgs e)
        {
            BRIDAVANControlsWindow.Visible = !BRIDAVANControlsWindow.Visible;
        }
        private void miViewEq_Click(System.Object sender, System.EventArgs e)
        {
            GDTEQ2window.Visible = !GDTEQ2window.Visible;
        }
        private void miViewColors_Click(System.Object sender, System.EventArgs e)
        {
            BRIDAVANColorSetsWindow.Visible = !BRIDAVANColorSetsWindow.Visible;
        }
        private void miViewMixer_Click(System.Object sender, System.EventArgs e)
        {
            BRIDAVANKaraokeMixerWindow.Visible = !BRIDAVANKaraokeMixerWindow.Visible;
        }
        private void miViewAudioInfo_Click(System.Object sender, System.EventArgs e)
        {
            BRIDAVANAudioInfoWindow.Visible = !BRIDAVANAudioInfoWindow.Visible;
        }
        private void miViewAll_Click(object sender, EventArgs e)
        {
            // The item's Checked state decides, and all five tool windows follow it together.
            if (miViewAll.Checked) {
                BRIDAVANControlsWindow.Visible = true;
                GDTEQ2window.Visible = true;
                BRIDAVANColorSetsWindow.Visible = true;
                BRIDAVANKaraokeMixerWindow.Visible = true;
                BRIDAVANAudioInfoWindow.Visible = true;
            }
            else {
                BRIDAVANControlsWindow.Visible = false;
                GDTEQ2window.Visible = false;
                BRIDAVANColorSetsWindow.Visible = false;
                BRIDAVANKaraokeMixerWindow.Visible = false;
                BRIDAVANAudioInfoWindow.Visible = false;
            }
        }
        
        // Waveform
        private void miSaveAudio_Click(System.Object sender, System.EventArgs e)
        {
            StartEncoder();
        }
        private void ChangeGraphicResize(int GraphicIndex)
        {
            _prefsResizeGraphic = GraphicIndex;
            // With 0, the visuals grow with the window while the zoom view keeps its height. With
            // 1, the zoom view grows and the visuals stay pinned to the bottom. Any other value
            // only stores the preference.
            if (GraphicIndex == 0) {
                pbxVisuals.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                pbxZoom.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }
            else if (GraphicIndex == 1) {
                pbxVisuals.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                pbxZoom.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            }
        }
        private void GARMEVEX_ResizeEnd(System.Object sender, System.EventArgs e)
        {
            // The zoom view is redrawn once, when the resize ends, not on every size step.
            pbxZoom.Refresh();
            DrawWaveZoom();
        }

        // ToolStrip buttons
        private void tbtnOpenBridavanFile_Click(System.Object sender, System.EventArgs e)
        {
            OpenSongConfig();
        }

        // ContextMenuStrip
        private void cmiResetWindows_Click(System.Object sender, System.EventArgs e)
        {
            BRIDAVANPrefsWindow_PrefsResetWindowPositions(); // handles prefs resetting and resetting window locations
        }
        private void cmiExit_Click(System.Object sender, System.EventArgs e)
        {
            Un4seen.Bass.Bass.BASS_Stop();
            Un4seen.Bass.Bass.BASS_Free();
            this.Close();
        }
        private void cmiSaveSongConfig_Click(System.Object sender, System.EventArgs e)
        {
            SaveBridavanFile();
        }
        private void cmiSaveSlowedSong_Click(System.Object sender, System.EventArgs e)
        {
            StartEncoder();
        }
        private void cmiOpenAudio_Click(System.Object sender, System.EventArgs e)
        {
            Open();
        }
        private void niBridavan_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A left click restores a minimized window and brings it forward. If that throws,
            // toggling TopMost raises the window instead.
            if (e.Button == MouseButtons.Left) {
                try {
                    if (this.WindowState == FormWindowState.Minimized) {
                        this.WindowState = FormWindowState.Normal;
                    }
                    SetForegroundWindow(this.Handle);
                }
                catch {
                    this.TopMost = true;
                    this.BringToFront();
                    this.Focus();
                    this.TopMost = false;
                }
            }
        }
        private void cmiShowControlsAndOptions_Click(System.Object sender, System.EventArgs e)
        {
            // Same pattern for each tool window: show it, restore it if minimized, and bring it
            // forward, with the TopMost toggle as the fallback.
            BRIDAVANControlsWindow.Visible = true;
            try {
                if (BRIDAVANControlsWindow.WindowState == FormWindowState.Minimized) {
                    BRIDAVANControlsWindow.WindowState = FormWindowState.Normal;
                }
                SetForegroundWindow(BRIDAVANControlsWindow.Handle);
            }
            catch {
                BRIDAVANControlsWindow.TopMost = true;
                BRIDAVANControlsWindow.BringToFront();
                BRIDAVANControlsWindow.Focus();
                BRIDAVANControlsWindow.TopMost = false;
            }
        }
        private void cmiShowEq_Click(System.Object sender, System.EventArgs e)
        {
            GDTEQ2window.Visible = true;
            try {
                if (GDTEQ2window.WindowState == FormWindowState.Minimized) {
                    GDTEQ2window.WindowState = FormWindowState.Normal;
                }
                SetForegroundWindow(GDTEQ2window.Handle);
            }
            catch {
                GDTEQ2window.TopMost = true;
                GDTEQ2window.BringToFront();
                GDTEQ2window.Focus();
                GDTEQ2window.TopMost = false;
            }
        }
        private void cmiShowColors_Click(System.Object sender, System.EventArgs e)
        {
            BRIDAVANColorSetsWindow.Visible = true;
            try {
                if (BRIDAVANColorSetsWindow.WindowState == FormWindowState.Minimized) {
                    BRIDAVANColorSetsWindow.WindowState = FormWindowState.Normal;
                }
                SetForegroundWindow(BRIDAVANColorSetsWindow.Handle);
            }
            catch {
                BRIDAVANColorSetsWindow.TopMost = true;
                BRIDAVANColorSetsWindow.BringToFront();
                BRIDAVANColorSetsWindow.Focus();
                BRIDAVANColorSetsWindow.TopMost = false;
            }
        }
        private void cmiShowChannelMixerKaraoke_Click(System.Object sender, System.EventArgs e)
        {
            BRIDAVANKaraokeMixerWindow.Visible = true;
            try {
                if (BRIDAVANKaraokeMixerWindow.WindowState == FormWindowState.Minimized) {
                    BRIDAVANKaraokeMixerWindow.WindowState = FormWindowState.Normal;
                }
                SetForegroundWindow(BRIDAVANKaraokeMixerWindow.Handle);
            }
            catch {
                BRIDAVANKaraokeMixerWindow.TopMost = true;
                BRIDAVANKaraokeMixerWindow.BringToFront();
                BRIDAVANKaraokeMixerWindow.Focus();
                BRIDAVANKaraokeMixerWindow.TopMost = false;
            }
        }
        private void cmiOpenSongConfig_Click(System.Object sender, System.EventArgs e)
        {
            OpenSongConfig();
        }

        //' Prepare the UI for loading a new song, it disables
        //' all the buttons that are not ready to be used
        private void SetButtonStateNotPlayingNotLoaded()
        {
            tbtnPlay.Enabled = false;
            tbtnStop.Enabled = false;
            tbtnPause.Enabled = false;
            _buttonState = ButtonState.NotLoaded;
        }

        //' After loading a new file, set it to stopped state
        //' Basically you can press Play immediately, Pause and Stop buttons are disabled
        private void SetButtonStateNotPlayingButLoaded()
        {
            tbtnPlay.Enabled = true;
            tbtnStop.Enabled = false;
            tbtnPause.Enabled = false;
            _buttonState = ButtonState.Stopped;
        }
        
        private void SetButtonStatePlaying()
        {
            tbtnPlay.Enabled = false;
            tbtnStop.Enabled = true;
            tbtnPause.Enabled = true;
            _buttonState = ButtonState.Playing;
        }

        private void SetButtonStatePaused()
        {
            tbtnPlay.Enabled = true;
            tbtnStop.Enabled = true;
            tbtnPause.Enabled = false;
            _buttonState = ButtonState.Paused;
        }

        private void SetButtonState(ButtonState state)
        {
            // Maps each state to its helper. A value outside the four leaves the buttons
            // unchanged.
            switch (state) {
                case ButtonState.NotLoaded:
                    SetButtonStateNotPlayingNotLoaded();
                    break;
                case ButtonState.Paused:
                    SetButtonStatePaused();
                    break;
                case ButtonState.Playing:
                    SetButtonStatePlaying();
                    break;
                case ButtonState.Stopped:
                    SetButtonStateNotPlayingButLoaded();
                    break;
            }
        }

        private void GDTEQ2window_EQ_Updated(object sender, GDTeqUpdatEventArgs e)
        {
            // occurs when anything in GDTEQ2window changes
            for (int i = 0; i < 31; i += 1) {
                // we are setting the same stuff twice here
                // so we can compare the data we are about to update to what is actually in the bass stream
                // if they are different then update otherwise we don't need to update
                // saves a decent chunk of cpu time
                _eql.lBand = i;
                _eqr.lBand = i;
                Un4seen.Bass.Bass.BASS_FXGetParameters(_eqLeft, _eql);
                Un4seen.Bass.Bass.BASS_FXGetParameters(_eqRight, _eqr);
                // 0.1 is the tolerance. A difference of 0.1 or less is not applied, and _currentEq
                // keeps the old value.
                if (Math.Abs(_eql.fGain - GDTEQ2window._eqL[i]) > 0.1) //only update if there is a diff
                {
                    this.UpdateEqBandAndCurrentEq(i, (float)(GDTEQ2window._eqL[i]), "left");
                }
                if (Math.Abs(_eqr.fGain - GDTEQ2window._eqR[i]) > 0.1) //only update if there is a diff
                {
                    this.UpdateEqBandAndCurrentEq(i, (float)(GDTEQ2window._eqR[i]), "right");
                }
            }
        }

        /// <summary>
        /// channel must be "left", "right" or "both"; any other string changes nothing. Reading the
        /// band first keeps the centre and bandwidth BASS holds for it, so only fGain changes.
        /// </summary>
        private void UpdateEqBandAndCurrentEq(int band, float gain, string channel)
        {
            // changes a value in the bass stream
            if (channel == "left") {
                _eql.lBand = band;
                Un4seen.Bass.Bass.BASS_FXGetParameters(_eqLeft, _eql);
                _eql.fGain = gain;
                Un4seen.Bass.Bass.BASS_FXSetParameters(_eqLeft, _eql);

                //updates the val in the pseudo eqquip
                _currentEq.LBand[band] = gain;
            }
            else if (channel == "right") {
                _eqr.lBand = band;
                Un4seen.Bass.Bass.BASS_FXGetParameters(_eqRight, _eqr);
                _eqr.fGain = gain;
                Un4seen.Bass.Bass.BASS_FXSetParameters(_eqRight, _eqr);

                //updates the val in the pseudo eqquip
                _currentEq.RBand[band] = gain;
            }
            else if (channel == "both") {
                _eql.lBand = band;
                Un4seen.Bass.Bass.BASS_FXGetParameters(_eqLeft, _eql);
                _eql.fGain = gain;
                Un4seen.Bass.Bass.BASS_FXSetParameters(_eqLeft, _eql);

                _eqr.lBand = band;
                Un4seen.Bass.Bass.BASS_FXGetParameters(_eqRight, _eqr);
                _eqr.fGain = gain;
                Un4seen.Bass.Bass.BASS_FXSetParameters(_eqRight, _eqr);

                //updates the val in the pseudo eqquip
                _currentEq.RBand[band] = gain;
                _currentEq.LBand[band] = gain;
            }
        }

        /// <summary>
        /// Unlike GDTEQ2window_EQ_Updated, this writes only to the BASS effects through
        /// UpdateEqBand and leaves _currentEq unchanged.
        /// </summary>
        private void GDTEQwindow_EQ_Updated(object sender, GDTeqUpdatEventArgs e)
        {
            // occurs when anything in GDTEQwindow changes
            for (int i = 0; i < 31; i += 1) {
                // we are setting the same stuff twice here
                // so we can compare the data we are about to update to what is actually in the bass stream
                // if they are different then update otherwise we don't need to update
                // saves a decent chunk of cpu time
                _eql.lBand = i;
                _eqr.lBand = i;
                Un4seen.Bass.Bass.BASS_FXGetParameters(_eqLeft, _eql);
                Un4seen.Bass.Bass.BASS_FXGetParameters(_eqRight, _eqr);
                if (Math.Abs(_eql.fGain - GDTEQ2window._eqL[i]) > 0.1) //only update if there is a diff
                {
                    this.UpdateEqBand(i, (float)(GDTEQ2window._eqL[i]), "left");
                    Console.WriteLine("updated left");
                }
                if (Math.Abs(_eqr.fGain - GDTEQ2window._eqR[i]) > 0.1) //only update if there is a diff
                {
                    this.UpdateEqBand(i, (float)(GDTEQ2window._eqR[i]), "right");
                    Console.WriteLine("updated right");
                }
            }
        }

        /// <summary>
        /// Adds two peak EQs to _streamFX and sets all 31 bands flat at 0 dB. _centerEQ must hold
        /// at least 31 centre frequencies. Returns false if any parameter set failed. Because
        /// &amp;= on bools does not short-circuit, every band is still set after a failure.
        /// </summary>
        private bool InitEQ(int eqstream)
        {
            bool retVal = true; //used to track return value of set_fx functions

            // sets up fx on the channel
            _eqLeft = Un4seen.Bass.Bass.BASS_ChannelSetFX(_streamFX, Un4seen.Bass.BASSFXType.BASS_FX_BFX_PEAKEQ, 1);
            _eqRight = Un4seen.Bass.Bass.BASS_ChannelSetFX(_streamFX, Un4seen.Bass.BASSFXType.BASS_FX_BFX_PEAKEQ, 1);

            //intial values for the left and right fx
            _eql.fQ = 0;
            _eqr.fQ = 0;
            // Each band spans a third of an octave.
            _eql.fBandwidth = 1f / 3f;
            _eqr.fBandwidth = 1f / 3f;
            _eql.lChannel = Un4seen.Bass.AddOn.Fx.BASSFXChan.BASS_BFX_CHAN1;
            // CHAN1 and CHAN2 restrict each EQ to one channel, so left and right gains stay
            // independent.
            _eqr.lChannel = Un4seen.Bass.AddOn.Fx.BASSFXChan.BASS_BFX_CHAN2;
            for (int i = 0; i < 31; ++i) {
                _eql.lBand = i;
                _eqr.lBand = i;
                // these have to be set because SetFXParemeters calls GetFXParameters on the passed object
                // and updates the struct with new values, therefore the center frequency is lost
                // so we have to always change the center frequency for each band as the last thing set in each loop
                _eql.fCenter = _centerEQ[i];
                _eqr.fCenter = _centerEQ[i];

                _eql.fGain = 0;
                _eqr.fGain = 0;
                retVal &= Un4seen.Bass.Bass.BASS_FXSetParameters(_eqLeft, _eql);
                retVal &= Un4seen.Bass.Bass.BASS_FXSetParameters(_eqRight, _eqr);
                this.UpdateEqBand(i, 0, "left");
                this.UpdateEqBand(i, 0, "right");
            }
            return retVal;
        }

        /// <summary>
        /// Single-EQ variant: only _eqLeft, on channel 1, with 31 flat bands and no check of the
        /// result.
        /// </summary>
        private void InitEq3()
        {
            // sets up fx on the channel
            _eqLeft = Un4seen.Bass.Bass.BASS_ChannelSetFX(_streamFX, Un4seen.Bass.BASSFXType.BASS_FX_BFX_PEAKEQ, 1);

            //intial values for the left and right fx
            _eql.fQ = 0;
            _eql.fBandwidth = 1f / 3f;
            _eql.lChannel = Un4seen.Bass.AddOn.Fx.BASSFXChan.BASS_BFX_CHAN1;

            for (int i = 0; i < 31; ++i) {
                _eql.lBand = i;
                // these have to be set because SetFXParemeters calls GetFXParameters on the passed object
                // and updates the struct with new values, therefore the center frequency is lost
                // so we have to always change the center frequency for each band as the last thing set in each loop
                _eql.fCenter = _centerEQ[i];

                _eql.fGain = 0;
                Un4seen.Bass.Bass.BASS_FXSetParameters(_eqLeft, _eql);
                this.UpdateEq3(i, 0);
            }
        }

        private void UpdateEqBand(int band, float gain, string channel)
        {
            // changes a value in the bass stream
            if (channel == "left") {
                _eql.lBand = band;
                Un4seen.Bass.Bass.BASS_FXGetParameters(_eqLeft, _eql);
                _eql.fGain = gain;
                Un4seen.Bass.Bass.BASS_FXSetParameters(_eqLeft, _eql);
            }
            else if (channel == "right") {
                _eqr.lBand = band;
                Un4seen.Bass.Bass.BASS_FXGetParameters(_eqRight, _eqr);
                _eqr.fGain = gain;
                Un4seen.Bass.Bass.BASS_FXSetParameters(_eqRight, _eqr);
            }
            else if (channel == "both") {
                _eql.lBand = band;
                Un4seen.Bass.Bass.BASS_FXGetParameters(_eqLeft, _eql);
                _eql.fGain = gain;
                Un4seen.Bass.Bass.BASS_FXSetParameters(_eqLeft, _eql);

                _eqr.lBand = band;
                Un4seen.Bass.Bass.BASS_FXGetParameters(_eqRight, _eqr);
                _eqr.fGain = gain;
                Un4seen.Bass.Bass.BASS_FXSetParameters(_eqRight, _eqr);
            }
        }

        private void UpdateEq3(int band, float gain)
        {
            // A fresh struct on every call. BASS_FXGetParameters fills it with the band's current
            // settings, so only the gain is replaced.
            Un4seen.Bass.AddOn.Fx.BASS_BFX_PEAKEQ eq = new Un4seen.Bass.AddOn.Fx.BASS_BFX_PEAKEQ();

            // changes a value in the bass stream
            eq.lBand = band;
            Un4seen.Bass.Bass.BASS_FXGetParameters(_eqLeft, eq);
            eq.fGain = gain;
            Un4seen.Bass.Bass.BASS_FXSetParameters(_eqLeft, eq);
        }

        // initializes eq
        private bool InitEQ2()
        {
            // sets up fx on the channel
            _eqLeft = Un4seen.Bass.Bass.BASS_ChannelSetFX(_streamFX, Un4seen.Bass.BASSFXType.BASS_FX_BFX_PEAKEQ, 1);

            // left side
            // intial values for the left fx
            Un4seen.Bass.AddOn.Fx.BASS_BFX_PEAKEQ eq = new Un4seen.Bass.AddOn.Fx.BASS_BFX_PEAKEQ();
            // Sets the centre, bandwidth and channel of each of the 31 bands but never sets fGain.
            // The method always returns true.
            for (int i = 0; i < 31; i += 1) {
                eq.lBand = i;
                eq.fQ = 0;
                eq.fBandwidth = 1f / 3f;
                // these have to be set because SetFXParemeters calls GetFXParameters on the passed object
                // and updates the struct with new values, therefore the center frequency is lost
                // so we have to always change the center frequency for each band as the last thing set in each loop
                eq.fCenter = _centerEQ[i];
                eq.lChannel = Un4seen.Bass.AddOn.Fx.BASSFXChan.BASS_BFX_CHAN1;
                Un4seen.Bass.Bass.BASS_FXSetParameters(_eqLeft, eq);
            }
            return true;
        }

        // changes a band and sets it
        private void UpdateFX(int band, float gain)
        {
            Un4seen.Bass.AddOn.Fx.BASS_BFX_PEAKEQ eq = new Un4seen.Bass.AddOn.Fx.BASS_BFX_PEAKEQ();

            // changes a value in the bass stream
            eq.lBand = band;
            Un4seen.Bass.Bass.BASS_FXGetParameters(_eqLeft, eq);
            eq.fGain = gain;
            Un4seen.Bass.Bass.BASS_FXSetParameters(_eqLeft, eq);
        }
        // End Eq

        // Waveforms
        private void SetWaveformProperties()
        {
            // FrameResolution is in seconds, so 0.001 gives one frame per millisecond.
            WFFull.FrameResolution = (float)(0.001);
            WFFull.CallbackFrequency = 2000;
            WFFull.ColorBackground = Color.WhiteSmoke;
            WFFull.ColorLeft = Color.Gainsboro;
            WFFull.ColorLeftEnvelope = Color.Gray;
            WFFull.ColorRight = Color.LightGray;
            WFFull.ColorRightEnvelope = Color.DimGray;
            WFFull.ColorMarker = Color.DarkBlue;
            WFFull.DrawWaveForm = Un4seen.Bass.Misc.WaveForm.WAVEFORMDRAWTYPE.Stereo;
            WFFull.DrawMarker = Un4seen.Bass.Misc.WaveForm.MARKERDRAWTYPE.Line | Un4seen.Bass.Misc.WaveForm.MARKERDRAWTYPE.Name;
            WFFull.MarkerLength = (float)(0.75);

            WFZoom.FrameResolution = (float)(0.001);
            WFZoom.CallbackFrequency = 2000;
            WFZoom.ColorBackground = Color.WhiteSmoke;
            WFZoom.ColorLeft = Color.Gainsboro;
            WFZoom.ColorLeftEnvelope = Color.Gray;
            WFZoom.ColorRight = Color.LightGray;
            WFZoom.ColorRightEnvelope = Color.DimGray;
            WFZoom.ColorMarker = Color.DarkBlue;
            WFZoom.DrawWaveForm = Un4seen.Bass.Misc.WaveForm.WAVEFORMDRAWTYPE.Stereo;
            WFZoom.DrawMarker = Un4seen.Bass.Misc.WaveForm.MARKERDRAWTYPE.Line | Un4seen.Bass.Misc.WaveForm.MARKERDRAWTYPE.Name;
            WFZoom.MarkerLength = (float)(0.75);
        }
        
        private void LoadOrCreateWaveforms(string fromFile)
        {
            // A cached waveform file is reused unless a fresh render is requested in the colour
            // window or the source is a CD track. In that case both views load the same file and
            // draw at once, without rendering.
            if (File.Exists(GetWaveformPath(fromFile)) && BRIDAVANColorSetsWindow.chkRenderNewWaveOnOpen.Checked == false && !fromFile.ToLower().EndsWith(".cda")) {
                WFFull = new Un4seen.Bass.Misc.WaveForm();
                WFFull.WaveFormLoadFromFile(GetWaveformPath(fromFile));

                WFZoom = new Un4seen.Bass.Misc.WaveForm();
                WFZoom.WaveFormLoadFromFile(GetWaveformPath(fromFile));

                SetWaveformProperties();

                DrawWave();
                DrawWaveZoom();
            }
            else {
                this.GetWaveForm();
                this.GetWaveFormZoom();
            }
        }
        
        private void GetWaveForm()
        {
            // -1 marks the full view as not zoomed.
            _zoomStartFull = -1;
            _zoomStartBytesFull = -1;
            _zoomEndFull = -1;
            _zoomedFull = false;
            
            int streamCD = 0;
            // CD tracks render from a decoding stream created through basscd. FLAC and WMA files
            // need their plugin loaded before the waveform can read them.
            if (_fileName.EndsWith(".cda")) {
                _pluginCd = Un4seen.Bass.Bass.BASS_PluginLoad("basscd.dll");
                streamCD = Un4seen.Bass.AddOn.Cd.BassCd.BASS_CD_StreamCreateFile(_fileName, Un4seen.Bass.BASSFlag.BASS_STREAM_PRESCAN | Un4seen.Bass.BASSFlag.BASS_SAMPLE_FLOAT | Un4seen.Bass.BASSFlag.BASS_STREAM_DECODE);
                
                WFFull = new Un4seen.Bass.Misc.WaveForm(_fileName, new Un4seen.Bass.Misc.WAVEFORMPROC(MyWaveFormCallback), this);
            }
            else if (_fileName.EndsWith(".flac")) {
                _pluginFlac = Un4seen.Bass.Bass.BASS_PluginLoad("bassflac.dll");
                WFFull = new Un4seen.Bass.Misc.WaveForm(_fileName, new Un4seen.Bass.Misc.WAVEFORMPROC(MyWaveFormCallback), this);
            }
            else if (_fileName.EndsWith(".wma")) {
                _pluginWma = Un4seen.Bass.Bass.BASS_PluginLoad("basswma.dll");
                WFFull = new Un4seen.Bass.Misc.WaveForm(_fileName, new Un4seen.Bass.Misc.WAVEFORMPROC(MyWaveFormCallback), this);
            }
            else {
                WFFull = new Un4seen.Bass.Misc.WaveForm(_fileName, new Un4seen.Bass.Misc.WAVEFORMPROC(MyWaveFormCallback), this);
            }
            
            if (File.Exists(GetWaveformPath())) {
                WFFull.WaveFormLoadFromFile(GetWaveformPath());
            }
            
            WFFull.FrameResolution = _waveformResolution;
            WFFull.CallbackFrequency = 2000;
            
            WFFull.ColorBackground = Color.WhiteSmoke;
            WFFull.ColorLeft = Color.Gainsboro;
            WFFull.ColorLeftEnvelope = Color.Gray;
            WFFull.ColorRight = Color.LightGray;
            WFFull.ColorRightEnvelope = Color.DimGray;
            WFFull.ColorMarker = Color.DarkBlue;
            WFFull.DrawWaveForm = Un4seen.Bass.Misc.WaveForm.WAVEFORMDRAWTYPE.Stereo;
            WFFull.DrawMarker = Un4seen.Bass.Misc.WaveForm.MARKERDRAWTYPE.Line | Un4seen.Bass.Misc.WaveForm.MARKERDRAWTYPE.Name;
            WFFull.MarkerLength = (float)(0.75);
            
            if (_useBeatsFull) {
                WFFull.DetectBeats = true;
                WFFull.DrawBeat = Un4seen.Bass.Misc.WaveForm.BEATDRAWTYPE.None;
                WFFull.BeatLength = 0.25F;
                WFFull.BeatWidth = 1;
                WFFull.ColorBeat = BRIDAVANColorSetsWindow.cdBeats.Color;
            }
            
            // Tell the control to work with the song we have loaded and are working with.
            WFFull.SyncPlayback(_streamFX);
            
            if (_fileName.EndsWith(".cda")) {
                WFFull.RenderStart(streamCD, false);
            }
            else {
                WFFull.RenderStart(true, Un4seen.Bass.BASSFlag.BASS_STREAM_PRESCAN | Un4seen.Bass.BASSFlag.BASS_SAMPLE_FLOAT);
            }
        }
        
        /// <summary>
        /// Called repeatedly during rendering, and each call redraws the full view so the waveform
        /// fills in as it renders. On finish, the detected cue points become the loop markers and
        /// the waveform is saved, so LoadOrCreateWaveforms can reuse it next time.
        /// </summary>
        private void MyWaveFormCallback(int framesDone, int framesTotal, TimeSpan elapsedTime, bool finished)
        {
            if (finished) {
                // find the loop points or use the defaults
                // maximum intensity found (0dB = maximum intensity = Max. volume because of maximum render level)
                // the minimum intensity to find -42dB and 0 Db
                // minimum length of the intro/start 25dB (max) and - 42dB min.
                // minimum length of the outro/end 26dB (max) and -42dB (min)
                long startPos = 0;
                long endPos = 0;
                // -25 dB and -42 dB are the level thresholds passed to GetCuePoints for finding
                // the start and end.
                WFFull.GetCuePoints(ref startPos, ref endPos, -25, -42, -1, -1);
                WFFull.DrawMarker = Un4seen.Bass.Misc.WaveForm.MARKERDRAWTYPE.Line | Un4seen.Bass.Misc.WaveForm.MARKERDRAWTYPE.Name;
                WFFull.AddMarker(global::GARMEVEX.Properties.Resources.StartLoop, startPos);
                WFFull.AddMarker(global::GARMEVEX.Properties.Resources.EndLoop, endPos);
            
                // save to file
                VerifyFolders();
                WFFull.WaveFormSaveToFile(GetWaveformPath());
            }
            DrawWave();
        }

        private void DrawWave()
        {
            _forceWaveRefresh = false;
            if ((WFFull != null)) {
                // Frames -1 and -1 draw the whole waveform, scaled to the box.
                pbxFull.BackgroundImage = WFFull.CreateBitmap(pbxFull.Width, pbxFull.Height, -1, -1, true);
            }
            else {
                pbxFull.BackgroundImage = null;
            }
            
            // Time of this draw in DateTime ticks, which are 100 ns units.
            _lastDrawWave = System.DateTime.Now.Ticks;
        }

        // takes a pos and len and draws the black bridavan full wave overlay
        private void DrawWavePosition(long pos, long len)
        {
            // how frequently the full waveform gets a refresh
            // dependent on the Graphics refresh rate
            _FullWaveRefreshCounter += 1;
            // Only every _prefsFullWaveRefreshRate-th call draws. With a rate of 3, the overlay
            // changes on every third call.
            if (_FullWaveRefreshCounter < _prefsFullWaveRefreshRate) {
                return;
            }
            _FullWaveRefreshCounter = 0;
            // A zero length or a negative position clears the overlay.
            if (len == 0 || pos < 0) {
                pbxFull.Image = null;
                return;
            }
            Bitmap fullbitmap = null;
            Graphics fullgraphics = null;
            Pen cursorpen = null;
            double step = 0;
            try {
                // Bytes per pixel. A len of 1,000,000 over a 500-pixel box gives 2000, so a pos of
                // 300,000 lands at x 150.
                step = (double)len / pbxFull.Width;
                // Moves the cursor forward by the device latency in bytes.
                if (_useLatency) {
                    pos = pos + _deviceLatencyBytes;
                }

                cursorpen = new Pen(_colors.WfCursor);
                fullbitmap = new Bitmap(pbxFull.Width, pbxFull.Height);
                fullgraphics = Graphics.FromImage(fullbitmap);
                fullgraphics.Clear(Color.Black);

                //indicate bounds of the user drag
                int currentPos = (int)(Math.Round(pos / step)); //ensure position is same as waveform position
                // A shade start or end of zero means no drag box is drawn.
                if ((_dragShadeStart > 0) && (_dragShadeEnd > 0) && _dragShadeForFull) {
                    Pen dragpen = new Pen(Color.FromArgb(255, _colors.WfDragColor), (float)_colors.WfDragThickness);
                    // s = P4-P2 and h = P3-P1, for Rectangles that take width and height
                    Rectangle dragrect;
                    if (_dragShadeStart < _dragShadeEnd) {
                        // The box covers the middle half of the height, from the smaller to the
                        // larger drag x, so a drag in either direction gives a positive width.
                        dragrect = new Rectangle(_dragShadeStart, pbxFull.Height / 4, _dragShadeEnd - _dragShadeStart, pbxFull.Height / 2);
                    }
                    else {
                        dragrect = new Rectangle(_dragShadeEnd, pbxFull.Height / 4, _dragShadeStart - _dragShadeEnd, pbxFull.Height / 2);
                    }
                    fullgraphics.DrawRectangle(dragpen, dragrect);
                    if ((cursorpen != null)) {
                        dragpen.Dispose();
                    }
                }

                // draw line
                fullgraphics.DrawLine(cursorpen, currentPos, 0, currentPos, pbxFull.Height - 1);

                // Black becomes transparent, leaving only the cursor and the box over the
                // background waveform.
                fullbitmap.MakeTransparent(Color.Black);
            }
            catch {
                // On any drawing error, the overlay is cleared.
                fullbitmap = null;
            }
            finally {
                if ((cursorpen != null)) {
                    cursorpen.Dispose();
                }
                if ((fullgraphics != null)) {
                    fullgraphics.Dispose();
                }
            }
            // The old image is disposed only after the new one is set, so the box never shows a
            // disposed bitmap.
            Image oldImage = pbxFull.Image;
            pbxFull.Image = fullbitmap;
            if (oldImage != null) {
                oldImage.Dispose();
            }
        }
    }
}
