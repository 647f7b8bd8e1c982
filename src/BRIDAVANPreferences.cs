using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace GARMEVEX
{
    public delegate void PrefsDefaultAudioFormatEventHandler(int Preference);
    public delegate void PrefsFullRowSelectEventHandler(bool Preference);
    public delegate void PrefsLeftClickAndDragForLoopsEventHandler(bool Preference);
    public delegate void PrefsNumberOfRecentFilesEventHandler(int Preference);
    public delegate void PrefsSaveRenderNewWaveEventHandler(bool Preference);
    public delegate void PrefsShowBeginnerTipsEvenHandler(bool Preference);
    public delegate void PrefsShowStartupTipsEventHandler(bool Preference);
    public delegate void PrefsSetGraphicToResizeEventHandler(int Preference);
    public delegate void PrefsUseWaveformsFolderEventHandler(bool Preference);
    public delegate void PrefsShowWindowsInTaskbarEventHandler(bool Preference);
    public delegate void PrefsAutoFocusWindowsEventHandler(bool Preference);
    public delegate void PrefsResetWindowPositionsEventHandler();
    public delegate void PrefsFullWaveRefreshRateEventHandler(int Preference);
    public delegate void PrefsEqVisualsRefreshRateEventHandler(int Preference);
    public delegate void PrefsAutoRestoreLastConfigEventHandler(bool Preference);
    
    /// <summary>
    /// The preferences window
    /// </summary>
    public class BRIDAVANPreferences : Form
    {
        /// <summary>
        /// The path for the Waveforms folder
        /// </summary>
        public string _pathToWaveForms = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DorviVio\GARMEVEX\Waveforms";

        /// <summary>
        /// The container component for the window
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Whether to show Tips at statup or not
        /// </summary>
        public CheckBox chkShowTips;

        /// <summary>
        /// Label for the combo box of file open types
        /// </summary>
        private System.Windows.Forms.Label lblDefaultAudioOpen;

        /// <summary>
        /// The combo box of file open types
        /// </summary>
        public ComboBox cbxDefaultAudioOpen;

        /// <summary>
        /// Sets whether Beginner Tips are shown
        /// </summary>
        public System.Windows.Forms.CheckBox chkBeginnerTips;

        /// <summary>
        /// Sets whether file saves allow changing the behavior of "Render New Wave on Open"
        /// </summary>
        public System.Windows.Forms.CheckBox chkAllowSaveRenderNewWaveOnOpen;

        /// <summary>
        /// Sets whether mouse left click only enables the mixer/timeline slider bar for loops
        /// </summary>
        public CheckBox chkLeftOnlyMouse;

        /// <summary>
        /// Sets whether to use the Waveforms folder
        /// </summary>
        public CheckBox chkUseWaveformsFolder;

        /// <summary>
        /// Open the Waveforms folder
        /// </summary>
        private Button btnOpenWaveformFileLocation;

        /// <summary>
        /// Reset the window positions to defaults
        /// </summary>
        private Button btnResetWindowPositions;

        /// <summary>
        /// Label for resetting window positions
        /// </summary>
        private System.Windows.Forms.Label lblResetWindowPosition;

        /// <summary>
        /// Label for recent files
        /// </summary>
        private System.Windows.Forms.Label lblRecentFiles;

        /// <summary>
        /// The OK button
        /// </summary>
        private Button btnOK;

        /// <summary>
        /// The Preferences title label
        /// </summary>
        private Label lblPreferences;

        /// <summary>
        /// Sets whether tool windows get focus on hover
        /// </summary>
        public CheckBox chkFocusWindowsOnHover;

        /// <summary>
        /// Sets whether selecting a preset selects the full row or just the text
        /// </summary>
        public CheckBox chkFullRowSelect;

        /// <summary>
        /// Sets the number of recent files
        /// </summary>
        public NumericUpDown nudRecentFiles;

        /// <summary>
        /// Label for resize selcetion
        /// </summary>
        private System.Windows.Forms.Label lblResizeGraphic;

        /// <summary>
        /// Sets the things to resize
        /// </summary>
        public System.Windows.Forms.ComboBox cbxResizeGraphic;

        /// <summary>
        /// Label for the main wave refresh rate
        /// </summary>
        private System.Windows.Forms.Label lblFullWaveRefreshRate;

        /// <summary>
        /// Sets the main wave refresh time
        /// </summary>
        public NumericUpDown nudFullWaveRefreshRate;

        /// <summary>
        /// Sets the eq visuals refresh timer
        /// </summary>
        public NumericUpDown nudEqVisRefreshRate;

        /// <summary>
        /// Label for the eq visuals
        /// </summary>
        private System.Windows.Forms.Label lblEqVisRefreshRate;

        /// <summary>
        /// Sets whether the program auto restores the last file and timeline state
        /// </summary>
        public System.Windows.Forms.CheckBox chkAutoOpenLastFile;

        /// <summary>
        /// Sets whether the tool windows show in the taskbar
        /// </summary>
        public CheckBox chkShowWindowsInTaskbar;
       
        /// <summary>
        /// Initializes the preferences window
        /// </summary>
        public BRIDAVANPreferences()
        {
            // The designer code sets every default, such as checked boxes and the numeric values,
            // before it attaches the change handlers, so constructing the window raises none of
            // the Prefs events.
            InitializeComponent();
         }

        /// <summary>
        /// Not used
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BRIDAVANPreferences_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes the preferences window from the MDI form when closed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BRIDAVANPreferences_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaches this window from its owner when it closes, so the owner no longer lists it
            // as an owned form.
            Owner.RemoveOwnedForm(this);
        }

        /// <summary>
        /// The close the window event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Closing from here goes through FormClosing like any other close. The control box is
            // hidden, so this button is the window's own way to close.
            Close();
        }
          
        /// <summary>
        /// Event for the default audio format change
        /// </summary>
        public event PrefsDefaultAudioFormatEventHandler PrefsDefaultAudioFormat;

        /// <summary>
        /// Event for the full row select
        /// </summary>
        public event PrefsFullRowSelectEventHandler PrefsFullRowSelect;

        /// <summary>
        /// Event for left mouse click and dragging for loops
        /// </summary>
        public event PrefsLeftClickAndDragForLoopsEventHandler PrefsLeftClickAndDragForLoops;

        /// <summary>
        /// Event for the number of recent files
        /// </summary>
        public event PrefsNumberOfRecentFilesEventHandler PrefsNumberOfRecentFiles;

        /// <summary>
        /// Event for saving the render new wave on open setting
        /// </summary>
        public event PrefsSaveRenderNewWaveEventHandler PrefsSaveRenderNewWave;

        /// <summary>
        /// Event for showing the beginner tips
        /// </summary>
        public event PrefsShowBeginnerTipsEvenHandler PrefsShowBeginnerTips;

        /// <summary>
        /// Event for showing the tips at startup
        /// </summary>
        public event PrefsShowStartupTipsEventHandler PrefsShowStartupTips;

        /// <summary>
        /// Event for using the Waveforms folder
        /// </summary>
        public event PrefsUseWaveformsFolderEventHandler PrefsUseWaveformsFolder;

        /// <summary>
        /// Event for showing windows in the taskbar
        /// </summary>
        public event PrefsShowWindowsInTaskbarEventHandler PrefsShowWindowsInTaskbar;        

        /// <summary>
        /// Event for setting the windows to auto focus on hover
        /// </summary>
        public event PrefsAutoFocusWindowsEventHandler PrefsAutoFocusWindows;        

        /// <summary>
        /// Event for resetting the window positions
        /// </summary>
        public event PrefsResetWindowPositionsEventHandler PrefsResetWindowPositions;        

        /// <summary>
        /// Event for the main wave refresh rate
        /// </summary>
        public event PrefsFullWaveRefreshRateEventHandler PrefsFullWaveRefreshRate;     

        /// <summary>
        /// Event for the eq visuals refresh rate
        /// </summary>
        public event PrefsEqVisualsRefreshRateEventHandler PrefsEqVisualsRefreshRate;

        /// <summary>
        /// Event for auto restoring the last file and timeline state
        /// </summary>
        public event PrefsAutoRestoreLastConfigEventHandler PrefsAutoRestoreLastConfig;
    
        /// <summary>
        /// Changes the default open format
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxDefaultAudioOpen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex follows the order of the items added in InitializeComponent, from 0
            // for "All Audio Files" to 9 for "Unsupported Audio". Reordering or inserting items
            // changes what each number sent to the host means. The index is -1 while nothing is
            // selected.
            PrefsDefaultAudioFormat(cbxDefaultAudioOpen.SelectedIndex);
        }

        /// <summary>
        /// Sets whether Beginner Tips are shown on start up
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkBeginnerTips_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when code sets Checked to a different value. Loading saved
            // settings into these boxes therefore reports each change back to the host as well.
            PrefsShowBeginnerTips(chkBeginnerTips.Checked);
        }

        /// <summary>
        /// Sets whether the tips window is shown on start up
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkShowTips_CheckedChanged(object sender, EventArgs e)
        {
            PrefsShowStartupTips(chkShowTips.Checked);
        }

        /// <summary>
        /// Sets whether file saves allow changing the behavior of "Render New Wave on Open"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAllowSaveRenderNewWaveOnOpen_CheckedChanged(object sender, EventArgs e)
        {
            // Sends the new checked state to the host as soon as the box is toggled.
            PrefsSaveRenderNewWave(chkAllowSaveRenderNewWaveOnOpen.Checked);
        }

        /// <summary>
        /// Sets whether mouse left click only enables the mixer/timeline slider bar for loops
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkLeftOnlyMouse_CheckedChanged(object sender, EventArgs e)
        {
            // True means a left click and drag makes loops. False means the left and right clicks
            // are used, as the box text describes.
            PrefsLeftClickAndDragForLoops(chkLeftOnlyMouse.Checked);
        }

        /// <summary>
        /// Sets whether to use the Wavefomrs folder
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkUseWaveformsFolder_CheckedChanged(object sender, EventArgs e)
        {
            // The box starts disabled, so only code that changes Checked can raise this event.
            PrefsUseWaveformsFolder(chkUseWaveformsFolder.Checked);
        }

        /// <summary>
        /// Opens the corresponding waveform folder
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenWaveformFileLocation_Click(object sender, EventArgs e)
        {
            // Creates the folder chain first, so Explorer is always given a path that exists.
            VerifyFolders();
            // The path is the per-user application data folder plus DorviVio\GARMEVEX\Waveforms, the
            // same path the VerifyFolders steps build.
            // explorer.exe is Windows'; elsewhere xdg-open hands the folder, in Unix's slashes, to the file manager.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", _pathToWaveForms.Replace('\\', '/'));
            else
                System.Diagnostics.Process.Start("explorer.exe", _pathToWaveForms);
        }

        /// <summary>
        /// resets the window back to default settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResetWindowPositions_Click(object sender, EventArgs e)
        {
            // Carries no value, because this window keeps no window positions. The host does the
            // reset.
            PrefsResetWindowPositions();
        }

        /// <summary>
        /// Sets the amount of recent files to remember
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudRecentFiles_ValueChanged(object sender, EventArgs e)
        {
            // The control's range is 0 to 25 with no decimal places, so the conversion to int
            // never loses anything. The default is 10.
            PrefsNumberOfRecentFiles(Convert.ToInt32(nudRecentFiles.Value));
        }

        /// <summary>
        /// Sets whether tool windows get focus on hover
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkFocusWindowsOnHover_CheckedChanged(object sender, EventArgs e)
        {
            PrefsAutoFocusWindows(chkFocusWindowsOnHover.Checked);
        }

        /// <summary>
        /// Verifies if the Waveforms folder is in %AppData%\DorviVio\GARMEVEX\Waveforms. If the path doesn't exist, 
        /// it will automatically generate it
        /// </summary>
        internal static void VerifyFolders()
        {
            // Works from the outermost folder to the innermost. Each step creates its folder only
            // when it is missing, so calling this again when the folders already exist changes
            // nothing.
            VerifyDorviVioFolder();
            VerifyBridavanFolder();
            VerifyWaveformsFolder();
        }

        /// <summary>
        /// Verifies if the folder %AppData%\DorviVio exists. If the path doesn't exist, it will automatically generate it
        /// </summary>
        private static void VerifyDorviVioFolder()
        {
            // This path string must stay in step with the start of _pathToWaveForms.
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DorviVio"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DorviVio");
            }
        }


        /// <summary>
        /// Verifies if the folder %AppData%\DorviVio\GARMEVEX exists. If the path doesn't exist, it will automatically generate it
        /// </summary>
        private static void VerifyBridavanFolder()
        {
            // This path string must stay in step with the start of _pathToWaveForms.
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DorviVio\GARMEVEX"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DorviVio\GARMEVEX");
            }
        }

        /// <summary>
        /// Verifies if the Waveforms folder is in %AppData%\DorviVio\GARMEVEX\Waveforms. If the path doesn't exist, it will automatically generate it
        /// </summary>
        private static void VerifyWaveformsFolder()
        {
            // This is the same full path as _pathToWaveForms and must stay equal to it.
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DorviVio\GARMEVEX\Waveforms"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DorviVio\GARMEVEX\Waveforms");
            }
        }

        /// <summary>
        /// Sets full row select
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkFullRowSelect_CheckedChanged(object sender, EventArgs e)
        {
            // When true, a click anywhere on a preset row selects it. Otherwise only a click on
            // the name does.
            PrefsFullRowSelect(chkFullRowSelect.Checked);
        }

        /// <summary>
        /// Event for setting the program to resize
        /// </summary>
        public event PrefsSetGraphicToResizeEventHandler PrefsSetGraphicToResize;

        /// <summary>
        /// Event handler when setting what the program to resize
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxResizeGraphic_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "EQ Visualizations" and 1 is "Zoomed Waveform". The index is -1 until
            // something is selected, because no item is selected by default.
            PrefsSetGraphicToResize(cbxResizeGraphic.SelectedIndex);
        }

        /// <summary>
        /// Sets the refresh rate for the full wave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudFullWaveRefreshRate_ValueChanged(object sender, EventArgs e)
        {
            // The range is 1 to 50, so the value is never zero, and the default is 10. The label
            // describes the value as a divisor: with a value of 10, the zoom wave refreshes at one
            // tenth of the full wave rate.
            PrefsFullWaveRefreshRate(Convert.ToInt32(nudFullWaveRefreshRate.Value));
        }

        /// <summary>
        /// Sets the refresh rate for the eq visuals
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudEqVisRefreshRate_ValueChanged(object sender, EventArgs e)
        {
            // The range is 1 to 20 and the default is 1, so the value can never be zero.
            PrefsEqVisualsRefreshRate(Convert.ToInt32(nudEqVisRefreshRate.Value));
        }

        /// <summary>
        /// Sets whether the program auto restores the last file and timeline state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAutoOpenLastFile_CheckedChanged(object sender, EventArgs e)
        {
            // True asks the host to restore the last file and timeline state on the next run.
            PrefsAutoRestoreLastConfig(chkAutoOpenLastFile.Checked);
        }

        /// <summary>
        /// Event handler for showing tool windows in the taskbar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkShowWindowsInTaskbar_CheckedChanged(object sender, EventArgs e)
        {
            // Sends the new checked state to the host, which decides how the tool windows use it.
            PrefsShowWindowsInTaskbar(chkShowWindowsInTaskbar.Checked);
        }

        /// <summary>
        /// Disposes of the resources used by the preferences window
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The managed components are released only on an explicit Dispose, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Graphic components that must be present at the start of the program
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRIDAVANPreferences));
            this.chkShowTips = new System.Windows.Forms.CheckBox();
            this.lblDefaultAudioOpen = new System.Windows.Forms.Label();
            this.cbxDefaultAudioOpen = new System.Windows.Forms.ComboBox();
            this.chkBeginnerTips = new System.Windows.Forms.CheckBox();
            this.chkAllowSaveRenderNewWaveOnOpen = new System.Windows.Forms.CheckBox();
            this.chkLeftOnlyMouse = new System.Windows.Forms.CheckBox();
            this.chkUseWaveformsFolder = new System.Windows.Forms.CheckBox();
            this.btnOpenWaveformFileLocation = new System.Windows.Forms.Button();
            this.btnResetWindowPositions = new System.Windows.Forms.Button();
            this.lblResetWindowPosition = new System.Windows.Forms.Label();
            this.lblRecentFiles = new System.Windows.Forms.Label();
            this.nudRecentFiles = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblPreferences = new System.Windows.Forms.Label();
            this.chkFocusWindowsOnHover = new System.Windows.Forms.CheckBox();
            this.chkFullRowSelect = new System.Windows.Forms.CheckBox();
            this.cbxResizeGraphic = new System.Windows.Forms.ComboBox();
            this.lblResizeGraphic = new System.Windows.Forms.Label();
            this.lblFullWaveRefreshRate = new System.Windows.Forms.Label();
            this.nudFullWaveRefreshRate = new System.Windows.Forms.NumericUpDown();
            this.nudEqVisRefreshRate = new System.Windows.Forms.NumericUpDown();
            this.lblEqVisRefreshRate = new System.Windows.Forms.Label();
            this.chkAutoOpenLastFile = new System.Windows.Forms.CheckBox();
            this.chkShowWindowsInTaskbar = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudRecentFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFullWaveRefreshRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEqVisRefreshRate)).BeginInit();
            this.SuspendLayout();
            // 
            // chkShowTips
            // 
            this.chkShowTips.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowTips.Checked = true;
            this.chkShowTips.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowTips.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkShowTips.Location = new System.Drawing.Point(12, 47);
            this.chkShowTips.Name = "chkShowTips";
            this.chkShowTips.Size = new System.Drawing.Size(174, 24);
            this.chkShowTips.TabIndex = 11;
            this.chkShowTips.Text = "Show Tips at Startup";
            this.chkShowTips.CheckedChanged += new System.EventHandler(this.chkShowTips_CheckedChanged);
            // 
            // lblDefaultAudioOpen
            // 
            this.lblDefaultAudioOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDefaultAudioOpen.Location = new System.Drawing.Point(13, 72);
            this.lblDefaultAudioOpen.Name = "lblDefaultAudioOpen";
            this.lblDefaultAudioOpen.Size = new System.Drawing.Size(143, 23);
            this.lblDefaultAudioOpen.TabIndex = 12;
            this.lblDefaultAudioOpen.Text = "Default Open Audio Format:";
            this.lblDefaultAudioOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxDefaultAudioOpen
            // 
            this.cbxDefaultAudioOpen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDefaultAudioOpen.ItemHeight = 13;
            this.cbxDefaultAudioOpen.Items.AddRange(new object[] {
            "All Audio Files (FLAC, MP3, OGG, WAV, WMA)",
            "FLAC Files",
            "MP3 Files",
            "OGG Files",
            "WAV Files",
            "WMA Files",
            "CD Files (*.cda)",
            "BRIDAVAN Song Config Files",
            "All Files (not recommended)",
            "Unsupported Audio (not recommended)"});
            this.cbxDefaultAudioOpen.Location = new System.Drawing.Point(162, 74);
            this.cbxDefaultAudioOpen.Name = "cbxDefaultAudioOpen";
            this.cbxDefaultAudioOpen.Size = new System.Drawing.Size(233, 21);
            this.cbxDefaultAudioOpen.TabIndex = 21;
            this.cbxDefaultAudioOpen.SelectedIndexChanged += new System.EventHandler(this.cbxDefaultAudioOpen_SelectedIndexChanged);
            // 
            // chkBeginnerTips
            // 
            this.chkBeginnerTips.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBeginnerTips.Checked = true;
            this.chkBeginnerTips.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBeginnerTips.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkBeginnerTips.Location = new System.Drawing.Point(221, 47);
            this.chkBeginnerTips.Name = "chkBeginnerTips";
            this.chkBeginnerTips.Size = new System.Drawing.Size(174, 24);
            this.chkBeginnerTips.TabIndex = 31;
            this.chkBeginnerTips.Text = "Show Beginner Tips";
            this.chkBeginnerTips.CheckedChanged += new System.EventHandler(this.chkBeginnerTips_CheckedChanged);
            // 
            // chkAllowSaveRenderNewWaveOnOpen
            // 
            this.chkAllowSaveRenderNewWaveOnOpen.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAllowSaveRenderNewWaveOnOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAllowSaveRenderNewWaveOnOpen.Location = new System.Drawing.Point(12, 160);
            this.chkAllowSaveRenderNewWaveOnOpen.Name = "chkAllowSaveRenderNewWaveOnOpen";
            this.chkAllowSaveRenderNewWaveOnOpen.Size = new System.Drawing.Size(383, 24);
            this.chkAllowSaveRenderNewWaveOnOpen.TabIndex = 41;
            this.chkAllowSaveRenderNewWaveOnOpen.Text = "Save \"Render New Wave on Open\"";
            this.chkAllowSaveRenderNewWaveOnOpen.CheckedChanged += new System.EventHandler(this.chkAllowSaveRenderNewWaveOnOpen_CheckedChanged);
            // 
            // chkLeftOnlyMouse
            // 
            this.chkLeftOnlyMouse.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLeftOnlyMouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkLeftOnlyMouse.Location = new System.Drawing.Point(12, 190);
            this.chkLeftOnlyMouse.Name = "chkLeftOnlyMouse";
            this.chkLeftOnlyMouse.Size = new System.Drawing.Size(383, 24);
            this.chkLeftOnlyMouse.TabIndex = 51;
            this.chkLeftOnlyMouse.Text = "Left Mouse && Drag for Loops (vs. Left && Right Click for Loops)";
            this.chkLeftOnlyMouse.CheckedChanged += new System.EventHandler(this.chkLeftOnlyMouse_CheckedChanged);
            // 
            // chkUseWaveformsFolder
            // 
            this.chkUseWaveformsFolder.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUseWaveformsFolder.Checked = true;
            this.chkUseWaveformsFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseWaveformsFolder.Enabled = false;
            this.chkUseWaveformsFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkUseWaveformsFolder.Location = new System.Drawing.Point(12, 220);
            this.chkUseWaveformsFolder.Name = "chkUseWaveformsFolder";
            this.chkUseWaveformsFolder.Size = new System.Drawing.Size(383, 24);
            this.chkUseWaveformsFolder.TabIndex = 67;
            this.chkUseWaveformsFolder.Text = "Use Waveforms Folder";
            this.chkUseWaveformsFolder.CheckedChanged += new System.EventHandler(this.chkUseWaveformsFolder_CheckedChanged);
            // 
            // btnOpenWaveformFileLocation
            // 
            this.btnOpenWaveformFileLocation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOpenWaveformFileLocation.Location = new System.Drawing.Point(12, 250);
            this.btnOpenWaveformFileLocation.Name = "btnOpenWaveformFileLocation";
            this.btnOpenWaveformFileLocation.Size = new System.Drawing.Size(380, 23);
            this.btnOpenWaveformFileLocation.TabIndex = 68;
            this.btnOpenWaveformFileLocation.Text = "Open Waveforms Folder (*.wf)";
            this.btnOpenWaveformFileLocation.UseVisualStyleBackColor = true;
            this.btnOpenWaveformFileLocation.Click += new System.EventHandler(this.btnOpenWaveformFileLocation_Click);
            // 
            // btnResetWindowPositions
            // 
            this.btnResetWindowPositions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnResetWindowPositions.Location = new System.Drawing.Point(320, 279);
            this.btnResetWindowPositions.Name = "btnResetWindowPositions";
            this.btnResetWindowPositions.Size = new System.Drawing.Size(75, 23);
            this.btnResetWindowPositions.TabIndex = 70;
            this.btnResetWindowPositions.Text = "Reset";
            this.btnResetWindowPositions.Click += new System.EventHandler(this.btnResetWindowPositions_Click);
            // 
            // lblResetWindowPosition
            // 
            this.lblResetWindowPosition.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblResetWindowPosition.Location = new System.Drawing.Point(13, 279);
            this.lblResetWindowPosition.Name = "lblResetWindowPosition";
            this.lblResetWindowPosition.Size = new System.Drawing.Size(152, 23);
            this.lblResetWindowPosition.TabIndex = 69;
            this.lblResetWindowPosition.Text = "Reset Window Positions:";
            this.lblResetWindowPosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRecentFiles
            // 
            this.lblRecentFiles.Enabled = false;
            this.lblRecentFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRecentFiles.Location = new System.Drawing.Point(-2, 570);
            this.lblRecentFiles.Name = "lblRecentFiles";
            this.lblRecentFiles.Size = new System.Drawing.Size(167, 23);
            this.lblRecentFiles.TabIndex = 72;
            this.lblRecentFiles.Text = "Number of Recent Files to Show:";
            this.lblRecentFiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRecentFiles.Visible = false;
            // 
            // nudRecentFiles
            // 
            this.nudRecentFiles.Enabled = false;
            this.nudRecentFiles.Location = new System.Drawing.Point(170, 573);
            this.nudRecentFiles.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudRecentFiles.Name = "nudRecentFiles";
            this.nudRecentFiles.Size = new System.Drawing.Size(75, 20);
            this.nudRecentFiles.TabIndex = 71;
            this.nudRecentFiles.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudRecentFiles.Visible = false;
            this.nudRecentFiles.ValueChanged += new System.EventHandler(this.nudRecentFiles_ValueChanged);
            // 
            // btnOK
            // 
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOK.Location = new System.Drawing.Point(170, 544);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 73;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblPreferences
            // 
            this.lblPreferences.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblPreferences.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPreferences.Location = new System.Drawing.Point(12, 9);
            this.lblPreferences.Name = "lblPreferences";
            this.lblPreferences.Size = new System.Drawing.Size(383, 24);
            this.lblPreferences.TabIndex = 74;
            this.lblPreferences.Text = "Preferences Take Effect Immediately";
            this.lblPreferences.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkFocusWindowsOnHover
            // 
            this.chkFocusWindowsOnHover.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFocusWindowsOnHover.Checked = true;
            this.chkFocusWindowsOnHover.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFocusWindowsOnHover.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkFocusWindowsOnHover.Location = new System.Drawing.Point(12, 308);
            this.chkFocusWindowsOnHover.Name = "chkFocusWindowsOnHover";
            this.chkFocusWindowsOnHover.Size = new System.Drawing.Size(383, 24);
            this.chkFocusWindowsOnHover.TabIndex = 75;
            this.chkFocusWindowsOnHover.Text = "Automatically Focus on Windows When Hovering Over Them";
            this.chkFocusWindowsOnHover.CheckedChanged += new System.EventHandler(this.chkFocusWindowsOnHover_CheckedChanged);
            // 
            // chkFullRowSelect
            // 
            this.chkFullRowSelect.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.chkFullRowSelect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkFullRowSelect.Location = new System.Drawing.Point(12, 338);
            this.chkFullRowSelect.Name = "chkFullRowSelect";
            this.chkFullRowSelect.Size = new System.Drawing.Size(383, 51);
            this.chkFullRowSelect.TabIndex = 76;
            this.chkFullRowSelect.Text = "Full Row Select: \r\n      Click anywhere on a preset (loops, colors, EQ, mixer)" +
                "\r\n      to select the preset. (Otherwise, click the \"name\".)";
            this.chkFullRowSelect.CheckedChanged += new System.EventHandler(this.chkFullRowSelect_CheckedChanged);
            // 
            // cbxResizeGraphic
            // 
            this.cbxResizeGraphic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxResizeGraphic.FormattingEnabled = true;
            this.cbxResizeGraphic.Items.AddRange(new object[] {
            "EQ Visualizations",
            "Zoomed Waveform"});
            this.cbxResizeGraphic.Location = new System.Drawing.Point(162, 395);
            this.cbxResizeGraphic.Name = "cbxResizeGraphic";
            this.cbxResizeGraphic.Size = new System.Drawing.Size(230, 21);
            this.cbxResizeGraphic.TabIndex = 77;
            this.cbxResizeGraphic.SelectedIndexChanged += new System.EventHandler(this.cbxResizeGraphic_SelectedIndexChanged);
            // 
            // lblResizeGraphic
            // 
            this.lblResizeGraphic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblResizeGraphic.Location = new System.Drawing.Point(12, 395);
            this.lblResizeGraphic.Name = "lblResizeGraphic";
            this.lblResizeGraphic.Size = new System.Drawing.Size(144, 23);
            this.lblResizeGraphic.TabIndex = 78;
            this.lblResizeGraphic.Text = "When Resizing, Resize:";
            this.lblResizeGraphic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFullWaveRefreshRate
            // 
            this.lblFullWaveRefreshRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFullWaveRefreshRate.Location = new System.Drawing.Point(12, 429);
            this.lblFullWaveRefreshRate.Name = "lblFullWaveRefreshRate";
            this.lblFullWaveRefreshRate.Size = new System.Drawing.Size(302, 47);
            this.lblFullWaveRefreshRate.TabIndex = 80;
            this.lblFullWaveRefreshRate.Text = "Full Wave Refresh Rate:\r\n       Increase this to improve CPU performance. \r\n       " +
                "Zoom wave refresh = Full wave refresh / VALUE";
            // 
            // nudFullWaveRefreshRate
            // 
            this.nudFullWaveRefreshRate.Location = new System.Drawing.Point(320, 432);
            this.nudFullWaveRefreshRate.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudFullWaveRefreshRate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFullWaveRefreshRate.Name = "nudFullWaveRefreshRate";
            this.nudFullWaveRefreshRate.Size = new System.Drawing.Size(72, 20);
            this.nudFullWaveRefreshRate.TabIndex = 79;
            this.nudFullWaveRefreshRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudFullWaveRefreshRate.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudFullWaveRefreshRate.ValueChanged += new System.EventHandler(this.nudFullWaveRefreshRate_ValueChanged);
            // 
            // nudEqVisRefreshRate
            // 
            this.nudEqVisRefreshRate.Location = new System.Drawing.Point(320, 479);
            this.nudEqVisRefreshRate.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudEqVisRefreshRate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudEqVisRefreshRate.Name = "nudEqVisRefreshRate";
            this.nudEqVisRefreshRate.Size = new System.Drawing.Size(72, 20);
            this.nudEqVisRefreshRate.TabIndex = 79;
            this.nudEqVisRefreshRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudEqVisRefreshRate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudEqVisRefreshRate.ValueChanged += new System.EventHandler(this.nudEqVisRefreshRate_ValueChanged);
            // 
            // lblEqVisRefreshRate
            // 
            this.lblEqVisRefreshRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEqVisRefreshRate.Location = new System.Drawing.Point(12, 476);
            this.lblEqVisRefreshRate.Name = "lblEqVisRefreshRate";
            this.lblEqVisRefreshRate.Size = new System.Drawing.Size(302, 47);
            this.lblEqVisRefreshRate.TabIndex = 80;
            this.lblEqVisRefreshRate.Text = "EQ Visuals Refresh Rate:\r\n       Increase this to improve CPU performance. \r\n       Z" +
                "oom wave refresh = EQ Visuals refresh / VALUE";
            // 
            // chkAutoOpenLastFile
            // 
            this.chkAutoOpenLastFile.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutoOpenLastFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAutoOpenLastFile.Location = new System.Drawing.Point(12, 130);
            this.chkAutoOpenLastFile.Name = "chkAutoOpenLastFile";
            this.chkAutoOpenLastFile.Size = new System.Drawing.Size(383, 24);
            this.chkAutoOpenLastFile.TabIndex = 41;
            this.chkAutoOpenLastFile.Text = "Automatically Restore Last Configuration on Next Run";
            this.chkAutoOpenLastFile.CheckedChanged += new System.EventHandler(this.chkAutoOpenLastFile_CheckedChanged);
            // 
            // chkShowWindowsInTaskbar
            // 
            this.chkShowWindowsInTaskbar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowWindowsInTaskbar.Checked = true;
            this.chkShowWindowsInTaskbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowWindowsInTaskbar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkShowWindowsInTaskbar.Location = new System.Drawing.Point(12, 101);
            this.chkShowWindowsInTaskbar.Name = "chkShowWindowsInTaskbar";
            this.chkShowWindowsInTaskbar.Size = new System.Drawing.Size(383, 24);
            this.chkShowWindowsInTaskbar.TabIndex = 81;
            this.chkShowWindowsInTaskbar.Text = "Show Tool Windows in Taskbar";
            this.chkShowWindowsInTaskbar.CheckedChanged += new System.EventHandler(this.chkShowWindowsInTaskbar_CheckedChanged);
            // 
            // BRIDAVANPreferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 605);
            this.ControlBox = false;
            this.Controls.Add(this.chkShowWindowsInTaskbar);
            this.Controls.Add(this.lblEqVisRefreshRate);
            this.Controls.Add(this.nudEqVisRefreshRate);
            this.Controls.Add(this.lblFullWaveRefreshRate);
            this.Controls.Add(this.nudFullWaveRefreshRate);
            this.Controls.Add(this.lblResizeGraphic);
            this.Controls.Add(this.cbxResizeGraphic);
            this.Controls.Add(this.chkFullRowSelect);
            this.Controls.Add(this.chkFocusWindowsOnHover);
            this.Controls.Add(this.lblPreferences);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblRecentFiles);
            this.Controls.Add(this.nudRecentFiles);
            this.Controls.Add(this.btnResetWindowPositions);
            this.Controls.Add(this.lblResetWindowPosition);
            this.Controls.Add(this.btnOpenWaveformFileLocation);
            this.Controls.Add(this.chkUseWaveformsFolder);
            this.Controls.Add(this.chkLeftOnlyMouse);
            this.Controls.Add(this.chkAutoOpenLastFile);
            this.Controls.Add(this.chkAllowSaveRenderNewWaveOnOpen);
            this.Controls.Add(this.chkBeginnerTips);
            this.Controls.Add(this.cbxDefaultAudioOpen);
            this.Controls.Add(this.lblDefaultAudioOpen);
            this.Controls.Add(this.chkShowTips);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BRIDAVANPreferences";
            this.Text = "BRIDAVAN Preferences";
            this.Load += new System.EventHandler(this.BRIDAVANPreferences_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BRIDAVANPreferences_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.nudRecentFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFullWaveRefreshRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEqVisRefreshRate)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
