using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Fx;
using Un4seen.Bass.Misc;

namespace GARMEVEX
{
    /// <summary>
    /// The audio core of the main form: stream creation, playback, loop points, the update tick,
    /// the count-in, the waveform cache path and the note names for the spectrum tooltip.
    /// </summary>
    public partial class GARMEVEX : Form
    {
        #region Audio Core Variables

        /// <summary>
        /// Handle of the BASS_SYNC_POS sync at the loop end, kept so it can be moved when the end
        /// marker moves.
        /// </summary>
        private int _syncEndLoopHandle = 0;

        /// <summary>
        /// The gain DSP delegate is kept in a field so the garbage collector cannot collect it while
        /// BASS still calls it.
        /// </summary>
        private DSPPROC _gainDSP;

        #endregion

        #region Stream Setup

        /// <summary>
        /// Frees the previous streams (their syncs, DSPs and FX go with them), creates the decoding
        /// stream of _fileName and its tempo stream _streamFX, and puts back everything the user
        /// has set: syncs, EQ, mixer, vocal removal, gain, speed, pitch, volume and pan.
        /// </summary>
        private void InitializeAudio()
        {
            _updateTimer.Stop();
            // The vocal removal DSP is taken off the old stream before that stream is freed, so
            // it can be started again on the new one.
            if (_vocalRemovalOn)
            {
                _vocalRemoval.Stop();
            }
            // BASS_FX_FREESOURCE makes freeing the tempo stream free its source too; the second
            // call covers a source whose tempo stream was never created.
            Bass.BASS_StreamFree(_streamFX);
            Bass.BASS_StreamFree(_stream);
            _streamFX = 0;
            _syncEndLoopHandle = 0;

            CreateTheStream(_fileName);
            _streamFX = BassFx.BASS_FX_TempoCreate(_stream, BASSFlag.BASS_SAMPLE_FLOAT | BASSFlag.BASS_FX_FREESOURCE);
            if (_streamFX == 0)
            {
                return;
            }

            // The waveforms were built before this stream existed, so they are tied to it here.
            if (WFFull != null)
            {
                WFFull.SyncPlayback(_streamFX);
            }
            if (WFZoom != null)
            {
                WFZoom.SyncPlayback(_streamFX);
            }

            Bass.BASS_ChannelSetSync(_streamFX, BASSSync.BASS_SYNC_END, 0, _sync, IntPtr.Zero);
            // While the waveform is still rendering there is no end marker yet (GetMarker gives
            // -1); the sync is then registered by SetLoopPoint or by the first update tick.
            if (WFZoom != null && WFZoom.GetMarker(Properties.Resources.EndLoop) >= 0)
            {
                SetEndLoopSync(WFZoom.GetMarker(Properties.Resources.EndLoop));
            }

            // InitEQ creates the 31 bands at 0 dB; the EQ window's gains are then applied again.
            InitEQ(_streamFX);
            if (GDTEQ2window != null)
            {
                GDTEQ2window_EQ_Updated(this, null);
            }

            _channelMixerDSP = new DSPPROC(ChannelMixerDSPUnsafe);
            if (_channelMixerOn)
            {
                AddChannelDSP();
            }
            if (_vocalRemovalOn)
            {
                ToggleSimpleVocalRemoval(true);
            }
            _gainDSP = new DSPPROC(GainDSP);
            Bass.BASS_ChannelSetDSP(_streamFX, _gainDSP, IntPtr.Zero, 0);

            // 30 ms of audio is the block the VU meter reads on every tick.
            _30mslength = (int)Bass.BASS_ChannelSeconds2Bytes(_streamFX, 0.03);
            _deviceLatencyBytes = Bass.BASS_ChannelSeconds2Bytes(_streamFX, _deviceLatencyMS / 1000.0);

            AdjustSpeed(_speed);
            adjustPitch(_pitch);
            SetVolume((float)this.dgVolume.CircularGauges["Default"].Knobs["Default"].Value / 100);
            DoPan();
        }

        /// <summary>
        /// Multiplies the float samples by _gainAmplification. At 0 dB the factor is 1 and the
        /// buffer is left as it is.
        /// </summary>
        private unsafe void GainDSP(int handle, int channel, IntPtr buffer, int length, IntPtr user)
        {
            if (length == 0 || buffer == IntPtr.Zero || _gainAmplification == 1.0F)
                return;

            float* p = (float*)buffer;
            for (int a = 0; a < length / 4; a++)
            {
                p[a] *= _gainAmplification;
            }
        }

        #endregion

        #region Playback

        /// <summary>
        /// Starts playback from stopped; a stream that ran to its end starts again from the
        /// beginning.
        /// </summary>
        private void Play()
        {
            if (_streamFX == 0)
                return;

            if (Bass.BASS_ChannelGetPosition(_streamFX) >= Bass.BASS_ChannelGetLength(_streamFX))
            {
                Bass.BASS_ChannelSetPosition(_streamFX, 0);
            }
            if (_countInOn)
            {
                CountInDelay((long)_countInTime);
            }
            _updateTimer.Start();
            Bass.BASS_ChannelPlay(_streamFX, false);
            SetButtonStatePlaying();
        }

        /// <summary>
        /// BASS_FX takes TEMPO as a percent change, so 0 is the normal speed and -50 half speed.
        /// </summary>
        private void AdjustSpeed(float speed)
        {
            Bass.BASS_ChannelSetAttribute(_streamFX, BASSAttribute.BASS_ATTRIB_TEMPO, speed);
            _speed = speed;
        }

        /// <summary>
        /// The gain arrives in dB and is turned into the factor GainDSP applies: +6 dB is about 2,
        /// -6 dB about 0.5.
        /// </summary>
        private void SetGain(float gain)
        {
            _gainAmplification = (float)Math.Pow(10, gain / 20.0);
        }

        /// <summary>
        /// Waits the given number of seconds before playback goes on. Like the loop delay it sleeps
        /// in 50 ms steps and pumps messages so the window stays responsive.
        /// </summary>
        private void CountInDelay(long seconds)
        {
            long _fromTicks = DateTime.Now.Ticks;
            while (DateTime.Now.Ticks < (_fromTicks + (seconds * 10000000L)))
            {
                Thread.Sleep(50);
                Application.DoEvents();
            }
        }

        #endregion

        #region Loop Points

        /// <summary>
        /// Moves the named marker on both waveforms, shows it in the controls window and, for the
        /// end marker, moves the loop-end sync.
        /// </summary>
        private void SetLoopPoint(long bytes, string markerName)
        {
            if (WFFull == null || WFZoom == null)
                return;
            if (bytes < 0)
                bytes = 0;

            WFFull.AddMarker(markerName, bytes);
            WFZoom.AddMarker(markerName, bytes);
            string time = Utils.FixTimespan(Bass.BASS_ChannelBytes2Seconds(_streamFX, bytes), "HHMMSSFF") + " s";
            if (markerName == Properties.Resources.StartLoop)
            {
                BRIDAVANControlsWindow.lblStartTime.Text = time;
                BRIDAVANControlsWindow.nudStartLoop.Value = bytes;
            }
            else if (markerName == Properties.Resources.EndLoop)
            {
                SetEndLoopSync(bytes);
                BRIDAVANControlsWindow.lblEndTime.Text = time;
                BRIDAVANControlsWindow.nudEndLoop.Value = bytes;
            }
            DrawWave();
            DrawWaveZoom();
        }

        /// <summary>
        /// Left places the loop start, right the loop end.
        /// </summary>
        private void SetLoopPoint(MouseButtons button, long bytes)
        {
            if (button == MouseButtons.Left)
            {
                SetLoopPoint(bytes, Properties.Resources.StartLoop);
            }
            else if (button == MouseButtons.Right)
            {
                SetLoopPoint(bytes, Properties.Resources.EndLoop);
            }
        }

        /// <summary>
        /// Removes the loop-end sync and registers it again at the new end, so EndLoopPosition
        /// fires there.
        /// </summary>
        private void SetEndLoopSync(long bytes)
        {
            if (_streamFX == 0)
                return;
            if (_syncEndLoopHandle != 0)
            {
                Bass.BASS_ChannelRemoveSync(_streamFX, _syncEndLoopHandle);
            }
            _syncEndLoopHandle = Bass.BASS_ChannelSetSync(_streamFX, BASSSync.BASS_SYNC_POS, bytes, _syncEndLoop, IntPtr.Zero);
        }

        #endregion

        #region Update Tick

        private void _updateTimer_Tick(object sender, EventArgs e)
        {
            DoUpdateTick();
        }

        /// <summary>
        /// Writes the status bar times, moves both cursors, sets the VU meter and, every
        /// _prefsEqVisualsRefreshRate ticks, draws the spectrum. A stream that has stopped by itself
        /// ends the playing state.
        /// </summary>
        private void DoUpdateTick()
        {
            if (_streamFX == 0)
                return;

            _currentPosition = Bass.BASS_ChannelGetPosition(_streamFX);
            long length = Bass.BASS_ChannelGetLength(_streamFX);
            double elapsed = Bass.BASS_ChannelBytes2Seconds(_streamFX, _currentPosition);
            double total = Bass.BASS_ChannelBytes2Seconds(_streamFX, length);
            tsElapsed.Text = Utils.FixTimespan(elapsed, "HHMMSSFF") + "s";
            tsRemaining.Text = Utils.FixTimespan(Math.Max(0, total - elapsed), "HHMMSSFF") + "s";
            tsTotal.Text = Utils.FixTimespan(total, "HHMMSSFF") + "s";

            if (WFFull != null)
                DrawWavePosition(_currentPosition, length);
            if (WFZoom != null)
            {
                DrawWavePositionZoom(_currentPosition, length);
                // The end marker of a freshly rendered waveform appears only once rendering ends.
                if (_syncEndLoopHandle == 0 && WFZoom.GetMarker(Properties.Resources.EndLoop) >= 0)
                    SetEndLoopSync(WFZoom.GetMarker(Properties.Resources.EndLoop));
            }

            int peakL, peakR;
            GetPeakLevels(_streamFX, out peakL, out peakR);
            dgVU.LinearGauges["Left"].Pointers["Left"].Value = peakL;
            dgVU.LinearGauges["Right"].Pointers["Left"].Value = peakR;

            if (_useVisualisations)
            {
                _EqVisualsRefreshCounter++;
                if (_EqVisualsRefreshCounter >= _prefsEqVisualsRefreshRate)
                {
                    _EqVisualsRefreshCounter = 0;
                    DrawVisuals();
                }
            }
            else if (pbxVisuals.Image != null)
            {
                pbxVisuals.Image = null;
            }

            // EndPosition may already have set the buttons from the BASS thread; the timer is
            // stopped here, on the UI thread.
            if (Bass.BASS_ChannelIsActive(_streamFX) == BASSActive.BASS_ACTIVE_STOPPED)
            {
                _updateTimer.Stop();
                if (_buttonState == ButtonState.Playing)
                    SetButtonStateNotPlayingButLoaded();
            }
        }

        /// <summary>
        /// Draws the kind of spectrum specIdx selects in the colour set's colours.
        /// </summary>
        private void DrawVisuals()
        {
            if (pbxVisuals.Width <= 0 || pbxVisuals.Height <= 0)
                return;

            Bitmap spectrum;
            switch (specIdx % 3)
            {
                case 0:
                    spectrum = _vis.CreateSpectrum(_streamFX, pbxVisuals.Width, pbxVisuals.Height, _colors.VisBase, _colors.VisPeak, _colors.VisBackground, false, _colors.VisUseFullSpectrum, false);
                    break;
                case 1:
                    spectrum = _vis.CreateSpectrumLine(_streamFX, pbxVisuals.Width, pbxVisuals.Height, _colors.VisBase, _colors.VisPeak, _colors.VisBackground, 2, 1, false, _colors.VisUseFullSpectrum, false);
                    break;
                default:
                    spectrum = _vis.CreateSpectrumLinePeak(_streamFX, pbxVisuals.Width, pbxVisuals.Height, _colors.VisBase, _colors.VisPeak, _colors.VisCap, _colors.VisBackground, 2, 1, 1, 10, false, _colors.VisUseFullSpectrum, false);
                    break;
            }
            Image old = pbxVisuals.Image;
            pbxVisuals.Image = spectrum;
            if (old != null)
                old.Dispose();
        }

        /// <summary>
        /// A click on the spectrum switches to the next kind of visual.
        /// </summary>
        private void pbxVisuals_MouseDown(object sender, MouseEventArgs e)
        {
            specIdx = (specIdx % 3 + 1) % 3;
        }

        #endregion

        #region Folders and Waveform Cache

        private string GetWaveformPath()
        {
            return GetWaveformPath(_fileName);
        }

        /// <summary>
        /// The waveform cache of a song is its file name plus .wf in the Waveforms folder, e.g.
        /// song.mp3 gives Waveforms/song.mp3.wf.
        /// </summary>
        private string GetWaveformPath(string audioFile)
        {
            return Path.Combine(_pathToWaveForms, Path.GetFileName(audioFile) + ".wf");
        }

        /// <summary>
        /// The preferences window already creates the per-user folders; the main form uses the
        /// same steps.
        /// </summary>
        private void VerifyFolders()
        {
            BRIDAVANPreferences.VerifyFolders();
        }

        #endregion

        #region Notes

        /// <summary>
        /// Fills the 141 equal-tempered notes from C0 (16.35 Hz, with A4 = 440 Hz) upwards, each
        /// tr2 times the one before.
        /// </summary>
        private void initFreqNotes()
        {
            string[] names = { "C", "C#", "D", "D#", "E", "F", "F#", "G", "G#", "A", "A#", "B" };
            for (int i = 0; i < _fsNotes.Length; i++)
            {
                _fsNotes[i] = names[i % 12] + (i / 12).ToString();
                _fsFreq[i] = (float)(16.351597831287414 * Math.Pow(tr2, i));
            }
        }

        /// <summary>
        /// Gives the name of the note nearest to hz, measured in semitones.
        /// </summary>
        private string GetNoteFromFrequency(int hz)
        {
            if (hz <= 0 || _fsNotes[0] == null)
                return string.Empty;

            int nearest = 0;
            double best = double.MaxValue;
            for (int i = 0; i < _fsFreq.Length; i++)
            {
                double distance = Math.Abs(Math.Log(hz / _fsFreq[i]));
                if (distance < best)
                {
                    best = distance;
                    nearest = i;
                }
            }
            return _fsNotes[nearest];
        }

        #endregion

        #region Windows

        /// <summary>
        /// Brings the form with this handle to the front. Mono has no user32.dll, so this goes
        /// through the form itself.
        /// </summary>
        private static bool SetForegroundWindow(IntPtr hWnd)
        {
            Form form = Control.FromHandle(hWnd) as Form;
            if (form == null)
                return false;
            form.Activate();
            form.BringToFront();
            return true;
        }

        #endregion
    }
}
