namespace GARMEVEX
{
    public partial class GARMEVEX : System.Windows.Forms.Form
    {
        #region Methods

        private void GARMEVEX_Shown(object sender, System.EventArgs e)
        {
            initFreqNotes();

            if (_openArgs.Length == 1)
            {
                Open(_openArgs[0], false);
            }

            //set configs based on window show... (do here as not set by that point)
            _prefsAutoFocusOnHover = global::GARMEVEX.Properties.Settings.Default.AutoFocusOnHover;
            _prefsDefaultAudioFormat = global::GARMEVEX.Properties.Settings.Default.DefaultAudioFormat;
            _prefsFullRowSelect = global::GARMEVEX.Properties.Settings.Default.FullRowSelect;
            _prefsLeftClickAndDragForLoops = global::GARMEVEX.Properties.Settings.Default.LeftClickAndDragForLoops;
            _prefsNumberOfRecentFiles = global::GARMEVEX.Properties.Settings.Default.NumberOfRecentFiles;
            _prefsSaveRenderNewWave = global::GARMEVEX.Properties.Settings.Default.SaveRenderNewWave;
            _prefsShowBeginnerTips = global::GARMEVEX.Properties.Settings.Default.ShowBeginnerTips;
            _prefsShowStartupTips = global::GARMEVEX.Properties.Settings.Default.ShowStartupTips;
            _prefsUseWaveformsFolder = global::GARMEVEX.Properties.Settings.Default.UseWaveFormsFolder;
            _prefsResizeGraphic = global::GARMEVEX.Properties.Settings.Default.GraphicToResize;
            _prefsFullWaveRefreshRate = global::GARMEVEX.Properties.Settings.Default.FullWaveRefreshRate;
            _prefsEqVisualsRefreshRate = global::GARMEVEX.Properties.Settings.Default.EqVisualsRefreshRate;
            _prefsAutoRestoreConfig = global::GARMEVEX.Properties.Settings.Default.AutoRestoreLastConfig;
            _prefsShowWindowsInTaskbar = global::GARMEVEX.Properties.Settings.Default.ShowWindowsInTaskbar;
            BRIDAVANControlsWindow.ShowInTaskbar = _prefsShowWindowsInTaskbar;
            BRIDAVANColorSetsWindow.ShowInTaskbar = _prefsShowWindowsInTaskbar;
            BRIDAVANKaraokeMixerWindow.ShowInTaskbar = _prefsShowWindowsInTaskbar;
            GDTEQ2window.ShowInTaskbar = _prefsShowWindowsInTaskbar;
            BRIDAVANAudioInfoWindow.ShowInTaskbar = _prefsShowWindowsInTaskbar;

            ToggleBeginnerTips(_prefsShowBeginnerTips);
            BRIDAVANPrefsWindow_PrefsDefaultAudioFormat(_prefsDefaultAudioFormat);
            BRIDAVANPrefsWindow_PrefsFullRowSelect(_prefsFullRowSelect);
            BRIDAVANPrefsWindow_PrefsLeftClickAndDragForLoops(_prefsLeftClickAndDragForLoops);
            BRIDAVANPrefsWindow_PrefsSetGraphicToResize(_prefsResizeGraphic);

            //Load Last saved windows from settings...
            BRIDAVANControlsWindow.Visible = global::GARMEVEX.Properties.Settings.Default.WindowControlsVisible;
            BRIDAVANColorSetsWindow.Visible = global::GARMEVEX.Properties.Settings.Default.WindowColorsVisible;
            BRIDAVANKaraokeMixerWindow.Visible = global::GARMEVEX.Properties.Settings.Default.WindowMixerVisible;
            GDTEQ2window.Visible = global::GARMEVEX.Properties.Settings.Default.WindowEqVisible;
            BRIDAVANAudioInfoWindow.Visible = global::GARMEVEX.Properties.Settings.Default.WindowAudioInfoVisible;

            //Pass on window open events that require those to be open first...
            BRIDAVANColorSetsWindow._prefsAutoFocusOnHover = _prefsAutoFocusOnHover;
            BRIDAVANControlsWindow._prefsAutoFocusOnHover = _prefsAutoFocusOnHover;
            BRIDAVANKaraokeMixerWindow._prefsAutoFocusOnHover = _prefsAutoFocusOnHover;
            GDTEQ2window._prefsAutoFocusOnHover = _prefsAutoFocusOnHover;
            BRIDAVANAudioInfoWindow._prefsAutoFocusOnHover = _prefsAutoFocusOnHover;

            // Restore window positions for each window - if they fall within the visible area
            //So that if screen rez changed not lost off window...
            //but first get the screen size
            int sWidth, sHeight, wPosFromLeft, wPosFromTop;

            System.Drawing.Rectangle scrBounds = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            sWidth = scrBounds.Width;
            sHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;

            wPosFromLeft = global::GARMEVEX.Properties.Settings.Default.WindowControlsLeft;
            wPosFromTop = global::GARMEVEX.Properties.Settings.Default.WindowControlsTop;

            if (wPosFromLeft > -1 && wPosFromLeft < sWidth)
            {
                BRIDAVANControlsWindow.Left = global::GARMEVEX.Properties.Settings.Default.WindowControlsLeft;
            }
            if (wPosFromTop > -1 && wPosFromTop < sHeight)
            {
                BRIDAVANControlsWindow.Top = global::GARMEVEX.Properties.Settings.Default.WindowControlsTop;
            }

            //================================= BRIDAVANColorsSetsWindow
            wPosFromLeft = global::GARMEVEX.Properties.Settings.Default.WindowColorsLeft;
            wPosFromTop = global::GARMEVEX.Properties.Settings.Default.WindowColorsTop;

            if (wPosFromLeft > -1 && wPosFromLeft < sWidth)
            {
                BRIDAVANColorSetsWindow.Left = global::GARMEVEX.Properties.Settings.Default.WindowColorsLeft;
            }
            if (wPosFromTop > -1 && wPosFromTop < sHeight)
            {
                BRIDAVANColorSetsWindow.Top = global::GARMEVEX.Properties.Settings.Default.WindowColorsTop;
            }

            //================================= BRIDAVANKaraokeMixerWindow
            wPosFromLeft = global::GARMEVEX.Properties.Settings.Default.WindowMixerLeft;
            wPosFromTop = global::GARMEVEX.Properties.Settings.Default.WindowMixerTop;

            if (wPosFromLeft > -1 && wPosFromLeft < sWidth)
            {
                BRIDAVANKaraokeMixerWindow.Left = global::GARMEVEX.Properties.Settings.Default.WindowMixerLeft;
            }
            if (wPosFromTop > -1 && wPosFromTop < sHeight)
            {
                BRIDAVANKaraokeMixerWindow.Top = global::GARMEVEX.Properties.Settings.Default.WindowMixerTop;
            }

            //================================= GDTEQ2window
            wPosFromLeft = global::GARMEVEX.Properties.Settings.Default.WindowEqLeft;
            wPosFromTop = global::GARMEVEX.Properties.Settings.Default.WindowEqTop;

            if (wPosFromLeft > -1 && wPosFromLeft < sWidth)
            {
                GDTEQ2window.Left = global::GARMEVEX.Properties.Settings.Default.WindowEqLeft;
            }
            if (wPosFromTop > -1 && wPosFromTop < sHeight)
            {
                GDTEQ2window.Top = global::GARMEVEX.Properties.Settings.Default.WindowEqTop;
            }

            //================================= BRIDAVANAudioInfoWindow
            wPosFromLeft = global::GARMEVEX.Properties.Settings.Default.WindowAudioInfoLeft;
            wPosFromTop = global::GARMEVEX.Properties.Settings.Default.WindowAudioInfoTop;

            if (wPosFromLeft > -1 && wPosFromLeft < sWidth)
            {
                BRIDAVANAudioInfoWindow.Left = global::GARMEVEX.Properties.Settings.Default.WindowAudioInfoLeft;
            }
            if (wPosFromTop > -1 && wPosFromTop < sHeight)
            {
                BRIDAVANAudioInfoWindow.Top = global::GARMEVEX.Properties.Settings.Default.WindowAudioInfoTop;
            }

            //================================= GARMEVEX Main Window ================================
            wPosFromLeft = global::GARMEVEX.Properties.Settings.Default.WindowBRIDAVANLeft;
            wPosFromTop = global::GARMEVEX.Properties.Settings.Default.WindowBRIDAVANTop;

            if (wPosFromLeft > -1 && wPosFromLeft < sWidth)
            {
                this.Left = global::GARMEVEX.Properties.Settings.Default.WindowBRIDAVANLeft;
            }

            if (wPosFromTop > -1 && wPosFromTop < sHeight)
            {
                this.Top = global::GARMEVEX.Properties.Settings.Default.WindowBRIDAVANTop;
            }

            //DO the Check for required Settings...and remind User to set these as required first time.
            DoCheck();

            //Show any user -tips on start if the user wants them....
            if (_prefsShowStartupTips)
            {
                BRIDAVANTips tips = new BRIDAVANTips();
                tips.SetShowBridavanTipsFromTips += new SetShowBridavanTipsFromTipsEventHandler(tips_SetShowBridavanTipsFromTips);
                tips.Show();
            }

            //Ensure focus on first show...
            this.Focus();

            // Finally lets load up the last config if required..
            if (_openArgs.Length == 0 && _prefsAutoRestoreConfig)
            {
                OpenXML(_pathToLastConfig);
            }
        }

        private void tips_SetShowBridavanTipsFromTips(bool show)
        {
            _prefsShowStartupTips = show;
        }

        private void AddEvents()
        {
            // 1st plug window events back up to main BRIDAVAN UI, so it can take appropriate action.
            GDTEQ2window.EQ_Updated += new EQValueUpdatedEventHandler(GDTEQ2window_EQ_Updated);
            // 2nd the colour window events...
            BRIDAVANColorSetsWindow.SetDrawWaveFormType += new SetDrawWaveFormTypeEventHandler(BRIDAVANColorSetsWindow_SetDrawWaveFormType);
            BRIDAVANColorSetsWindow.SetUseEnvelopes += new SetUseEnvelopesEventHandler(BRIDAVANColorSetsWindow_SetUseEnvelopes);
            BRIDAVANColorSetsWindow.SetUseVisualisations += new SetUseVisualisationsEventHandler(BRIDAVANColorSetsWindow_SetUseVisualisations);
            BRIDAVANColorSetsWindow.SetUseNotesOnHover += new SetUseNotesOnHoverEventHandler(BRIDAVANColorSetsWindow_SetUseNotesOnHover);
            BRIDAVANColorSetsWindow.SetUseFullSpectrum += new SetUseFullSpectrumEventHandler(BRIDAVANColorSetsWindow_SetUseFullSpectrum);
            BRIDAVANColorSetsWindow.SetUseFullBeats += new SetUseFullBeatsEventsHandler(BRIDAVANColorSetsWindow_SetUseFullBeats);
            BRIDAVANColorSetsWindow.SetUseZoomBeats += new SetUseZoomBeatsEventsHandler(BRIDAVANColorSetsWindow_SetUseZoomBeats);
            BRIDAVANColorSetsWindow.SetUseBeatLength += new SetUseBeatLengthEventHandler(BRIDAVANColorSetsWindow_SetUseBeatLength);
            BRIDAVANColorSetsWindow.SetWaveBackgroundColor += new SetWaveBackgroundColorEventHandler(BRIDAVANColorSetsWindow_SetWaveBackgroundColor);
            BRIDAVANColorSetsWindow.SetWaveBeatsColor += new SetWaveBeatsColorEventHandler(BRIDAVANColorSetsWindow_SetWaveBeatsColor);
            BRIDAVANColorSetsWindow.SetWaveDragColor += new SetWaveDragColorEventHandler(BRIDAVANColorSetsWindow_SetWaveDragColor);
            BRIDAVANColorSetsWindow.SetWaveLeftColor += new SetWaveLeftColorEventHandler(BRIDAVANColorSetsWindow_SetWaveLeftColor);
            BRIDAVANColorSetsWindow.SetWaveRightColor += new SetWaveRightColorEventHandler(BRIDAVANColorSetsWindow_SetWaveRightColor);
            BRIDAVANColorSetsWindow.SetWaveLeftEnvelopeColor += new SetWaveLeftEnvelopeColorEventHandler(BRIDAVANColorSetsWindow_SetWaveLeftEnvelopeColor);
            BRIDAVANColorSetsWindow.SetWaveRightEnvelopeColor += new SetWaveRightEnvelopeColorEventHandler(BRIDAVANColorSetsWindow_SetWaveRightEnvelopeColor);
            BRIDAVANColorSetsWindow.SetWaveMarkerColor += new SetWaveMarkerColorEventHandler(BRIDAVANColorSetsWindow_SetWaveMarkerColor);
            BRIDAVANColorSetsWindow.SetWaveVolumeColor += new SetWaveVolumeColorEventHandler(BRIDAVANColorSetsWindow_SetWaveVolumeColor);
            BRIDAVANColorSetsWindow.SetVisualisationsBackgroundColor += new SetVisualisationsBackgroundColorEventHandler(BRIDAVANColorSetsWindow_SetVisualisationsBackgroundColor);
            BRIDAVANColorSetsWindow.SetVisualisationsBaseColor += new SetVisualisationsBaseColorEventHandler(BRIDAVANColorSetsWindow_SetVisualisationsBaseColor);
            BRIDAVANColorSetsWindow.SetVisualisationsCapColor += new SetVisualisationsCapColorEventHandler(BRIDAVANColorSetsWindow_SetVisualisationsCapColor);
            BRIDAVANColorSetsWindow.SetVisualisationsPeakColor += new SetVisualisationsPeakColorEventHandler(BRIDAVANColorSetsWindow_SetVisualisationsPeakColor);
            BRIDAVANColorSetsWindow.SetCursorColor += new SetCursorColorEventHandler(BRIDAVANColorSetsWindow_SetCursorColor);
            BRIDAVANColorSetsWindow.SetLatency += new SetLatencyEventHandler(BRIDAVANColorSetsWindow_SetLatency);
            BRIDAVANColorSetsWindow.SetRefreshRate += new SetRefreshRateEventHandler(BRIDAVANColorSetsWindow_SetRefreshRate);

            //3rd the mixer window events...
            BRIDAVANKaraokeMixerWindow.SetChannelLeftIntoLeft += new SetChannelLeftIntoLeftEventHandler(BRIDAVANKaraokeMixerWindow_SetChannelLeftIntoLeft);
            BRIDAVANKaraokeMixerWindow.SetChannelLeftIntoRight += new SetChannelLeftIntoRightEventHandler(BRIDAVANKaraokeMixerWindow_SetChannelLeftIntoRight);
            BRIDAVANKaraokeMixerWindow.SetChannelMixerOn += new SetChannelMixerOnEventHandler(BRIDAVANKaraokeMixerWindow_SetChannelMixerOn);
            BRIDAVANKaraokeMixerWindow.SetChannelRightIntoLeft += new SetChannelRightIntoLeftEventHandler(BRIDAVANKaraokeMixerWindow_SetChannelRightIntoLeft);
            BRIDAVANKaraokeMixerWindow.SetChannelRightIntoRight += new SetChannelRightIntoRightEventHandler(BRIDAVANKaraokeMixerWindow_SetChannelRightIntoRight);
            BRIDAVANKaraokeMixerWindow.SetInvertLeft += new SetInvertLeftEventHandler(BRIDAVANKaraokeMixerWindow_SetInvertLeft);
            BRIDAVANKaraokeMixerWindow.SetInvertRight += new SetInvertRightEventHandler(BRIDAVANKaraokeMixerWindow_SetInvertRight);
            BRIDAVANKaraokeMixerWindow.SetKaraokeMixerEqSettings += new SetKaraokeMixerEqSettingsEventHandler(BRIDAVANKaraokeMixerWindow_SetKaraokeMixerEqSettings);
            BRIDAVANKaraokeMixerWindow.SetSimpleKaraokeOn += new SetSimpleKaraokeOnEventHandler(BRIDAVANKaraokeMixerWindow_SetSimpleKaraokeOn);
            BRIDAVANKaraokeMixerWindow.SetKaraokeMixerOn += new SetKaraokeMixerOnEventHandler(BRIDAVANKaraokeMixerWindow_SetKaraokeMixerOn);
            //Need events to get from GARMEVEX.EQ updated
            BRIDAVANKaraokeMixerWindow.GetBridavanEqSettings += new GetGDTEQSettings(BRIDAVANKaraokeMixerWindow_GetBridavanEqSettings);
            BRIDAVANKaraokeMixerWindow.UpdateEqForMixer += new UpdateEqForMixerEventHanlder(BRIDAVANKaraokeMixerWindow_UpdateEqForMixer);

            //And the GARMEVEX Controls window events to hook up to...
            BRIDAVANControlsWindow.AdjustSpeedHandler += new AdjustSpeedEventHandler(BRIDAVANControlsWindow_AdjustSpeedHandler);
            BRIDAVANControlsWindow.AdjustPitch += new AdjustPitchEventHandler(BRIDAVANControlsWindow_AdjustPitch);
            BRIDAVANControlsWindow.SetCountInOn += new SetCountInOnEventHandler(BRIDAVANControlsWindow_SetCountInOn);
            BRIDAVANControlsWindow.SetCountInTime += new SetCountInTimeEventHandler(BRIDAVANControlsWindow_SetCountInTime);
            BRIDAVANControlsWindow.GainUpdated += new GainUpdatedEventHandler(BRIDAVANControlsWindow_GainUpdated);
            BRIDAVANControlsWindow.LoopItBabyChanged += new LoopItBabyChangedEventHandler(BRIDAVANControlsWindow_LoopItBabyChanged);
            BRIDAVANControlsWindow.SkipForLoops += new SkipForLoopsEventHandler(BRIDAVANControlsWindow_SkipForLoops);
            BRIDAVANControlsWindow.ZoomDistanceUpdated += new ZoomDistanceUpdatedEventHandler(BRIDAVANControlsWindow_ZoomDistanceUpdated);
            BRIDAVANControlsWindow.LoopPadDistanceUpdated += new LoopPadDistanceUpdatedEventHandler(BRIDAVANControlsWindow_LoopPadDistanceUpdated);
            BRIDAVANColorSetsWindow.SetWaveformResolution += new SetWaveformResolutionEventHandler(BRIDAVANColorSetsWindow_SetWaveformResolution);
            BRIDAVANControlsWindow.SkipToStart += new SkipToStartEventHandler(BRIDAVANControlsWindow_SkipToStart);
            BRIDAVANControlsWindow.SkipToEnd += new SkipToEndEventHandler(BRIDAVANControlsWindow_SkipToEnd);
            BRIDAVANControlsWindow.SetStartLoopPosition += new SetStartLoopPositionEventHandler(BRIDAVANControlsWindow_SetStartLoopPosition);
            BRIDAVANControlsWindow.SetEndLoopPosition += new SetEndLoopPositionEventHandler(BRIDAVANControlsWindow_SetEndLoopPosition);
            BRIDAVANControlsWindow.AdjustStartLoopPosition += new AdjustStartLoopPositionEventHandler(BRIDAVANControlsWindow_AdjustStartLoopPosition);
            BRIDAVANControlsWindow.AdjustEndLoopPosition += new AdjustEndLoopPositionEventHandler(BRIDAVANControlsWindow_AdjustEndLoopPosition);
            BRIDAVANControlsWindow.SetEndOfLoopDelay += new SetEndOfLoopDelayEventHandler(BRIDAVANControlsWindow_SetEndOfLoopDelay);

            BRIDAVANControlsWindow.SetLoopDelay += new SetLoopDelayEventHandler(BRIDAVANControlsWindow_SetLoopDelay);

            BRIDAVANControlsWindow.SetSpeedTrainerOn += new SetSpeedTrainerOnEventHandler(BRIDAVANControlsWindow_SetSpeedTrainerOn);
            BRIDAVANControlsWindow.SetSpeedTrainerStartSpeed += new SetSpeedTrainerStartSpeedEventHandler(BRIDAVANControlsWindow_SetSpeedTrainerStartSpeed);
            BRIDAVANControlsWindow.SetSpeedTrainerEndSpeed += new SetSpeedTrainerEndSpeedEventHandler(BRIDAVANControlsWindow_SetSpeedTrainerEndSpeed);
            BRIDAVANControlsWindow.SetSpeedTrainerSpeedIncrement += new SetSpeedTrainerSpeedIncrementEventHandler(BRIDAVANControlsWindow_SetSpeedTrainerSpeedIncrement);
            BRIDAVANControlsWindow.SetSpeedTrainerTimesToLoop += new SetSpeedTrainerTimesToLoopEventHandler(BRIDAVANControlsWindow_SetSpeedTrainerTimesToLoop);
            BRIDAVANControlsWindow.ForceTimerTick += new ForceTimerTickEventHandler(BRIDAVANControlsWindow_ForceTimerTick);
            BRIDAVANControlsWindow.SetLoopToSavedLoop += new SetLoopToSavedLoopEventHandler(BRIDAVANControlsWindow_SetLoopToSavedLoop);
            BRIDAVANControlsWindow.ForceWaveRefresh += new ForceWaveRefreshEventHandler(BRIDAVANControlsWindow_ForceWaveRefresh);
        }

        private void BRIDAVANControlsWindow_SetLoopDelay(bool delay)
        {
            chkLoopDelay.Checked = delay;
        }

        private void BRIDAVANKaraokeMixerWindow_UpdateEqForMixer(GDTEQSettings eq)
        {
            //So we can receive the values from the mixer for the EQ from GARMEVEX window...
            System.Windows.Forms.ListViewItem li = new System.Windows.Forms.ListViewItem();
            li.Text = "Restored from Mixer Settings";
            for (int i = 0; i < eq.LBand.Length; i++)
            {
                li.SubItems.Add(eq.LBand[i].ToString());
                li.SubItems.Add(eq.RBand[i].ToString());
            }
            //And now we have to call the BRIDAVANWindow EQ sub routine to preserve coding protocol....
            //which is possibly more pure than just updating this directly here...
            GDTEQ2window.lvwEQ.Items.Add(li);
            GDTEQ2window.lvwEQ.Items[GDTEQ2window.lvwEQ.Items.Count - 1].Selected = true;
            GDTEQ2window.lvwEQ.Items[GDTEQ2window.lvwEQ.Items.Count - 1].Remove();
        }

        private void BRIDAVANKaraokeMixerWindow_GetBridavanEqSettings()
        {
            //This is the request from the Karaoke Mixer to set the EQ values
            BRIDAVANKaraokeMixerWindow._eqSettings = _currentEq;
        }

        private void BRIDAVANControlsWindow_ForceWaveRefresh(bool freshen)
        {
            DrawWave();
            DrawWaveZoom();
        }

        private void BRIDAVANControlsWindow_SetLoopToSavedLoop(long start, long end)
        {
            SetLoopPoint(start, global::GARMEVEX.Properties.Resources.StartLoop);
            SetLoopPoint(end, global::GARMEVEX.Properties.Resources.EndLoop);
        }

        private void BRIDAVANControlsWindow_ForceTimerTick(bool tick)
        {
            if (tick)
            {
                try
                {
                    DoUpdateTick();
                }
                catch
                {

                }
            }
        }

        private void BRIDAVANControlsWindow_SetSpeedTrainerTimesToLoop(int loops)
        {
            _speedTrainerTimesToLoop = loops;
        }

        private void BRIDAVANControlsWindow_SetSpeedTrainerSpeedIncrement(float speedIncrement)
        {
            _speedTrainerSpeedIncrement = speedIncrement;
        }

        private void BRIDAVANControlsWindow_SetSpeedTrainerEndSpeed(float speed)
        {
            _speedTrainerEndSpeed = speed;
        }

        private void BRIDAVANControlsWindow_SetSpeedTrainerStartSpeed(float speed)
        {
            _speedTrainerStartSpeed = speed;
        }

        private void BRIDAVANControlsWindow_SetSpeedTrainerOn(bool on)
        {
            _speedTrainerOn = on;
        }

        private void BRIDAVANControlsWindow_SetEndOfLoopDelay(int delay)
        {
            _loopDelay = delay;
        }

        private void BRIDAVANControlsWindow_AdjustEndLoopPosition(long position)
        {
            SetLoopPoint(position, global::GARMEVEX.Properties.Resources.EndLoop);
            BRIDAVANControlsWindow.lblEndTime.Text = Un4seen.Bass.Utils.FixTimespan(Un4seen.Bass.Bass.BASS_ChannelBytes2Seconds(_streamFX, position), "HHMMSSFF") + " s";
            //Call Redraw waveform!
            if (_lastDrawWave < (System.DateTime.Now.Ticks - 1000000))
            {
                DrawWave();
                _forceWaveRefresh = true;
            }
            if (_lastDrawWaveZoom < (System.DateTime.Now.Ticks - 1000000))
            {
                DrawWaveZoom();
                _forceWaveZoomRefresh = true;
            }
        }

        private void BRIDAVANControlsWindow_AdjustStartLoopPosition(long position)
        {
            SetLoopPoint(position, global::GARMEVEX.Properties.Resources.StartLoop);
            BRIDAVANControlsWindow.lblStartTime.Text = Un4seen.Bass.Utils.FixTimespan(Un4seen.Bass.Bass.BASS_ChannelBytes2Seconds(_streamFX, position), "HHMMSSFF") + " s";
            if (_lastDrawWave < (System.DateTime.Now.Ticks - 1000000))
            {
                DrawWave();
            }

            if (_lastDrawWaveZoom < (System.DateTime.Now.Ticks - 1000000))
            {
                DrawWaveZoom();
            }
        }

        private void BRIDAVANControlsWindow_SetEndLoopPosition()
        {
            SetEndLoopPointAtCurrentPosition();
        }

        private void BRIDAVANControlsWindow_SetStartLoopPosition()
        {
            SetStartLoopPointAtCurrentPosition();
        }

        private void BRIDAVANControlsWindow_SkipToEnd()
        {
            GoToEnd();
        }

        private void BRIDAVANControlsWindow_SkipToStart()
        {
            GoToStart();
        }

        private void BRIDAVANColorSetsWindow_SetWaveformResolution(float resolution)
        {
            _waveformResolution = resolution;
        }

        private void BRIDAVANColorSetsWindow_SetRefreshRate(int refresh)
        {
            _updateInterval = refresh;
            _updateTimer.Interval = refresh;
        }

        private void BRIDAVANColorSetsWindow_SetLatency(bool useLatency)
        {
            _useLatency = useLatency;
        }

        private void BRIDAVANColorSetsWindow_SetCursorColor(System.Drawing.Color color)
        {
            _colors.WfCursor = color;
        }

        private void BRIDAVANControlsWindow_LoopPadDistanceUpdated(float distance)
        {
            _padEnds = System.Convert.ToInt32(distance);
        }

        private void BRIDAVANControlsWindow_ZoomDistanceUpdated(float distance)
        {
            ZoomSize(distance);
        }

        private void BRIDAVANControlsWindow_SkipForLoops(bool skip)
        {
            chkSkipForLoops.Checked = skip;
        }

        private void BRIDAVANControlsWindow_LoopItBabyChanged(bool loop)
        {
            chkLoopItBaby.Checked = loop;
        }

        private void BRIDAVANControlsWindow_GainUpdated(float gain)
        {
            SetGain(gain);
        }

        private void BRIDAVANControlsWindow_SetCountInTime(float time)
        {
            _countInTime = time;
        }

        private void BRIDAVANControlsWindow_SetCountInOn(bool countIn)
        {
            _countInOn = countIn;
        }

        private void BRIDAVANControlsWindow_AdjustPitch(float pitch)
        {
            adjustPitch(pitch);
            (dgPitch.LinearGauges["Default"].Pointers["Default"] as Dundas.Gauges.WinControl.PointerBase).Value = pitch;
            dgPitch.Refresh();
        }

        private void BRIDAVANControlsWindow_AdjustSpeedHandler(float speed)
        {
            AdjustSpeed(speed);
            (dgSpeed.LinearGauges["Default"].Pointers["Default"] as Dundas.Gauges.WinControl.PointerBase).Value = speed;
            dgSpeed.Refresh();
        }

        private void BRIDAVANKaraokeMixerWindow_SetKaraokeMixerOn(bool on)
        {
            ToggleMixerKaraoke(on);
        }

        private void BRIDAVANKaraokeMixerWindow_SetSimpleKaraokeOn(bool on)
        {
            ToggleSimpleVocalRemoval(on);
        }

        private void BRIDAVANKaraokeMixerWindow_SetKaraokeMixerEqSettings(GDTEQSettings eq)
        {
            //placeholder not used
        }

        private void BRIDAVANKaraokeMixerWindow_SetInvertRight(bool invert)
        {
            InvertRight(invert);
        }

        private void BRIDAVANKaraokeMixerWindow_SetInvertLeft(bool invert)
        {
            InvertLeft(invert);
        }

        private void BRIDAVANKaraokeMixerWindow_SetChannelRightIntoRight(float amount)
        {
            MixRight2Right(amount);
        }

        private void BRIDAVANKaraokeMixerWindow_SetChannelRightIntoLeft(float amount)
        {
            MixRight2Left(amount);
        }

        private void BRIDAVANKaraokeMixerWindow_SetChannelMixerOn(bool on)
        {
            ToggleChannelMixer(on);
        }

        private void BRIDAVANKaraokeMixerWindow_SetChannelLeftIntoRight(float amount)
        {
            MixLeft2Right(amount);
        }

        private void BRIDAVANKaraokeMixerWindow_SetChannelLeftIntoLeft(float amount)
        {
            MixLeft2Left(amount);
        }

        private void BRIDAVANColorSetsWindow_SetDrawWaveFormType(Un4seen.Bass.Misc.WaveForm.WAVEFORMDRAWTYPE type)
        {
            if (WFFull == null || WFZoom == null)
            {
                return;
            }
            _colors.WfWaveFormDrawType = type;
            WFFull.DrawWaveForm = type;
            WFZoom.DrawWaveForm = type;
            DrawWave();
            DrawWaveZoom();
        }

        private void BRIDAVANColorSetsWindow_SetUseEnvelopes(bool UseEnvelopes)
        {
            if (WFFull == null || WFZoom == null)
            {
                return;
            }
            _colors.WfUseEnvelopes = UseEnvelopes;
            WFFull.DrawEnvelope = UseEnvelopes;
            WFZoom.DrawEnvelope = UseEnvelopes;
            DrawWave();
            DrawWaveZoom();
        }

        private void BRIDAVANColorSetsWindow_SetUseVisualisations(bool UseVisualisations)
        {
            _colors.VisUseVisualisations = UseVisualisations;
            _useVisualisations = UseVisualisations;
        }

        private void BRIDAVANColorSetsWindow_SetUseNotesOnHover(bool UseNotesOnHover)
        {
            _colors.VisNotesOnHover = UseNotesOnHover;
            _showFreq = UseNotesOnHover;
            if (!_showFreq)
            {
                //remove any tool tip still showing!
                ttpTooltips.SetToolTip(pbxVisuals, "");
            }
        }

        private void BRIDAVANColorSetsWindow_SetUseFullSpectrum(bool UseFullSpectrum)
        {
            _colors.VisUseFullSpectrum = UseFullSpectrum;
            _useFullSpectrum = UseFullSpectrum;
        }

        private void BRIDAVANColorSetsWindow_SetUseFullBeats(Un4seen.Bass.Misc.WaveForm.BEATDRAWTYPE BeatType)
        {
            if (WFFull == null)
            {
                return;
            }
            _colors.WfFullBeatType = BeatType;
            WFFull.DrawBeat = BeatType;
            DrawWave();
        }

        private void BRIDAVANColorSetsWindow_SetUseZoomBeats(Un4seen.Bass.Misc.WaveForm.BEATDRAWTYPE BeatType)
        {
            if (WFZoom == null)
            {
                return;
            }
            _colors.WfZoomBeatType = BeatType;
            WFZoom.DrawBeat = BeatType;
            DrawWaveZoom();
        }

        private void BRIDAVANColorSetsWindow_SetUseBeatLength(float BeatLength)
        {
            if (WFFull == null || WFZoom == null)
            {
                return;
            }
            _colors.WfBeatLength = BeatLength;
            WFFull.BeatLength = BeatLength;
            DrawWave();
            WFZoom.BeatLength = BeatLength;
            DrawWaveZoom();
        }

        private void BRIDAVANColorSetsWindow_SetWaveBackgroundColor(System.Drawing.Color color)
        {
            if (WFFull == null || WFZoom == null)
            {
                return;
            }
            _colors.WfBackground = color;
            WFFull.ColorBackground = color;
            WFZoom.ColorBackground = color;
            DrawWave();
            DrawWaveZoom();
        }

        private void BRIDAVANColorSetsWindow_SetWaveBeatsColor(System.Drawing.Color color)
        {
            if (WFFull == null || WFZoom == null)
            {
                return;
            }
            _colors.WfBeat = color;
            WFFull.ColorBeat = color;
            WFZoom.ColorBeat = color;
            DrawWave();
            DrawWaveZoom();
        }

        private void BRIDAVANColorSetsWindow_SetWaveDragColor(System.Drawing.Color color)
        {
            _dragColor = color;
            _colors.WfDragColor = color;
        }

        private void BRIDAVANColorSetsWindow_SetWaveLeftColor(System.Drawing.Color color)
        {
            if (WFFull == null || WFZoom == null)
            {
                return;
            }
            _colors.WfLeft = color;
            WFFull.ColorLeft = color;
            WFZoom.ColorLeft = color;
            DrawWave();
            DrawWaveZoom();
        }

        private void BRIDAVANColorSetsWindow_SetWaveRightColor(System.Drawing.Color color)
        {
            if (WFFull == null || WFZoom == null)
            {
                return;
            }
            _colors.WfRight = color;
            WFFull.ColorRight = color;
            WFZoom.ColorRight = color;
            DrawWave();
            DrawWaveZoom();
        }

        private void BRIDAVANColorSetsWindow_SetWaveLeftEnvelopeColor(System.Drawing.Color color)
        {
            if (WFFull == null || WFZoom == null)
            {
                return;
            }
            _colors.WfLeftEnvelope = color;
            WFFull.ColorLeftEnvelope = color;
            WFZoom.ColorLeftEnvelope = color;
            DrawWave();
            DrawWaveZoom();
        }

        private void BRIDAVANColorSetsWindow_SetWaveRightEnvelopeColor(System.Drawing.Color color)
        {
            if (WFFull == null || WFZoom == null)
            {
                return;
            }
            _colors.WfRightEnvelope = color;
            WFFull.ColorRightEnvelope = color;
            WFZoom.ColorRightEnvelope = color;
            DrawWave();
            DrawWaveZoom();
        }

        private void BRIDAVANColorSetsWindow_SetWaveMarkerColor(System.Drawing.Color color)
        {
            if (WFFull == null || WFZoom == null)
            {
                return;
            }
            _colors.WfMarker = color;
            WFFull.ColorMarker = color;
            WFZoom.ColorMarker = color;
            DrawWave();
            DrawWaveZoom();
        }

        private void BRIDAVANColorSetsWindow_SetWaveVolumeColor(System.Drawing.Color color)
        {
            if (WFFull == null || WFZoom == null)
            {
                return;
            }
            _colors.WfVolume = color;
            WFFull.ColorVolume = color;
            WFZoom.ColorVolume = color;
            DrawWave();
            DrawWaveZoom();
        }

        private void BRIDAVANColorSetsWindow_SetVisualisationsBackgroundColor(System.Drawing.Color color)
        {
            _colors.VisBackground = color;
        }

        private void BRIDAVANColorSetsWindow_SetVisualisationsBaseColor(System.Drawing.Color color)
        {
            _colors.VisBase = color;
        }

        private void BRIDAVANColorSetsWindow_SetVisualisationsCapColor(System.Drawing.Color color)
        {
            _colors.VisCap = color;
        }

        private void BRIDAVANColorSetsWindow_SetVisualisationsPeakColor(System.Drawing.Color color)
        {
            _colors.VisPeak = color;
        }

        private void tbtnOptions_Click(object sender, System.EventArgs e)
        {
            BRIDAVANControlsWindow.Visible = !BRIDAVANControlsWindow.Visible;
        }

        private void tbtnColors_Click(object sender, System.EventArgs e)
        {
            BRIDAVANColorSetsWindow.Visible = !BRIDAVANColorSetsWindow.Visible;
        }

        private void pbxVisuals_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //Important - dont do this stuff if null (pops up freq ui pretty frustrating..
            if (_vis == null)
            {
                return;
            }
            if (!_showFreq)
            {
                return;
            }

            //if position hasn't changed don't do it!
            if (_spectrumMousePosition.X != e.X)
            {
                _spectrumMousePosition = new System.Drawing.Point(e.X, e.Y);
            }
            else
            {
                return;
            }

            int fPos = _vis.GetFrequencyFromPosX(e.X, 44100);

            ttpTooltips.SetToolTip(pbxVisuals, string.Format(" {0} \n {1} Hz ", GetNoteFromFrequency(fPos), fPos.ToString("##,##0")));
        }
        #endregion Methods
    }
}
