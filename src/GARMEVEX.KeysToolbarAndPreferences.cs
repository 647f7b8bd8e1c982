/*
 * Maps keyboard input and toolbar clicks on the main window to playback, volume, pitch, speed,
 * loop-marker and zoom actions on the effects stream _streamFX. It also relays settings from a
 * preferences window into this form and its tool windows. Arrow keys are acted on in
 * ProcessDialogKey, and other keys arrive at GARMEVEX_KeyDown. Keys and toolbar buttons share the
 * same helpers (SkipBy, GoToStart, GoToEnd and the loop-point setters), so both paths move the
 * stream position and redraw the waveforms the same way. The preferences window is reused while it
 * is still among the owned forms. Otherwise a new one is built, filled from the _prefs fields and
 * wired to handlers that write each change back into those fields and push it to the other
 * windows.
 */
using System;
using System.Windows.Forms;
using Un4seen.Bass;
using Un4seen.Bass.Misc;
using Dundas.Gauges.WinControl;
using GARMEVEX.Properties;

namespace GARMEVEX
{
    /// <summary>
    /// Primary User Interface
    /// </summary>
    public partial class GARMEVEX : Form
    {



#region INITIALIZATION

        #region EVENTS

        /// <summary>
        /// Custom accessors forward subscriptions straight to the private delegate field
        /// _getBridavanEqSettings, so raising the event means invoking that field.
        /// </summary>
        public event GetGDTEQSettings GetBridavanEqSettings
        {
            add
            {
                _getBridavanEqSettings += value;
            }
            remove
            {
                _getBridavanEqSettings -= value;
            }
        }

        /// <summary>
        /// Same forwarding pattern, backed by _prefsAutoFocusWindows. This is the form's own event,
        /// separate from the preferences window event of the same name that miPreferences_Click
        /// subscribes to.
        /// </summary>
        public event PrefsAutoFocusWindowsEventHandler PrefsAutoFocusWindows
        {
            add
            {
                _prefsAutoFocusWindows += value;
            }
            remove
            {
                _prefsAutoFocusWindows -= value;
            }
        }

        #endregion




        #region KEY DOWN



        /// <summary>
        /// Takes primary key inputs.
        /// </summary>
        private void GARMEVEX_KeyDown(object sender, KeyEventArgs e)
        {

            // Matches on KeyData, which includes modifier flags, so a key pressed together with
            // Shift, Ctrl or Alt matches none of these cases. e.Handled is set only in the
            // play/pause branches, so every other key continues through normal processing.
            switch (e.KeyData)
            {               

                // Volume up raises the knob in steps of 1 only while it is below 99, so from 98 it
                // reaches 99 and stops. The gauge value divided by 100 becomes the float passed to
                // SetVolume, so 57 gives 0.57.
                case System.Windows.Forms.Keys.VolumeUp:
                case System.Windows.Forms.Keys.PageUp:

                    if (dgVolume.CircularGauges["Default"].Knobs["Default"].Value < 99.0)
                    {
                        dgVolume.CircularGauges["Default"].Knobs["Default"].Value = dgVolume.CircularGauges["Default"].Knobs["Default"].Value + 1.0;

                        dgVolume.Refresh();
                        SetVolume((float)dgVolume.CircularGauges["Default"].Knobs["Default"].Value / 100);
                    }
                    break;

                // Mirrors volume up with a floor: steps happen only above 1, so from 2 the knob
                // reaches 1 and stops, giving SetVolume 0.01.
                case System.Windows.Forms.Keys.VolumeDown:
                case System.Windows.Forms.Keys.PageDown:

                    if (dgVolume.CircularGauges["Default"].Knobs["Default"].Value > 1.0)
                    {
                        dgVolume.CircularGauges["Default"].Knobs["Default"].Value = dgVolume.CircularGauges["Default"].Knobs["Default"].Value - 1.0;

                        dgVolume.Refresh();
                        SetVolume((float)dgVolume.CircularGauges["Default"].Knobs["Default"].Value / 100);
                    }
                    break;

                // End lowers the pitch pointer by one while it is above -12, so from whole numbers
                // the keys keep it within -12..12. The raw pointer value, not a scaled one, is
                // passed to adjustPitch.
                case System.Windows.Forms.Keys.End:

                    if (dgPitch.LinearGauges["Default"].Pointers["Default"].Value > -12.0)
                    {
                        dgPitch.LinearGauges["Default"].Pointers["Default"].Value = dgPitch.LinearGauges["Default"].Pointers["Default"].Value - 1.0;

                        dgPitch.Refresh();
                        adjustPitch((float)dgPitch.LinearGauges["Default"].Pointers["Default"].Value);
                    }
                    break;

                // Space picks its action from the channel state reported by BASS. Paused resumes,
                // playing pauses, and stopped starts playback and also updates the play buttons.
                // Any other state, such as stalled, falls through without setting Handled.
                case System.Windows.Forms.Keys.Space:
                    if (Bass.BASS_ChannelIsActive(_streamFX) == BASSActive.BASS_ACTIVE_PAUSED)
                    {
                        UnPause();
                        e.Handled = true;
                    }
                    else if (Bass.BASS_ChannelIsActive(_streamFX) == BASSActive.BASS_ACTIVE_PLAYING)
                    {
                        Pause();
                        e.Handled = true;
                    }
                    else if (Bass.BASS_ChannelIsActive(_streamFX) == BASSActive.BASS_ACTIVE_STOPPED)
                    {
                        Play();
                        SetButtonStatePlaying();
                        e.Handled = true;
                    }
                    break;

                // Media keys run the same three-way choice as Space. The difference is that
                // starting from stopped calls only Play, without SetButtonStatePlaying.
                case System.Windows.Forms.Keys.Play:
                case System.Windows.Forms.Keys.Pause:
                case System.Windows.Forms.Keys.MediaPlayPause:
                    if (Bass.BASS_ChannelIsActive(_streamFX) == BASSActive.BASS_ACTIVE_PAUSED)
                    {
                        UnPause();
                        e.Handled = true;
                    }
                    else if (Bass.BASS_ChannelIsActive(_streamFX) == BASSActive.BASS_ACTIVE_PLAYING)
                    {
                        Pause();
                        e.Handled = true;
                    }
                    else if (Bass.BASS_ChannelIsActive(_streamFX) == BASSActive.BASS_ACTIVE_STOPPED)
                    {
                        Play();
                        e.Handled = true;
                    }
                    break;


                // Home is the counterpart of End: it raises the pitch by one while below 12, so 11
                // becomes 12 and further presses do nothing.
                case System.Windows.Forms.Keys.Home:
                    {
                        if (dgPitch.LinearGauges["Default"].Pointers["Default"].Value < 12.0)
                        {
                            dgPitch.LinearGauges["Default"].Pointers["Default"].Value = dgPitch.LinearGauges["Default"].Pointers["Default"].Value + 1.0;

                            dgPitch.Refresh();
                            adjustPitch((float)dgPitch.LinearGauges["Default"].Pointers["Default"].Value);
                        }
                        break;
                    }
                // A adds a loop through the controls window. S and E below place the loop start or
                // end marker at the current playback position.
                case System.Windows.Forms.Keys.A:

                    BRIDAVANControlsWindow.AddLoop();
                    break;

                case System.Windows.Forms.Keys.S:


                    SetStartLoopPointAtCurrentPosition();
                    break;

                case System.Windows.Forms.Keys.E:
                    

                    SetEndLoopPointAtCurrentPosition();
                    break;

                // Keypad + and - zoom the waveform view. Keypad * and Z both call ZoomLoop.
                case System.Windows.Forms.Keys.Add:


                    ZoomIn();
                    break;

                case System.Windows.Forms.Keys.Subtract:

                    ZoomOut();
                    break;

                case System.Windows.Forms.Keys.Multiply:   //Zoom to Loop  

                    ZoomLoop();
                    break;

                // The open-bracket key moves the stream to byte 0 directly. The comma key's
                // GoToStart instead jumps to the start-loop marker and returns early when the
                // handle is 0.
                case System.Windows.Forms.Keys.OemOpenBrackets :  //Reset Position to Start

                    Bass.BASS_ChannelSetPosition(_streamFX, 0L);
                    break;

                case System.Windows.Forms.Keys.Oemcomma:  //GoToStart

                    GoToStart();
                    break;

                case System.Windows.Forms.Keys.OemPeriod:  //Go To End

                    GoToEnd();
                    break;

                // OemMinus and the cases from Divide onward match but perform no action, leaving
                // Handled false.
                case System.Windows.Forms.Keys.OemMinus:
                    break;

                // K, M and V flip checkboxes in other windows. Assigning a changed Checked value
                // raises that checkbox's CheckedChanged event, so the key acts as if the box were
                // clicked.
                case System.Windows.Forms.Keys.K: //KaraokeMixerOn checkbox

                    BRIDAVANKaraokeMixerWindow.chkVocalRemoval.Checked = !(BRIDAVANKaraokeMixerWindow.chkVocalRemoval.Checked);
                    
                
                    break;

                case System.Windows.Forms.Keys.M: //MixToKaraoke checkbox
                   
                    BRIDAVANKaraokeMixerWindow.chkMixKaraoke.Checked = !(BRIDAVANKaraokeMixerWindow.chkMixKaraoke.Checked);
                    
                   

                    break;

                case System.Windows.Forms.Keys.V:


                    BRIDAVANColorSetsWindow.chkVisOn.Checked = !(BRIDAVANColorSetsWindow.chkVisOn.Checked);                    
                    
                    break;

                // 1 and 2 choose the mouse mode and keep the two menu items' check marks in step
                // with _BRIDAVANMouseMode, so one item is checked and the other cleared.
                case System.Windows.Forms.Keys.D1:

                    miMouseModeLeftOnly.Checked = true;
                    miMouseModeLeftRight.Checked = false;
                    _BRIDAVANMouseMode = BRIDAVANMouseMode.LeftDrag;

                    break;

                case System.Windows.Forms.Keys.D2:


                    miMouseModeLeftOnly.Checked = false;
                    miMouseModeLeftRight.Checked = true;
                    _BRIDAVANMouseMode = BRIDAVANMouseMode.LeftAndRight;

                    break;

                case System.Windows.Forms.Keys.Z:


                    ZoomLoop();

                    break;

                case System.Windows.Forms.Keys.Divide:
                    break;

                case System.Windows.Forms.Keys.N:
                    break;

                case System.Windows.Forms.Keys.R:
                    break;

                case System.Windows.Forms.Keys.Q:
                    break;

                case System.Windows.Forms.Keys.P:
                    break;

                case System.Windows.Forms.Keys.O:
                    break;

                case System.Windows.Forms.Keys.L:
                    break;

                case System.Windows.Forms.Keys.Separator:
                    break;

                case System.Windows.Forms.Keys.Decimal:
                    break;
                    


            }//eof switch
        }


        #region KEY OVERRIDE Process Dialog Key
        //Required for KeyDown to work onLeft/Right/Upe.t.c. And overriding nud Arrow process for Keydown

        /// <summary>
        /// Needed to allow LeftRight keys to perform on mainwindow when it is has focus.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {

            // Arrow keys are acted on here, and then the key still goes to base.ProcessDialogKey,
            // whose result is returned, so default dialog-key handling may run after the action.
            switch (keyData)
            {

                // The target is the current byte position plus nudSkipForward seconds, converted
                // to bytes with the stream's own format, so the byte offset depends on its sample
                // rate and channel count. SkipBy treats the sum as an absolute position.
                case System.Windows.Forms.Keys.Right:

                    SkipBy(Bass.BASS_ChannelGetPosition(_streamFX) + Bass.BASS_ChannelSeconds2Bytes(_streamFX, (double)(double)this.BRIDAVANControlsWindow.nudSkipForward.Value));                    
                    break;

                // Left uses the same sum with nudSkipBack, so the direction of the jump follows
                // the sign of that control's value; a value of -5 lands five seconds earlier.
                case System.Windows.Forms.Keys.Left:

                    SkipBy(Bass.BASS_ChannelGetPosition(_streamFX) + Bass.BASS_ChannelSeconds2Bytes(_streamFX, (double)(double)this.BRIDAVANControlsWindow.nudSkipBack.Value));                  
                    break;

                case System.Windows.Forms.Keys.Up:
                    {



                        // Up raises nudAdjustSpeed by one below 499 and otherwise pins it to 500,
                        // so 498 goes to 499, 499 to 500, and 500 stays 500. Setting Value outside
                        // the control's Minimum/Maximum throws ArgumentOutOfRangeException.
                        if (this.BRIDAVANControlsWindow.nudAdjustSpeed.Value < 499)
                            this.BRIDAVANControlsWindow.nudAdjustSpeed.Value++;
                        else
                            this.BRIDAVANControlsWindow.nudAdjustSpeed.Value = 500;


                        break;

                    }

                case System.Windows.Forms.Keys.Down:
                    {
                        // Down is the mirror with a floor of -95: above -94 it decrements,
                        // otherwise it pins to -95, so -93 becomes -94 and -94 becomes -95.
                        if (this.BRIDAVANControlsWindow.nudAdjustSpeed.Value > -94)

                            this.BRIDAVANControlsWindow.nudAdjustSpeed.Value--;
                        else
                            this.BRIDAVANControlsWindow.nudAdjustSpeed.Value = -95;

                        break;
                    }


            }


            return base.ProcessDialogKey(keyData);
        }
        #endregion

#endregion

#endregion

#region Toolstrip METHODS

        #region SetLoopPoints Methods

        /// <summary>
        /// Marks the loop start at the current byte position. The marker is named by the same
        /// Resources.StartLoop string that GoToStart passes to WFZoom.GetMarker. Both the full and
        /// zoomed waveforms are redrawn so the new marker shows.
        /// </summary>
        private void SetStartLoopPointAtCurrentPosition()
        {
            SetLoopPoint(Bass.BASS_ChannelGetPosition(_streamFX),
                         Resources.StartLoop);
            DrawWave();
            DrawWaveZoom();
        }

        /// <summary>
        /// End-marker counterpart, keyed by Resources.EndLoop, the name GoToEnd reads back.
        /// </summary>
        private void SetEndLoopPointAtCurrentPosition()
        {
            SetLoopPoint(Bass.BASS_ChannelGetPosition(_streamFX),
                         Resources.EndLoop);
            DrawWave();
            DrawWaveZoom();
        }
#endregion

        #region ToggleCheckbox/Mixer - METHODS
        /// <summary>
        /// Flips Checked; the two branches amount to box.Checked = !box.Checked.
        /// </summary>
        private void ToggleCheckbox(CheckBox box)
        {
            if (box.Checked)
                box.Checked = false;
            else
                box.Checked = true;
        }

        private void chkChannelMixerKaraoke_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the karaoke mixer on/off flag together with a sign value in _mixerKaraoke: -1
        /// when on, 1 when off.
        /// </summary>
        private void ToggleMixerKaraoke(bool on)
        {
            if (on)
            {

                _mixerKaraokeOn = true;
                _mixerKaraoke = -1;

            }
            else
            {
                _mixerKaraokeOn = false;
                _mixerKaraoke = 1;
            }
        }
#endregion

        /// <summary>
        /// Shows or hides the karaoke mixer window by inverting Visible; the window object itself
        /// is kept.
        /// </summary>
        private void tbtnKaraokeMixer_Click(object sender, EventArgs e)
        {
            BRIDAVANKaraokeMixerWindow.Visible = !(BRIDAVANKaraokeMixerWindow.Visible);
        }

        
        #region Skip to Methods
        /// <summary>
        /// Sets every equalizer band of _currentEq to 0 in two forms. First come the named fields
        /// lBand_0..lBand_30 and rBand_0..rBand_30, then the LBand and RBand collections.
        /// </summary>
        private void InitCurrentEqToZero()
        {



            _currentEq.lBand_0 = 0.0f;
            _currentEq.rBand_0 = 0.0f;
            _currentEq.lBand_1 = 0.0f;
            _currentEq.rBand_1 = 0.0f;
            _currentEq.lBand_2 = 0.0f;
            _currentEq.rBand_2 = 0.0f;
            _currentEq.lBand_3 = 0.0f;
            _currentEq.rBand_3 = 0.0f;
            _currentEq.lBand_4 = 0.0f;
            _currentEq.rBand_4 = 0.0f;
            _currentEq.lBand_5 = 0.0f;
            _currentEq.rBand_5 = 0.0f;
            _currentEq.lBand_6 = 0.0f;
            _currentEq.rBand_6 = 0.0f;
            _currentEq.lBand_7 = 0.0f;
            _currentEq.rBand_7 = 0.0f;
            _currentEq.lBand_8 = 0.0f;
            _currentEq.rBand_8 = 0.0f;
            _currentEq.lBand_9 = 0.0f;
            _currentEq.rBand_9 = 0.0f;
            _currentEq.lBand_10 = 0.0f;
            _currentEq.rBand_10 = 0.0f;
            _currentEq.lBand_11 = 0.0f;
            _currentEq.rBand_11 = 0.0f;
            _currentEq.lBand_12 = 0.0f;
            _currentEq.rBand_12 = 0.0f;
            _currentEq.lBand_13 = 0.0f;
            _currentEq.rBand_13 = 0.0f;
            _currentEq.lBand_14 = 0.0f;
            _currentEq.rBand_14 = 0.0f;
            _currentEq.lBand_15 = 0.0f;
            _currentEq.rBand_15 = 0.0f;
            _currentEq.lBand_16 = 0.0f;
            _currentEq.rBand_16 = 0.0f;
            _currentEq.lBand_17 = 0.0f;
            _currentEq.rBand_17 = 0.0f;
            _currentEq.lBand_18 = 0.0f;
            _currentEq.rBand_18 = 0.0f;
            _currentEq.lBand_19 = 0.0f;
            _currentEq.rBand_19 = 0.0f;
            _currentEq.lBand_20 = 0.0f;
            _currentEq.rBand_20 = 0.0f;
            _currentEq.lBand_21 = 0.0f;
            _currentEq.rBand_21 = 0.0f;
            _currentEq.lBand_22 = 0.0f;
            _currentEq.rBand_22 = 0.0f;
            _currentEq.lBand_23 = 0.0f;
            _currentEq.rBand_23 = 0.0f;
            _currentEq.lBand_24 = 0.0f;
            _currentEq.rBand_24 = 0.0f;
            _currentEq.lBand_25 = 0.0f;
            _currentEq.rBand_25 = 0.0f;
            _currentEq.lBand_26 = 0.0f;
            _currentEq.rBand_26 = 0.0f;
            _currentEq.lBand_27 = 0.0f;
            _currentEq.rBand_27 = 0.0f;
            _currentEq.lBand_28 = 0.0f;
            _currentEq.rBand_28 = 0.0f;
            _currentEq.lBand_29 = 0.0f;
            _currentEq.rBand_29 = 0.0f;
            _currentEq.lBand_30 = 0.0f;
            _currentEq.rBand_30 = 0.0f;

            // Indices 0..30 cover the same 31 bands as the named fields, so LBand and RBand must
            // hold at least 31 entries or the indexer throws.
            for (int i = 0; i < 31; i++)
            {
                _currentEq.LBand[i] = 0;
                _currentEq.RBand[i] = 0;
            }
        }       




        private void tbtnSkipStart_Click(object sender, EventArgs e)
        {
            GoToStart();
        }

        /// <summary>
        /// A zero handle means there is no stream to seek, so the method returns. Otherwise
        /// playback jumps to the byte position stored for the start-loop marker.
        /// </summary>
        private void GoToStart()
        {
            if (_streamFX == 0)
                return;

            Bass.BASS_ChannelSetPosition(_streamFX, WFZoom.GetMarker(Resources.StartLoop));            
        }

        private void tbtnSkipEnd_Click(object sender, EventArgs e)
        {
            GoToEnd();
        }
       
        /// <summary>
        /// Same zero-handle guard as GoToStart, seeking to the end-loop marker instead.
        /// </summary>
        private void GoToEnd()
        {           

            if (_streamFX == 0)
                return;

            Bass.BASS_ChannelSetPosition(_streamFX, WFZoom.GetMarker(Resources.EndLoop));           
        }

        #endregion

        #region SetLoopPoint Toolstrip Buttons

        private void tbtnSetStart_Click(object sender, EventArgs e)
        {
            SetStartLoopPointAtCurrentPosition();            
        }

        private void tbtnSetEnd_Click(object sender, EventArgs e)
        {

            SetEndLoopPointAtCurrentPosition();
           
        }
#endregion

#region SKIP TO METHODS
        /// <summary>
        /// Rewind shares the Left key computation: current position plus nudSkipBack seconds in
        /// bytes, handed to SkipBy.
        /// </summary>
        private void tbtnRewind_Click(object sender, EventArgs e)
        {
            SkipBy(Bass.BASS_ChannelGetPosition(_streamFX) + Bass.BASS_ChannelSeconds2Bytes(_streamFX, (double)(double)this.BRIDAVANControlsWindow.nudSkipBack.Value));

            
        }


        /// <summary>
        /// skip is the absolute byte position to seek to, since callers pass the current position
        /// plus an offset. After seeking, DoUpdateTick runs once so the display follows the new
        /// position. If that tick changed _buttonState, the state saved just before it is put back.
        /// </summary>
        private void SkipBy(long skip)
        {


            SeekToPosition(skip);

            ButtonState savePrevState = _buttonState;
            DoUpdateTick();
            if (_buttonState != savePrevState)
                SetButtonState(savePrevState);
        }

        /// <summary>
        /// The Forward button matches the Right arrow key: current position plus nudSkipForward
        /// seconds in bytes.
        /// </summary>
        private void tbtnForward_Click(object sender, EventArgs e)
        {
            SkipBy(Bass.BASS_ChannelGetPosition(_streamFX) + Bass.BASS_ChannelSeconds2Bytes(_streamFX, (double)(double)this.BRIDAVANControlsWindow.nudSkipForward.Value));
        }


#endregion

#region Zoom Toolstrip Button
        private void tbtnZoomLoop_Click(object sender, EventArgs e)
        {
            ZoomLoop();
        }
#endregion


#endregion

     
#region TSM_Click and Preference Settings

#region Preference Settings
        /// <summary>
        /// If a preferences window is still among OwnedForms, it is shown and focused and the
        /// method returns before building another.
        /// </summary>
        private void miPreferences_Click(object sender, EventArgs e)
        {
            foreach (Form f in this.OwnedForms)
            {
                if (f is BRIDAVANPreferences)
                {
                    f.Show();
                    f.Focus();

                    return;
                }
            }


            // The new window is owned by this form, so it stays in front of it and closes with it.
            // Its fifteen preference events are wired to the handlers below before its controls
            // are filled from the current _prefs fields.
            BRIDAVANPreferences BRIDAVANPrefsWindow = new BRIDAVANPreferences();

            AddOwnedForm(BRIDAVANPrefsWindow);
            BRIDAVANPrefsWindow.Owner = this;
            BRIDAVANPrefsWindow.PrefsAutoFocusWindows += new PrefsAutoFocusWindowsEventHandler(BRIDAVANPrefsWindow_PrefsAutoFocusWindows);
            BRIDAVANPrefsWindow.PrefsDefaultAudioFormat += new PrefsDefaultAudioFormatEventHandler(BRIDAVANPrefsWindow_PrefsDefaultAudioFormat);
            BRIDAVANPrefsWindow.PrefsShowBeginnerTips += new PrefsShowBeginnerTipsEvenHandler(BRIDAVANPrefsWindow_PrefsShowBeginnerTips);
            BRIDAVANPrefsWindow.PrefsSaveRenderNewWave += new PrefsSaveRenderNewWaveEventHandler(BRIDAVANPrefsWindow_PrefsSaveRenderNewWave);
            BRIDAVANPrefsWindow.PrefsLeftClickAndDragForLoops += new PrefsLeftClickAndDragForLoopsEventHandler(BRIDAVANPrefsWindow_PrefsLeftClickAndDragForLoops);
            BRIDAVANPrefsWindow.PrefsUseWaveformsFolder += new PrefsUseWaveformsFolderEventHandler(BRIDAVANPrefsWindow_PrefsUseWaveformsFolder);
            BRIDAVANPrefsWindow.PrefsNumberOfRecentFiles += new PrefsNumberOfRecentFilesEventHandler(BRIDAVANPrefsWindow_PrefsNumberOfRecentFiles);
            BRIDAVANPrefsWindow.PrefsShowStartupTips += new PrefsShowStartupTipsEventHandler(BRIDAVANPrefsWindow_PrefsShowStartupTips);
            BRIDAVANPrefsWindow.PrefsFullRowSelect += new PrefsFullRowSelectEventHandler(BRIDAVANPrefsWindow_PrefsFullRowSelect);
            BRIDAVANPrefsWindow.PrefsResetWindowPositions += new PrefsResetWindowPositionsEventHandler(BRIDAVANPrefsWindow_PrefsResetWindowPositions);
            BRIDAVANPrefsWindow.PrefsSetGraphicToResize += new PrefsSetGraphicToResizeEventHandler(BRIDAVANPrefsWindow_PrefsSetGraphicToResize);
            BRIDAVANPrefsWindow.PrefsFullWaveRefreshRate += new PrefsFullWaveRefreshRateEventHandler(BRIDAVANPrefsWindow_PrefsFullWaveRefreshRate);
            BRIDAVANPrefsWindow.PrefsEqVisualsRefreshRate += new PrefsEqVisualsRefreshRateEventHandler(BRIDAVANPrefsWindow_PrefsEqVisualsRefreshRate);
            BRIDAVANPrefsWindow.PrefsAutoRestoreLastConfig += new PrefsAutoRestoreLastConfigEventHandler(BRIDAVANPrefsWindow_PrefsAutoRestoreLastConfig);
            BRIDAVANPrefsWindow.PrefsShowWindowsInTaskbar += new PrefsShowWindowsInTaskbarEventHandler(BRIDAVANPrefsWindow_PrefsShowWindowsInTaskbar);


            //Set the BRIDAVANWindow preference params based on current Prefs
            BRIDAVANPrefsWindow.chkFocusWindowsOnHover.Checked = _prefsAutoFocusOnHover;
            BRIDAVANPrefsWindow.chkAllowSaveRenderNewWaveOnOpen.Checked = _prefsSaveRenderNewWave;
            BRIDAVANPrefsWindow.chkBeginnerTips.Checked = _prefsShowBeginnerTips;
            BRIDAVANPrefsWindow.chkFullRowSelect.Checked = _prefsFullRowSelect;
            BRIDAVANPrefsWindow.chkLeftOnlyMouse.Checked = _prefsLeftClickAndDragForLoops;
            BRIDAVANPrefsWindow.chkShowTips.Checked = _prefsShowStartupTips;
            BRIDAVANPrefsWindow.chkUseWaveformsFolder.Checked = _prefsUseWaveformsFolder;
            // SelectedIndex and NumericUpDown.Value throw ArgumentOutOfRangeException when the
            // stored preference lies outside the combo box items or the control's Minimum/Maximum.
            // These fields must therefore hold values the window can show.
            BRIDAVANPrefsWindow.cbxDefaultAudioOpen.SelectedIndex = _prefsDefaultAudioFormat;
            BRIDAVANPrefsWindow.nudRecentFiles.Value = (decimal)_prefsNumberOfRecentFiles;
            BRIDAVANPrefsWindow.cbxResizeGraphic.SelectedIndex = _prefsResizeGraphic;
            BRIDAVANPrefsWindow.nudFullWaveRefreshRate.Value = (decimal)_prefsFullWaveRefreshRate;
            BRIDAVANPrefsWindow.nudEqVisRefreshRate.Value = (decimal)_prefsEqVisualsRefreshRate;
            BRIDAVANPrefsWindow.chkAutoOpenLastFile.Checked = _prefsAutoRestoreConfig;
            BRIDAVANPrefsWindow.chkShowWindowsInTaskbar.Checked = _prefsShowWindowsInTaskbar;
            BRIDAVANPrefsWindow.chkFullRowSelect.Checked = _prefsFullRowSelect;

            // Show is modeless, so this method returns at once and later changes arrive through
            // the wired events.
            BRIDAVANPrefsWindow.Show();


        }


       
#endregion

#region PreferenceWindow Methods

        /// <summary>
        /// Stores the choice and applies ShowInTaskbar to the five tool windows; the main form's
        /// own setting is not touched here.
        /// </summary>
        private void BRIDAVANPrefsWindow_PrefsShowWindowsInTaskbar(bool show)
        {
            _prefsShowWindowsInTaskbar = show;
            BRIDAVANControlsWindow.ShowInTaskbar = show;
            BRIDAVANColorSetsWindow.ShowInTaskbar = show;
            BRIDAVANKaraokeMixerWindow.ShowInTaskbar = show;
            GDTEQ2window.ShowInTaskbar = show;
            BRIDAVANAudioInfoWindow.ShowInTaskbar = show;
        }

        /// <summary>
        /// Like several handlers below, this one only records the value in a _prefs field. Nothing
        /// is applied until other code reads it.
        /// </summary>
        private void BRIDAVANPrefsWindow_PrefsAutoRestoreLastConfig(bool autoRestore)
        {
            _prefsAutoRestoreConfig = autoRestore;
        }

        private void BRIDAVANPrefsWindow_PrefsEqVisualsRefreshRate(int refreshRate)
        {
            _prefsEqVisualsRefreshRate = refreshRate;
        }

        private void BRIDAVANPrefsWindow_PrefsFullWaveRefreshRate(int refreshRate)
        {
            _prefsFullWaveRefreshRate = refreshRate;
        }

        /// <summary>
        /// Delegates straight to ChangeGraphicResize without storing the index in this method.
        /// </summary>
        private void BRIDAVANPrefsWindow_PrefsSetGraphicToResize(int graphicIndex)
        {
            ChangeGraphicResize(graphicIndex);
        }

        /// <summary>
        /// Moves each tool window and the main form to fixed pixel coordinates measured from the
        /// top-left corner of the screen.
        /// </summary>
        private void BRIDAVANPrefsWindow_PrefsResetWindowPositions()
        {
            BRIDAVANControlsWindow.Top = 0;
            BRIDAVANControlsWindow.Left = 0;

            BRIDAVANColorSetsWindow.Top = 298;
            BRIDAVANColorSetsWindow.Left = 478;

            BRIDAVANKaraokeMixerWindow.Top = 0;
            BRIDAVANKaraokeMixerWindow.Left = 637;

            GDTEQ2window.Top = 165;
            GDTEQ2window.Left = 0;

            BRIDAVANAudioInfoWindow.Top = 379;
            BRIDAVANAudioInfoWindow.Left = 385;

            this.Left = 174;
            this.Top = 0;
        }        

        /// <summary>
        /// Stores the choice and applies FullRowSelect to the list views in four windows, so row
        /// highlighting matches across them.
        /// </summary>
        private void BRIDAVANPrefsWindow_PrefsFullRowSelect(bool full)
        {
            _prefsFullRowSelect = full;
            BRIDAVANColorSetsWindow.lvwColorSets.FullRowSelect = full;
            GDTEQ2window.lvwEQ.FullRowSelect = full;
            BRIDAVANControlsWindow.lvwLoops.FullRowSelect = full;
            BRIDAVANKaraokeMixerWindow.lvwKaraokeMixerPresets.FullRowSelect = full;
        }

        private void BRIDAVANPrefsWindow_PrefsShowStartupTips(bool show)
        {
            _prefsShowStartupTips = show;
        }

        private void BRIDAVANPrefsWindow_PrefsNumberOfRecentFiles(int num)
        {
            _prefsNumberOfRecentFiles = num;
        }

        private void BRIDAVANPrefsWindow_PrefsUseWaveformsFolder(bool useFolder)
        {
            _prefsUseWaveformsFolder = useFolder;
        }

        /// <summary>
        /// Stores the choice and passes it to ToggleMouseMode, so the mouse mode changes at once.
        /// </summary>
        private void BRIDAVANPrefsWindow_PrefsLeftClickAndDragForLoops(bool leftOnly)
        {
            _prefsLeftClickAndDragForLoops = leftOnly;
            ToggleMouseMode(leftOnly);
        }

        private void BRIDAVANPrefsWindow_PrefsSaveRenderNewWave(bool save)
        {
            _prefsSaveRenderNewWave = save;
        }

        private void BRIDAVANPrefsWindow_PrefsShowBeginnerTips(bool show)
        {
            _prefsShowBeginnerTips = show;
            ToggleBeginnerTips(show);
        }


        /// <summary>
        /// Sets the flag, then either attaches seven tooltips from Resources to the main controls
        /// or clears ttpTooltips. RemoveAll drops every tooltip on that component, not just these
        /// seven.
        /// </summary>
        private void ToggleBeginnerTips(bool on)
        {
            _prefsShowBeginnerTips = on;

            if (_prefsShowBeginnerTips)
            {
                ttpTooltips.SetToolTip(this.pbxFull, Resources.FullWaveTooltip);
                ttpTooltips.SetToolTip(this.dgPan, Resources.PanKnobTooltip);
                ttpTooltips.SetToolTip(this.dgPitch, Resources.PitchSliderTooltip);
                ttpTooltips.SetToolTip(this.dgSpeed, Resources.SpeedSliderTooltip);
                ttpTooltips.SetToolTip(this.chkLoopDelay, Resources.LoopDelayTooltip);
                ttpTooltips.SetToolTip(this.chkSkipForLoops, Resources.SkipToLoopTooltip);
                ttpTooltips.SetToolTip(this.chkLoopItBaby, Resources.LoopItBabyTooltip);
            }
            else
                ttpTooltips.RemoveAll();

        }

        /// <summary>
        /// Maps the combo box index to the open dialog's FilterIndex, which is one-based, so index
        /// 3 selects the fourth filter. Each case also stores the index. Values outside 0..9 reach
        /// the default branch and change neither.
        /// </summary>
        private void BRIDAVANPrefsWindow_PrefsDefaultAudioFormat(int num)
        {


            switch (num)
            {
                case 0:

                    this.ofdOpen.FilterIndex = 1;
                    _prefsDefaultAudioFormat = 0;
                    break;

                case 1:

                    this.ofdOpen.FilterIndex = 2;
                    _prefsDefaultAudioFormat = 1;
                    break;

                case 2:

                    this.ofdOpen.FilterIndex = 3;
                    _prefsDefaultAudioFormat = 2;
                    break;

                case 3:

                    this.ofdOpen.FilterIndex = 4;
                    _prefsDefaultAudioFormat = 3;
                    break;

                case 4:

                    this.ofdOpen.FilterIndex = 5;
                    _prefsDefaultAudioFormat = 4;
                    break;

                case 5:

                    this.ofdOpen.FilterIndex = 6;
                    _prefsDefaultAudioFormat = 5;
                    break;

                case 6:

                    this.ofdOpen.FilterIndex = 7;
                    _prefsDefaultAudioFormat = 6;
                    break;

                case 7:

                    this.ofdOpen.FilterIndex = 8;
                    _prefsDefaultAudioFormat = 7;
                    break;

                case 8:

                    this.ofdOpen.FilterIndex = 9;
                    _prefsDefaultAudioFormat = 8;
                    break;

                case 9:

                    this.ofdOpen.FilterIndex = 10;
                    _prefsDefaultAudioFormat = 9;
                    break;

                default:

                    break;
            }
        }

        /// <summary>
        /// Stores the hover-focus flag in this form and copies it into the _prefsAutoFocusOnHover
        /// field of each of the five tool windows.
        /// </summary>
        private void BRIDAVANPrefsWindow_PrefsAutoFocusWindows(bool autofocus)
        {
            _prefsAutoFocusOnHover = autofocus;
            BRIDAVANColorSetsWindow._prefsAutoFocusOnHover = autofocus;
            BRIDAVANControlsWindow._prefsAutoFocusOnHover = autofocus;
            BRIDAVANKaraokeMixerWindow._prefsAutoFocusOnHover = autofocus;
            GDTEQ2window._prefsAutoFocusOnHover = autofocus;
            BRIDAVANAudioInfoWindow._prefsAutoFocusOnHover = autofocus;

        }//eof BRIDAVANPrefsWindow_PrefsAutoFocusWindows

#endregion

#region INFO TSM
        /// <summary>
        /// Shows or hides the audio info window by inverting Visible.
        /// </summary>
        private void tbtnInfo_Click(object sender, EventArgs e)
        {
            this.BRIDAVANAudioInfoWindow.Visible = !(this.BRIDAVANAudioInfoWindow.Visible);
        }

        #region AUTOFOCUS EVENTS
        /// <summary>
        /// Bring main window to front of all other windows.
        /// </summary>
        private void GARMEVEX_MouseEnter(object sender, EventArgs e)
        {
            AutoFocus();
        }
        /// <summary>
        /// Brings the main form in front only when hover-focus is enabled. MouseEnter calls it each
        /// time the pointer enters the form.
        /// </summary>
        private void AutoFocus()
        {
            if (_prefsAutoFocusOnHover)
                this.BringToFront();
        }

        #endregion



#endregion


#endregion
        



    }//eof CLASS
}
