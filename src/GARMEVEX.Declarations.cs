/*
 * Declares the fields that the main window's partial files share: delegate types for the values
 * the controls window reports, the controls InitializeComponent builds, the tool windows, BASS
 * handles and callbacks, and the playback, zoom, drawing and preference state. InitializeAudio
 * frees and rebuilds _stream and _streamFX, ties WFFull and WFZoom to the new stream, registers
 * _sync and, once an end marker exists, _syncEndLoop, and recomputes the byte sizes derived from
 * that stream. Play starts _updateTimer, whose ticks store _currentPosition and refresh the status
 * labels, cursors, VU meter and spectrum until the stream stops.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARMEVEX
{
    /// <summary>
    /// The main window's declarations: the delegates of the controls window's events, the
    /// controls that InitializeComponent (GARMEVEX.InitializeComponent.cs) creates, and the window's state.
    /// </summary>
    public partial class GARMEVEX : Form
    {
        #region Controls window delegates

        /// <summary>
        /// Each type matches one notification; the parameterless ones carry only the request
        /// itself, the others one new value.
        /// </summary>
        public delegate void AdjustSpeedEventHandler(float speed);
        public delegate void AdjustPitchEventHandler(float pitch);
        public delegate void SetCountInOnEventHandler(bool countIn);
        public delegate void SetCountInTimeEventHandler(float time);
        public delegate void GainUpdatedEventHandler(float gain);
        public delegate void LoopItBabyChangedEventHandler(bool loop);
        public delegate void SkipForLoopsEventHandler(bool skip);
        public delegate void ZoomDistanceUpdatedEventHandler(float distance);
        public delegate void LoopPadDistanceUpdatedEventHandler(float distance);
        public delegate void SkipToStartEventHandler();
        public delegate void SkipToEndEventHandler();
        public delegate void SetStartLoopPositionEventHandler();
        public delegate void SetEndLoopPositionEventHandler();
        public delegate void AdjustStartLoopPositionEventHandler(long position);
        public delegate void AdjustEndLoopPositionEventHandler(long position);
        public delegate void SetEndOfLoopDelayEventHandler(int delay);
        public delegate void SetSpeedTrainerOnEventHandler(bool on);
        public delegate void SetSpeedTrainerStartSpeedEventHandler(float speed);
        public delegate void SetSpeedTrainerEndSpeedEventHandler(float speed);
        public delegate void SetSpeedTrainerSpeedIncrementEventHandler(float speedIncrement);
        public delegate void SetSpeedTrainerTimesToLoopEventHandler(int loops);
        public delegate void SetLoopDelayEventHandler(bool delay);

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem miFile;
        private System.Windows.Forms.ToolStripMenuItem miOpenAudio;
        private System.Windows.Forms.ToolStripMenuItem miOpenSongConfig;
        private System.Windows.Forms.ToolStripMenuItem miSongConfig;
        private System.Windows.Forms.ToolStripMenuItem miSaveAudio;
        private System.Windows.Forms.ToolStripMenuItem miImport;
        private System.Windows.Forms.ToolStripMenuItem miImportEq;
        private System.Windows.Forms.ToolStripMenuItem miImportChannelMixer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem miExit;
        private System.Windows.Forms.ToolStripMenuItem miTools;
        private System.Windows.Forms.ToolStripMenuItem miPreferences;
        private System.Windows.Forms.ToolStripComboBox miCbxRecordingDevice;
        private System.Windows.Forms.ToolStripMenuItem miView;
        private System.Windows.Forms.ToolStripMenuItem miViewControls;
        private System.Windows.Forms.ToolStripMenuItem miViewEq;
        private System.Windows.Forms.ToolStripMenuItem miViewColors;
        private System.Windows.Forms.ToolStripMenuItem miViewMixer;
        private System.Windows.Forms.ToolStripMenuItem miViewAudioInfo;
        private System.Windows.Forms.ToolStripMenuItem miViewAll;
        private System.Windows.Forms.ToolStripMenuItem miHelp;
        private System.Windows.Forms.ToolStripMenuItem miHelpTopics;
        private System.Windows.Forms.ToolStripMenuItem miBuyNow;
        private System.Windows.Forms.ToolStripMenuItem miRegister;
        private System.Windows.Forms.ToolStripMenuItem miAbout;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus;
        private System.Windows.Forms.ToolStripStatusLabel tsSpacer;
        /// <summary>
        /// DoUpdateTick rewrites these three labels on every tick in HHMMSSFF form, and clamps the
        /// remaining time at zero so it never goes negative near the end.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel tsElapsed;
        private System.Windows.Forms.ToolStripStatusLabel tsRemaining;
        private System.Windows.Forms.ToolStripStatusLabel tsTotal;
        private System.Windows.Forms.ToolStrip tsToolbar;
        private System.Windows.Forms.ToolStripButton tbtnOpenBridavanFile;
        private System.Windows.Forms.ToolStripButton tbtnOpen;
        private System.Windows.Forms.ToolStripButton tbtnPlay;
        private System.Windows.Forms.ToolStripButton tbtnPause;
        private System.Windows.Forms.ToolStripButton tbtnStop;
        private System.Windows.Forms.ToolStripButton tbtnSkipStart;
        private System.Windows.Forms.ToolStripButton tbtnSkipEnd;
        private System.Windows.Forms.ToolStripButton tbtnSetStart;
        private System.Windows.Forms.ToolStripButton tbtnSetEnd;
        private System.Windows.Forms.ToolStripButton tbtnRewind;
        private System.Windows.Forms.ToolStripButton tbtnForward;
        private System.Windows.Forms.ToolStripButton tbtnZoomIn;
        private System.Windows.Forms.ToolStripButton tbtnZoomOut;
        private System.Windows.Forms.ToolStripButton tbtnZoomLoop;
        private System.Windows.Forms.ToolStripButton tbtnOptions;
        private System.Windows.Forms.ToolStripButton tbtnEq;
        private System.Windows.Forms.ToolStripButton tbtnColors;
        private System.Windows.Forms.ToolStripButton tbtnKaraokeMixer;
        private System.Windows.Forms.ToolStripButton tbtnInfo;
        private System.Windows.Forms.ToolStripSplitButton tbtnRecord;
        private System.Windows.Forms.ToolStripMenuItem tsmiRecordWaveOut;
        private System.Windows.Forms.ToolStripSplitButton tbtnMouse;
        private System.Windows.Forms.ToolStripMenuItem miMouseModeLeftRight;
        private System.Windows.Forms.ToolStripMenuItem miMouseModeLeftOnly;
        private System.Windows.Forms.PictureBox pbxZoom;
        private System.Windows.Forms.PictureBox pbxFull;
        /// <summary>
        /// DrawVisuals puts a new spectrum bitmap here every _prefsEqVisualsRefreshRate ticks and
        /// disposes the one it replaces. With visualisations off the image is cleared, and a mouse
        /// press cycles through three spectrum kinds.
        /// </summary>
        private System.Windows.Forms.PictureBox pbxVisuals;
        private Dundas.Gauges.WinControl.GaugeContainer dgSpeed;
        private Dundas.Gauges.WinControl.GaugeContainer dgPitch;
        private Dundas.Gauges.WinControl.GaugeContainer dgPan;
        /// <summary>
        /// The knob named Default on the gauge named Default holds the volume in percent;
        /// InitializeAudio divides it by 100, so 80 becomes 0.8 for SetVolume.
        /// </summary>
        private Dundas.Gauges.WinControl.GaugeContainer dgVolume;
        /// <summary>
        /// Each tick sets the Left and Right linear gauges from the two peak levels, both through a
        /// pointer named Left.
        /// </summary>
        private Dundas.Gauges.WinControl.GaugeContainer dgVU;
        private System.Windows.Forms.OpenFileDialog ofdOpen;
        private System.Windows.Forms.CheckBox chkLoopItBaby;
        private System.Windows.Forms.CheckBox chkLoopDelay;
        private System.Windows.Forms.CheckBox chkSkipForLoops;
        private System.Windows.Forms.ToolTip ttpTooltips;
        private System.Windows.Forms.SaveFileDialog sfdSave;
        private System.Windows.Forms.NotifyIcon niBridavan;
        private System.Windows.Forms.ContextMenuStrip cmBridavan;
        private System.Windows.Forms.ToolStripMenuItem cmiShowControlsAndOptions;
        private System.Windows.Forms.ToolStripMenuItem cmiShowEq;
        private System.Windows.Forms.ToolStripMenuItem cmiShowColors;
        private System.Windows.Forms.ToolStripMenuItem cmiShowChannelMixerKaraoke;
        private System.Windows.Forms.ToolStripSeparator cmiSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cmiResetWindows;
        private System.Windows.Forms.ToolStripSeparator cmiSeparator3;
        private System.Windows.Forms.ToolStripMenuItem cmiOpenAudio;
        private System.Windows.Forms.ToolStripMenuItem cmiOpenSongConfig;
        private System.Windows.Forms.ToolStripMenuItem cmiSaveSongConfig;
        private System.Windows.Forms.ToolStripMenuItem cmiSaveSlowedSong;
        private System.Windows.Forms.ToolStripSeparator cmiSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmiExit;

        #endregion

        #region Tool windows

        /// <summary>
        /// SetLoopPoint writes loop times and byte positions into this window's labels and numeric
        /// boxes, so it has to exist before any loop marker is placed.
        /// </summary>
        private BRIDAVANControls BRIDAVANControlsWindow;
        /// <summary>
        /// When this window exists, InitializeAudio reapplies its gains after InitEQ has reset the
        /// 31 bands of a new stream to 0 dB.
        /// </summary>
        private GDTEQ2 GDTEQ2window;
        private BRIDAVANColorSets BRIDAVANColorSetsWindow;
        private BRIDAVANKaraokeMixer BRIDAVANKaraokeMixerWindow;
        private BRIDAVANAudioInfo BRIDAVANAudioInfoWindow;
        private Blue.Windows.StickyWindow stickyWindow;

        #endregion

        #region Audio

        /// <summary>
        /// BASS handles: _stream is the decoded file, _streamFX the tempo stream that plays; 0 means
        /// none.
        /// </summary>
        private int _stream = 0;
        private int _streamFX = 0;
        private int _eqLeft = 0;
        private int _eqRight = 0;
        private int _channelMixerDSPHandle = 0;
        private int _encoderHandle = 0;
        private int _recordingHandle = 0;
        private int _pluginFx = 0;
        private int _pluginCd = 0;
        private int _pluginWma = 0;
        private int _pluginFlac = 0;
        /// <summary>
        /// InitializeAudio converts this into _deviceLatencyBytes for each new stream; for a 44.1
        /// kHz stereo float stream, 100 ms gives 0.1 × 44100 × 2 × 4 = 35280 bytes.
        /// </summary>
        private int _deviceLatencyMS = 0;
        private long _deviceLatencyBytes = 0;
        /// <summary>
        /// Byte count of about 30 ms of the playing stream, the block the peak meter reads.
        /// </summary>
        private int _30mslength = 0;
        private float[] _peakData;

        /// <summary>
        /// SetLoopPoint gives both the same markers, and SyncPlayback ties both to every new
        /// _streamFX. WFZoom's end marker reads -1 until its rendering has finished, which is why
        /// the loop-end sync may be registered late.
        /// </summary>
        private Un4seen.Bass.Misc.WaveForm WFFull;
        private Un4seen.Bass.Misc.WaveForm WFZoom;
        /// <summary>
        /// Play starts this after any count-in. InitializeAudio stops it before the old streams are
        /// freed, and DoUpdateTick stops it on the UI thread once the stream has stopped.
        /// </summary>
        private Un4seen.Bass.BASSTimer _updateTimer;
        /// <summary>
        /// Registered as the BASS_SYNC_END callback on each new tempo stream.
        /// </summary>
        private Un4seen.Bass.SYNCPROC _sync;
        /// <summary>
        /// The BASS_SYNC_POS callback at the loop end; whenever the end marker moves,
        /// SetEndLoopSync removes the previous registration and adds a new one, keeping the handle
        /// in _syncEndLoopHandle.
        /// </summary>
        private Un4seen.Bass.SYNCPROC _syncEndLoop;
        /// <summary>
        /// A new delegate is made for every stream and held here so BASS can keep calling it;
        /// AddChannelDSP is called only while _channelMixerOn is set.
        /// </summary>
        private Un4seen.Bass.DSPPROC _channelMixerDSP;
        private Un4seen.Bass.RECORDPROC _recorder;
        /// <summary>
        /// While _vocalRemovalOn is set, this is stopped before the old stream is freed and started
        /// again on the new one through ToggleSimpleVocalRemoval.
        /// </summary>
        private Un4seen.Bass.Misc.DSP_Mono _vocalRemoval;

        /// <summary>
        /// Tempo change in percent and pitch shift in semitones, as last applied.
        /// </summary>
        private float _speed = 0f;
        /// <summary>
        /// InitializeAudio applies both again to each new tempo stream, so a newly opened song
        /// keeps the current speed and pitch.
        /// </summary>
        private float _pitch = 0f;

        /// <summary>
        /// Cross-feed factors of the channel mixer; the straight factors are in GARMEVEX.LoadAndControls.cs.
        /// </summary>
        private float _adjustLeftIntoRight = 0f;
        private float _adjustRightIntoLeft = 0f;
        private bool _vocalRemovalOn = false;
        private bool _mixerKaraokeOn = false;
        private bool _channelMixerOn = false;
        private bool _volumeIsGlobal = false;
        private bool _useLatency = false;

        #endregion

        #region Playback, loops and drawing

        /// <summary>
        /// Starts as NotLoaded; DoUpdateTick calls SetButtonStateNotPlayingButLoaded when it finds
        /// Playing on a stream that has stopped by itself.
        /// </summary>
        private ButtonState _buttonState = ButtonState.NotLoaded;
        /// <summary>
        /// A byte position in _streamFX, not seconds, read on every tick; convert it with
        /// BASS_ChannelBytes2Seconds.
        /// </summary>
        private long _currentPosition = 0;
        private bool LoopItBaby = false;
        private bool _skipForLoops = true;
        private bool _zoomToLoop = false;
        private bool _currentlyDelayingLoopToStart = false;
        /// <summary>
        /// When set, Play waits _countInTime seconds, pumping messages in 50 ms steps, before it
        /// starts the timer and playback; the cast to long drops any fraction.
        /// </summary>
        private bool _countInOn = false;
        private bool _speedTrainerOn = false;
        private int _speedTrainerLoopCounter = 0;

        private int _scrollOffset = 0;
        private bool _zoomed = false;
        private bool _zoomedFull = false;
        private bool _pauseTimerAfterDrag = false;
        private bool _forceWaveRefresh = false;
        private bool _forceWaveZoomRefresh = false;
        /// <summary>
        /// DateTime ticks of the last full and zoomed waveform draws.
        /// </summary>
        private long _lastDrawWave = 0;
        private long _lastDrawWaveZoom = 0;
        private bool _useFullSpectrum = false;
        private Point _spectrumMousePosition = new Point(0, 0);
        /// <summary>
        /// Starts as the same DarkOrange as the default drag colour of BRIDAVANColors.
        /// </summary>
        private Color _dragColor = Color.DarkOrange;

        #endregion

        #region Preferences

        private bool _prefsAutoRestoreConfig = false;
        private int _prefsDefaultAudioFormat = 0;
        private bool _prefsFullRowSelect = false;
        private bool _prefsLeftClickAndDragForLoops = false;
        private bool _prefsSaveRenderNewWave = false;

        #endregion

        /// <summary>
        /// Command-line arguments, set by Program.Main before the window is shown.
        /// </summary>
        public string[] _openArgs = new string[0];

        // Backing fields of the events GetBridavanEqSettings and PrefsAutoFocusWindows (GARMEVEX.KeysToolbarAndPreferences.cs).
        private GetGDTEQSettings _getBridavanEqSettings;
        private PrefsAutoFocusWindowsEventHandler _prefsAutoFocusWindows;
    }
}
