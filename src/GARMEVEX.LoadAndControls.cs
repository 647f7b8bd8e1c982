/*
 * Sets up the main form's BASS audio engine and helper windows, reads stereo peak levels, and
 * turns gauge, menu and checkbox input into BASS attributes and shared fields. Load initializes
 * output and recording, loads plugins, starts the update timer and stores the sync callbacks in
 * fields. It then creates the five helper windows and calls AddEvents. During playback the
 * end-of-loop callback seeks back to the loop start and steps the speed trainer through the
 * controls window's speed box, while the gauge handlers write pitch, speed, volume and pan to
 * _streamFX. Several setters copy their value into the matching controls-window checkbox so both
 * windows agree, and ClosingCleanup stops playback, saves waveform and configuration, frees BASS
 * and persists preferences and window layout.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using System.Collections;

using Un4seen.Bass;
using Un4seen.Bass.AddOn.Fx;
using Un4seen.Bass.Misc;

using Infralution.Licensing;
using Blue.Windows;

using Dundas.Gauges.WinControl;

namespace GARMEVEX
{
    public partial class GARMEVEX : Form
    {
        #region Initialization and Load Methods

        #region Channel Mixer Variables

        /// <summary>
        /// Per-side gains for the karaoke mixer, stored by MixLeft2Left and MixRight2Right; 1.0
        /// leaves a side at its own level.
        /// </summary>
        private float _adjustLeftIntoLeft = 1.0F;
        private float _adjustRightIntoRight = 1.0F;

        /// <summary>
        /// Sign multipliers: InvertRight and InvertLeft store -1 when inversion is on and 1 when it
        /// is off, starting at 1.
        /// </summary>
        private int _invertRight = 1;
        private int _invertLeft = 1;

        private int _mixerKaraoke = 1;

        #endregion

        private float _gainAmplification = 1.0F;
        private bool _useVisualisations = true;

        int specIdx = 8;
        int _EqVisualsRefreshCounter = 10;
        int _prefsEqVisualsRefreshRate = 1;
        string[] _fsNotes = new string[141];
        float[] _fsFreq = new float[141];
        /// <summary>
        /// Twelfth root of two, about 1.0595, the frequency ratio between adjacent equal-tempered
        /// semitones; twelve such steps double a frequency.
        /// </summary>
        double tr2 = Math.Pow(2, 1.0 / 12);
        /// <summary>
        /// Built under the current user's roaming application-data folder; Load calls
        /// VerifyFolders, and ClosingCleanup calls it again before it saves a waveform.
        /// </summary>
        public string _pathToWaveForms = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\DorviVio\\GARMEVEX\\Waveforms";
        public string _pathToLastConfig = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\DorviVio\\GARMEVEX\\BRIDAVANLastConfig.bridavan";

        /// <summary>
        /// License file that DoCheck reads through EncryptedLicenseProvider and that the license
        /// install dialog is given.
        /// </summary>
        string LICENSE_FILE = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\DorviVio\\GARMEVEX\\BRIDAVAN.lic";
        /// <summary>
        /// Trial tracker whose DaysInUse and Invalid values decide DoCheck's expired branch.
        /// </summary>
        public EvaluationMonitor monitor = new EvaluationMonitor("ZGDTROCKS~!");

        bool _prefsShowStartupTips = true;
        bool _prefsShowBeginnerTips = true;
        private bool _prefsUseWaveformsFolder = true;
        private int _prefsNumberOfRecentFiles = 10;
        bool _prefsAutoFocusOnHover = true;

        private string _fileName = string.Empty;

        private float _countInTime = 10.0f;


        private Visuals _vis = new Visuals();
        private bool _showFreq = true;

        /// <summary>
        /// Tick period in milliseconds for the BASSTimer created in Load.
        /// </summary>
        private int _updateInterval = 50;

        /// <summary>
        /// Reads up to _30mslength bytes of 32-bit float sample data and returns the largest
        /// absolute left and right values, scaled so 1.0 is 32767. Samples are taken as interleaved
        /// stereo, with even indexes left and odd indexes right. _peakData is reused across calls
        /// and only regrown when too short, so entries past the count just read can hold older
        /// samples.
        /// </summary>
        private void GetPeakLevels(int channel, out int peakL, out int peakR)
        {
            float peakLeft = 0;
            float peakRight = 0;
            int length;
            length = this._30mslength;
            // Four bytes per float, e.g. 10584 bytes gives 2646 samples, which is 1323 per side.
            long sampleCount = length / 4;

            if ((this._peakData == null) || (this._peakData.Length < sampleCount))
            {
                this._peakData = new float[sampleCount]; // allocate new array
            }

            // BASS returns the bytes actually written, which can be fewer than requested. On error
            // it returns -1, and -1 / 4 is 0 in integer division, so the loop is skipped and both
            // peaks stay 0.
            length = Bass.BASS_ChannelGetData(channel, this._peakData, length);
            sampleCount = length / 4;

            for (int i = 0; i < sampleCount; i++)
            {
                // Absolute value so that a negative swing counts the same as a positive one.
                float nextSample = Math.Abs(this._peakData[ i]);
                if (i % 2 == 0)
                {
                    if (nextSample > peakLeft)
                        peakLeft = nextSample;
                }
                else
                {
                    if (nextSample > peakRight)
                        peakRight = nextSample;
                }
            }

            // Silence gives 0 and a 1.0 peak gives 32767; the mask then keeps only the low 16 bits
            // of the rounded value.
            peakL = ((int)Math.Round(32767f * peakLeft)) & 65535;
            peakR = ((int)Math.Round(32767f * peakRight)) & 65535; // bitwise AND so levels don't go over 65535
        }

        /// <summary>
        /// Same result as GetPeakLevels, but BASS writes through a pinned GCHandle instead of the
        /// managed-array overload.
        /// </summary>
        private void GetPeakLevelsPinned(int channel, out int peakL, out int peakR)
        {
            // Pinning keeps the garbage collector from moving _peakData while BASS writes to its
            // address. The handle is freed in finally so the array is unpinned even if the call
            // throws.
            float peakLeft = 0;
            float peakRight = 0;
            int length;
            length = this._30mslength;
            int itemSize = 4;
            long sampleCount = length / itemSize;

            if ((this._peakData == null) || (this._peakData.Length < sampleCount))
                this._peakData = new float[sampleCount]; // allocate new array
            GCHandle peakDataGCHandle = GCHandle.Alloc(_peakData, GCHandleType.Pinned);
            try
            {
                length = Bass.BASS_ChannelGetData(channel, peakDataGCHandle.AddrOfPinnedObject(), length);
            }
            finally
            {
                peakDataGCHandle.Free();
            }
            sampleCount = length / 4;

            // Unlike GetPeakLevels, signed samples are compared without Math.Abs, so only positive
            // excursions raise the peaks.
            for (int i = 0; i < sampleCount; i++)
            {
                if (i % 2 == 0)
                {
                    if (this._peakData[i] > peakLeft)
                        peakLeft = this._peakData[i];
                }
                else
                {
                    if (this._peakData[i] > peakRight)
                        peakRight = this._peakData[i];
                }
            }

            peakL = ((int)Math.Round(32767f * peakLeft)) & 65535;
            peakR = ((int)Math.Round(32767f * peakRight)) & 65535; // bitwise AND so levels don't go over 65535
        }

        /// <summary>
        /// Same result as GetPeakLevels, but BASS fills a separate unmanaged buffer that is then copied into
        /// _peakData.
        /// </summary>
        private void GetPeakLevelsUnmanaged(int channel, out int peakL, out int peakR)
        {
            float peakLeft = 0;
            float peakRight = 0;
            int length;

            length = this._30mslength;
            int itemSize = 4;
            long sampleCount = length / itemSize;

            if ((this._peakData == null) || (this._peakData.Length < sampleCount))
                this._peakData = new float[sampleCount]; // allocate new array

            // Unmanaged buffer of length bytes; the finally block frees it whether the read, the
            // copy or the scan throws.
            IntPtr unmanagedPointer = IntPtr.Zero;
            unmanagedPointer = Marshal.AllocCoTaskMem(length);
            try
            {
                length = Bass.BASS_ChannelGetData(channel, unmanagedPointer, length);
                sampleCount = length / itemSize;

                // Copies only the floats BASS reported. A -1 return gives a count of 0, so nothing
                // is copied and both peaks stay 0.
                Marshal.Copy(unmanagedPointer, this._peakData, 0, (int)sampleCount);

                // Same signed comparison as GetPeakLevelsPinned, run on the copied floats.
                for (int i = 0; i < sampleCount; i++)
                {
                    if (i % 2 == 0)
                    {
                        if (this._peakData[i] > peakLeft)
                            peakLeft = this._peakData[i];
                    }
                    else
                    {
                        if (this._peakData[i] > peakRight)
                            peakRight = this._peakData[i];
                    }
                }
            }
            finally
            {
                Marshal.FreeCoTaskMem(unmanagedPointer);
            }



            peakL = ((int)Math.Round(32767f * peakLeft)) & 65535;
            peakR = ((int)Math.Round(32767f * peakRight)) & 65535; // bitwise AND so levels don't go over 65535
        }

        /// <summary>
        /// Same result as GetPeakLevels, but the array is pinned with a fixed block. This requires compiling
        /// with unsafe code allowed.
        /// </summary>
        private unsafe void GetPeakLevelsFixed(int channel, out int peakL, out int peakR)
        {
            float peakLeft = 0;
            float peakRight = 0;
            int length;
            length = this._30mslength;
            int itemSize = 4;
            long sampleCount = length / itemSize;

            if ((this._peakData == null) || (this._peakData.Length < sampleCount))
                this._peakData = new float[sampleCount]; // allocate new array
            fixed (float* dataPinned = this._peakData)
            {
                // The pointer is valid only inside the fixed block, which is why sampleCount and the scan
                // come after it, using the managed array.
                length = Bass.BASS_ChannelGetData(channel, (IntPtr)dataPinned, length);
            }
            sampleCount = length / 4;

            // Same signed comparison as GetPeakLevelsPinned.
            for (int i = 0; i < sampleCount; i++)
            {
                if (i % 2 == 0)
                {
                    if (this._peakData[i] > peakLeft)
                        peakLeft = this._peakData[i];
                }
                else
                {
                    if (this._peakData[i] > peakRight)
                        peakRight = this._peakData[i];
                }
            }

            peakL = ((int)Math.Round(32767f * peakLeft)) & 65535;
            peakR = ((int)Math.Round(32767f * peakRight)) & 65535; // bitwise AND so levels don't go over 65535
        }

        #region Gauge Controls

        /// <summary>
        /// Lets a click on the pitch gauge make the pointer jump to that spot. A click on the
        /// pointer itself returns early, which leaves the drag to PointerPositionChange and
        /// MouseUp. Only a hit named Default moves the pointer. Any exception, such as one from the
        /// named gauge or pointer lookups, is ignored.
        /// </summary>
        private void dgPitch_MouseDown(object sender, MouseEventArgs e)
        {


            HitTestResult result = dgPitch.HitTest(e.X, e.Y);

            try
            {
                if (result.Object == this.dgPitch.LinearGauges["Default"].Pointers["Default"])
                {
                    return;
                }

                switch (result.Name)
                {
                    case "Default":
                        // Rounds the clicked scale value to a whole number before applying it,
                        // e.g. 3.4 becomes 3 and 3.6 becomes 4.
                        this.dgPitch.LinearGauges["Default"].Pointers["Default"].Value = Math.Round(result.ScaleValue, 0);
                        adjustPitch((float)(this.dgPitch.LinearGauges["Default"].Pointers["Default"].Value));
                        dgPitch.Refresh();
                        break;

                    default:
                        break;
                }
            }
            catch
            {
            }
        }

        private void dgPitch_MouseUp(object sender, MouseEventArgs e)
        {
            // On release the value is rounded, whereas the drag handler applies the raw value. The
            // rounded _pitch that adjustPitch records is then copied into the controls window's
            // pitch box.
            adjustPitch((float)Math.Round(this.dgPitch.LinearGauges["Default"].Pointers["Default"].Value, 0));
            this.BRIDAVANControlsWindow.nudShiftPitch.Value = (decimal)this._pitch;
        }

        private void dgPitch_PointerPositionChange(object sender, PointerPositionChangeArg e)
        {
            adjustPitch((float)(this.dgPitch.LinearGauges["Default"].Pointers["Default"].Value));
        }

        /// <summary>
        /// Applies the pitch in semitones to the BASS_FX tempo stream and records it in _pitch,
        /// which dgPitch_MouseUp reads back.
        /// </summary>
        private void adjustPitch(float pitch)
        {

            Bass.BASS_ChannelSetAttribute(_streamFX, BASSAttribute.BASS_ATTRIB_TEMPO_PITCH, pitch);
            _pitch = pitch;
        }

        #endregion

        #region BRIDAVAN Controls

        #region Loop:Loop Result
        /// <summary>
        /// Kept in step with the two mouse-mode menu items by the click handlers and both
        /// ToggleMouseMode overloads.
        /// </summary>
        private BRIDAVANMouseMode _BRIDAVANMouseMode = BRIDAVANMouseMode.LeftAndRight;

        private int _loopDelay = 1000;

        #endregion

        #region Speed Training
        /// <summary>
        /// Range and step for the speed trainer in EndLoopPosition. With these defaults the tempo
        /// goes from -50 to 50 in steps of 5, one step after each pass through the loop.
        /// </summary>
        private float _speedTrainerStartSpeed = -50;
        private float _speedTrainerEndSpeed = 50;
        private float _speedTrainerSpeedIncrement = 5;
        private int _speedTrainerTimesToLoop = 1;
        #endregion

        #endregion

        #region Misc
        private float _padEnds = 1f;
        #endregion
        #region Eq Settings

        private BRIDAVANColors _colors = new BRIDAVANColors();

        #region EQ Stuff

        private GDTEQSettings _currentEq = new GDTEQSettings(false);

        /// <summary>
        /// 31 ascending frequencies, each about 2^(4/12) ≈ 1.26 times the one before, e.g.
        /// 18.354048 × 1.26 ≈ 23.12.
        /// </summary>
        private float[] _centerEQ = {
					18.354048f,
					23.124651f,
					29.135235f,
					36.708096f,
					46.249302f,
					58.27047f,
					73.41619f,
					92.498604f,
					116.54094f,
					146.83238f,
					184.99721f,
					233.08188f,
					293.66476f,
					369.99442f,
					466.16376f,
					587.3295f,
					739.98883f,
					932.3275f,
					1174.659f,
					1479.9777f,
					1864.655f,
					2349.318f,
					2959.9553f,
					3729.31f,
					4698.636f,
					5919.9106f,
					7458.62f,
					9397.272f,
					11839.821f,
					14917.24f,
					18794.545f
				};

        public BASS_BFX_PEAKEQ _eql = new BASS_BFX_PEAKEQ();  //equalizer for channel 1 or left-if stereo
        public BASS_BFX_PEAKEQ _eqr = new BASS_BFX_PEAKEQ();  //equalizer for channel 2 or right-if stereo

        #endregion

        #endregion

        #region Preferences

        #region BASS Initialization Vars

        private bool _prefsShowWindowsInTaskbar = true;

        private int _prefsResizeGraphic = 1;

        #endregion

        #endregion

        #region Loop:result

        /// <summary>
        /// Zoom view bounds and the matching full-view bounds; the positions start at -1.
        /// </summary>
        private int _zoomStart = -1;
        private long _zoomStartBytes = -1;
        private int _zoomEnd = -1;
        private float _zoomDistance = 5f;

        private int _zoomStartFull = -1;
        private long _zoomStartBytesFull = -1;
        private int _zoomEndFull = -1;
        private float _zoomDistanceFull = 5f;

        private float _waveformResolution = 0.01f;
        /// <summary>
        /// Same folder as _pathToWaveForms.
        /// </summary>
        private string _waveformPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\DorviVio\\GARMEVEX\\Waveforms";

        private int _FullWaveRefreshCounter = 10;
        private int _prefsFullWaveRefreshRate = 10;

        private bool _useBeatsZoom = true;
        private bool _useBeatsFull = true;

        private int _dragShadeStart = -1;
        private int _dragShadeEnd = -1;
        private int _dragShadeTop = -1;
        private long _dragShadeStartPosition = -1;
        private bool _dragShadeForFull = true;

        #endregion
        /// <summary>
        /// InitializeComponent runs first so the designer controls exist. Bass.NET is registered
        /// before Load makes any BASS call, and the form is registered with StickyWindow before its
        /// own StickyWindow is created.
        /// </summary>
        public GARMEVEX()
        {
            InitializeComponent();

            BassNet.Registration("bassnet.user@mail.example", "YOUR-BASSNET-REGISTRATION-KEY");
            StickyWindow.RegisterExternalReferenceForm(this as Form);
            this.stickyWindow = new StickyWindow(this);
        }

        private void GARMEVEX_Load(object sender, EventArgs e)
        {
            // Buttons start in the no-file state before any engine setup.
            SetButtonStateNotPlayingNotLoaded();
            // Turns off WinForms cross-thread checks for the whole process; the BASS sync
            // callbacks such as EndPosition run on a BASS thread and still update controls.
            Control.CheckForIllegalCrossThreadCalls = false;



            #region Initialize BASS (see verify folders for more bass init stuff)

            // Opens the default output device (-1) at 44100 Hz. BASS_DEVICE_LATENCY makes BASS
            // measure latency, which BASS_GetInfo then returns; if Init fails, _deviceLatencyMS is
            // left unchanged and loading continues.
            if (Bass.BASS_Init(-1, 44100, BASSInit.BASS_DEVICE_LATENCY, this.Handle, null))
            {
                BASS_INFO info = new BASS_INFO();
                Bass.BASS_GetInfo(info);
                this._deviceLatencyMS = info.latency;
            }

            // A failed recording init only shows a status message; playback setup goes on.
            if (!Bass.BASS_RecordInit(-1))
            {
                tsStatus.Text = "Recording device not detected.";
            }

            Hashtable nonOfficialPlugins = new Hashtable();
            // Loads every plugin in the program folder, then loads bass_fx.dll separately to keep
            // its handle in _pluginFx.
            Bass.BASS_PluginLoadDirectory(Application.StartupPath);
            this._pluginFx = Bass.BASS_PluginLoad("bass_fx.dll");

            // The timer is created and hooked here, but no Start call is made in this method.
            this._updateTimer = new BASSTimer(_updateInterval);
            _updateTimer.Tick += new EventHandler(_updateTimer_Tick);

            // The delegates are kept in fields so the garbage collector cannot collect them while
            // BASS still holds them as sync callbacks.
            this._sync = new SYNCPROC(EndPosition);
            this._syncEndLoop = new SYNCPROC(EndLoopPosition);
            this._vocalRemoval = new DSP_Mono();
            #endregion
            #region Input Device Initialization
            //RECORDING
            try
            {
                // The device count is queried on each pass; each device's info string becomes one
                // combo box entry.
                for (int i = 0; i < Bass.BASS_RecordGetDeviceCount(); i++)
                {
                    miCbxRecordingDevice.Items.Add(Bass.BASS_RecordGetDeviceInfo(i).ToString());
                }

                // Throws when no recording device was listed; the empty catch leaves the box with
                // no selection.
                miCbxRecordingDevice.SelectedIndex = 0;
            }
            catch
            {

            }
            #endregion

            InitCurrentEqToZero();

            #region New Instantiations
            // All five helper windows are built before AddEvents, so every window exists when the
            // events are wired.
            BRIDAVANControlsWindow = new BRIDAVANControls();
            GDTEQ2window = new GDTEQ2();
            BRIDAVANColorSetsWindow = new BRIDAVANColorSets();
            BRIDAVANKaraokeMixerWindow = new BRIDAVANKaraokeMixer();
            BRIDAVANAudioInfoWindow = new BRIDAVANAudioInfo();
            AddEvents();
            #endregion

            // The audio-info window is created but not shown here; the colour window is shown only
            // after it receives _colors.
            BRIDAVANControlsWindow.Show();
            GDTEQ2window.Show();
            BRIDAVANKaraokeMixerWindow.Show();

            try
            {
                BRIDAVANColorSetsWindow._colors = this._colors;
            }
            catch { }
            BRIDAVANColorSetsWindow.Show();

            // Runs last, after the engine and all windows are set up.
            VerifyFolders();
        }

        #endregion

        #region Evaluation Mode

        /// <summary>
        /// Checks for a license in LICENSE_FILE. When there is none and the trial has expired, it
        /// offers to buy, install a license or cancel, and each choice closes the main form after
        /// its dialog. During the trial it only shows the buy dialog. When a license exists it
        /// hides the buy and register menu items.
        /// </summary>
        private void DoCheck()
        {
            // check the application has a valid license
            EncryptedLicenseProvider provider = new EncryptedLicenseProvider();
            EncryptedLicense license = provider.GetLicense(BRIDAVANBuyNow.LICENSE_PARAMETERS, LICENSE_FILE);
            if (license == null)
            {
                // Expired after more than 15 days, so day 16 is the first blocked day, or at once
                // when the monitor reports Invalid.
                if (monitor.DaysInUse > 15 || monitor.Invalid)
                {
                    string message = String.Format(global::GARMEVEX.Properties.Resources.TrialExpired, monitor.DaysInUse);
                    DialogResult choice = MessageBox.Show(message, Properties.Resources.TrialExpiredTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                    if (choice == DialogResult.Yes)
                    {
                        BRIDAVANBuyNow buyNow = new BRIDAVANBuyNow();
                        buyNow.GetMonitor += new GetMonitorEventHandler(buyNow_GetMonitor);
                        buyNow.ShowDialog();
                        this.Close();
                    }
                    else if (choice == DialogResult.No)
                    {
                        LicenseInstallForm frm = new LicenseInstallForm();
                        frm.ShowDialog(Application.ProductName, "http://dorvivio.com/", LICENSE_FILE);
                        this.Close();
                    }
                    else if (choice == DialogResult.Cancel)
                        this.Close();
                }
                else
                {
                    // Still in the trial: the modal buy dialog is shown and the app keeps running
                    // after it closes.
                    BRIDAVANBuyNow buyNow = new BRIDAVANBuyNow();
                    buyNow.GetMonitor += new GetMonitorEventHandler(buyNow_GetMonitor);
                    buyNow.ShowDialog();
                }
            }
            else
            {
                miBuyNow.Visible = false;
                miRegister.Visible = false;
            }
        }
        #endregion

        #region End Postition/Loop Event Handlers

        /// <summary>
        /// Sync callback held in _sync: stops the channel that reached its end and resets the
        /// buttons to loaded-but-stopped; an exception from the button update is ignored.
        /// </summary>
        void EndPosition(int handle, int channel, int data, IntPtr user)
        {
            Bass.BASS_ChannelStop(channel);
            try
            {
                SetButtonStateNotPlayingButLoaded();
            }
            catch { }
        }

        /// <summary>
        /// Sync callback held in _syncEndLoop, run each time playback reaches the loop end. It
        /// seeks back to the start marker when looping is on, then advances the speed trainer.
        /// </summary>
        void EndLoopPosition(int handle, int channel, int data, IntPtr user)
        {

            if (LoopItBaby)
            {
                // Seeks to the zoom waveform's start-loop marker.
                SeekToStartFromEnd(WFZoom.GetMarker(Properties.Resources.StartLoop));
                // One-shot request: the zoom fits the loop once and then the flag is cleared.
                if(_zoomToLoop)
                {
                    ZoomLoop();
                    _zoomToLoop = false;
                }
            }

            // Counts passes. Once _speedTrainerTimesToLoop passes are done, it moves the tempo one
            // increment toward the end speed and resets the counter; a step that would pass the
            // end wraps back to the start speed.
            if (_speedTrainerOn)
            {
                _speedTrainerLoopCounter++;
                float currentSpeed = 0;
                // The step is based on the tempo read from the stream, not on _speed.
                Bass.BASS_ChannelGetAttribute(_streamFX, BASSAttribute.BASS_ATTRIB_TEMPO, ref currentSpeed);
                // Ascending case: with -50 to 50 by 5, 45 steps to 50 because 50 is not above the
                // end, and 50 wraps to -50 because 55 is.
                if (_speedTrainerStartSpeed < _speedTrainerEndSpeed)
                {
                    if (_speedTrainerLoopCounter >= _speedTrainerTimesToLoop && currentSpeed + _speedTrainerSpeedIncrement > _speedTrainerEndSpeed)
                    {
                        // Setting NumericUpDown.Value outside its Minimum to Maximum range throws
                        // ArgumentOutOfRangeException.
                        BRIDAVANControlsWindow.nudAdjustSpeed.Value = (decimal)_speedTrainerStartSpeed;
                        _speedTrainerLoopCounter = 0;
                    }
                    else if (_speedTrainerLoopCounter >= _speedTrainerTimesToLoop)
                    {
                        BRIDAVANControlsWindow.nudAdjustSpeed.Value = (decimal)(currentSpeed + _speedTrainerSpeedIncrement);
                        _speedTrainerLoopCounter = 0;
                    }

                }
                else //_speedTrainerStartSpeed > _speedTrainerEndSpeed, reverse!
                {
                    // Descending case, which is also taken when start equals end: with 50 to -50
                    // by 5, -45 steps to -50 and -50 wraps back to 50.
                    if (_speedTrainerLoopCounter >= _speedTrainerTimesToLoop && currentSpeed - _speedTrainerSpeedIncrement < _speedTrainerEndSpeed)
                    {
                        BRIDAVANControlsWindow.nudAdjustSpeed.Value = (decimal)_speedTrainerStartSpeed;
                        _speedTrainerLoopCounter = 0;
                    }
                    else if (_speedTrainerLoopCounter >= _speedTrainerTimesToLoop)
                    {
                        BRIDAVANControlsWindow.nudAdjustSpeed.Value = (decimal)(currentSpeed - _speedTrainerSpeedIncrement);
                        _speedTrainerLoopCounter = 0;
                    }
                }


            }
        }


        #endregion

        #region Form Cleanup Methods

        /// <summary>
        /// Shuts down in order: disposes niBridavan, stops the stream and the timer, saves the zoom
        /// waveform if that option is checked, unhooks the tick, writes the last configuration and
        /// frees BASS. After that it copies preferences and the helper windows' layout into the
        /// application settings and saves them.
        /// </summary>
        void ClosingCleanup()
        {

            #region Stop BASS Channels and free system resources
            //stop playback engine
            try
            {
                this.niBridavan.Dispose();
            }
            catch { }
            // Playback stops before the waveform and configuration are written and before
            // BASS_Free releases the engine.
            Bass.BASS_ChannelStop(this._streamFX);

            _updateTimer.Stop();

            // WFZoom can be null when no waveform view was created, and then nothing is saved.
            if (WFZoom != null)
            {
                if (BRIDAVANColorSetsWindow.chkSaveWaveformsOnClose.Checked)
                {
                    VerifyFolders();
                    WFZoom.WaveFormSaveToFile(GetWaveformPath());
                }
            }

            // Unhooked so a tick cannot reach _updateTimer_Tick after BASS is freed.
            _updateTimer.Tick -= _updateTimer_Tick;


            //save the configuration to the default path location.
            SaveXML(_pathToLastConfig);

            // free everything else from BASS
            Bass.BASS_Free();
            #endregion

            // Written after BASS_Free; the values come from this form's fields and from the helper
            // windows, which still exist at this point.
            global::GARMEVEX.Properties.Settings.Default.AutoFocusOnHover = this._prefsAutoFocusOnHover;
            global::GARMEVEX.Properties.Settings.Default.DefaultAudioFormat = this._prefsDefaultAudioFormat;
            global::GARMEVEX.Properties.Settings.Default.FullRowSelect = this._prefsFullRowSelect;
            global::GARMEVEX.Properties.Settings.Default.LeftClickAndDragForLoops = this._prefsLeftClickAndDragForLoops;
            global::GARMEVEX.Properties.Settings.Default.NumberOfRecentFiles = this._prefsNumberOfRecentFiles;
            global::GARMEVEX.Properties.Settings.Default.SaveRenderNewWave = this._prefsSaveRenderNewWave;
            global::GARMEVEX.Properties.Settings.Default.ShowBeginnerTips = this._prefsShowBeginnerTips;
            global::GARMEVEX.Properties.Settings.Default.ShowStartupTips = this._prefsShowStartupTips;
            global::GARMEVEX.Properties.Settings.Default.UseWaveFormsFolder = this._prefsUseWaveformsFolder;

            // Screen position of every helper window and of the main form, restored on a later
            // run.
            global::GARMEVEX.Properties.Settings.Default.WindowControlsTop = BRIDAVANControlsWindow.Top;
            global::GARMEVEX.Properties.Settings.Default.WindowControlsLeft = BRIDAVANControlsWindow.Left;
            global::GARMEVEX.Properties.Settings.Default.WindowAudioInfoLeft = BRIDAVANAudioInfoWindow.Left;
            global::GARMEVEX.Properties.Settings.Default.WindowAudioInfoTop = BRIDAVANAudioInfoWindow.Top;
            global::GARMEVEX.Properties.Settings.Default.WindowColorsLeft = BRIDAVANColorSetsWindow.Left;
            global::GARMEVEX.Properties.Settings.Default.WindowColorsTop = BRIDAVANColorSetsWindow.Top;
            global::GARMEVEX.Properties.Settings.Default.WindowEqLeft = GDTEQ2window.Left;
            global::GARMEVEX.Properties.Settings.Default.WindowEqTop = GDTEQ2window.Top;
            global::GARMEVEX.Properties.Settings.Default.WindowMixerLeft = BRIDAVANKaraokeMixerWindow.Left;
            global::GARMEVEX.Properties.Settings.Default.WindowMixerTop = BRIDAVANKaraokeMixerWindow.Top;
            global::GARMEVEX.Properties.Settings.Default.WindowBRIDAVANLeft = this.Left;
            global::GARMEVEX.Properties.Settings.Default.WindowBRIDAVANTop = this.Top;

            // Visibility of each helper window at the moment of closing.
            global::GARMEVEX.Properties.Settings.Default.WindowControlsVisible = BRIDAVANControlsWindow.Visible;
            global::GARMEVEX.Properties.Settings.Default.WindowColorsVisible = BRIDAVANColorSetsWindow.Visible;
            global::GARMEVEX.Properties.Settings.Default.WindowMixerVisible = BRIDAVANKaraokeMixerWindow.Visible;
            global::GARMEVEX.Properties.Settings.Default.WindowEqVisible = GDTEQ2window.Visible;
            global::GARMEVEX.Properties.Settings.Default.WindowAudioInfoVisible = BRIDAVANAudioInfoWindow.Visible;

            global::GARMEVEX.Properties.Settings.Default.GraphicToResize = this._prefsResizeGraphic;
            global::GARMEVEX.Properties.Settings.Default.FullWaveRefreshRate = this._prefsFullWaveRefreshRate;
            global::GARMEVEX.Properties.Settings.Default.EqVisualsRefreshRate = this._prefsEqVisualsRefreshRate;

            global::GARMEVEX.Properties.Settings.Default.AutoRestoreLastConfig = this._prefsAutoRestoreConfig;

            global::GARMEVEX.Properties.Settings.Default.ShowWindowsInTaskbar = this._prefsShowWindowsInTaskbar;

            // Without Save, the assignments above would last only for this run.
            global::GARMEVEX.Properties.Settings.Default.Save();
        }

        #endregion

        #region Gauge Controls - Speed

        /// <summary>
        /// Speed version of dgPitch_MouseDown: a click on the scale sets the pointer to the rounded
        /// value, stores it in _speed and applies it. Clicks on the pointer and any exceptions are
        /// ignored here as well.
        /// </summary>
        private void dgSpeed_MouseDown(object sender, MouseEventArgs e)
        {
            HitTestResult result = dgSpeed.HitTest(e.X, e.Y);

            try
            {
                if (result.Object == this.dgSpeed.LinearGauges["Default"].Pointers["Default"])
                {
                    return;
                }

                switch (result.Name)
                {
                    case "Default":
                        this.dgSpeed.LinearGauges["Default"].Pointers["Default"].Value = Math.Round(result.ScaleValue, 0);
                        this._speed = (float)(this.dgSpeed.LinearGauges["Default"].Pointers["Default"].Value);
                        AdjustSpeed((float)_speed);

                        dgSpeed.Refresh();
                        break;

                    default:
                        break;
                }
            }
            catch
            {
            }
        }

        private void dgSpeed_MouseUp(object sender, MouseEventArgs e)
        {
            // The rounded speed is applied on release and copied into the controls window's speed
            // box.
            AdjustSpeed((float)Math.Round(this.dgSpeed.LinearGauges["Default"].Pointers["Default"].Value, 0));
            this.BRIDAVANControlsWindow.nudAdjustSpeed.Value = (decimal)this._speed;
        }

        private void dgSpeed_PointerPositionChange(object sender, PointerPositionChangeArg e)
        {
            // Unlike the pitch gauge, speed is also rounded during the drag.
            AdjustSpeed((float)Math.Round(this.dgSpeed.LinearGauges["Default"].Pointers["Default"].Value, 0));
        }
        #endregion

        #region Control

        /// <summary>
        /// Runs cleanup on every close request and never sets e.Cancel.
        /// </summary>
        private void GARMEVEX_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClosingCleanup();
        }

        private void chkLoopItBaby_CheckedChanged(object sender, EventArgs e)
        {
            SetLooping(chkLoopItBaby.Checked);
        }

        /// <summary>
        /// Stores the flag that EndLoopPosition reads. The controls-window box is set only when it
        /// differs, because assigning Checked raises that box's CheckedChanged.
        /// </summary>
        private void SetLooping(bool loop)
        {
            LoopItBaby = loop;
            if (BRIDAVANControlsWindow.chkLoop.Checked != loop)
                BRIDAVANControlsWindow.chkLoop.Checked = loop;
        }

        private void chkLoopDelay_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the process-wide cross-thread check flag again, as Load does.
            Control.CheckForIllegalCrossThreadCalls = false;

            // Only mirrors the state into the controls window; no field is set here.
            if (chkLoopDelay.Checked != BRIDAVANControlsWindow.chkLoopDelay.Checked)
                BRIDAVANControlsWindow.chkLoopDelay.Checked = chkLoopDelay.Checked;

        }

        /// <summary>
        /// Reads the clicked item's Checked state and sets the other item to the opposite. This
        /// keeps exactly one of the two items checked and _BRIDAVANMouseMode matching.
        /// </summary>
        private void miMouseModeLeftRight_Click(object sender, EventArgs e)
        {
            if (miMouseModeLeftRight.Checked == true)
            {
                miMouseModeLeftOnly.Checked = false;
                this._BRIDAVANMouseMode = BRIDAVANMouseMode.LeftAndRight;
            }
            else
            {
                miMouseModeLeftOnly.Checked = true;
                this._BRIDAVANMouseMode = BRIDAVANMouseMode.LeftDrag;
            }
        }

        private void miMouseModeLeftOnly_Click(object sender, EventArgs e)
        {
            if (miMouseModeLeftOnly.Checked == true)
            {
                miMouseModeLeftRight.Checked = false;
                this._BRIDAVANMouseMode = BRIDAVANMouseMode.LeftDrag;
            }
            else
            {
                miMouseModeLeftRight.Checked = true;
                this._BRIDAVANMouseMode = BRIDAVANMouseMode.LeftAndRight;
            }
        }

        private void tbtnMouse_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Flips between the two mouse modes, updating both menu items and the field together.
        /// </summary>
        private void ToggleMouseMode()
        {
            if (miMouseModeLeftRight.Checked)
            {
                miMouseModeLeftRight.Checked = false;
                miMouseModeLeftOnly.Checked = true;
                this._BRIDAVANMouseMode = BRIDAVANMouseMode.LeftDrag;
            }
            else
            {
                miMouseModeLeftRight.Checked = true;
                miMouseModeLeftOnly.Checked = false;
                this._BRIDAVANMouseMode = BRIDAVANMouseMode.LeftAndRight;
            }


        }

        /// <summary>
        /// Sets the mode directly: true selects LeftDrag and false selects LeftAndRight.
        /// </summary>
        private void ToggleMouseMode(bool leftOnly)
        {
            if (leftOnly)
            {
                miMouseModeLeftRight.Checked = false;
                miMouseModeLeftOnly.Checked = true;
                this._BRIDAVANMouseMode = BRIDAVANMouseMode.LeftDrag;
            }
            else
            {
                miMouseModeLeftRight.Checked = true;
                miMouseModeLeftOnly.Checked = false;
                this._BRIDAVANMouseMode = BRIDAVANMouseMode.LeftAndRight;
            }


        }

        private void tbtnMouse_ButtonClick(object sender, EventArgs e)
        {
            ToggleMouseMode();
        }

        #endregion

        #region SPEED, VOLUME, PITCH & PAN
        private void dgVolume_ValueChanged(object sender, ValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Applied on every mouse move over the gauge. The knob value is divided by 100, e.g. 75
        /// gives 0.75.
        /// </summary>
        private void dgVolume_MouseMove(object sender, MouseEventArgs e)
        {
            SetVolume((float)this.dgVolume.CircularGauges["Default"].Knobs["Default"].Value / 100);
        }

        /// <summary>
        /// When _volumeIsGlobal is set, the volume applies to the whole output device; otherwise it
        /// applies only to _streamFX.
        /// </summary>
        private void SetVolume(float volume)
        {

            if (_volumeIsGlobal)
            {
                Bass.BASS_SetVolume(volume);
            }
            else
            {
                Bass.BASS_ChannelSetAttribute(_streamFX, BASSAttribute.BASS_ATTRIB_VOL, volume);
            }
        }

        private void dgPan_MouseMove(object sender, MouseEventArgs e)
        {
            DoPan();
        }

        /// <summary>
        /// BASS pan runs from -1 (left) to 1 (right), so the knob value is divided by 100, e.g. -50
        /// gives -0.5.
        /// </summary>
        private void DoPan()
        {
            Bass.BASS_ChannelSetAttribute(_streamFX, BASSAttribute.BASS_ATTRIB_PAN, (float)this.dgPan.CircularGauges["Default"].Knobs["Default"].Value / 100);
        }
        #endregion

        #region Vocal Removal and Center Channel Stuff

        private void chkVocalRemoval_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing until Load has created _vocalRemoval. When turned on, it re-applies the
        /// pan, binds the DSP to _streamFX and starts it with dithering and invert set, then sets
        /// the flag; when turned off, it clears the flag before stopping.
        /// </summary>
        private void ToggleSimpleVocalRemoval(bool on)
        {
            if (this._vocalRemoval != null)
            {
                if (on)
                {
                    DoPan();
                    this._vocalRemoval.ChannelHandle = this._streamFX;
                    this._vocalRemoval.UseDithering = true;
                    this._vocalRemoval.Invert = true;
                    this._vocalRemoval.Start();
                    this._vocalRemovalOn = true;
                }
                else
                {
                    this._vocalRemovalOn = false;
                    this._vocalRemoval.Stop();
                }
            }
        }

        #endregion

        #region PAN AND SPEED MIDDLE

        /// <summary>
        /// A double click centres the pan knob and applies it at once.
        /// </summary>
        private void dgPan_DoubleClick(object sender, EventArgs e)
        {
            this.dgPan.CircularGauges["Default"].Knobs["Default"].Value = 0;
            DoPan();
        }

        #endregion

        #region Loop:Loop Results
        private void chkSkipForLoops_CheckedChanged(object sender, EventArgs e)
        {
            SetSkipForLoops(chkSkipForLoops.Checked);
        }

        /// <summary>
        /// Same mirroring pattern as SetLooping, for the skip-for-marker option.
        /// </summary>
        private void SetSkipForLoops(bool skip)
        {
            _skipForLoops = skip;
            if (BRIDAVANControlsWindow.chkSkip4Marker.Checked != skip)
                BRIDAVANControlsWindow.chkSkip4Marker.Checked = skip;
        }

        #endregion

        #region Karaoke Mixer

        private void chkMixKaraoke_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the flag, then adds or removes the channel DSP to match it.
        /// </summary>
        private void ToggleChannelMixer(bool on)
        {
            this._channelMixerOn = on;
            KaraokeMixerCheckBasic();
        }

        private void KaraokeMixerCheckBasic()
        {
            if (this._channelMixerOn)
                AddChannelDSP();
            else
                RemoveChannelDSP();
        }

        private void nudMixL2L_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only stores the gain; no BASS call is made here.
        /// </summary>
        private void MixLeft2Left(float amount)
        {
            this._adjustLeftIntoLeft = amount;
        }

        private void nudMixR2R_ValueChanged(object sender, EventArgs e)
        {
        }

        private void MixRight2Right(float amount)
        {
            this._adjustRightIntoRight = amount;
        }

        private void nudMixL2R_ValueChanged(object sender, EventArgs e)
        {
        }

        private void MixLeft2Right(float amount)
        {
            this._adjustLeftIntoRight = amount;
        }

        private void nudMixR2L_ValueChanged(object sender, EventArgs e)
        {
        }

        private void MixRight2Left(float amount)
        {
            this._adjustRightIntoLeft = amount;
        }

        private void chkMixInvertRight_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selects the sign stored in _invertRight; InvertLeft does the same for _invertLeft.
        /// </summary>
        private void InvertRight(bool on)
        {
            if (on)
            {
                this._invertRight = -1;
            }
            else
            {
                this._invertRight = 1;
            }
        }

        private void chkMixInvertLeft_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void InvertLeft(bool on)
        {
            if (on)
            {
                this._invertLeft = -1;
            }
            else
            {
                this._invertLeft = 1;
            }
        }

        #endregion

        #region Equalizer

        /// <summary>
        /// Toggles the EQ window; the null check covers a click before Load has created it.
        /// </summary>
        private void tbtnEq_Click(object sender, EventArgs e)
        {
            if(GDTEQ2window != null)
                GDTEQ2window.Visible = !GDTEQ2window.Visible;
        }
        #endregion
    }
}
