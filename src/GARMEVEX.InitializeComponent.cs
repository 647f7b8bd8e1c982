/*
 * Builds the main window's menus, toolbar, wave views and gauges, and wires their events to
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Dundas.Gauges.WinControl;

namespace GARMEVEX
{
    public partial class GARMEVEX : Form
    {
        /// <summary>
        /// Layout is suspended and gauge init begun first, so all settings apply before one final
        /// layout.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            GaugeLabel lblSpeed = new GaugeLabel();
            LinearGauge gaugeSpeed = new LinearGauge();
            LinearPointer pointerSpeed = new LinearPointer();
            LinearScale scaleSpeed = new LinearScale();
            InputValue valueSpeed = new InputValue();
            GaugeLabel lblPitch = new GaugeLabel();
            LinearGauge gaugePitch = new LinearGauge();
            LinearPointer pointerPitch = new LinearPointer();
            LinearScale scalePitch = new LinearScale();
            InputValue valuePitch = new InputValue();
            CircularGauge gaugePan = new CircularGauge();
            Knob knobPan = new Knob();
            CircularRange rangePanRed = new CircularRange();
            CircularRange rangePanGreen = new CircularRange();
            CircularRange rangePanLeftRed = new CircularRange();
            CircularRange rangePanLeftGreen = new CircularRange();
            CircularScale scalePan = new CircularScale();
            InputValue valuePan = new InputValue();
            CalculatedValueLinear calcValuePan = new CalculatedValueLinear();
            CircularGauge gaugeVolume = new CircularGauge();
            Knob knobVolume = new Knob();
            CircularRange rangeVolumeRed = new CircularRange();
            CircularRange rangeVolumeGreen = new CircularRange();
            CircularScale scaleVolume = new CircularScale();
            InputValue valueVolume = new InputValue();
            CalculatedValueLinear calcValueVolume = new CalculatedValueLinear();
            GaugeLabel lblVUMinus90 = new GaugeLabel();
            GaugeLabel lblVU0 = new GaugeLabel();
            GaugeLabel lblVUPlus6 = new GaugeLabel();
            GaugeLabel lblVULeft = new GaugeLabel();
            GaugeLabel lblVURight = new GaugeLabel();
            LinearGauge gaugeVULeft = new LinearGauge();
            LinearPointer pointerVULeft = new LinearPointer();
            LinearRange rangeVULeftQuiet = new LinearRange();
            LinearRange rangeVULeftMedium = new LinearRange();
            LinearRange rangeVULeftLoud = new LinearRange();
            LinearScale scaleVULeft = new LinearScale();
            LinearGauge gaugeVURight = new LinearGauge();
            LinearPointer pointerVURight = new LinearPointer();
            LinearRange rangeVURightQuiet = new LinearRange();
            LinearRange rangeVURightMedium = new LinearRange();
            LinearRange rangeVURightLoud = new LinearRange();
            LinearScale scaleVURight = new LinearScale();
            InputValue valueVU = new InputValue();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GARMEVEX));
            mnuMain = new MenuStrip();
            miFile = new ToolStripMenuItem();
            miOpenAudio = new ToolStripMenuItem();
            miOpenSongConfig = new ToolStripMenuItem();
            miSongConfig = new ToolStripMenuItem();
            miSaveAudio = new ToolStripMenuItem();
            miImport = new ToolStripMenuItem();
            miImportEq = new ToolStripMenuItem();
            miImportChannelMixer = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            miExit = new ToolStripMenuItem();
            miTools = new ToolStripMenuItem();
            miPreferences = new ToolStripMenuItem();
            miCbxRecordingDevice = new ToolStripComboBox();
            miView = new ToolStripMenuItem();
            miViewControls = new ToolStripMenuItem();
            miViewEq = new ToolStripMenuItem();
            miViewColors = new ToolStripMenuItem();
            miViewMixer = new ToolStripMenuItem();
            miViewAudioInfo = new ToolStripMenuItem();
            miViewAll = new ToolStripMenuItem();
            miHelp = new ToolStripMenuItem();
            miHelpTopics = new ToolStripMenuItem();
            miBuyNow = new ToolStripMenuItem();
            miRegister = new ToolStripMenuItem();
            miAbout = new ToolStripMenuItem();
            ssStatus = new StatusStrip();
            tsStatus = new ToolStripStatusLabel();
            tsSpacer = new ToolStripStatusLabel();
            tsElapsed = new ToolStripStatusLabel();
            tsRemaining = new ToolStripStatusLabel();
            tsTotal = new ToolStripStatusLabel();
            tsToolbar = new ToolStrip();
            tbtnOpenBridavanFile = new ToolStripButton();
            tbtnOpen = new ToolStripButton();
            tbtnPlay = new ToolStripButton();
            tbtnPause = new ToolStripButton();
            tbtnStop = new ToolStripButton();
            tbtnSkipStart = new ToolStripButton();
            tbtnSkipEnd = new ToolStripButton();
            tbtnSetStart = new ToolStripButton();
            tbtnSetEnd = new ToolStripButton();
            tbtnRewind = new ToolStripButton();
            tbtnForward = new ToolStripButton();
            tbtnZoomIn = new ToolStripButton();
            tbtnZoomOut = new ToolStripButton();
            tbtnZoomLoop = new ToolStripButton();
            tbtnOptions = new ToolStripButton();
            tbtnEq = new ToolStripButton();
            tbtnColors = new ToolStripButton();
            tbtnKaraokeMixer = new ToolStripButton();
            tbtnInfo = new ToolStripButton();
            tbtnRecord = new ToolStripSplitButton();
            tsmiRecordWaveOut = new ToolStripMenuItem();
            tbtnMouse = new ToolStripSplitButton();
            miMouseModeLeftRight = new ToolStripMenuItem();
            miMouseModeLeftOnly = new ToolStripMenuItem();
            pbxZoom = new PictureBox();
            pbxFull = new PictureBox();
            pbxVisuals = new PictureBox();
            dgSpeed = new GaugeContainer();
            dgPitch = new GaugeContainer();
            dgPan = new GaugeContainer();
            dgVolume = new GaugeContainer();
            dgVU = new GaugeContainer();
            ofdOpen = new OpenFileDialog();
            chkLoopItBaby = new CheckBox();
            chkLoopDelay = new CheckBox();
            chkSkipForLoops = new CheckBox();
            ttpTooltips = new ToolTip(components);
            sfdSave = new SaveFileDialog();
            niBridavan = new NotifyIcon(components);
            cmBridavan = new ContextMenuStrip(components);
            cmiShowControlsAndOptions = new ToolStripMenuItem();
            cmiShowEq = new ToolStripMenuItem();
            cmiShowColors = new ToolStripMenuItem();
            cmiShowChannelMixerKaraoke = new ToolStripMenuItem();
            cmiSeparator2 = new ToolStripSeparator();
            cmiResetWindows = new ToolStripMenuItem();
            cmiSeparator3 = new ToolStripSeparator();
            cmiOpenAudio = new ToolStripMenuItem();
            cmiOpenSongConfig = new ToolStripMenuItem();
            cmiSaveSongConfig = new ToolStripMenuItem();
            cmiSaveSlowedSong = new ToolStripMenuItem();
            cmiSeparator1 = new ToolStripSeparator();
            cmiExit = new ToolStripMenuItem();
            mnuMain.SuspendLayout();
            ssStatus.SuspendLayout();
            tsToolbar.SuspendLayout();
            ((ISupportInitialize)pbxZoom).BeginInit();
            ((ISupportInitialize)pbxFull).BeginInit();
            ((ISupportInitialize)pbxVisuals).BeginInit();
            ((ISupportInitialize)dgSpeed).BeginInit();
            ((ISupportInitialize)dgPitch).BeginInit();
            ((ISupportInitialize)dgPan).BeginInit();
            ((ISupportInitialize)dgVolume).BeginInit();
            ((ISupportInitialize)dgVU).BeginInit();
            cmBridavan.SuspendLayout();
            SuspendLayout();
            // 
            // mnuMain
            // 
            mnuMain.Items.AddRange(new ToolStripItem[] {
                miFile,
                miTools,
                miView,
                miHelp});
            mnuMain.Location = new Point(0, 0);
            mnuMain.Name = "mnuMain";
            mnuMain.Size = new Size(724, 24);
            mnuMain.TabIndex = 0;
            mnuMain.MouseEnter += new EventHandler(GARMEVEX_MouseEnter);
            // 
            // miFile
            // 
            miFile.DropDownItems.AddRange(new ToolStripItem[] {
                miOpenAudio,
                miOpenSongConfig,
                miSongConfig,
                miSaveAudio,
                miImport,
                toolStripSeparator1,
                miExit});
            miFile.Name = "miFile";
            miFile.Size = new Size(37, 20);
            miFile.Text = "&File";
            // 
            // miOpenAudio
            // 
            miOpenAudio.Image = global::GARMEVEX.Properties.Resources.FolderDownBlue16;
            miOpenAudio.Name = "miOpenAudio";
            miOpenAudio.ShortcutKeys = Keys.Control | Keys.O;
            miOpenAudio.Size = new Size(313, 22);
            miOpenAudio.Text = "&Open Audio";
            miOpenAudio.Click += new EventHandler(miOpenAudio_Click);
            // 
            // miOpenSongConfig
            // 
            miOpenSongConfig.Image = global::GARMEVEX.Properties.Resources.OBLAREN32x32;
            miOpenSongConfig.Name = "miOpenSongConfig";
            miOpenSongConfig.ShortcutKeys = Keys.Control | Keys.G;
            miOpenSongConfig.Size = new Size(313, 22);
            miOpenSongConfig.Text = "Open Song &Config";
            miOpenSongConfig.Click += new EventHandler(miOpenSongConfig_Click);
            // 
            // miSongConfig
            // 
            miSongConfig.Image = global::GARMEVEX.Properties.Resources.OBLAREN32x32;
            miSongConfig.Name = "miSongConfig";
            miSongConfig.ShortcutKeys = Keys.Control | Keys.S;
            miSongConfig.Size = new Size(313, 22);
            miSongConfig.Text = "&Save Song Config";
            miSongConfig.Click += new EventHandler(miSongConfig_Click);
            // 
            // miSaveAudio
            // 
            miSaveAudio.Image = global::GARMEVEX.Properties.Resources.MusicNotes16;
            miSaveAudio.Name = "miSaveAudio";
            miSaveAudio.ShortcutKeys = Keys.Control | Keys.Shift | Keys.S;
            miSaveAudio.Size = new Size(313, 22);
            miSaveAudio.Text = "Save Slowed/Pitch Shifted Song";
            miSaveAudio.Click += new EventHandler(miSaveAudio_Click);
            // 
            // miImport
            // 
            miImport.DropDownItems.AddRange(new ToolStripItem[] {
                miImportEq,
                miImportChannelMixer});
            miImport.Image = global::GARMEVEX.Properties.Resources.OBLAREN32x32;
            miImport.Name = "miImport";
            miImport.Size = new Size(313, 22);
            miImport.Text = "Import";
            // 
            // miImportEq
            // 
            miImportEq.Image = global::GARMEVEX.Properties.Resources.SoundEqualizer;
            miImportEq.Name = "miImportEq";
            miImportEq.Size = new Size(330, 22);
            miImportEq.Text = "EQ Settings from *.bridavan file";
            miImportEq.Click += new EventHandler(miImportEq_Click);
            // 
            // miImportChannelMixer
            // 
            miImportChannelMixer.Image = global::GARMEVEX.Properties.Resources.Microphone32;
            miImportChannelMixer.Name = "miImportChannelMixer";
            miImportChannelMixer.Size = new Size(330, 22);
            miImportChannelMixer.Text = "Channel Mixer && Karaoke Settings from *.bridavan file";
            miImportChannelMixer.Click += new EventHandler(miImportChannelMixer_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(310, 6);
            // 
            // miExit
            // 
            miExit.Image = global::GARMEVEX.Properties.Resources.Cancel32;
            miExit.Name = "miExit";
            miExit.ShortcutKeys = Keys.Control | Keys.X;
            miExit.Size = new Size(313, 22);
            miExit.Text = "E&xit";
            miExit.Click += new EventHandler(miExit_Click);
            // 
            // miTools
            // 
            miTools.DropDownItems.AddRange(new ToolStripItem[] {
                miPreferences,
                miCbxRecordingDevice});
            miTools.Name = "miTools";
            miTools.Size = new Size(48, 20);
            miTools.Text = "&Tools";
            // 
            // miPreferences
            // 
            miPreferences.Image = global::GARMEVEX.Properties.Resources.GearsTwo16;
            miPreferences.Name = "miPreferences";
            miPreferences.ShortcutKeys = Keys.F4;
            miPreferences.Size = new Size(181, 22);
            miPreferences.Text = "&Preferences";
            miPreferences.Click += new EventHandler(miPreferences_Click);
            // 
            // miCbxRecordingDevice
            // 
            miCbxRecordingDevice.Name = "miCbxRecordingDevice";
            miCbxRecordingDevice.Size = new Size(121, 23);
            miCbxRecordingDevice.Text = "Recording Device";
            miCbxRecordingDevice.ToolTipText = "Recording Device";
            miCbxRecordingDevice.Visible = false;
            // 
            // miView
            // 
            miView.DropDownItems.AddRange(new ToolStripItem[] {
                miViewControls,
                miViewEq,
                miViewColors,
                miViewMixer,
                miViewAudioInfo,
                miViewAll});
            miView.Name = "miView";
            miView.Size = new Size(44, 20);
            miView.Text = "&View";
            // 
            // miViewControls
            // 
            miViewControls.Image = global::GARMEVEX.Properties.Resources.Tools16;
            miViewControls.Name = "miViewControls";
            miViewControls.ShortcutKeys = Keys.F5;
            miViewControls.Size = new Size(239, 22);
            miViewControls.Text = "Controls && Options";
            miViewControls.Click += new EventHandler(miViewControls_Click);
            // 
            // miViewEq
            // 
            miViewEq.Image = global::GARMEVEX.Properties.Resources.SoundEqualizer16;
            miViewEq.Name = "miViewEq";
            miViewEq.ShortcutKeys = Keys.F6;
            miViewEq.Size = new Size(239, 22);
            miViewEq.Text = "Equalizer";
            miViewEq.Click += new EventHandler(miViewEq_Click);
            // 
            // miViewColors
            // 
            miViewColors.Image = global::GARMEVEX.Properties.Resources.CircleColors16;
            miViewColors.Name = "miViewColors";
            miViewColors.ShortcutKeys = Keys.F7;
            miViewColors.Size = new Size(239, 22);
            miViewColors.Text = "Colors && Options";
            miViewColors.Click += new EventHandler(miViewColors_Click);
            // 
            // miViewMixer
            // 
            miViewMixer.Image = global::GARMEVEX.Properties.Resources.Microphone16;
            miViewMixer.Name = "miViewMixer";
            miViewMixer.ShortcutKeys = Keys.F8;
            miViewMixer.Size = new Size(239, 22);
            miViewMixer.Text = "Channel Mixer && Karaoke";
            miViewMixer.Click += new EventHandler(miViewMixer_Click);
            // 
            // miViewAudioInfo
            // 
            miViewAudioInfo.Image = global::GARMEVEX.Properties.Resources.CircleBlueI16;
            miViewAudioInfo.Name = "miViewAudioInfo";
            miViewAudioInfo.ShortcutKeys = Keys.F9;
            miViewAudioInfo.Size = new Size(239, 22);
            miViewAudioInfo.Text = "Audio Info";
            miViewAudioInfo.Click += new EventHandler(miViewAudioInfo_Click);
            // 
            // miViewAll
            // 
            miViewAll.Checked = true;
            miViewAll.CheckOnClick = true;
            miViewAll.CheckState = CheckState.Checked;
            miViewAll.Name = "miViewAll";
            miViewAll.ShortcutKeys = Keys.F10;
            miViewAll.Size = new Size(239, 22);
            miViewAll.Text = "Toggle All Control Screens";
            miViewAll.Click += new EventHandler(miViewAll_Click);
            // 
            // miHelp
            // 
            miHelp.DropDownItems.AddRange(new ToolStripItem[] {
                miHelpTopics,
                miBuyNow,
                miRegister,
                miAbout});
            miHelp.Name = "miHelp";
            miHelp.Size = new Size(44, 20);
            miHelp.Text = "&Help";
            // 
            // miHelpTopics
            // 
            miHelpTopics.Image = global::GARMEVEX.Properties.Resources.CircleBlueQuestion16;
            miHelpTopics.Name = "miHelpTopics";
            miHelpTopics.ShortcutKeys = Keys.F1;
            miHelpTopics.Size = new Size(189, 22);
            miHelpTopics.Text = "Help Topics";
            miHelpTopics.Click += new EventHandler(miHelpTopics_Click);
            // 
            // miBuyNow
            // 
            miBuyNow.Image = global::GARMEVEX.Properties.Resources.DollarSignGold16;
            miBuyNow.Name = "miBuyNow";
            miBuyNow.Size = new Size(189, 22);
            miBuyNow.Text = "Buy Now";
            miBuyNow.Click += new EventHandler(miBuyNow_Click);
            // 
            // miRegister
            // 
            miRegister.Image = global::GARMEVEX.Properties.Resources.LockOpen16;
            miRegister.Name = "miRegister";
            miRegister.Size = new Size(189, 22);
            miRegister.Text = "Enter Registration Key";
            miRegister.Click += new EventHandler(miRegister_Click);
            // 
            // miAbout
            // 
            miAbout.Image = global::GARMEVEX.Properties.Resources.CircleBlueExclamation16;
            miAbout.Name = "miAbout";
            miAbout.Size = new Size(189, 22);
            miAbout.Text = "About";
            miAbout.Click += new EventHandler(miAbout_Click);
            // 
            // ssStatus
            // 
            ssStatus.Items.AddRange(new ToolStripItem[] {
                tsStatus,
                tsSpacer,
                tsElapsed,
                tsRemaining,
                tsTotal});
            ssStatus.Location = new Point(0, 382);
            ssStatus.Name = "ssStatus";
            ssStatus.Size = new Size(724, 22);
            ssStatus.TabIndex = 1;
            ssStatus.Text = "Status";
            // 
            // tsStatus
            // 
            tsStatus.Name = "tsStatus";
            tsStatus.Size = new Size(82, 17);
            tsStatus.Text = "Ready to rock!";
            // 
            // tsSpacer
            // 
            tsSpacer.Name = "tsSpacer";
            tsSpacer.Size = new Size(130, 17);
            tsSpacer.Text = "                                         ";
            // 
            // tsElapsed
            // 
            tsElapsed.Font = new Font("Courier New", 9F);
            tsElapsed.Name = "tsElapsed";
            tsElapsed.Size = new Size(91, 17);
            tsElapsed.Text = "00:00:00.00s";
            tsElapsed.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tsRemaining
            // 
            tsRemaining.Font = new Font("Courier New", 9F);
            tsRemaining.Name = "tsRemaining";
            tsRemaining.Size = new Size(91, 17);
            tsRemaining.Text = "00:00:00.00s";
            tsRemaining.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tsTotal
            // 
            tsTotal.Font = new Font("Courier New", 9F);
            tsTotal.Name = "tsTotal";
            tsTotal.Size = new Size(91, 17);
            tsTotal.Text = "00:00:00.00s";
            tsTotal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tsToolbar
            // 
            tsToolbar.ImageScalingSize = new Size(32, 32);
            tsToolbar.Items.AddRange(new ToolStripItem[] {
                tbtnOpenBridavanFile,
                tbtnOpen,
                tbtnPlay,
                tbtnPause,
                tbtnStop,
                tbtnSkipStart,
                tbtnSkipEnd,
                tbtnSetStart,
                tbtnSetEnd,
                tbtnRewind,
                tbtnForward,
                tbtnZoomIn,
                tbtnZoomOut,
                tbtnZoomLoop,
                tbtnOptions,
                tbtnEq,
                tbtnColors,
                tbtnKaraokeMixer,
                tbtnInfo,
                tbtnRecord,
                tbtnMouse});
            tsToolbar.Location = new Point(0, 24);
            tsToolbar.Name = "tsToolbar";
            tsToolbar.Size = new Size(724, 39);
            tsToolbar.TabIndex = 2;
            tsToolbar.MouseEnter += new EventHandler(GARMEVEX_MouseEnter);
            // 
            // tbtnOpenBridavanFile
            // 
            tbtnOpenBridavanFile.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnOpenBridavanFile.Image = global::GARMEVEX.Properties.Resources.OpenBRIDAVANRenegadeIcon32x32;
            tbtnOpenBridavanFile.ImageTransparentColor = Color.Magenta;
            tbtnOpenBridavanFile.Name = "tbtnOpenBridavanFile";
            tbtnOpenBridavanFile.Size = new Size(36, 36);
            tbtnOpenBridavanFile.ToolTipText = "Open *.BRIDAVAN File";
            tbtnOpenBridavanFile.Click += new EventHandler(tbtnOpenBridavanFile_Click);
            // 
            // tbtnOpen
            // 
            tbtnOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnOpen.Image = global::GARMEVEX.Properties.Resources.FolderDownBlue32;
            tbtnOpen.ImageTransparentColor = Color.Magenta;
            tbtnOpen.Name = "tbtnOpen";
            tbtnOpen.Size = new Size(36, 36);
            tbtnOpen.Text = "Open";
            tbtnOpen.Click += new EventHandler(tbtnOpen_Click);
            // 
            // tbtnPlay
            // 
            tbtnPlay.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnPlay.Image = global::GARMEVEX.Properties.Resources.CircleWhiteArrowBlue;
            tbtnPlay.ImageTransparentColor = Color.Magenta;
            tbtnPlay.Name = "tbtnPlay";
            tbtnPlay.Size = new Size(36, 36);
            tbtnPlay.Text = "Play";
            tbtnPlay.Click += new EventHandler(tbtnPlayPause_Click);
            // 
            // tbtnPause
            // 
            tbtnPause.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnPause.Image = global::GARMEVEX.Properties.Resources.CircleBlueVcrPause;
            tbtnPause.ImageTransparentColor = Color.Magenta;
            tbtnPause.Name = "tbtnPause";
            tbtnPause.Size = new Size(36, 36);
            tbtnPause.Text = "Pause";
            tbtnPause.Click += new EventHandler(tbtnPause_Click);
            // 
            // tbtnStop
            // 
            tbtnStop.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnStop.Image = global::GARMEVEX.Properties.Resources.CircleBlueVcrStop;
            tbtnStop.ImageTransparentColor = Color.Magenta;
            tbtnStop.Name = "tbtnStop";
            tbtnStop.Size = new Size(36, 36);
            tbtnStop.Text = "Stop";
            tbtnStop.Click += new EventHandler(tbtnStop_Click);
            // 
            // tbtnSkipStart
            // 
            tbtnSkipStart.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnSkipStart.Image = global::GARMEVEX.Properties.Resources.CircleBlueVcrStart;
            tbtnSkipStart.ImageTransparentColor = Color.Magenta;
            tbtnSkipStart.Name = "tbtnSkipStart";
            tbtnSkipStart.Size = new Size(36, 36);
            tbtnSkipStart.Text = "Skip to Start";
            tbtnSkipStart.Click += new EventHandler(tbtnSkipStart_Click);
            // 
            // tbtnSkipEnd
            // 
            tbtnSkipEnd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnSkipEnd.Image = global::GARMEVEX.Properties.Resources.CircleBlueVcrEnd;
            tbtnSkipEnd.ImageTransparentColor = Color.Magenta;
            tbtnSkipEnd.Name = "tbtnSkipEnd";
            tbtnSkipEnd.Size = new Size(36, 36);
            tbtnSkipEnd.Text = "Skip to End";
            tbtnSkipEnd.Click += new EventHandler(tbtnSkipEnd_Click);
            // 
            // tbtnSetStart
            // 
            tbtnSetStart.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnSetStart.Image = global::GARMEVEX.Properties.Resources.CircleBlueVcrPrevious;
            tbtnSetStart.ImageTransparentColor = Color.Magenta;
            tbtnSetStart.Name = "tbtnSetStart";
            tbtnSetStart.Size = new Size(36, 36);
            tbtnSetStart.Text = "Set Start Loop";
            tbtnSetStart.Click += new EventHandler(tbtnSetStart_Click);
            // 
            // tbtnSetEnd
            // 
            tbtnSetEnd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnSetEnd.Image = global::GARMEVEX.Properties.Resources.CircleBlueVcrNext;
            tbtnSetEnd.ImageTransparentColor = Color.Magenta;
            tbtnSetEnd.Name = "tbtnSetEnd";
            tbtnSetEnd.Size = new Size(36, 36);
            tbtnSetEnd.Text = "Set End Loop";
            tbtnSetEnd.Click += new EventHandler(tbtnSetEnd_Click);
            // 
            // tbtnRewind
            // 
            tbtnRewind.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnRewind.Image = global::GARMEVEX.Properties.Resources.CircleBlueVcrRewind;
            tbtnRewind.ImageTransparentColor = Color.Magenta;
            tbtnRewind.Name = "tbtnRewind";
            tbtnRewind.Size = new Size(36, 36);
            tbtnRewind.Text = "Rewind";
            tbtnRewind.Click += new EventHandler(tbtnRewind_Click);
            // 
            // tbtnForward
            // 
            tbtnForward.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnForward.Image = global::GARMEVEX.Properties.Resources.CircleBlueVcrForward;
            tbtnForward.ImageTransparentColor = Color.Magenta;
            tbtnForward.Name = "tbtnForward";
            tbtnForward.Size = new Size(36, 36);
            tbtnForward.Text = "Forward";
            tbtnForward.Click += new EventHandler(tbtnForward_Click);
            // 
            // tbtnZoomIn
            // 
            tbtnZoomIn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnZoomIn.Image = global::GARMEVEX.Properties.Resources.MagnifyingGlassPlus;
            tbtnZoomIn.ImageTransparentColor = Color.Magenta;
            tbtnZoomIn.Name = "tbtnZoomIn";
            tbtnZoomIn.Size = new Size(36, 36);
            tbtnZoomIn.Text = "Zoom In";
            tbtnZoomIn.Click += new EventHandler(tbtnZoomIn_Click);
            // 
            // tbtnZoomOut
            // 
            tbtnZoomOut.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnZoomOut.Image = global::GARMEVEX.Properties.Resources.MagnifyingGlassMinus;
            tbtnZoomOut.ImageTransparentColor = Color.Magenta;
            tbtnZoomOut.Name = "tbtnZoomOut";
            tbtnZoomOut.Size = new Size(36, 36);
            tbtnZoomOut.Text = "Zoom Out";
            tbtnZoomOut.Click += new EventHandler(tbtnZoomOut_Click);
            // 
            // tbtnZoomLoop
            // 
            tbtnZoomLoop.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnZoomLoop.Image = global::GARMEVEX.Properties.Resources.MagnifyingGlass;
            tbtnZoomLoop.ImageTransparentColor = Color.Magenta;
            tbtnZoomLoop.Name = "tbtnZoomLoop";
            tbtnZoomLoop.Size = new Size(36, 36);
            tbtnZoomLoop.Text = "Zoom to Loop";
            tbtnZoomLoop.Click += new EventHandler(tbtnZoomLoop_Click);
            // 
            // tbtnOptions
            // 
            tbtnOptions.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnOptions.Image = global::GARMEVEX.Properties.Resources.Tools;
            tbtnOptions.ImageTransparentColor = Color.Magenta;
            tbtnOptions.Name = "tbtnOptions";
            tbtnOptions.Size = new Size(36, 36);
            tbtnOptions.Text = "Controls and Options";
            tbtnOptions.Click += new EventHandler(tbtnOptions_Click);
            // 
            // tbtnEq
            // 
            tbtnEq.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnEq.Image = global::GARMEVEX.Properties.Resources.SoundEqualizer;
            tbtnEq.ImageTransparentColor = Color.Magenta;
            tbtnEq.Name = "tbtnEq";
            tbtnEq.Size = new Size(36, 36);
            tbtnEq.Text = "EQ";
            tbtnEq.Click += new EventHandler(tbtnEq_Click);
            // 
            // tbtnColors
            // 
            tbtnColors.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnColors.Image = global::GARMEVEX.Properties.Resources.CircleColors;
            tbtnColors.ImageTransparentColor = Color.Magenta;
            tbtnColors.Name = "tbtnColors";
            tbtnColors.Size = new Size(36, 36);
            tbtnColors.Text = "Colors";
            tbtnColors.Click += new EventHandler(tbtnColors_Click);
            // 
            // tbtnKaraokeMixer
            // 
            tbtnKaraokeMixer.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnKaraokeMixer.Image = global::GARMEVEX.Properties.Resources.Microphone32;
            tbtnKaraokeMixer.ImageTransparentColor = Color.Magenta;
            tbtnKaraokeMixer.Name = "tbtnKaraokeMixer";
            tbtnKaraokeMixer.Size = new Size(36, 36);
            tbtnKaraokeMixer.Text = "Channel Mixer and Karaoke";
            tbtnKaraokeMixer.Click += new EventHandler(tbtnKaraokeMixer_Click);
            // 
            // tbtnInfo
            // 
            tbtnInfo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnInfo.Image = global::GARMEVEX.Properties.Resources.CircleBlueI;
            tbtnInfo.ImageTransparentColor = Color.Magenta;
            tbtnInfo.Name = "tbtnInfo";
            tbtnInfo.Size = new Size(36, 36);
            tbtnInfo.Text = "Audio Info";
            tbtnInfo.Click += new EventHandler(tbtnInfo_Click);
            // 
            // tbtnRecord
            // 
            tbtnRecord.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnRecord.DropDownItems.AddRange(new ToolStripItem[] {
                tsmiRecordWaveOut});
            tbtnRecord.Image = global::GARMEVEX.Properties.Resources.CircleBlueVcrRecord32;
            tbtnRecord.ImageTransparentColor = Color.Magenta;
            tbtnRecord.Name = "tbtnRecord";
            tbtnRecord.Size = new Size(48, 36);
            tbtnRecord.Text = "Record";
            tbtnRecord.ButtonClick += new EventHandler(tbtnRecord_ButtonClick);
            // 
            // tsmiRecordWaveOut
            // 
            tsmiRecordWaveOut.Name = "tsmiRecordWaveOut";
            tsmiRecordWaveOut.Size = new Size(166, 22);
            tsmiRecordWaveOut.Text = "Record &Wave Out";
            tsmiRecordWaveOut.Visible = false;
            // 
            // tbtnMouse
            // 
            tbtnMouse.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbtnMouse.DropDownItems.AddRange(new ToolStripItem[] {
                miMouseModeLeftRight,
                miMouseModeLeftOnly});
            tbtnMouse.Image = global::GARMEVEX.Properties.Resources.Mouse32x32;
            tbtnMouse.ImageTransparentColor = Color.Magenta;
            tbtnMouse.Name = "tbtnMouse";
            tbtnMouse.Size = new Size(48, 36);
            tbtnMouse.Text = "Mouse Mode";
            tbtnMouse.Click += new EventHandler(tbtnMouse_Click);
            tbtnMouse.ButtonClick += new EventHandler(tbtnMouse_ButtonClick);
            // 
            // miMouseModeLeftRight
            // 
            miMouseModeLeftRight.Checked = true;
            miMouseModeLeftRight.CheckOnClick = true;
            miMouseModeLeftRight.CheckState = CheckState.Checked;
            miMouseModeLeftRight.DisplayStyle = ToolStripItemDisplayStyle.Text;
            miMouseModeLeftRight.Name = "miMouseModeLeftRight";
            miMouseModeLeftRight.Size = new Size(260, 22);
            miMouseModeLeftRight.Text = "Toggle Left && Right Click for Loops";
            miMouseModeLeftRight.Click += new EventHandler(miMouseModeLeftRight_Click);
            // 
            // miMouseModeLeftOnly
            // 
            miMouseModeLeftOnly.CheckOnClick = true;
            miMouseModeLeftOnly.Name = "miMouseModeLeftOnly";
            miMouseModeLeftOnly.Size = new Size(260, 22);
            miMouseModeLeftOnly.Text = "Toggle Left Click && Drag for Loops";
            miMouseModeLeftOnly.Click += new EventHandler(miMouseModeLeftOnly_Click);
            // 
            // pbxZoom
            // 
            pbxZoom.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pbxZoom.BackColor = SystemColors.ControlText;
            pbxZoom.Location = new Point(12, 136);
            pbxZoom.Name = "pbxZoom";
            pbxZoom.Size = new Size(702, 64);
            pbxZoom.TabIndex = 3;
            pbxZoom.TabStop = false;
            pbxZoom.MouseMove += new MouseEventHandler(pbxZoom_MouseMove);
            pbxZoom.Resize += new EventHandler(pbxZoom_Resize);
            pbxZoom.MouseDown += new MouseEventHandler(pbxZoom_MouseDown);
            pbxZoom.MouseUp += new MouseEventHandler(pbxZoom_MouseUp);
            pbxZoom.MouseEnter += new EventHandler(GARMEVEX_MouseEnter);
            // 
            // pbxFull
            // 
            pbxFull.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pbxFull.BackColor = SystemColors.ControlText;
            pbxFull.Location = new Point(12, 66);
            pbxFull.Name = "pbxFull";
            pbxFull.Size = new Size(702, 64);
            pbxFull.TabIndex = 4;
            pbxFull.TabStop = false;
            ttpTooltips.SetToolTip(pbxFull, "Left/Right Click on Top Half of Wave to Set Start/End Loop Points.\r\nClick Bottom Half to Skip to a Position.");
            pbxFull.MouseMove += new MouseEventHandler(pbxFull_MouseMove);
            pbxFull.Resize += new EventHandler(pbxFull_Resize);
            pbxFull.MouseDown += new MouseEventHandler(pbxFull_MouseDown);
            pbxFull.MouseUp += new MouseEventHandler(pbxFull_MouseUp);
            pbxFull.MouseEnter += new EventHandler(GARMEVEX_MouseEnter);
            // 
            // pbxVisuals
            // 
            pbxVisuals.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pbxVisuals.BackColor = SystemColors.ControlText;
            pbxVisuals.Location = new Point(12, 206);
            pbxVisuals.Name = "pbxVisuals";
            pbxVisuals.Size = new Size(702, 64);
            pbxVisuals.TabIndex = 5;
            pbxVisuals.TabStop = false;
            pbxVisuals.MouseMove += new MouseEventHandler(pbxVisuals_MouseMove);
            pbxVisuals.MouseDown += new MouseEventHandler(pbxVisuals_MouseDown);
            pbxVisuals.MouseEnter += new EventHandler(GARMEVEX_MouseEnter);
            // 
            // dgSpeed
            // 
            dgSpeed.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgSpeed.BackColor = Color.Black;
            dgSpeed.BackFrame.BackColor = Color.Black;
            dgSpeed.BackFrame.BackGradientEndColor = Color.FromArgb(126, 126, 126);
            dgSpeed.BackFrame.BackGradientType = GradientType.TopBottom;
            dgSpeed.BackFrame.FrameColor = Color.Gray;
            dgSpeed.BackFrame.FrameGradientEndColor = Color.Black;
            dgSpeed.BackFrame.FrameShape = BackFrameShape.Rectangular;
            dgSpeed.BackFrame.FrameStyle = BackFrameStyle.Simple;
            dgSpeed.BackFrame.FrameWidth = 0F;
            dgSpeed.InternalBackgroundPaint = false;
            lblSpeed.BackColor = Color.Empty;
            lblSpeed.BackGradientEndColor = Color.Empty;
            lblSpeed.Location.X = 0.5F;
            lblSpeed.Location.Y = 50F;
            lblSpeed.Name = "Speed";
            lblSpeed.Parent = "LinearGauges.Default";
            lblSpeed.ResizeMode = ResizeMode.AutoFit;
            lblSpeed.Size.Height = 32F;
            lblSpeed.Size.Width = 8F;
            lblSpeed.Text = "Speed";
            lblSpeed.TextAlignment = ContentAlignment.MiddleLeft;
            lblSpeed.TextColor = Color.White;
            dgSpeed.Labels.Add(lblSpeed);
            gaugeSpeed.BackFrame.BackColor = Color.Black;
            gaugeSpeed.BackFrame.BackGradientType = GradientType.TopBottom;
            gaugeSpeed.BackFrame.FrameColor = Color.Gray;
            gaugeSpeed.BackFrame.FrameGradientEndColor = Color.Black;
            gaugeSpeed.BackFrame.FrameGradientType = GradientType.TopBottom;
            gaugeSpeed.BackFrame.FrameShape = BackFrameShape.Rectangular;
            gaugeSpeed.BackFrame.FrameStyle = BackFrameStyle.Simple;
            gaugeSpeed.BackFrame.FrameWidth = 15F;
            gaugeSpeed.Location.X = 0F;
            gaugeSpeed.Location.Y = 0F;
            gaugeSpeed.Name = "Default";
            gaugeSpeed.Orientation = GaugeOrientation.Auto;
            pointerSpeed.BorderWidth = 0;
            pointerSpeed.Interactive = true;
            pointerSpeed.MarkerLength = 50F;
            pointerSpeed.MarkerStyle = MarkerStyle.Diamond;
            pointerSpeed.Name = "Default";
            pointerSpeed.Placement = Placement.Outside;
            pointerSpeed.ShadowOffset = 0F;
            pointerSpeed.SnappingEnabled = true;
            pointerSpeed.SnappingInterval = 1D;
            pointerSpeed.ThermometerBackColor = Color.Empty;
            pointerSpeed.ThermometerBackGradientEndColor = Color.Empty;
            pointerSpeed.Value = 0D;
            pointerSpeed.Width = 30F;
            gaugeSpeed.Pointers.Add(pointerSpeed);
            scaleSpeed.BorderWidth = 1;
            scaleSpeed.EndMargin = 2F;
            scaleSpeed.FillColor = Color.Transparent;
            scaleSpeed.FillGradientEndColor = Color.Black;
            scaleSpeed.FillGradientType = GradientType.TopBottom;
            scaleSpeed.LabelStyle.DistanceFromScale = 0F;
            scaleSpeed.LabelStyle.Font = new Font("Microsoft Sans Serif", 6.75F);
            scaleSpeed.LabelStyle.FontUnit = FontUnit.Default;
            scaleSpeed.LabelStyle.TextColor = Color.White;
            scaleSpeed.MajorTickMark.BorderWidth = 0;
            scaleSpeed.MajorTickMark.FillColor = Color.White;
            scaleSpeed.MajorTickMark.Length = 26F;
            scaleSpeed.MajorTickMark.Width = 8F;
            scaleSpeed.Maximum = 0D;
            scaleSpeed.Minimum = -50D;
            scaleSpeed.MinorTickMark.BorderWidth = 0;
            scaleSpeed.MinorTickMark.FillColor = Color.White;
            scaleSpeed.MinorTickMark.Length = 15F;
            scaleSpeed.MinorTickMark.Width = 8F;
            scaleSpeed.Name = "Default";
            scaleSpeed.Position = 66F;
            scaleSpeed.ShadowOffset = 0F;
            scaleSpeed.StartMargin = 9F;
            scaleSpeed.Width = 32F;
            gaugeSpeed.Scales.Add(scaleSpeed);
            gaugeSpeed.Size.Height = 100F;
            gaugeSpeed.Size.Width = 100F;
            dgSpeed.LinearGauges.Add(gaugeSpeed);
            dgSpeed.Location = new Point(108, 308);
            dgSpeed.Name = "dgSpeed";
            dgSpeed.RefreshRate = 10D;
            dgSpeed.Size = new Size(606, 24);
            dgSpeed.TabIndex = 81;
            ttpTooltips.SetToolTip(dgSpeed, "Adjust Speed.\r\nClick Off-Scale to Reset to Zero.");
            valueSpeed.Name = "Default";
            dgSpeed.Values.Add(valueSpeed);
            dgSpeed.MouseUp += new MouseEventHandler(dgSpeed_MouseUp);
            dgSpeed.PointerPositionChange += new PointerPositionChangeEvent(dgSpeed_PointerPositionChange);
            dgSpeed.MouseEnter += new EventHandler(GARMEVEX_MouseEnter);
            dgSpeed.MouseDown += new MouseEventHandler(dgSpeed_MouseDown);
            // 
            // dgPitch
            // 
            dgPitch.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgPitch.BackColor = Color.Black;
            dgPitch.BackFrame.BackColor = Color.Black;
            dgPitch.BackFrame.BackGradientEndColor = Color.FromArgb(126, 126, 126);
            dgPitch.BackFrame.BackGradientType = GradientType.TopBottom;
            dgPitch.BackFrame.FrameColor = Color.Gray;
            dgPitch.BackFrame.FrameGradientEndColor = Color.Black;
            dgPitch.BackFrame.FrameShape = BackFrameShape.Rectangular;
            dgPitch.BackFrame.FrameStyle = BackFrameStyle.Simple;
            dgPitch.BackFrame.FrameWidth = 0F;
            dgPitch.InternalBackgroundPaint = false;
            lblPitch.BackColor = Color.Empty;
            lblPitch.BackGradientEndColor = Color.Empty;
            lblPitch.Location.X = 0.5F;
            lblPitch.Location.Y = 50F;
            lblPitch.Name = "Pitch";
            lblPitch.Parent = "LinearGauges.Default";
            lblPitch.ResizeMode = ResizeMode.AutoFit;
            lblPitch.Size.Height = 32F;
            lblPitch.Size.Width = 8F;
            lblPitch.Text = "Pitch";
            lblPitch.TextAlignment = ContentAlignment.MiddleLeft;
            lblPitch.TextColor = Color.White;
            dgPitch.Labels.Add(lblPitch);
            gaugePitch.BackFrame.BackColor = Color.Black;
            gaugePitch.BackFrame.BackGradientType = GradientType.TopBottom;
            gaugePitch.BackFrame.FrameColor = Color.Gray;
            gaugePitch.BackFrame.FrameGradientEndColor = Color.Black;
            gaugePitch.BackFrame.FrameGradientType = GradientType.TopBottom;
            gaugePitch.BackFrame.FrameShape = BackFrameShape.Rectangular;
            gaugePitch.BackFrame.FrameStyle = BackFrameStyle.Simple;
            gaugePitch.BackFrame.FrameWidth = 15F;
            gaugePitch.Location.X = 0F;
            gaugePitch.Location.Y = 0F;
            gaugePitch.Name = "Default";
            gaugePitch.Orientation = GaugeOrientation.Auto;
            pointerPitch.BorderWidth = 0;
            pointerPitch.Interactive = true;
            pointerPitch.MarkerLength = 50F;
            pointerPitch.MarkerStyle = MarkerStyle.Diamond;
            pointerPitch.Name = "Default";
            pointerPitch.Placement = Placement.Outside;
            pointerPitch.ShadowOffset = 0F;
            pointerPitch.SnappingEnabled = true;
            pointerPitch.SnappingInterval = 1D;
            pointerPitch.ThermometerBackColor = Color.Empty;
            pointerPitch.ThermometerBackGradientEndColor = Color.Empty;
            pointerPitch.Value = 0D;
            pointerPitch.Width = 30F;
            gaugePitch.Pointers.Add(pointerPitch);
            scalePitch.BorderWidth = 1;
            scalePitch.EndMargin = 2F;
            scalePitch.FillColor = Color.Transparent;
            scalePitch.FillGradientEndColor = Color.Black;
            scalePitch.FillGradientType = GradientType.TopBottom;
            scalePitch.LabelStyle.DistanceFromScale = 0F;
            scalePitch.LabelStyle.Font = new Font("Microsoft Sans Serif", 6.75F);
            scalePitch.LabelStyle.FontUnit = FontUnit.Default;
            scalePitch.LabelStyle.TextColor = Color.White;
            scalePitch.MajorTickMark.BorderWidth = 0;
            scalePitch.MajorTickMark.FillColor = Color.White;
            scalePitch.MajorTickMark.Length = 26F;
            scalePitch.MajorTickMark.Width = 8F;
            scalePitch.Maximum = 12D;
            scalePitch.Minimum = -12D;
            scalePitch.MinorTickMark.BorderWidth = 0;
            scalePitch.MinorTickMark.FillColor = Color.White;
            scalePitch.MinorTickMark.Length = 15F;
            scalePitch.MinorTickMark.Width = 8F;
            scalePitch.Name = "Default";
            scalePitch.Position = 66F;
            scalePitch.ShadowOffset = 0F;
            scalePitch.StartMargin = 9F;
            scalePitch.Width = 32F;
            gaugePitch.Scales.Add(scalePitch);
            gaugePitch.Size.Height = 100F;
            gaugePitch.Size.Width = 100F;
            dgPitch.LinearGauges.Add(gaugePitch);
            dgPitch.Location = new Point(108, 332);
            dgPitch.Name = "dgPitch";
            dgPitch.RefreshRate = 10D;
            dgPitch.Size = new Size(606, 24);
            dgPitch.TabIndex = 84;
            ttpTooltips.SetToolTip(dgPitch, "Adjust Pitch.\r\nClick Off-Scale to Reset to Zero.");
            valuePitch.Name = "Default";
            dgPitch.Values.Add(valuePitch);
            dgPitch.MouseUp += new MouseEventHandler(dgPitch_MouseUp);
            dgPitch.PointerPositionChange += new PointerPositionChangeEvent(dgPitch_PointerPositionChange);
            dgPitch.MouseEnter += new EventHandler(GARMEVEX_MouseEnter);
            dgPitch.MouseDown += new MouseEventHandler(dgPitch_MouseDown);
            // 
            // dgPan
            // 
            dgPan.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            dgPan.BackColor = Color.Black;
            dgPan.BackFrame.BackColor = Color.Black;
            dgPan.BackFrame.BackGradientEndColor = Color.FromArgb(126, 126, 126);
            dgPan.BackFrame.BorderStyle = GaugeDashStyle.Dash;
            dgPan.BackFrame.FrameColor = Color.Gray;
            dgPan.BackFrame.FrameGradientEndColor = Color.Black;
            dgPan.BackFrame.FrameShape = BackFrameShape.Circular;
            dgPan.BackFrame.FrameStyle = BackFrameStyle.None;
            dgPan.BackFrame.FrameWidth = 0F;
            gaugePan.BackFrame.BackColor = Color.Black;
            gaugePan.BackFrame.BackGradientEndColor = Color.FromArgb(126, 126, 126);
            gaugePan.BackFrame.BackGradientType = GradientType.TopBottom;
            gaugePan.BackFrame.FrameColor = Color.Gray;
            gaugePan.BackFrame.FrameGradientEndColor = Color.Black;
            gaugePan.BackFrame.FrameShape = BackFrameShape.Circular;
            gaugePan.BackFrame.FrameStyle = BackFrameStyle.None;
            gaugePan.BackFrame.FrameWidth = 0F;
            knobPan.CapFillColor = Color.FromArgb(126, 126, 126);
            knobPan.CapFillGradientEndColor = Color.Black;
            knobPan.CapFillGradientType = GradientType.TopBottom;
            knobPan.CapReflection = false;
            knobPan.CapShadowOffset = 1F;
            knobPan.CapVisible = false;
            knobPan.CapWidth = 100F;
            knobPan.FillColor = Color.FromArgb(126, 126, 126);
            knobPan.FillGradientEndColor = Color.Black;
            knobPan.KnobStyle = KnobStyle.Style3;
            knobPan.MarkerFillColor = Color.White;
            knobPan.MarkerFillGradientType = GradientType.DiagonalLeft;
            knobPan.MarkerLength = 16F;
            knobPan.MarkerPosition = 32F;
            knobPan.MarkerStyle = MarkerStyle.Circle;
            knobPan.MarkerWidth = 16F;
            knobPan.Name = "Default";
            knobPan.Style = KnobStyle.Style3;
            knobPan.Value = 0D;
            knobPan.Width = 100F;
            gaugePan.Knobs.Add(knobPan);
            gaugePan.Location.X = 0F;
            gaugePan.Location.Y = 0F;
            gaugePan.Name = "Default";
            gaugePan.PivotPoint.X = 50F;
            gaugePan.PivotPoint.Y = 50F;
            rangePanRed.DistanceFromScale = -22F;
            rangePanRed.EndWidth = 50F;
            rangePanRed.FillColor = Color.Red;
            rangePanRed.FillGradientType = RangeGradientType.None;
            rangePanRed.Name = "Red Range";
            rangePanRed.Placement = Placement.Outside;
            rangePanRed.StartValue = 80D;
            rangePanRed.StartWidth = 50F;
            rangePanGreen.DistanceFromScale = -22F;
            rangePanGreen.EndValue = 80D;
            rangePanGreen.EndWidth = 50F;
            rangePanGreen.FillGradientEndColor = Color.DarkOliveGreen;
            rangePanGreen.Name = "Green Range";
            rangePanGreen.Placement = Placement.Outside;
            rangePanGreen.StartValue = 0D;
            rangePanGreen.StartWidth = 50F;
            rangePanLeftRed.DistanceFromScale = -22F;
            rangePanLeftRed.EndValue = -80D;
            rangePanLeftRed.EndWidth = 50F;
            rangePanLeftRed.FillColor = Color.Red;
            rangePanLeftRed.FillGradientType = RangeGradientType.None;
            rangePanLeftRed.Name = "Left Red";
            rangePanLeftRed.Placement = Placement.Outside;
            rangePanLeftRed.StartValue = -100D;
            rangePanLeftRed.StartWidth = 50F;
            rangePanLeftGreen.DistanceFromScale = -22F;
            rangePanLeftGreen.EndValue = 0D;
            rangePanLeftGreen.EndWidth = 50F;
            rangePanLeftGreen.FillColor = Color.DarkOliveGreen;
            rangePanLeftGreen.FillGradientEndColor = Color.Lime;
            rangePanLeftGreen.Name = "Left Green";
            rangePanLeftGreen.Placement = Placement.Outside;
            rangePanLeftGreen.StartValue = -80D;
            rangePanLeftGreen.StartWidth = 50F;
            gaugePan.Ranges.Add(rangePanRed);
            gaugePan.Ranges.Add(rangePanGreen);
            gaugePan.Ranges.Add(rangePanLeftRed);
            gaugePan.Ranges.Add(rangePanLeftGreen);
            scalePan.FillColor = Color.Transparent;
            scalePan.LabelStyle.DistanceFromScale = 10F;
            scalePan.LabelStyle.Font = new Font("Microsoft Sans Serif", 9.75F);
            scalePan.LabelStyle.Placement = Placement.Cross;
            scalePan.LabelStyle.TextColor = Color.Empty;
            scalePan.MajorTickMark.EnableGradient = false;
            scalePan.MajorTickMark.FillColor = Color.Black;
            scalePan.MajorTickMark.Length = 16F;
            scalePan.MajorTickMark.Placement = Placement.Cross;
            scalePan.MajorTickMark.Visible = false;
            scalePan.MajorTickMark.Width = 10F;
            scalePan.Minimum = -100D;
            scalePan.MinorTickMark.Length = 15F;
            scalePan.MinorTickMark.Placement = Placement.Cross;
            scalePan.MinorTickMark.Visible = false;
            scalePan.MinorTickMark.Width = 1F;
            scalePan.Name = "Default";
            scalePan.Radius = 28F;
            scalePan.ShadowOffset = 0F;
            scalePan.Width = 0F;
            gaugePan.Scales.Add(scalePan);
            gaugePan.Size.Height = 100F;
            gaugePan.Size.Width = 100F;
            dgPan.CircularGauges.Add(gaugePan);
            dgPan.InternalBackgroundPaint = false;
            dgPan.Location = new Point(60, 308);
            dgPan.Name = "dgPan";
            dgPan.RefreshRate = 5D;
            dgPan.Size = new Size(48, 48);
            dgPan.TabIndex = 85;
            dgPan.TextAntiAliasingQuality = TextAntiAliasingQuality.Normal;
            ttpTooltips.SetToolTip(dgPan, "Pan Left/Right\r\nDouble-click to Reset to Center.");
            calcValuePan.BaseValueName = "Default";
            calcValuePan.Name = "Linear1";
            valuePan.CalculatedValues.Add(calcValuePan);
            valuePan.Name = "Default";
            dgPan.Values.Add(valuePan);
            dgPan.DoubleClick += new EventHandler(dgPan_DoubleClick);
            dgPan.MouseEnter += new EventHandler(GARMEVEX_MouseEnter);
            dgPan.MouseMove += new MouseEventHandler(dgPan_MouseMove);
            // 
            // dgVolume
            // 
            dgVolume.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            dgVolume.BackColor = Color.Black;
            dgVolume.BackFrame.BackColor = Color.Black;
            dgVolume.BackFrame.BackGradientEndColor = Color.FromArgb(126, 126, 126);
            dgVolume.BackFrame.BorderStyle = GaugeDashStyle.Dash;
            dgVolume.BackFrame.FrameColor = Color.Gray;
            dgVolume.BackFrame.FrameGradientEndColor = Color.Black;
            dgVolume.BackFrame.FrameShape = BackFrameShape.Circular;
            dgVolume.BackFrame.FrameStyle = BackFrameStyle.None;
            dgVolume.BackFrame.FrameWidth = 0F;
            gaugeVolume.BackFrame.BackColor = Color.Black;
            gaugeVolume.BackFrame.BackGradientEndColor = Color.FromArgb(126, 126, 126);
            gaugeVolume.BackFrame.BackGradientType = GradientType.TopBottom;
            gaugeVolume.BackFrame.FrameColor = Color.Gray;
            gaugeVolume.BackFrame.FrameGradientEndColor = Color.Black;
            gaugeVolume.BackFrame.FrameShape = BackFrameShape.Circular;
            gaugeVolume.BackFrame.FrameStyle = BackFrameStyle.None;
            gaugeVolume.BackFrame.FrameWidth = 0F;
            knobVolume.CapFillColor = Color.FromArgb(126, 126, 126);
            knobVolume.CapFillGradientEndColor = Color.Black;
            knobVolume.CapFillGradientType = GradientType.TopBottom;
            knobVolume.CapReflection = false;
            knobVolume.CapShadowOffset = 1F;
            knobVolume.CapVisible = false;
            knobVolume.CapWidth = 100F;
            knobVolume.FillColor = Color.FromArgb(126, 126, 126);
            knobVolume.FillGradientEndColor = Color.Black;
            knobVolume.KnobStyle = KnobStyle.Style3;
            knobVolume.MarkerFillColor = Color.White;
            knobVolume.MarkerFillGradientType = GradientType.DiagonalLeft;
            knobVolume.MarkerLength = 16F;
            knobVolume.MarkerPosition = 32F;
            knobVolume.MarkerStyle = MarkerStyle.Circle;
            knobVolume.MarkerWidth = 16F;
            knobVolume.Name = "Default";
            knobVolume.Style = KnobStyle.Style3;
            knobVolume.Value = 50D;
            knobVolume.Width = 100F;
            gaugeVolume.Knobs.Add(knobVolume);
            gaugeVolume.Location.X = 0F;
            gaugeVolume.Location.Y = 0F;
            gaugeVolume.Name = "Default";
            gaugeVolume.PivotPoint.X = 50F;
            gaugeVolume.PivotPoint.Y = 50F;
            rangeVolumeRed.DistanceFromScale = -22F;
            rangeVolumeRed.EndWidth = 50F;
            rangeVolumeRed.FillColor = Color.Red;
            rangeVolumeRed.FillGradientType = RangeGradientType.None;
            rangeVolumeRed.Name = "Red Range";
            rangeVolumeRed.Placement = Placement.Outside;
            rangeVolumeRed.StartValue = 80D;
            rangeVolumeRed.StartWidth = 50F;
            rangeVolumeGreen.DistanceFromScale = -22F;
            rangeVolumeGreen.EndValue = 80D;
            rangeVolumeGreen.EndWidth = 50F;
            rangeVolumeGreen.FillGradientEndColor = Color.DarkOliveGreen;
            rangeVolumeGreen.Name = "Green Range";
            rangeVolumeGreen.Placement = Placement.Outside;
            rangeVolumeGreen.StartValue = 0D;
            rangeVolumeGreen.StartWidth = 50F;
            gaugeVolume.Ranges.Add(rangeVolumeRed);
            gaugeVolume.Ranges.Add(rangeVolumeGreen);
            scaleVolume.FillColor = Color.Transparent;
            scaleVolume.LabelStyle.DistanceFromScale = 10F;
            scaleVolume.LabelStyle.Font = new Font("Microsoft Sans Serif", 9.75F);
            scaleVolume.LabelStyle.Placement = Placement.Cross;
            scaleVolume.LabelStyle.TextColor = Color.Empty;
            scaleVolume.MajorTickMark.EnableGradient = false;
            scaleVolume.MajorTickMark.FillColor = Color.Black;
            scaleVolume.MajorTickMark.Length = 16F;
            scaleVolume.MajorTickMark.Placement = Placement.Cross;
            scaleVolume.MajorTickMark.Visible = false;
            scaleVolume.MajorTickMark.Width = 10F;
            scaleVolume.MinorTickMark.Length = 15F;
            scaleVolume.MinorTickMark.Placement = Placement.Cross;
            scaleVolume.MinorTickMark.Visible = false;
            scaleVolume.MinorTickMark.Width = 1F;
            scaleVolume.Name = "Default";
            scaleVolume.Radius = 28F;
            scaleVolume.ShadowOffset = 0F;
            scaleVolume.Width = 0F;
            gaugeVolume.Scales.Add(scaleVolume);
            gaugeVolume.Size.Height = 100F;
            gaugeVolume.Size.Width = 100F;
            dgVolume.CircularGauges.Add(gaugeVolume);
            dgVolume.InternalBackgroundPaint = false;
            dgVolume.Location = new Point(12, 308);
            dgVolume.Name = "dgVolume";
            dgVolume.RefreshRate = 5D;
            dgVolume.Size = new Size(51, 48);
            dgVolume.TabIndex = 86;
            dgVolume.TextAntiAliasingQuality = TextAntiAliasingQuality.Normal;
            calcValueVolume.BaseValueName = "Default";
            calcValueVolume.Name = "Linear1";
            valueVolume.CalculatedValues.Add(calcValueVolume);
            valueVolume.Name = "Default";
            dgVolume.Values.Add(valueVolume);
            dgVolume.ValueChanged += new ValueChangedEvent(dgVolume_ValueChanged);
            dgVolume.MouseEnter += new EventHandler(GARMEVEX_MouseEnter);
            dgVolume.MouseMove += new MouseEventHandler(dgVolume_MouseMove);
            // 
            // dgVU
            // 
            dgVU.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgVU.AutoLayout = false;
            dgVU.BackColor = Color.Black;
            dgVU.BackFrame.BackColor = Color.Black;
            dgVU.BackFrame.BackGradientEndColor = Color.FromArgb(126, 126, 126);
            dgVU.BackFrame.BackGradientType = GradientType.TopBottom;
            dgVU.BackFrame.BorderWidth = 1;
            dgVU.BackFrame.FrameColor = Color.Gray;
            dgVU.BackFrame.FrameGradientEndColor = Color.Black;
            dgVU.BackFrame.FrameShape = BackFrameShape.Rectangular;
            dgVU.BackFrame.FrameStyle = BackFrameStyle.None;
            dgVU.BackFrame.FrameWidth = 0F;
            dgVU.InternalBackgroundPaint = false;
            lblVUMinus90.BackColor = Color.Empty;
            lblVUMinus90.BackGradientEndColor = Color.Empty;
            lblVUMinus90.Font = new Font("Microsoft Sans Serif", 9F);
            lblVUMinus90.Location.X = 3F;
            lblVUMinus90.Location.Y = 27F;
            lblVUMinus90.Name = "dBm90";
            lblVUMinus90.Parent = "";
            lblVUMinus90.ResizeMode = ResizeMode.AutoFit;
            lblVUMinus90.Size.Height = 35F;
            lblVUMinus90.Size.Width = 24F;
            lblVUMinus90.Text = "-90dB";
            lblVUMinus90.TextColor = Color.White;
            lblVU0.BackColor = Color.Empty;
            lblVU0.BackGradientEndColor = Color.Empty;
            lblVU0.Font = new Font("Microsoft Sans Serif", 9F);
            lblVU0.Location.X = 46F;
            lblVU0.Location.Y = 27F;
            lblVU0.Name = "dB0";
            lblVU0.Parent = "";
            lblVU0.ResizeMode = ResizeMode.AutoFit;
            lblVU0.Size.Height = 35F;
            lblVU0.Size.Width = 24F;
            lblVU0.Text = "0dB";
            lblVU0.TextColor = Color.White;
            lblVUPlus6.BackColor = Color.Empty;
            lblVUPlus6.BackGradientEndColor = Color.Empty;
            lblVUPlus6.Font = new Font("Microsoft Sans Serif", 9F);
            lblVUPlus6.Location.X = 92F;
            lblVUPlus6.Location.Y = 27F;
            lblVUPlus6.Name = "dBp6";
            lblVUPlus6.Parent = "";
            lblVUPlus6.ResizeMode = ResizeMode.AutoFit;
            lblVUPlus6.Size.Height = 35F;
            lblVUPlus6.Size.Width = 24F;
            lblVUPlus6.Text = "+6dB";
            lblVUPlus6.TextColor = Color.White;
            lblVULeft.BackColor = Color.Empty;
            lblVULeft.BackGradientEndColor = Color.Empty;
            lblVULeft.BorderColor = Color.White;
            lblVULeft.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            lblVULeft.Location.X = 0F;
            lblVULeft.Location.Y = 11F;
            lblVULeft.Name = "Left";
            lblVULeft.Parent = "LinearGauges.Left";
            lblVULeft.ResizeMode = ResizeMode.AutoFit;
            lblVULeft.Size.Height = 43F;
            lblVULeft.Size.Width = 2F;
            lblVULeft.Text = "L";
            lblVULeft.TextColor = Color.White;
            lblVURight.BackColor = Color.Empty;
            lblVURight.BackGradientEndColor = Color.Empty;
            lblVURight.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            lblVURight.Location.X = 0F;
            lblVURight.Location.Y = 16F;
            lblVURight.Name = "Right";
            lblVURight.Parent = "LinearGauges.Right";
            lblVURight.ResizeMode = ResizeMode.AutoFit;
            lblVURight.Size.Height = 35F;
            lblVURight.Size.Width = 24F;
            lblVURight.Text = "R";
            lblVURight.TextColor = Color.White;
            dgVU.Labels.Add(lblVUMinus90);
            dgVU.Labels.Add(lblVU0);
            dgVU.Labels.Add(lblVUPlus6);
            dgVU.Labels.Add(lblVULeft);
            dgVU.Labels.Add(lblVURight);
            gaugeVULeft.BackFrame.BackColor = Color.Black;
            gaugeVULeft.BackFrame.BackGradientEndColor = Color.Black;
            gaugeVULeft.BackFrame.BackGradientType = GradientType.TopBottom;
            gaugeVULeft.BackFrame.FrameColor = Color.Gray;
            gaugeVULeft.BackFrame.FrameGradientEndColor = Color.Black;
            gaugeVULeft.BackFrame.FrameGradientType = GradientType.TopBottom;
            gaugeVULeft.BackFrame.FrameShape = BackFrameShape.Rectangular;
            gaugeVULeft.BackFrame.FrameStyle = BackFrameStyle.Edged;
            gaugeVULeft.BackFrame.FrameWidth = 0F;
            gaugeVULeft.Location.X = 0F;
            gaugeVULeft.Location.Y = 0F;
            gaugeVULeft.Name = "Left";
            gaugeVULeft.Orientation = GaugeOrientation.Auto;
            pointerVULeft.BarStart = BarStart.ScaleStart;
            pointerVULeft.BorderWidth = 0;
            pointerVULeft.FillColor = Color.Transparent;
            pointerVULeft.FillGradientEndColor = Color.Transparent;
            pointerVULeft.FillGradientType = GradientType.HorizontalCenter;
            pointerVULeft.MarkerLength = 10F;
            pointerVULeft.MarkerStyle = MarkerStyle.Diamond;
            pointerVULeft.Name = "Left";
            pointerVULeft.Placement = Placement.Outside;
            pointerVULeft.ScaleName = "Left";
            pointerVULeft.ShadowOffset = 0F;
            pointerVULeft.ThermometerBackColor = Color.Empty;
            pointerVULeft.ThermometerBackGradientEndColor = Color.Empty;
            pointerVULeft.Type = LinearPointerType.Bar;
            pointerVULeft.Width = 60F;
            gaugeVULeft.Pointers.Add(pointerVULeft);
            rangeVULeftQuiet.BorderWidth = 0;
            rangeVULeftQuiet.DistanceFromScale = 0F;
            rangeVULeftQuiet.EndValue = 32676D;
            rangeVULeftQuiet.EndWidth = 30F;
            rangeVULeftQuiet.FillGradientEndColor = Color.Lime;
            rangeVULeftQuiet.InRangeBarPointerColor = Color.Lime;
            rangeVULeftQuiet.Name = "Quiet";
            rangeVULeftQuiet.Placement = Placement.Outside;
            rangeVULeftQuiet.ScaleName = "Left";
            rangeVULeftQuiet.StartValue = 0D;
            rangeVULeftQuiet.StartWidth = 30F;
            rangeVULeftQuiet.Visible = false;
            rangeVULeftMedium.BorderWidth = 0;
            rangeVULeftMedium.DistanceFromScale = 0F;
            rangeVULeftMedium.EndValue = 49059D;
            rangeVULeftMedium.EndWidth = 30F;
            rangeVULeftMedium.FillColor = Color.Yellow;
            rangeVULeftMedium.FillGradientEndColor = Color.Yellow;
            rangeVULeftMedium.InRangeBarPointerColor = Color.Yellow;
            rangeVULeftMedium.Name = "Medium";
            rangeVULeftMedium.Placement = Placement.Outside;
            rangeVULeftMedium.ScaleName = "Left";
            rangeVULeftMedium.StartValue = 32677D;
            rangeVULeftMedium.StartWidth = 30F;
            rangeVULeftMedium.Visible = false;
            rangeVULeftLoud.BorderWidth = 0;
            rangeVULeftLoud.DistanceFromScale = 0F;
            rangeVULeftLoud.EndValue = 65535D;
            rangeVULeftLoud.EndWidth = 30F;
            rangeVULeftLoud.FillColor = Color.Red;
            rangeVULeftLoud.InRangeBarPointerColor = Color.Red;
            rangeVULeftLoud.Name = "Loud";
            rangeVULeftLoud.Placement = Placement.Outside;
            rangeVULeftLoud.ScaleName = "Left";
            rangeVULeftLoud.StartValue = 49060D;
            rangeVULeftLoud.StartWidth = 30F;
            rangeVULeftLoud.Visible = false;
            gaugeVULeft.Ranges.Add(rangeVULeftQuiet);
            gaugeVULeft.Ranges.Add(rangeVULeftMedium);
            gaugeVULeft.Ranges.Add(rangeVULeftLoud);
            scaleVULeft.BorderWidth = 1;
            scaleVULeft.EndMargin = 2F;
            scaleVULeft.FillColor = Color.Transparent;
            scaleVULeft.FillGradientEndColor = Color.Black;
            scaleVULeft.FillGradientType = GradientType.TopBottom;
            scaleVULeft.Interval = 32767D;
            scaleVULeft.LabelStyle.DistanceFromScale = 0F;
            scaleVULeft.LabelStyle.Font = new Font("Microsoft Sans Serif", 9F);
            scaleVULeft.LabelStyle.FontAngle = 90F;
            scaleVULeft.LabelStyle.FontUnit = FontUnit.Default;
            scaleVULeft.LabelStyle.TextColor = Color.Transparent;
            scaleVULeft.MajorTickMark.BorderWidth = 0;
            scaleVULeft.MajorTickMark.FillColor = Color.White;
            scaleVULeft.MajorTickMark.Length = 70F;
            scaleVULeft.MajorTickMark.Width = 10F;
            scaleVULeft.Maximum = 65535D;
            scaleVULeft.MinorTickMark.BorderWidth = 0;
            scaleVULeft.MinorTickMark.EnableGradient = false;
            scaleVULeft.MinorTickMark.FillColor = Color.Transparent;
            scaleVULeft.MinorTickMark.Length = 15F;
            scaleVULeft.MinorTickMark.Width = 1F;
            scaleVULeft.Name = "Left";
            scaleVULeft.Position = 40F;
            scaleVULeft.ShadowOffset = 0F;
            scaleVULeft.StartMargin = 3F;
            scaleVULeft.Width = 0F;
            gaugeVULeft.Scales.Add(scaleVULeft);
            gaugeVULeft.Size.Height = 50F;
            gaugeVULeft.Size.Width = 100F;
            gaugeVURight.BackFrame.BackColor = Color.Black;
            gaugeVURight.BackFrame.BackGradientEndColor = Color.Black;
            gaugeVURight.BackFrame.BackGradientType = GradientType.TopBottom;
            gaugeVURight.BackFrame.FrameColor = Color.Gray;
            gaugeVURight.BackFrame.FrameGradientEndColor = Color.Black;
            gaugeVURight.BackFrame.FrameGradientType = GradientType.TopBottom;
            gaugeVURight.BackFrame.FrameShape = BackFrameShape.Rectangular;
            gaugeVURight.BackFrame.FrameStyle = BackFrameStyle.Edged;
            gaugeVURight.BackFrame.FrameWidth = 0F;
            gaugeVURight.Location.X = 0F;
            gaugeVURight.Location.Y = 48F;
            gaugeVURight.Name = "Right";
            gaugeVURight.Orientation = GaugeOrientation.Auto;
            pointerVURight.BarStart = BarStart.ScaleStart;
            pointerVURight.BorderWidth = 0;
            pointerVURight.FillColor = Color.Transparent;
            pointerVURight.FillGradientEndColor = Color.Transparent;
            pointerVURight.FillGradientType = GradientType.HorizontalCenter;
            pointerVURight.MarkerLength = 10F;
            pointerVURight.MarkerStyle = MarkerStyle.Diamond;
            pointerVURight.Name = "Left";
            pointerVURight.Placement = Placement.Outside;
            pointerVURight.ScaleName = "Right";
            pointerVURight.ShadowOffset = 0F;
            pointerVURight.ThermometerBackColor = Color.FromArgb(0, 0, 0, 0);
            pointerVURight.ThermometerBackGradientEndColor = Color.FromArgb(0, 0, 0, 0);
            pointerVURight.Type = LinearPointerType.Bar;
            pointerVURight.Width = 60F;
            gaugeVURight.Pointers.Add(pointerVURight);
            rangeVURightQuiet.BorderWidth = 0;
            rangeVURightQuiet.DistanceFromScale = 0F;
            rangeVURightQuiet.EndValue = 32676D;
            rangeVURightQuiet.EndWidth = 30F;
            rangeVURightQuiet.FillGradientEndColor = Color.Lime;
            rangeVURightQuiet.InRangeBarPointerColor = Color.Lime;
            rangeVURightQuiet.Name = "Quiet";
            rangeVURightQuiet.Placement = Placement.Outside;
            rangeVURightQuiet.ScaleName = "Right";
            rangeVURightQuiet.StartValue = 0D;
            rangeVURightQuiet.StartWidth = 30F;
            rangeVURightQuiet.Visible = false;
            rangeVURightMedium.BorderWidth = 0;
            rangeVURightMedium.DistanceFromScale = 0F;
            rangeVURightMedium.EndValue = 49059D;
            rangeVURightMedium.EndWidth = 30F;
            rangeVURightMedium.FillColor = Color.Yellow;
            rangeVURightMedium.FillGradientEndColor = Color.Yellow;
            rangeVURightMedium.InRangeBarPointerColor = Color.Yellow;
            rangeVURightMedium.Name = "Medium";
            rangeVURightMedium.Placement = Placement.Outside;
            rangeVURightMedium.ScaleName = "Right";
            rangeVURightMedium.StartValue = 32677D;
            rangeVURightMedium.StartWidth = 30F;
            rangeVURightMedium.Visible = false;
            rangeVURightLoud.BorderWidth = 0;
            rangeVURightLoud.DistanceFromScale = 0F;
            rangeVURightLoud.EndValue = 65535D;
            rangeVURightLoud.EndWidth = 30F;
            rangeVURightLoud.FillColor = Color.Red;
            rangeVURightLoud.InRangeBarPointerColor = Color.Red;
            rangeVURightLoud.Name = "Loud";
            rangeVURightLoud.Placement = Placement.Outside;
            rangeVURightLoud.ScaleName = "Right";
            rangeVURightLoud.StartValue = 49060D;
            rangeVURightLoud.StartWidth = 30F;
            rangeVURightLoud.Visible = false;
            gaugeVURight.Ranges.Add(rangeVURightQuiet);
            gaugeVURight.Ranges.Add(rangeVURightMedium);
            gaugeVURight.Ranges.Add(rangeVURightLoud);
            scaleVURight.BorderWidth = 1;
            scaleVURight.EndMargin = 2F;
            scaleVURight.FillColor = Color.Transparent;
            scaleVURight.FillGradientEndColor = Color.Black;
            scaleVURight.FillGradientType = GradientType.TopBottom;
            scaleVURight.Interval = 32767D;
            scaleVURight.LabelStyle.DistanceFromScale = 0F;
            scaleVURight.LabelStyle.Font = new Font("Microsoft Sans Serif", 9F);
            scaleVURight.LabelStyle.FontAngle = 90F;
            scaleVURight.LabelStyle.FontUnit = FontUnit.Default;
            scaleVURight.LabelStyle.TextColor = Color.Transparent;
            scaleVURight.MajorTickMark.BorderWidth = 0;
            scaleVURight.MajorTickMark.FillColor = Color.White;
            scaleVURight.MajorTickMark.Length = 70F;
            scaleVURight.MajorTickMark.Width = 10F;
            scaleVURight.Maximum = 65535D;
            scaleVURight.MinorTickMark.BorderWidth = 0;
            scaleVURight.MinorTickMark.EnableGradient = false;
            scaleVURight.MinorTickMark.FillColor = Color.Transparent;
            scaleVURight.MinorTickMark.Length = 15F;
            scaleVURight.MinorTickMark.Width = 1F;
            scaleVURight.Name = "Right";
            scaleVURight.Position = 60F;
            scaleVURight.ShadowOffset = 0F;
            scaleVURight.StartMargin = 3F;
            scaleVURight.Width = 0F;
            gaugeVURight.Scales.Add(scaleVURight);
            gaugeVURight.Size.Height = 50F;
            gaugeVURight.Size.Width = 100F;
            dgVU.LinearGauges.Add(gaugeVULeft);
            dgVU.LinearGauges.Add(gaugeVURight);
            dgVU.Location = new Point(12, 277);
            dgVU.Name = "dgVU";
            dgVU.Size = new Size(702, 30);
            dgVU.TabIndex = 87;
            valueVU.Name = "Default";
            dgVU.Values.Add(valueVU);
            dgVU.MouseEnter += new EventHandler(GARMEVEX_MouseEnter);
            // 
            // ofdOpen
            // 
            ofdOpen.Filter = resources.GetString("ofdOpen.Filter");
            // 
            // chkLoopItBaby
            // 
            chkLoopItBaby.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkLoopItBaby.AutoSize = true;
            chkLoopItBaby.Location = new Point(12, 362);
            chkLoopItBaby.Name = "chkLoopItBaby";
            chkLoopItBaby.Size = new Size(96, 17);
            chkLoopItBaby.TabIndex = 88;
            chkLoopItBaby.Text = "&Loop It Baby~!";
            ttpTooltips.SetToolTip(chkLoopItBaby, "Check this to Toggle Loop Mode On/Off.");
            chkLoopItBaby.UseVisualStyleBackColor = true;
            chkLoopItBaby.CheckedChanged += new EventHandler(chkLoopItBaby_CheckedChanged);
            // 
            // chkLoopDelay
            // 
            chkLoopDelay.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkLoopDelay.AutoSize = true;
            chkLoopDelay.Location = new Point(114, 362);
            chkLoopDelay.Name = "chkLoopDelay";
            chkLoopDelay.Size = new Size(80, 17);
            chkLoopDelay.TabIndex = 90;
            chkLoopDelay.Text = "Loop &Delay";
            ttpTooltips.SetToolTip(chkLoopDelay, "Check this to Add a Short Delay\r\nat the End of Every Loop. ");
            chkLoopDelay.UseVisualStyleBackColor = true;
            chkLoopDelay.CheckedChanged += new EventHandler(chkLoopDelay_CheckedChanged);
            // 
            // chkSkipForLoops
            // 
            chkSkipForLoops.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkSkipForLoops.AutoSize = true;
            chkSkipForLoops.Location = new Point(200, 362);
            chkSkipForLoops.Name = "chkSkipForLoops";
            chkSkipForLoops.Size = new Size(94, 17);
            chkSkipForLoops.TabIndex = 92;
            chkSkipForLoops.Text = "Ski&p for Loops";
            ttpTooltips.SetToolTip(chkSkipForLoops, "Check this to Skip to a Position\r\nWhen Setting Loop Points.");
            chkSkipForLoops.UseVisualStyleBackColor = true;
            chkSkipForLoops.CheckedChanged += new EventHandler(chkSkipForLoops_CheckedChanged);
            // 
            // sfdSave
            // 
            sfdSave.DefaultExt = "bridavan";
            sfdSave.Filter = "BRIDAVAN Song Config Files|*.bridavan";
            sfdSave.Title = "Save BRIDAVAN Song Config";
            // 
            // niBridavan
            // 
            niBridavan.ContextMenuStrip = cmBridavan;
            niBridavan.Icon = (Icon)resources.GetObject("niBridavan.Icon");
            niBridavan.Text = "BRIDAVAN v4";
            niBridavan.Visible = true;
            niBridavan.MouseClick += new MouseEventHandler(niBridavan_MouseClick);
            // 
            // cmBridavan
            // 
            cmBridavan.Items.AddRange(new ToolStripItem[] {
                cmiShowControlsAndOptions,
                cmiShowEq,
                cmiShowColors,
                cmiShowChannelMixerKaraoke,
                cmiSeparator2,
                cmiResetWindows,
                cmiSeparator3,
                cmiOpenAudio,
                cmiOpenSongConfig,
                cmiSaveSongConfig,
                cmiSaveSlowedSong,
                cmiSeparator1,
                cmiExit});
            cmBridavan.Name = "cmBridavan";
            cmBridavan.Size = new Size(242, 242);
            // 
            // cmiShowControlsAndOptions
            // 
            cmiShowControlsAndOptions.Image = global::GARMEVEX.Properties.Resources.Tools16;
            cmiShowControlsAndOptions.Name = "cmiShowControlsAndOptions";
            cmiShowControlsAndOptions.Size = new Size(241, 22);
            cmiShowControlsAndOptions.Text = "Show Controls && Options";
            cmiShowControlsAndOptions.Click += new EventHandler(cmiShowControlsAndOptions_Click);
            // 
            // cmiShowEq
            // 
            cmiShowEq.Image = global::GARMEVEX.Properties.Resources.SoundEqualizer16;
            cmiShowEq.Name = "cmiShowEq";
            cmiShowEq.Size = new Size(241, 22);
            cmiShowEq.Text = "Show Equalizer";
            cmiShowEq.Click += new EventHandler(cmiShowEq_Click);
            // 
            // cmiShowColors
            // 
            cmiShowColors.Image = global::GARMEVEX.Properties.Resources.CircleColors16;
            cmiShowColors.Name = "cmiShowColors";
            cmiShowColors.Size = new Size(241, 22);
            cmiShowColors.Text = "Show Colors && Options";
            cmiShowColors.Click += new EventHandler(cmiShowColors_Click);
            // 
            // cmiShowChannelMixerKaraoke
            // 
            cmiShowChannelMixerKaraoke.Image = global::GARMEVEX.Properties.Resources.Microphone16;
            cmiShowChannelMixerKaraoke.Name = "cmiShowChannelMixerKaraoke";
            cmiShowChannelMixerKaraoke.Size = new Size(241, 22);
            cmiShowChannelMixerKaraoke.Text = "Show Channel Mixer && Karaoke";
            cmiShowChannelMixerKaraoke.Click += new EventHandler(cmiShowChannelMixerKaraoke_Click);
            // 
            // cmiSeparator2
            // 
            cmiSeparator2.Name = "cmiSeparator2";
            cmiSeparator2.Size = new Size(238, 6);
            // 
            // cmiResetWindows
            // 
            cmiResetWindows.Image = global::GARMEVEX.Properties.Resources.WindowApplication16;
            cmiResetWindows.Name = "cmiResetWindows";
            cmiResetWindows.Size = new Size(241, 22);
            cmiResetWindows.Text = "Reset Window Locations";
            cmiResetWindows.Click += new EventHandler(cmiResetWindows_Click);
            // 
            // cmiSeparator3
            // 
            cmiSeparator3.Name = "cmiSeparator3";
            cmiSeparator3.Size = new Size(238, 6);
            // 
            // cmiOpenAudio
            // 
            cmiOpenAudio.Image = global::GARMEVEX.Properties.Resources.FolderDownBlue16;
            cmiOpenAudio.Name = "cmiOpenAudio";
            cmiOpenAudio.Size = new Size(241, 22);
            cmiOpenAudio.Text = "Open Audio";
            cmiOpenAudio.Click += new EventHandler(cmiOpenAudio_Click);
            // 
            // cmiOpenSongConfig
            // 
            cmiOpenSongConfig.Image = global::GARMEVEX.Properties.Resources.OBLAREN32x32;
            cmiOpenSongConfig.Name = "cmiOpenSongConfig";
            cmiOpenSongConfig.Size = new Size(241, 22);
            cmiOpenSongConfig.Text = "Open Song Config";
            cmiOpenSongConfig.Click += new EventHandler(cmiOpenSongConfig_Click);
            // 
            // cmiSaveSongConfig
            // 
            cmiSaveSongConfig.Image = global::GARMEVEX.Properties.Resources.OBLAREN32x32;
            cmiSaveSongConfig.Name = "cmiSaveSongConfig";
            cmiSaveSongConfig.Size = new Size(241, 22);
            cmiSaveSongConfig.Text = "Save Song Config";
            cmiSaveSongConfig.Click += new EventHandler(cmiSaveSongConfig_Click);
            // 
            // cmiSaveSlowedSong
            // 
            cmiSaveSlowedSong.Image = global::GARMEVEX.Properties.Resources.MusicNotes16;
            cmiSaveSlowedSong.Name = "cmiSaveSlowedSong";
            cmiSaveSlowedSong.Size = new Size(241, 22);
            cmiSaveSlowedSong.Text = "Save Slowed/Pitch Shifted Song";
            cmiSaveSlowedSong.Click += new EventHandler(cmiSaveSlowedSong_Click);
            // 
            // cmiSeparator1
            // 
            cmiSeparator1.Name = "cmiSeparator1";
            cmiSeparator1.Size = new Size(238, 6);
            // 
            // cmiExit
            // 
            cmiExit.Image = global::GARMEVEX.Properties.Resources.Cancel16;
            cmiExit.Name = "cmiExit";
            cmiExit.Size = new Size(241, 22);
            cmiExit.Text = "Exit";
            cmiExit.Click += new EventHandler(cmiExit_Click);
            // 
            // GARMEVEX
            // 
            AllowDrop = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(724, 404);
            Controls.Add(chkSkipForLoops);
            Controls.Add(chkLoopDelay);
            Controls.Add(chkLoopItBaby);
            Controls.Add(dgVU);
            Controls.Add(dgVolume);
            Controls.Add(dgPan);
            Controls.Add(dgPitch);
            Controls.Add(dgSpeed);
            Controls.Add(pbxVisuals);
            Controls.Add(pbxFull);
            Controls.Add(pbxZoom);
            Controls.Add(tsToolbar);
            Controls.Add(ssStatus);
            Controls.Add(mnuMain);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MainMenuStrip = mnuMain;
            MaximumSize = new Size(2560, 680);
            MinimumSize = new Size(440, 400);
            Name = "GARMEVEX";
            Text = "Guitar & Drum Trainer 4";
            Load += new EventHandler(GARMEVEX_Load);
            Shown += new EventHandler(GARMEVEX_Shown);
            MouseEnter += new EventHandler(GARMEVEX_MouseEnter);
            DragDrop += new DragEventHandler(GARMEVEX_DragDrop);
            FormClosing += new FormClosingEventHandler(GARMEVEX_FormClosing);
            KeyDown += new KeyEventHandler(GARMEVEX_KeyDown);
            ResizeEnd += new EventHandler(GARMEVEX_ResizeEnd);
            DragOver += new DragEventHandler(GARMEVEX_DragOver);
            mnuMain.ResumeLayout(false);
            mnuMain.PerformLayout();
            ssStatus.ResumeLayout(false);
            ssStatus.PerformLayout();
            tsToolbar.ResumeLayout(false);
            tsToolbar.PerformLayout();
            ((ISupportInitialize)pbxZoom).EndInit();
            ((ISupportInitialize)pbxFull).EndInit();
            ((ISupportInitialize)pbxVisuals).EndInit();
            ((ISupportInitialize)dgSpeed).EndInit();
            ((ISupportInitialize)dgPitch).EndInit();
            ((ISupportInitialize)dgPan).EndInit();
            ((ISupportInitialize)dgVolume).EndInit();
            ((ISupportInitialize)dgVU).EndInit();
            cmBridavan.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
