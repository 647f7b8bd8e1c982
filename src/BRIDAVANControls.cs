/*
 * A tool window holding playback options: speed, pitch shift, count-in and gain (each a
 * NumericUpDown paired with a clickable horizontal gauge), skip amounts, a speed trainer, loop
 * points and a list of saved loop presets. It keeps no playback state of its own; almost every
 * control change is passed on by raising a public event with the new value, so each event needs a
 * subscriber before its control changes. Gauges and number boxes are kept in step both ways: a
 * box's ValueChanged moves its pointer, and gauge clicks, drags and mouse-ups write a rounded
 * value back into the box, which then raises the event. Selecting a preset row copies its stored
 * times and byte positions back into the loop controls and asks the main window to redraw.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
using System.Runtime.InteropServices;
using Blue.Windows;
namespace GARMEVEX
{
    /// <summary>
    /// Raised with true after a loop preset is selected, so the main window updates its time
    /// displays.
    /// </summary>
    public delegate void ForceTimerTickEventHandler(bool tick);
    /// <summary>
    /// Carries a loop's start and end positions as 64-bit values, the same type the loop boxes
    /// send.
    /// </summary>
    public delegate void SetLoopToSavedLoopEventHandler(long start, long end);
    public delegate void ForceWaveRefreshEventHandler(bool freshen);

    /// <summary>
    /// auditioneer v4.0
    /// Give it another go!
    /// </summary>

    public class BRIDAVANControls : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns the tooltip component, so disposing this container in Dispose also frees the
        /// tooltips.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbxSkip;
        private System.Windows.Forms.Label lblSkipBack;
        /// <summary>
        /// Public, like most option boxes here, so code outside the form can read or set its value
        /// directly.
        /// </summary>
        public System.Windows.Forms.NumericUpDown nudSkipBack;
        private System.Windows.Forms.Label lblSkipForward;
        public System.Windows.Forms.NumericUpDown nudSkipForward;
        private System.Windows.Forms.GroupBox gbxSpeedTrainer;
        public System.Windows.Forms.NumericUpDown nudSpeedTrainerLoopTimes;
        public System.Windows.Forms.NumericUpDown nudSpeedTrainerIncrement;
        private System.Windows.Forms.Label lblSpeedTrainerSkipLoops;
        private System.Windows.Forms.Label lblSpeedTrainerIncrement;
        public System.Windows.Forms.NumericUpDown nudEndSpeed;
        public System.Windows.Forms.NumericUpDown nudStartSpeed;
        private System.Windows.Forms.Label lblEndSpeed;
        private System.Windows.Forms.Label lblStartSpeed;
        public System.Windows.Forms.CheckBox chkSpeedTrainer;
        private Dundas.Gauges.WinControl.GaugeContainer dgGain;
        private Dundas.Gauges.WinControl.GaugeContainer dgCountIn;
        private Dundas.Gauges.WinControl.GaugeContainer dgPitch;
        private Dundas.Gauges.WinControl.GaugeContainer dgSpeed;
        public System.Windows.Forms.CheckBox chkCountIn;
        public System.Windows.Forms.NumericUpDown nudCountIn;
        private System.Windows.Forms.Label lblAdjustSpeed;
        public System.Windows.Forms.NumericUpDown nudAdjustSpeed;
        private System.Windows.Forms.Label lblShiftPitch;
        public System.Windows.Forms.NumericUpDown nudShiftPitch;
        private System.Windows.Forms.Label lblGain;
        public System.Windows.Forms.NumericUpDown nudGain;
        private System.Windows.Forms.GroupBox gbxLooping;
        /// <summary>
        /// Seconds of padding around a zoomed loop; its changes are sent through
        /// LoopPadDistanceUpdated.
        /// </summary>
        public System.Windows.Forms.NumericUpDown nudLoopPadDistance;
        private System.Windows.Forms.Label lblZoomPad;
        private System.Windows.Forms.Label lblZoomDistance;
        public System.Windows.Forms.NumericUpDown nudZoomDistance;
        public System.Windows.Forms.Label lblEndTime;
        public System.Windows.Forms.Label lblStartTime;
        /// <summary>
        /// Rows built by AddLoop hold, in order, the name, start time text, end time text, start
        /// bytes and end bytes; lvwLoops_SelectedIndexChanged reads subitems 1 to 4 by those
        /// positions.
        /// </summary>
        public System.Windows.Forms.ListView lvwLoops;
        private System.Windows.Forms.ColumnHeader lvhLoopName;
        private System.Windows.Forms.ColumnHeader lvhLoopStartTime;
        private System.Windows.Forms.ColumnHeader lvhLoopEndTime;
        private System.Windows.Forms.ColumnHeader lvhLoopStartBytes;
        private System.Windows.Forms.ColumnHeader lvhLoopEndBytes;
        public System.Windows.Forms.Button btnSkipToStart;
        public System.Windows.Forms.Button btnSkipToEnd;
        private System.Windows.Forms.Button btnSetStartLoop;
        private System.Windows.Forms.Button btnSetEndLoop;
        /// <summary>
        /// Loop start as a byte position, stepped by 1000 and sent as a long through
        /// AdjustStartLoopPosition.
        /// </summary>
        public System.Windows.Forms.NumericUpDown nudStartLoop;
        public System.Windows.Forms.NumericUpDown nudEndLoop;
        private System.Windows.Forms.Label lblStartLoop;
        private System.Windows.Forms.Label lblEndLoop;
        public System.Windows.Forms.CheckBox chkLoop;
        public System.Windows.Forms.CheckBox chkSkip4Marker;
        private System.Windows.Forms.Label lblLoopDelay;
        public System.Windows.Forms.NumericUpDown nudLoopDelay;
        private System.Windows.Forms.ToolTip ttpTooltips;
        private System.Windows.Forms.Button btnMoveUp;
        private System.Windows.Forms.Button btnHide;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        public CheckBox chkLoopDelay;

        /// <summary>
        /// Because I can't overwrite WndProc, I need something else to
        /// do window snapping.
        /// </summary>        
        private StickyWindow stickyWindow;

        /// <summary>
        /// InitializeComponent must run first so the form and its controls exist before
        /// StickyWindow is attached to it.
        /// </summary>
        public BRIDAVANControls()
        {
            InitializeComponent();
            // Kept in a field for the form's lifetime so window snapping stays attached to this
            // form.
            stickyWindow = new StickyWindow(this);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when Dispose is called explicitly, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Controls
        /// <summary>
        /// Happy scrolling!
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Dundas.Gauges.WinControl.LinearGauge linearGauge1 = new Dundas.Gauges.WinControl.LinearGauge();
            Dundas.Gauges.WinControl.LinearPointer linearPointer1 = new Dundas.Gauges.WinControl.LinearPointer();
            Dundas.Gauges.WinControl.LinearScale linearScale1 = new Dundas.Gauges.WinControl.LinearScale();
            Dundas.Gauges.WinControl.InputValue inputValue1 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Gauges.WinControl.LinearGauge linearGauge2 = new Dundas.Gauges.WinControl.LinearGauge();
            Dundas.Gauges.WinControl.LinearPointer linearPointer2 = new Dundas.Gauges.WinControl.LinearPointer();
            Dundas.Gauges.WinControl.LinearScale linearScale2 = new Dundas.Gauges.WinControl.LinearScale();
            Dundas.Gauges.WinControl.InputValue inputValue2 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Gauges.WinControl.LinearGauge linearGauge3 = new Dundas.Gauges.WinControl.LinearGauge();
            Dundas.Gauges.WinControl.LinearPointer linearPointer3 = new Dundas.Gauges.WinControl.LinearPointer();
            Dundas.Gauges.WinControl.LinearScale linearScale3 = new Dundas.Gauges.WinControl.LinearScale();
            Dundas.Gauges.WinControl.InputValue inputValue3 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Gauges.WinControl.LinearGauge linearGauge4 = new Dundas.Gauges.WinControl.LinearGauge();
            Dundas.Gauges.WinControl.LinearPointer linearPointer4 = new Dundas.Gauges.WinControl.LinearPointer();
            Dundas.Gauges.WinControl.LinearScale linearScale4 = new Dundas.Gauges.WinControl.LinearScale();
            Dundas.Gauges.WinControl.InputValue inputValue4 = new Dundas.Gauges.WinControl.InputValue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRIDAVANControls));
            this.gbxSkip = new System.Windows.Forms.GroupBox();
            this.lblSkipBack = new System.Windows.Forms.Label();
            this.nudSkipBack = new System.Windows.Forms.NumericUpDown();
            this.lblSkipForward = new System.Windows.Forms.Label();
            this.nudSkipForward = new System.Windows.Forms.NumericUpDown();
            this.gbxSpeedTrainer = new System.Windows.Forms.GroupBox();
            this.nudSpeedTrainerLoopTimes = new System.Windows.Forms.NumericUpDown();
            this.nudSpeedTrainerIncrement = new System.Windows.Forms.NumericUpDown();
            this.lblSpeedTrainerSkipLoops = new System.Windows.Forms.Label();
            this.lblSpeedTrainerIncrement = new System.Windows.Forms.Label();
            this.nudEndSpeed = new System.Windows.Forms.NumericUpDown();
            this.nudStartSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblEndSpeed = new System.Windows.Forms.Label();
            this.lblStartSpeed = new System.Windows.Forms.Label();
            this.chkSpeedTrainer = new System.Windows.Forms.CheckBox();
            this.dgGain = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgCountIn = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgPitch = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgSpeed = new Dundas.Gauges.WinControl.GaugeContainer();
            this.chkCountIn = new System.Windows.Forms.CheckBox();
            this.nudCountIn = new System.Windows.Forms.NumericUpDown();
            this.lblAdjustSpeed = new System.Windows.Forms.Label();
            this.nudAdjustSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblShiftPitch = new System.Windows.Forms.Label();
            this.nudShiftPitch = new System.Windows.Forms.NumericUpDown();
            this.lblGain = new System.Windows.Forms.Label();
            this.nudGain = new System.Windows.Forms.NumericUpDown();
            this.gbxLooping = new System.Windows.Forms.GroupBox();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.btnHide = new System.Windows.Forms.Button();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblLoopDelay = new System.Windows.Forms.Label();
            this.nudLoopDelay = new System.Windows.Forms.NumericUpDown();
            this.nudLoopPadDistance = new System.Windows.Forms.NumericUpDown();
            this.lblZoomPad = new System.Windows.Forms.Label();
            this.lblZoomDistance = new System.Windows.Forms.Label();
            this.nudZoomDistance = new System.Windows.Forms.NumericUpDown();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.lvwLoops = new System.Windows.Forms.ListView();
            this.lvhLoopName = new System.Windows.Forms.ColumnHeader();
            this.lvhLoopStartTime = new System.Windows.Forms.ColumnHeader();
            this.lvhLoopEndTime = new System.Windows.Forms.ColumnHeader();
            this.lvhLoopStartBytes = new System.Windows.Forms.ColumnHeader();
            this.lvhLoopEndBytes = new System.Windows.Forms.ColumnHeader();
            this.btnSkipToStart = new System.Windows.Forms.Button();
            this.btnSkipToEnd = new System.Windows.Forms.Button();
            this.btnSetStartLoop = new System.Windows.Forms.Button();
            this.btnSetEndLoop = new System.Windows.Forms.Button();
            this.nudStartLoop = new System.Windows.Forms.NumericUpDown();
            this.nudEndLoop = new System.Windows.Forms.NumericUpDown();
            this.lblStartLoop = new System.Windows.Forms.Label();
            this.lblEndLoop = new System.Windows.Forms.Label();
            this.chkLoop = new System.Windows.Forms.CheckBox();
            this.chkSkip4Marker = new System.Windows.Forms.CheckBox();
            this.ttpTooltips = new System.Windows.Forms.ToolTip(this.components);
            this.chkLoopDelay = new System.Windows.Forms.CheckBox();
            this.gbxSkip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSkipBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSkipForward)).BeginInit();
            this.gbxSpeedTrainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeedTrainerLoopTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeedTrainerIncrement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCountIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCountIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdjustSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShiftPitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGain)).BeginInit();
            this.gbxLooping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLoopDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLoopPadDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZoomDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartLoop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndLoop)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxSkip
            // 
            this.gbxSkip.Controls.Add(this.lblSkipBack);
            this.gbxSkip.Controls.Add(this.nudSkipBack);
            this.gbxSkip.Controls.Add(this.lblSkipForward);
            this.gbxSkip.Controls.Add(this.nudSkipForward);
            this.gbxSkip.Location = new System.Drawing.Point(4, 99);
            this.gbxSkip.Name = "gbxSkip";
            this.gbxSkip.Size = new System.Drawing.Size(172, 66);
            this.gbxSkip.TabIndex = 156;
            this.gbxSkip.TabStop = false;
            this.gbxSkip.Text = "Skip Time";
            // 
            // lblSkipBack
            // 
            this.lblSkipBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSkipBack.Location = new System.Drawing.Point(8, 18);
            this.lblSkipBack.Name = "lblSkipBack";
            this.lblSkipBack.Size = new System.Drawing.Size(72, 16);
            this.lblSkipBack.TabIndex = 48;
            this.lblSkipBack.Text = "Skip Back (s)";
            this.ttpTooltips.SetToolTip(this.lblSkipBack, "Adjust Amount to Skip Back by");
            this.lblSkipBack.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // nudSkipBack
            // 
            this.nudSkipBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudSkipBack.DecimalPlaces = 2;
            this.nudSkipBack.Location = new System.Drawing.Point(108, 14);
            this.nudSkipBack.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudSkipBack.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudSkipBack.Name = "nudSkipBack";
            this.nudSkipBack.Size = new System.Drawing.Size(56, 20);
            this.nudSkipBack.TabIndex = 130;
            this.nudSkipBack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSkipBack.Value = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
            this.nudSkipBack.ValueChanged += new System.EventHandler(this.nudSkipBack_ValueChanged);
            // 
            // lblSkipForward
            // 
            this.lblSkipForward.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSkipForward.Location = new System.Drawing.Point(8, 42);
            this.lblSkipForward.Name = "lblSkipForward";
            this.lblSkipForward.Size = new System.Drawing.Size(88, 16);
            this.lblSkipForward.TabIndex = 54;
            this.lblSkipForward.Text = "Skip Forward (s)";
            this.ttpTooltips.SetToolTip(this.lblSkipForward, "Adjust Amount to Skip Forwards by");
            this.lblSkipForward.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // nudSkipForward
            // 
            this.nudSkipForward.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudSkipForward.DecimalPlaces = 2;
            this.nudSkipForward.Location = new System.Drawing.Point(108, 38);
            this.nudSkipForward.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSkipForward.Name = "nudSkipForward";
            this.nudSkipForward.Size = new System.Drawing.Size(56, 20);
            this.nudSkipForward.TabIndex = 140;
            this.nudSkipForward.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSkipForward.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudSkipForward.ValueChanged += new System.EventHandler(this.nudSkipForward_ValueChanged);
            // 
            // gbxSpeedTrainer
            // 
            this.gbxSpeedTrainer.Controls.Add(this.nudSpeedTrainerLoopTimes);
            this.gbxSpeedTrainer.Controls.Add(this.nudSpeedTrainerIncrement);
            this.gbxSpeedTrainer.Controls.Add(this.lblSpeedTrainerSkipLoops);
            this.gbxSpeedTrainer.Controls.Add(this.lblSpeedTrainerIncrement);
            this.gbxSpeedTrainer.Controls.Add(this.nudEndSpeed);
            this.gbxSpeedTrainer.Controls.Add(this.nudStartSpeed);
            this.gbxSpeedTrainer.Controls.Add(this.lblEndSpeed);
            this.gbxSpeedTrainer.Controls.Add(this.lblStartSpeed);
            this.gbxSpeedTrainer.Controls.Add(this.chkSpeedTrainer);
            this.gbxSpeedTrainer.Location = new System.Drawing.Point(184, 99);
            this.gbxSpeedTrainer.Name = "gbxSpeedTrainer";
            this.gbxSpeedTrainer.Size = new System.Drawing.Size(336, 66);
            this.gbxSpeedTrainer.TabIndex = 155;
            this.gbxSpeedTrainer.TabStop = false;
            // 
            // nudSpeedTrainerLoopTimes
            // 
            this.nudSpeedTrainerLoopTimes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudSpeedTrainerLoopTimes.Location = new System.Drawing.Point(268, 38);
            this.nudSpeedTrainerLoopTimes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSpeedTrainerLoopTimes.Name = "nudSpeedTrainerLoopTimes";
            this.nudSpeedTrainerLoopTimes.Size = new System.Drawing.Size(64, 20);
            this.nudSpeedTrainerLoopTimes.TabIndex = 8;
            this.nudSpeedTrainerLoopTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ttpTooltips.SetToolTip(this.nudSpeedTrainerLoopTimes, "How many times to \r\nloop at a speed.");
            this.nudSpeedTrainerLoopTimes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSpeedTrainerLoopTimes.ValueChanged += new System.EventHandler(this.nudSpeedTrainerLoopTimes_ValueChanged);
            // 
            // nudSpeedTrainerIncrement
            // 
            this.nudSpeedTrainerIncrement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudSpeedTrainerIncrement.DecimalPlaces = 2;
            this.nudSpeedTrainerIncrement.Location = new System.Drawing.Point(268, 14);
            this.nudSpeedTrainerIncrement.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudSpeedTrainerIncrement.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSpeedTrainerIncrement.Name = "nudSpeedTrainerIncrement";
            this.nudSpeedTrainerIncrement.Size = new System.Drawing.Size(64, 20);
            this.nudSpeedTrainerIncrement.TabIndex = 7;
            this.nudSpeedTrainerIncrement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ttpTooltips.SetToolTip(this.nudSpeedTrainerIncrement, "How much should speed change by?\r\nAlways a positive number!");
            this.nudSpeedTrainerIncrement.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudSpeedTrainerIncrement.ValueChanged += new System.EventHandler(this.nudSpeedTrainerIncrement_ValueChanged);
            // 
            // lblSpeedTrainerSkipLoops
            // 
            this.lblSpeedTrainerSkipLoops.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSpeedTrainerSkipLoops.Location = new System.Drawing.Point(166, 42);
            this.lblSpeedTrainerSkipLoops.Name = "lblSpeedTrainerSkipLoops";
            this.lblSpeedTrainerSkipLoops.Size = new System.Drawing.Size(96, 16);
            this.lblSpeedTrainerSkipLoops.TabIndex = 6;
            this.lblSpeedTrainerSkipLoops.Text = "Times to Loop";
            this.ttpTooltips.SetToolTip(this.lblSpeedTrainerSkipLoops, "Loop This Many Times Then Change Speed");
            this.lblSpeedTrainerSkipLoops.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // lblSpeedTrainerIncrement
            // 
            this.lblSpeedTrainerIncrement.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSpeedTrainerIncrement.Location = new System.Drawing.Point(166, 18);
            this.lblSpeedTrainerIncrement.Name = "lblSpeedTrainerIncrement";
            this.lblSpeedTrainerIncrement.Size = new System.Drawing.Size(100, 16);
            this.lblSpeedTrainerIncrement.TabIndex = 5;
            this.lblSpeedTrainerIncrement.Text = "Change Speed By";
            this.ttpTooltips.SetToolTip(this.lblSpeedTrainerIncrement, "Change Speed by This Much at End");
            this.lblSpeedTrainerIncrement.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // nudEndSpeed
            // 
            this.nudEndSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudEndSpeed.DecimalPlaces = 2;
            this.nudEndSpeed.Location = new System.Drawing.Point(100, 38);
            this.nudEndSpeed.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudEndSpeed.Minimum = new decimal(new int[] {
            95,
            0,
            0,
            -2147483648});
            this.nudEndSpeed.Name = "nudEndSpeed";
            this.nudEndSpeed.Size = new System.Drawing.Size(60, 20);
            this.nudEndSpeed.TabIndex = 4;
            this.nudEndSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ttpTooltips.SetToolTip(this.nudEndSpeed, "What speed to end at?\r\nCan be lower than start speed\r\nif you want to slow down gr" +
                    "adually.");
            this.nudEndSpeed.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudEndSpeed.ValueChanged += new System.EventHandler(this.nudEndSpeed_ValueChanged);
            // 
            // nudStartSpeed
            // 
            this.nudStartSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudStartSpeed.DecimalPlaces = 2;
            this.nudStartSpeed.Location = new System.Drawing.Point(100, 14);
            this.nudStartSpeed.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudStartSpeed.Minimum = new decimal(new int[] {
            95,
            0,
            0,
            -2147483648});
            this.nudStartSpeed.Name = "nudStartSpeed";
            this.nudStartSpeed.Size = new System.Drawing.Size(60, 20);
            this.nudStartSpeed.TabIndex = 3;
            this.nudStartSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ttpTooltips.SetToolTip(this.nudStartSpeed, "What speed to start at?\r\nCan be higher than End Speed\r\nif you want to slow speed" +
                    "\r\ndown gradually.");
            this.nudStartSpeed.Value = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.nudStartSpeed.ValueChanged += new System.EventHandler(this.nudStartSpeed_ValueChanged);
            // 
            // lblEndSpeed
            // 
            this.lblEndSpeed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEndSpeed.Location = new System.Drawing.Point(12, 42);
            this.lblEndSpeed.Name = "lblEndSpeed";
            this.lblEndSpeed.Size = new System.Drawing.Size(84, 16);
            this.lblEndSpeed.TabIndex = 2;
            this.lblEndSpeed.Text = "End Speed (%)";
            this.ttpTooltips.SetToolTip(this.lblEndSpeed, "Speed to End at");
            this.lblEndSpeed.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // lblStartSpeed
            // 
            this.lblStartSpeed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStartSpeed.Location = new System.Drawing.Point(12, 18);
            this.lblStartSpeed.Name = "lblStartSpeed";
            this.lblStartSpeed.Size = new System.Drawing.Size(84, 16);
            this.lblStartSpeed.TabIndex = 1;
            this.lblStartSpeed.Text = "Start Speed (%)";
            this.ttpTooltips.SetToolTip(this.lblStartSpeed, "Speed to Start at");
            this.lblStartSpeed.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // chkSpeedTrainer
            // 
            this.chkSpeedTrainer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkSpeedTrainer.Location = new System.Drawing.Point(8, -4);
            this.chkSpeedTrainer.Name = "chkSpeedTrainer";
            this.chkSpeedTrainer.Size = new System.Drawing.Size(104, 24);
            this.chkSpeedTrainer.TabIndex = 0;
            this.chkSpeedTrainer.Text = "Speed Trainer";
            this.ttpTooltips.SetToolTip(this.chkSpeedTrainer, "Toggle Speed Trainer On/Off");
            this.chkSpeedTrainer.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            this.chkSpeedTrainer.CheckedChanged += new System.EventHandler(this.chkSpeedTrainer_CheckedChanged);
            // 
            // dgGain
            // 
            this.dgGain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dgGain.BackColor = System.Drawing.Color.Black;
            this.dgGain.BackFrame.BackColor = System.Drawing.Color.Black;
            this.dgGain.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.dgGain.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.LeftRight;
            this.dgGain.BackFrame.FrameColor = System.Drawing.Color.Gray;
            this.dgGain.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
            this.dgGain.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            this.dgGain.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Edged;
            this.dgGain.BackFrame.FrameWidth = 0F;
            this.dgGain.InternalBackgroundPaint = false;
            linearGauge1.BackFrame.BackColor = System.Drawing.Color.Black;
            linearGauge1.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.LeftRight;
            linearGauge1.BackFrame.FrameColor = System.Drawing.Color.Gray;
            linearGauge1.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
            linearGauge1.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.LeftRight;
            linearGauge1.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            linearGauge1.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Edged;
            linearGauge1.BackFrame.FrameWidth = 15F;
            linearGauge1.Location.X = 0F;
            linearGauge1.Location.Y = 0F;
            linearGauge1.Name = "Default";
            linearGauge1.Orientation = Dundas.Gauges.WinControl.GaugeOrientation.Horizontal;
            linearPointer1.BorderWidth = 0;
            linearPointer1.Interactive = true;
            linearPointer1.MarkerLength = 50F;
            linearPointer1.MarkerStyle = Dundas.Gauges.WinControl.MarkerStyle.Triangle;
            linearPointer1.Name = "Default";
            linearPointer1.Placement = Dundas.Gauges.WinControl.Placement.Cross;
            linearPointer1.ShadowOffset = 0F;
            linearPointer1.SnappingEnabled = true;
            linearPointer1.SnappingInterval = 1;
            linearPointer1.ThermometerBackColor = System.Drawing.Color.Empty;
            linearPointer1.ThermometerBackGradientEndColor = System.Drawing.Color.Empty;
            linearPointer1.Value = 0;
            linearPointer1.Width = 30F;
            linearGauge1.Pointers.Add(linearPointer1);
            linearScale1.BorderWidth = 1;
            linearScale1.EndMargin = 5F;
            linearScale1.FillColor = System.Drawing.Color.Transparent;
            linearScale1.FillGradientEndColor = System.Drawing.Color.Black;
            linearScale1.FillGradientType = Dundas.Gauges.WinControl.GradientType.LeftRight;
            linearScale1.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            linearScale1.LabelStyle.FontUnit = Dundas.Gauges.WinControl.FontUnit.Point;
            linearScale1.LabelStyle.TextColor = System.Drawing.Color.White;
            linearScale1.MajorTickMark.BorderWidth = 0;
            linearScale1.MajorTickMark.FillColor = System.Drawing.Color.White;
            linearScale1.MajorTickMark.Length = 26F;
            linearScale1.MajorTickMark.Width = 8F;
            linearScale1.Maximum = 15;
            linearScale1.Minimum = -15;
            linearScale1.MinorTickMark.BorderWidth = 0;
            linearScale1.MinorTickMark.FillColor = System.Drawing.Color.White;
            linearScale1.MinorTickMark.Length = 15F;
            linearScale1.MinorTickMark.Width = 8F;
            linearScale1.Name = "Default";
            linearScale1.Position = 66F;
            linearScale1.ShadowOffset = 0F;
            linearScale1.StartMargin = 5F;
            linearScale1.Width = 26F;
            linearGauge1.Scales.Add(linearScale1);
            linearGauge1.Size.Height = 100F;
            linearGauge1.Size.Width = 100F;
            this.dgGain.LinearGauges.Add(linearGauge1);
            this.dgGain.Location = new System.Drawing.Point(176, 72);
            this.dgGain.Name = "dgGain";
            this.dgGain.RefreshRate = ((double)(10));
            this.dgGain.Size = new System.Drawing.Size(344, 23);
            this.dgGain.TabIndex = 154;
            this.dgGain.TabStop = false;
            inputValue1.Name = "Default";
            this.dgGain.Values.Add(inputValue1);
            this.dgGain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgGain_MouseUp);
            this.dgGain.PointerPositionChange += new Dundas.Gauges.WinControl.PointerPositionChangeEvent(this.dgGain_PointerPositionChange);
            this.dgGain.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            this.dgGain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgGain_MouseDown);
            // 
            // dgCountIn
            // 
            this.dgCountIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dgCountIn.BackColor = System.Drawing.Color.Black;
            this.dgCountIn.BackFrame.BackColor = System.Drawing.Color.Black;
            this.dgCountIn.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.dgCountIn.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.LeftRight;
            this.dgCountIn.BackFrame.FrameColor = System.Drawing.Color.Gray;
            this.dgCountIn.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
            this.dgCountIn.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            this.dgCountIn.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Edged;
            this.dgCountIn.BackFrame.FrameWidth = 0F;
            this.dgCountIn.InternalBackgroundPaint = false;
            linearGauge2.BackFrame.BackColor = System.Drawing.Color.Black;
            linearGauge2.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.LeftRight;
            linearGauge2.BackFrame.FrameColor = System.Drawing.Color.Gray;
            linearGauge2.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
            linearGauge2.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.LeftRight;
            linearGauge2.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            linearGauge2.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Edged;
            linearGauge2.BackFrame.FrameWidth = 15F;
            linearGauge2.Location.X = 0F;
            linearGauge2.Location.Y = 0F;
            linearGauge2.Name = "Default";
            linearGauge2.Orientation = Dundas.Gauges.WinControl.GaugeOrientation.Horizontal;
            linearPointer2.BorderWidth = 0;
            linearPointer2.Interactive = true;
            linearPointer2.MarkerLength = 50F;
            linearPointer2.MarkerStyle = Dundas.Gauges.WinControl.MarkerStyle.Triangle;
            linearPointer2.Name = "Default";
            linearPointer2.Placement = Dundas.Gauges.WinControl.Placement.Cross;
            linearPointer2.ShadowOffset = 0F;
            linearPointer2.SnappingEnabled = true;
            linearPointer2.SnappingInterval = 1;
            linearPointer2.ThermometerBackColor = System.Drawing.Color.Empty;
            linearPointer2.ThermometerBackGradientEndColor = System.Drawing.Color.Empty;
            linearPointer2.Value = 10;
            linearPointer2.Width = 30F;
            linearGauge2.Pointers.Add(linearPointer2);
            linearScale2.BorderWidth = 1;
            linearScale2.EndMargin = 5F;
            linearScale2.FillColor = System.Drawing.Color.Transparent;
            linearScale2.FillGradientEndColor = System.Drawing.Color.Black;
            linearScale2.FillGradientType = Dundas.Gauges.WinControl.GradientType.LeftRight;
            linearScale2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            linearScale2.LabelStyle.FontUnit = Dundas.Gauges.WinControl.FontUnit.Point;
            linearScale2.LabelStyle.TextColor = System.Drawing.Color.White;
            linearScale2.MajorTickMark.BorderWidth = 0;
            linearScale2.MajorTickMark.FillColor = System.Drawing.Color.White;
            linearScale2.MajorTickMark.Length = 26F;
            linearScale2.MajorTickMark.Width = 8F;
            linearScale2.Maximum = 60;
            linearScale2.MinorTickMark.BorderWidth = 0;
            linearScale2.MinorTickMark.FillColor = System.Drawing.Color.White;
            linearScale2.MinorTickMark.Length = 15F;
            linearScale2.MinorTickMark.Width = 8F;
            linearScale2.Name = "Default";
            linearScale2.Position = 66F;
            linearScale2.ShadowOffset = 0F;
            linearScale2.StartMargin = 5F;
            linearScale2.Width = 26F;
            linearGauge2.Scales.Add(linearScale2);
            linearGauge2.Size.Height = 100F;
            linearGauge2.Size.Width = 100F;
            this.dgCountIn.LinearGauges.Add(linearGauge2);
            this.dgCountIn.Location = new System.Drawing.Point(176, 49);
            this.dgCountIn.Name = "dgCountIn";
            this.dgCountIn.RefreshRate = ((double)(10));
            this.dgCountIn.Size = new System.Drawing.Size(344, 23);
            this.dgCountIn.TabIndex = 152;
            this.dgCountIn.TabStop = false;
            inputValue2.Name = "Default";
            this.dgCountIn.Values.Add(inputValue2);
            this.dgCountIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgCountIn_MouseUp);
            this.dgCountIn.PointerPositionChange += new Dundas.Gauges.WinControl.PointerPositionChangeEvent(this.dgCountIn_PointerPositionChange);
            this.dgCountIn.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            this.dgCountIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgCountIn_MouseDown);
            // 
            // dgPitch
            // 
            this.dgPitch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dgPitch.BackColor = System.Drawing.Color.Black;
            this.dgPitch.BackFrame.BackColor = System.Drawing.Color.Black;
            this.dgPitch.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.dgPitch.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.LeftRight;
            this.dgPitch.BackFrame.FrameColor = System.Drawing.Color.Gray;
            this.dgPitch.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
            this.dgPitch.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            this.dgPitch.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Edged;
            this.dgPitch.BackFrame.FrameWidth = 0F;
            this.dgPitch.InternalBackgroundPaint = false;
            linearGauge3.BackFrame.BackColor = System.Drawing.Color.Black;
            linearGauge3.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.LeftRight;
            linearGauge3.BackFrame.FrameColor = System.Drawing.Color.Gray;
            linearGauge3.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
            linearGauge3.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.LeftRight;
            linearGauge3.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            linearGauge3.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Edged;
            linearGauge3.BackFrame.FrameWidth = 15F;
            linearGauge3.Location.X = 0F;
            linearGauge3.Location.Y = 0F;
            linearGauge3.Name = "Default";
            linearGauge3.Orientation = Dundas.Gauges.WinControl.GaugeOrientation.Horizontal;
            linearPointer3.BorderWidth = 0;
            linearPointer3.Interactive = true;
            linearPointer3.MarkerLength = 50F;
            linearPointer3.MarkerStyle = Dundas.Gauges.WinControl.MarkerStyle.Triangle;
            linearPointer3.Name = "Default";
            linearPointer3.Placement = Dundas.Gauges.WinControl.Placement.Cross;
            linearPointer3.ShadowOffset = 0F;
            linearPointer3.SnappingEnabled = true;
            linearPointer3.SnappingInterval = 1;
            linearPointer3.ThermometerBackColor = System.Drawing.Color.Empty;
            linearPointer3.ThermometerBackGradientEndColor = System.Drawing.Color.Empty;
            linearPointer3.Value = 0;
            linearPointer3.Width = 30F;
            linearGauge3.Pointers.Add(linearPointer3);
            linearScale3.BorderWidth = 1;
            linearScale3.EndMargin = 5F;
            linearScale3.FillColor = System.Drawing.Color.Transparent;
            linearScale3.FillGradientEndColor = System.Drawing.Color.Black;
            linearScale3.FillGradientType = Dundas.Gauges.WinControl.GradientType.LeftRight;
            linearScale3.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            linearScale3.LabelStyle.FontUnit = Dundas.Gauges.WinControl.FontUnit.Point;
            linearScale3.LabelStyle.TextColor = System.Drawing.Color.White;
            linearScale3.MajorTickMark.BorderWidth = 0;
            linearScale3.MajorTickMark.FillColor = System.Drawing.Color.White;
            linearScale3.MajorTickMark.Length = 26F;
            linearScale3.MajorTickMark.Width = 8F;
            linearScale3.Maximum = 12;
            linearScale3.Minimum = -12;
            linearScale3.MinorTickMark.BorderWidth = 0;
            linearScale3.MinorTickMark.FillColor = System.Drawing.Color.White;
            linearScale3.MinorTickMark.Length = 15F;
            linearScale3.MinorTickMark.Width = 8F;
            linearScale3.Name = "Default";
            linearScale3.Position = 66F;
            linearScale3.ShadowOffset = 0F;
            linearScale3.StartMargin = 5F;
            linearScale3.Width = 26F;
            linearGauge3.Scales.Add(linearScale3);
            linearGauge3.Size.Height = 100F;
            linearGauge3.Size.Width = 100F;
            this.dgPitch.LinearGauges.Add(linearGauge3);
            this.dgPitch.Location = new System.Drawing.Point(176, 26);
            this.dgPitch.Name = "dgPitch";
            this.dgPitch.RefreshRate = ((double)(10));
            this.dgPitch.Size = new System.Drawing.Size(344, 23);
            this.dgPitch.TabIndex = 149;
            this.dgPitch.TabStop = false;
            inputValue3.Name = "Default";
            this.dgPitch.Values.Add(inputValue3);
            this.dgPitch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgPitch_MouseUp);
            this.dgPitch.PointerPositionChange += new Dundas.Gauges.WinControl.PointerPositionChangeEvent(this.dgPitch_PointerPositionChange);
            this.dgPitch.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            this.dgPitch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgPitch_MouseDown);
            // 
            // dgSpeed
            // 
            this.dgSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dgSpeed.BackColor = System.Drawing.Color.Black;
            this.dgSpeed.BackFrame.BackColor = System.Drawing.Color.Black;
            this.dgSpeed.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.dgSpeed.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.LeftRight;
            this.dgSpeed.BackFrame.FrameColor = System.Drawing.Color.Gray;
            this.dgSpeed.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
            this.dgSpeed.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            this.dgSpeed.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Edged;
            this.dgSpeed.BackFrame.FrameWidth = 0F;
            this.dgSpeed.InternalBackgroundPaint = false;
            linearGauge4.BackFrame.BackColor = System.Drawing.Color.Black;
            linearGauge4.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.LeftRight;
            linearGauge4.BackFrame.FrameColor = System.Drawing.Color.Gray;
            linearGauge4.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
            linearGauge4.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.LeftRight;
            linearGauge4.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            linearGauge4.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Edged;
            linearGauge4.BackFrame.FrameWidth = 15F;
            linearGauge4.Location.X = 0F;
            linearGauge4.Location.Y = 0F;
            linearGauge4.Name = "Default";
            linearGauge4.Orientation = Dundas.Gauges.WinControl.GaugeOrientation.Horizontal;
            linearPointer4.BorderWidth = 0;
            linearPointer4.Interactive = true;
            linearPointer4.MarkerLength = 50F;
            linearPointer4.MarkerStyle = Dundas.Gauges.WinControl.MarkerStyle.Triangle;
            linearPointer4.Name = "Default";
            linearPointer4.Placement = Dundas.Gauges.WinControl.Placement.Cross;
            linearPointer4.ShadowOffset = 0F;
            linearPointer4.SnappingEnabled = true;
            linearPointer4.SnappingInterval = 1;
            linearPointer4.ThermometerBackColor = System.Drawing.Color.Empty;
            linearPointer4.ThermometerBackGradientEndColor = System.Drawing.Color.Empty;
            linearPointer4.Value = 0;
            linearPointer4.Width = 30F;
            linearGauge4.Pointers.Add(linearPointer4);
            linearScale4.BorderWidth = 1;
            linearScale4.EndMargin = 5F;
            linearScale4.FillColor = System.Drawing.Color.Transparent;
            linearScale4.FillGradientEndColor = System.Drawing.Color.Black;
            linearScale4.FillGradientType = Dundas.Gauges.WinControl.GradientType.LeftRight;
            linearScale4.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            linearScale4.LabelStyle.FontUnit = Dundas.Gauges.WinControl.FontUnit.Point;
            linearScale4.LabelStyle.TextColor = System.Drawing.Color.White;
            linearScale4.MajorTickMark.BorderWidth = 0;
            linearScale4.MajorTickMark.FillColor = System.Drawing.Color.White;
            linearScale4.MajorTickMark.Length = 26F;
            linearScale4.MajorTickMark.Width = 8F;
            linearScale4.Maximum = 0;
            linearScale4.Minimum = -50;
            linearScale4.MinorTickMark.BorderWidth = 0;
            linearScale4.MinorTickMark.FillColor = System.Drawing.Color.White;
            linearScale4.MinorTickMark.Length = 15F;
            linearScale4.MinorTickMark.Width = 8F;
            linearScale4.Name = "Default";
            linearScale4.Position = 66F;
            linearScale4.ShadowOffset = 0F;
            linearScale4.StartMargin = 5F;
            linearScale4.Width = 26F;
            linearGauge4.Scales.Add(linearScale4);
            linearGauge4.Size.Height = 100F;
            linearGauge4.Size.Width = 100F;
            this.dgSpeed.LinearGauges.Add(linearGauge4);
            this.dgSpeed.Location = new System.Drawing.Point(176, 3);
            this.dgSpeed.Name = "dgSpeed";
            this.dgSpeed.RefreshRate = ((double)(5));
            this.dgSpeed.Size = new System.Drawing.Size(344, 23);
            this.dgSpeed.TabIndex = 147;
            this.dgSpeed.TabStop = false;
            inputValue4.Name = "Default";
            this.dgSpeed.Values.Add(inputValue4);
            this.dgSpeed.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgSpeed_MouseUp);
            this.dgSpeed.PointerPositionChange += new Dundas.Gauges.WinControl.PointerPositionChangeEvent(this.dgSpeed_PointerPositionChange);
            this.dgSpeed.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            this.dgSpeed.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgSpeed_MouseDown);
            // 
            // chkCountIn
            // 
            this.chkCountIn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCountIn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkCountIn.Location = new System.Drawing.Point(0, 51);
            this.chkCountIn.Name = "chkCountIn";
            this.chkCountIn.Size = new System.Drawing.Size(82, 16);
            this.chkCountIn.TabIndex = 150;
            this.chkCountIn.Text = "Count In (s)";
            this.ttpTooltips.SetToolTip(this.chkCountIn, "Delay Playback When Playing/Unpausing");
            this.chkCountIn.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            this.chkCountIn.CheckedChanged += new System.EventHandler(this.chkCountIn_CheckedChanged);
            // 
            // nudCountIn
            // 
            this.nudCountIn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudCountIn.DecimalPlaces = 2;
            this.nudCountIn.Location = new System.Drawing.Point(112, 51);
            this.nudCountIn.Name = "nudCountIn";
            this.nudCountIn.Size = new System.Drawing.Size(56, 20);
            this.nudCountIn.TabIndex = 151;
            this.nudCountIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCountIn.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCountIn.ValueChanged += new System.EventHandler(this.nudCountIn_ValueChanged);
            // 
            // lblAdjustSpeed
            // 
            this.lblAdjustSpeed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjustSpeed.Location = new System.Drawing.Point(0, 3);
            this.lblAdjustSpeed.Name = "lblAdjustSpeed";
            this.lblAdjustSpeed.Size = new System.Drawing.Size(64, 16);
            this.lblAdjustSpeed.TabIndex = 145;
            this.lblAdjustSpeed.Text = "Speed (%)";
            this.ttpTooltips.SetToolTip(this.lblAdjustSpeed, "Adjust Playback Speed (-95 to 500)");
            this.lblAdjustSpeed.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // nudAdjustSpeed
            // 
            this.nudAdjustSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudAdjustSpeed.DecimalPlaces = 2;
            this.nudAdjustSpeed.Location = new System.Drawing.Point(112, 3);
            this.nudAdjustSpeed.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudAdjustSpeed.Minimum = new decimal(new int[] {
            95,
            0,
            0,
            -2147483648});
            this.nudAdjustSpeed.Name = "nudAdjustSpeed";
            this.nudAdjustSpeed.Size = new System.Drawing.Size(56, 20);
            this.nudAdjustSpeed.TabIndex = 146;
            this.nudAdjustSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAdjustSpeed.ValueChanged += new System.EventHandler(this.nudAdjustSpeed_ValueChanged);
            // 
            // lblShiftPitch
            // 
            this.lblShiftPitch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblShiftPitch.Location = new System.Drawing.Point(0, 27);
            this.lblShiftPitch.Name = "lblShiftPitch";
            this.lblShiftPitch.Size = new System.Drawing.Size(112, 16);
            this.lblShiftPitch.TabIndex = 144;
            this.lblShiftPitch.Text = "Pitch Shift (1/2 steps)";
            this.ttpTooltips.SetToolTip(this.lblShiftPitch, "Adjust Pitch in 1/2 Steps");
            this.lblShiftPitch.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // nudShiftPitch
            // 
            this.nudShiftPitch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudShiftPitch.DecimalPlaces = 2;
            this.nudShiftPitch.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudShiftPitch.Location = new System.Drawing.Point(112, 27);
            this.nudShiftPitch.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudShiftPitch.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            -2147483648});
            this.nudShiftPitch.Name = "nudShiftPitch";
            this.nudShiftPitch.Size = new System.Drawing.Size(56, 20);
            this.nudShiftPitch.TabIndex = 148;
            this.nudShiftPitch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudShiftPitch.ValueChanged += new System.EventHandler(this.nudShiftPitch_ValueChanged);
            // 
            // lblGain
            // 
            this.lblGain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblGain.Location = new System.Drawing.Point(0, 75);
            this.lblGain.Name = "lblGain";
            this.lblGain.Size = new System.Drawing.Size(64, 16);
            this.lblGain.TabIndex = 143;
            this.lblGain.Text = "Gain (dB)";
            this.ttpTooltips.SetToolTip(this.lblGain, "Adjust Gain");
            this.lblGain.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // nudGain
            // 
            this.nudGain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudGain.DecimalPlaces = 2;
            this.nudGain.Location = new System.Drawing.Point(112, 75);
            this.nudGain.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudGain.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.nudGain.Name = "nudGain";
            this.nudGain.Size = new System.Drawing.Size(56, 20);
            this.nudGain.TabIndex = 153;
            this.nudGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudGain.ValueChanged += new System.EventHandler(this.nudGain_ValueChanged);
            // 
            // gbxLooping
            // 
            this.gbxLooping.Controls.Add(this.chkLoopDelay);
            this.gbxLooping.Controls.Add(this.btnMoveUp);
            this.gbxLooping.Controls.Add(this.btnHide);
            this.gbxLooping.Controls.Add(this.btnMoveDown);
            this.gbxLooping.Controls.Add(this.btnClear);
            this.gbxLooping.Controls.Add(this.btnDelete);
            this.gbxLooping.Controls.Add(this.btnAdd);
            this.gbxLooping.Controls.Add(this.lblLoopDelay);
            this.gbxLooping.Controls.Add(this.nudLoopDelay);
            this.gbxLooping.Controls.Add(this.nudLoopPadDistance);
            this.gbxLooping.Controls.Add(this.lblZoomPad);
            this.gbxLooping.Controls.Add(this.lblZoomDistance);
            this.gbxLooping.Controls.Add(this.nudZoomDistance);
            this.gbxLooping.Controls.Add(this.lblEndTime);
            this.gbxLooping.Controls.Add(this.lblStartTime);
            this.gbxLooping.Controls.Add(this.lvwLoops);
            this.gbxLooping.Controls.Add(this.btnSkipToStart);
            this.gbxLooping.Controls.Add(this.btnSkipToEnd);
            this.gbxLooping.Controls.Add(this.btnSetStartLoop);
            this.gbxLooping.Controls.Add(this.btnSetEndLoop);
            this.gbxLooping.Controls.Add(this.nudStartLoop);
            this.gbxLooping.Controls.Add(this.nudEndLoop);
            this.gbxLooping.Controls.Add(this.lblStartLoop);
            this.gbxLooping.Controls.Add(this.lblEndLoop);
            this.gbxLooping.Controls.Add(this.chkLoop);
            this.gbxLooping.Controls.Add(this.chkSkip4Marker);
            this.gbxLooping.Location = new System.Drawing.Point(3, 171);
            this.gbxLooping.Name = "gbxLooping";
            this.gbxLooping.Size = new System.Drawing.Size(517, 319);
            this.gbxLooping.TabIndex = 157;
            this.gbxLooping.TabStop = false;
            this.gbxLooping.Text = "Looping";
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Image = global::GARMEVEX.Properties.Resources.ArrowGreenUp32;
            this.btnMoveUp.Location = new System.Drawing.Point(350, 123);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(40, 40);
            this.btnMoveUp.TabIndex = 504;
            this.ttpTooltips.SetToolTip(this.btnMoveUp, "Move Loop Preset Up");
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            this.btnMoveUp.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // btnHide
            // 
            this.btnHide.Image = global::GARMEVEX.Properties.Resources.Tools;
            this.btnHide.Location = new System.Drawing.Point(469, 123);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(40, 40);
            this.btnHide.TabIndex = 502;
            this.ttpTooltips.SetToolTip(this.btnHide, "Hide");
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            this.btnHide.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Image = global::GARMEVEX.Properties.Resources.ArrowGreenDown32;
            this.btnMoveDown.Location = new System.Drawing.Point(396, 123);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(40, 40);
            this.btnMoveDown.TabIndex = 503;
            this.ttpTooltips.SetToolTip(this.btnMoveDown, "Move Loop Preset Down");
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            this.btnMoveDown.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // btnClear
            // 
            this.btnClear.Image = global::GARMEVEX.Properties.Resources.Cancel32;
            this.btnClear.Location = new System.Drawing.Point(101, 123);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(40, 40);
            this.btnClear.TabIndex = 501;
            this.ttpTooltips.SetToolTip(this.btnClear, "Delete All Loop Presets");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::GARMEVEX.Properties.Resources.DeleteDark32;
            this.btnDelete.Location = new System.Drawing.Point(55, 123);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(40, 40);
            this.btnDelete.TabIndex = 500;
            this.ttpTooltips.SetToolTip(this.btnDelete, "Delete Selected Loop Preset");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::GARMEVEX.Properties.Resources.AddGreen32;
            this.btnAdd.Location = new System.Drawing.Point(9, 123);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(40, 40);
            this.btnAdd.TabIndex = 499;
            this.ttpTooltips.SetToolTip(this.btnAdd, "Add Current Loop as Preset");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // lblLoopDelay
            // 
            this.lblLoopDelay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLoopDelay.Location = new System.Drawing.Point(175, 24);
            this.lblLoopDelay.Name = "lblLoopDelay";
            this.lblLoopDelay.Size = new System.Drawing.Size(102, 16);
            this.lblLoopDelay.TabIndex = 303;
            this.lblLoopDelay.Text = "End Loop Delay (s)";
            this.ttpTooltips.SetToolTip(this.lblLoopDelay, "Amount to Pause at End of Loop");
            this.lblLoopDelay.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // nudLoopDelay
            // 
            this.nudLoopDelay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudLoopDelay.Location = new System.Drawing.Point(285, 19);
            this.nudLoopDelay.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nudLoopDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLoopDelay.Name = "nudLoopDelay";
            this.nudLoopDelay.Size = new System.Drawing.Size(56, 20);
            this.nudLoopDelay.TabIndex = 304;
            this.nudLoopDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudLoopDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLoopDelay.ValueChanged += new System.EventHandler(this.nudLoopDelay_ValueChanged);
            // 
            // nudLoopPadDistance
            // 
            this.nudLoopPadDistance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudLoopPadDistance.DecimalPlaces = 2;
            this.nudLoopPadDistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudLoopPadDistance.Location = new System.Drawing.Point(445, 44);
            this.nudLoopPadDistance.Name = "nudLoopPadDistance";
            this.nudLoopPadDistance.Size = new System.Drawing.Size(64, 20);
            this.nudLoopPadDistance.TabIndex = 300;
            this.nudLoopPadDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudLoopPadDistance.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLoopPadDistance.ValueChanged += new System.EventHandler(this.nudLoopPadDistance_ValueChanged);
            // 
            // lblZoomPad
            // 
            this.lblZoomPad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblZoomPad.Location = new System.Drawing.Point(347, 48);
            this.lblZoomPad.Name = "lblZoomPad";
            this.lblZoomPad.Size = new System.Drawing.Size(104, 16);
            this.lblZoomPad.TabIndex = 297;
            this.lblZoomPad.Text = "Pad Loop Zoom (s)";
            this.ttpTooltips.SetToolTip(this.lblZoomPad, "Amount to Pad Zoomed Loop Ends");
            this.lblZoomPad.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // lblZoomDistance
            // 
            this.lblZoomDistance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblZoomDistance.Location = new System.Drawing.Point(347, 24);
            this.lblZoomDistance.Name = "lblZoomDistance";
            this.lblZoomDistance.Size = new System.Drawing.Size(96, 16);
            this.lblZoomDistance.TabIndex = 296;
            this.lblZoomDistance.Text = "Zoom Distance (s)";
            this.ttpTooltips.SetToolTip(this.lblZoomDistance, "Zoom Distance");
            this.lblZoomDistance.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // nudZoomDistance
            // 
            this.nudZoomDistance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudZoomDistance.DecimalPlaces = 2;
            this.nudZoomDistance.Location = new System.Drawing.Point(445, 20);
            this.nudZoomDistance.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nudZoomDistance.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudZoomDistance.Name = "nudZoomDistance";
            this.nudZoomDistance.Size = new System.Drawing.Size(64, 20);
            this.nudZoomDistance.TabIndex = 299;
            this.nudZoomDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudZoomDistance.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudZoomDistance.ValueChanged += new System.EventHandler(this.nudZoomDistance_ValueChanged);
            // 
            // lblEndTime
            // 
            this.lblEndTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEndTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEndTime.Location = new System.Drawing.Point(121, 91);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(77, 23);
            this.lblEndTime.TabIndex = 292;
            this.lblEndTime.Text = "00:00:00.00s";
            this.lblEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEndTime.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // lblStartTime
            // 
            this.lblStartTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStartTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStartTime.Location = new System.Drawing.Point(121, 67);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(77, 23);
            this.lblStartTime.TabIndex = 288;
            this.lblStartTime.Text = "00:00:00.00s";
            this.lblStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblStartTime.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // lvwLoops
            // 
            this.lvwLoops.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lvwLoops.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwLoops.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvhLoopName,
            this.lvhLoopStartTime,
            this.lvhLoopEndTime,
            this.lvhLoopStartBytes,
            this.lvhLoopEndBytes});
            this.lvwLoops.GridLines = true;
            this.lvwLoops.LabelEdit = true;
            this.lvwLoops.LabelWrap = false;
            this.lvwLoops.Location = new System.Drawing.Point(9, 169);
            this.lvwLoops.MultiSelect = false;
            this.lvwLoops.Name = "lvwLoops";
            this.lvwLoops.Size = new System.Drawing.Size(500, 142);
            this.lvwLoops.TabIndex = 295;
            this.lvwLoops.UseCompatibleStateImageBehavior = false;
            this.lvwLoops.View = System.Windows.Forms.View.Details;
            this.lvwLoops.SelectedIndexChanged += new System.EventHandler(this.lvwLoops_SelectedIndexChanged);
            this.lvwLoops.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // lvhLoopName
            // 
            this.lvhLoopName.Text = "Name";
            this.lvhLoopName.Width = 182;
            // 
            // lvhLoopStartTime
            // 
            this.lvhLoopStartTime.Text = "Start Time";
            this.lvhLoopStartTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvhLoopStartTime.Width = 85;
            // 
            // lvhLoopEndTime
            // 
            this.lvhLoopEndTime.Text = "End Time";
            this.lvhLoopEndTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvhLoopEndTime.Width = 85;
            // 
            // lvhLoopStartBytes
            // 
            this.lvhLoopStartBytes.Text = "Start Bytes";
            this.lvhLoopStartBytes.Width = 64;
            // 
            // lvhLoopEndBytes
            // 
            this.lvhLoopEndBytes.Text = "End Bytes";
            // 
            // btnSkipToStart
            // 
            this.btnSkipToStart.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSkipToStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSkipToStart.Location = new System.Drawing.Point(198, 67);
            this.btnSkipToStart.Name = "btnSkipToStart";
            this.btnSkipToStart.Size = new System.Drawing.Size(56, 23);
            this.btnSkipToStart.TabIndex = 289;
            this.btnSkipToStart.Text = "Skip Start";
            this.ttpTooltips.SetToolTip(this.btnSkipToStart, "Skip to Loop Start");
            this.btnSkipToStart.Click += new System.EventHandler(this.btnSkipToStart_Click);
            this.btnSkipToStart.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // btnSkipToEnd
            // 
            this.btnSkipToEnd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSkipToEnd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSkipToEnd.Location = new System.Drawing.Point(198, 91);
            this.btnSkipToEnd.Name = "btnSkipToEnd";
            this.btnSkipToEnd.Size = new System.Drawing.Size(56, 23);
            this.btnSkipToEnd.TabIndex = 293;
            this.btnSkipToEnd.Text = "Skip End";
            this.ttpTooltips.SetToolTip(this.btnSkipToEnd, "Skip to Loop End");
            this.btnSkipToEnd.Click += new System.EventHandler(this.btnSkipToEnd_Click);
            this.btnSkipToEnd.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // btnSetStartLoop
            // 
            this.btnSetStartLoop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetStartLoop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSetStartLoop.Location = new System.Drawing.Point(254, 67);
            this.btnSetStartLoop.Name = "btnSetStartLoop";
            this.btnSetStartLoop.Size = new System.Drawing.Size(56, 23);
            this.btnSetStartLoop.TabIndex = 290;
            this.btnSetStartLoop.Text = "Set Start";
            this.ttpTooltips.SetToolTip(this.btnSetStartLoop, "Set Current Playback Position as Loop Start");
            this.btnSetStartLoop.Click += new System.EventHandler(this.btnSetStartLoop_Click);
            this.btnSetStartLoop.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // btnSetEndLoop
            // 
            this.btnSetEndLoop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetEndLoop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSetEndLoop.Location = new System.Drawing.Point(254, 91);
            this.btnSetEndLoop.Name = "btnSetEndLoop";
            this.btnSetEndLoop.Size = new System.Drawing.Size(56, 23);
            this.btnSetEndLoop.TabIndex = 294;
            this.btnSetEndLoop.Text = "Set End";
            this.ttpTooltips.SetToolTip(this.btnSetEndLoop, "Set Current Playback Position as Loop End");
            this.btnSetEndLoop.Click += new System.EventHandler(this.btnSetEndLoop_Click);
            this.btnSetEndLoop.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // nudStartLoop
            // 
            this.nudStartLoop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudStartLoop.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudStartLoop.Location = new System.Drawing.Point(38, 67);
            this.nudStartLoop.Maximum = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.nudStartLoop.Name = "nudStartLoop";
            this.nudStartLoop.Size = new System.Drawing.Size(82, 20);
            this.nudStartLoop.TabIndex = 287;
            this.nudStartLoop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudStartLoop.ThousandsSeparator = true;
            this.nudStartLoop.ValueChanged += new System.EventHandler(this.nudStartLoop_ValueChanged);
            // 
            // nudEndLoop
            // 
            this.nudEndLoop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudEndLoop.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudEndLoop.Location = new System.Drawing.Point(38, 91);
            this.nudEndLoop.Maximum = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.nudEndLoop.Name = "nudEndLoop";
            this.nudEndLoop.Size = new System.Drawing.Size(82, 20);
            this.nudEndLoop.TabIndex = 291;
            this.nudEndLoop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudEndLoop.ThousandsSeparator = true;
            this.nudEndLoop.ValueChanged += new System.EventHandler(this.nudEndLoop_ValueChanged);
            // 
            // lblStartLoop
            // 
            this.lblStartLoop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStartLoop.Location = new System.Drawing.Point(6, 73);
            this.lblStartLoop.Name = "lblStartLoop";
            this.lblStartLoop.Size = new System.Drawing.Size(40, 16);
            this.lblStartLoop.TabIndex = 281;
            this.lblStartLoop.Text = "Start";
            this.lblStartLoop.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // lblEndLoop
            // 
            this.lblEndLoop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEndLoop.Location = new System.Drawing.Point(6, 95);
            this.lblEndLoop.Name = "lblEndLoop";
            this.lblEndLoop.Size = new System.Drawing.Size(40, 16);
            this.lblEndLoop.TabIndex = 282;
            this.lblEndLoop.Text = "End";
            this.lblEndLoop.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            // 
            // chkLoop
            // 
            this.chkLoop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkLoop.Location = new System.Drawing.Point(6, 19);
            this.chkLoop.Name = "chkLoop";
            this.chkLoop.Size = new System.Drawing.Size(104, 24);
            this.chkLoop.TabIndex = 283;
            this.chkLoop.Text = "Loop it Baby~!";
            this.ttpTooltips.SetToolTip(this.chkLoop, "Toggle Loop Mode On/Off");
            this.chkLoop.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            this.chkLoop.CheckedChanged += new System.EventHandler(this.chkLoop_CheckedChanged);
            // 
            // chkSkip4Marker
            // 
            this.chkSkip4Marker.Checked = true;
            this.chkSkip4Marker.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSkip4Marker.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkSkip4Marker.Location = new System.Drawing.Point(6, 43);
            this.chkSkip4Marker.Name = "chkSkip4Marker";
            this.chkSkip4Marker.Size = new System.Drawing.Size(152, 24);
            this.chkSkip4Marker.TabIndex = 284;
            this.chkSkip4Marker.Text = "Seek for loop point clicks";
            this.ttpTooltips.SetToolTip(this.chkSkip4Marker, "Seek to Position When Setting Loop Points");
            this.chkSkip4Marker.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            this.chkSkip4Marker.CheckedChanged += new System.EventHandler(this.chkSkip4Marker_CheckedChanged);
            // 
            // chkLoopDelay
            // 
            this.chkLoopDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkLoopDelay.AutoSize = true;
            this.chkLoopDelay.Location = new System.Drawing.Point(178, 43);
            this.chkLoopDelay.Name = "chkLoopDelay";
            this.chkLoopDelay.Size = new System.Drawing.Size(80, 17);
            this.chkLoopDelay.TabIndex = 505;
            this.chkLoopDelay.Text = "Loop &Delay";
            this.ttpTooltips.SetToolTip(this.chkLoopDelay, "Check this to Add a Short Delay\r\nat the End of Every Loop. ");
            this.chkLoopDelay.UseVisualStyleBackColor = true;
            this.chkLoopDelay.CheckedChanged += new System.EventHandler(this.chkLoopDelay_CheckedChanged);
            // 
            // BRIDAVANControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 494);
            this.ControlBox = false;
            this.Controls.Add(this.gbxLooping);
            this.Controls.Add(this.gbxSkip);
            this.Controls.Add(this.gbxSpeedTrainer);
            this.Controls.Add(this.dgGain);
            this.Controls.Add(this.dgCountIn);
            this.Controls.Add(this.dgPitch);
            this.Controls.Add(this.dgSpeed);
            this.Controls.Add(this.chkCountIn);
            this.Controls.Add(this.nudCountIn);
            this.Controls.Add(this.lblAdjustSpeed);
            this.Controls.Add(this.nudAdjustSpeed);
            this.Controls.Add(this.lblShiftPitch);
            this.Controls.Add(this.nudShiftPitch);
            this.Controls.Add(this.lblGain);
            this.Controls.Add(this.nudGain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BRIDAVANControls";
            this.Text = "Controls & Options";
            this.MouseEnter += new System.EventHandler(this.BRIDAVANControls_MouseEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BRIDAVANControls_FormClosing);
            this.gbxSkip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudSkipBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSkipForward)).EndInit();
            this.gbxSpeedTrainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeedTrainerLoopTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpeedTrainerIncrement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCountIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCountIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdjustSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShiftPitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGain)).EndInit();
            this.gbxLooping.ResumeLayout(false);
            this.gbxLooping.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLoopDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLoopPadDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZoomDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartLoop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndLoop)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #region Speed, Pitch, Gain, Count-In

        #region Speed

        /// <summary>
        /// This event occurs when someone changes the speed.
        /// Why do we do this? Because BRIDAVAN is the main frontend that
        /// has the main playback controls.
        /// </summary>
        public event GARMEVEX.AdjustSpeedEventHandler AdjustSpeedHandler;
        /// <summary>
        /// The event is raised before the pointer moves, so subscribers see the new speed even if
        /// the gauge update fails. Example: typing 12.5 sends 12.5f and sets the pointer to 12.5.
        /// </summary>
        private void nudAdjustSpeed_ValueChanged(object sender, System.EventArgs e)
        {
            // Event is fired when someone changes the value. 
            AdjustSpeedHandler(System.Convert.ToSingle(nudAdjustSpeed.Value));
            // Keeps the gauge in step with the box; the pointer takes the unrounded box value.
            dgSpeed.LinearGauges["Default"].Pointers["Default"].Value = System.Convert.ToDouble(nudAdjustSpeed.Value);
            dgSpeed.Refresh();

        }
        /// <summary>
        /// Clicking the pointer itself returns at once so its interactive drag can proceed. A click
        /// elsewhere jumps the pointer to the clicked scale value rounded to a whole number, then
        /// writes that into the box, whose ValueChanged raises AdjustSpeedHandler. Example: a click
        /// at -23.6 sets the pointer and the box to -24.
        /// </summary>
        private void dgSpeed_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            HitTestResult ht_result_speed;
            ht_result_speed = dgSpeed.HitTest(e.X, e.Y);

            try
            {
                // Compares against the gauge's single pointer, named "Default" like the gauge,
                // scale and input value.
                if (ht_result_speed.Object == dgSpeed.LinearGauges["Default"].Pointers["Default"]) return;

                // Every gauge part here is named "Default", so this case covers any named element
                // the hit test reports.
                switch (ht_result_speed.Name)
                {
                    case "Default":
                        dgSpeed.LinearGauges["Default"].Pointers["Default"].Value = System.Math.Round(ht_result_speed.ScaleValue, 0);
                        nudAdjustSpeed.Value = System.Convert.ToDecimal(dgSpeed.LinearGauges["Default"].Pointers["Default"].Value);
                        dgSpeed.Refresh();
                        break;
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// After a drag ends, the box takes the pointer value rounded to a whole percent. Setting
        /// the box to the value it already holds raises no ValueChanged, so a plain click that
        /// changed nothing sends no event.
        /// </summary>
        private void dgSpeed_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            nudAdjustSpeed.Value = System.Math.Round(System.Convert.ToDecimal(dgSpeed.LinearGauges["Default"].Pointers["Default"].Value), 0);
            dgSpeed.Refresh();
        }
        /// <summary>
        /// Fires during a drag, so the box, and through it the main window, follow the pointer live
        /// with the same whole-number rounding.
        /// </summary>
        private void dgSpeed_PointerPositionChange(object sender, PointerPositionChangeArg e)
        {
            nudAdjustSpeed.Value = System.Math.Round(System.Convert.ToDecimal(dgSpeed.LinearGauges["Default"].Pointers["Default"].Value), 0);
            dgSpeed.Refresh();
        }
        #endregion

        #region Pitch

        /// <summary>
        /// This event happens when someone changes the pitch, like with a tap-tap-tap
        /// of the arrow pointing up.
        /// </summary>
        public event GARMEVEX.AdjustPitchEventHandler AdjustPitch;
        /// <summary>
        /// Raises AdjustPitch, then moves the pointer; unlike speed and gain, the pitch gauge is
        /// not refreshed here.
        /// </summary>
        private void nudShiftPitch_ValueChanged(object sender, System.EventArgs e)
        {
            AdjustPitch(System.Convert.ToSingle(nudShiftPitch.Value));
            dgPitch.LinearGauges["Default"].Pointers["Default"].Value = System.Convert.ToDouble(nudShiftPitch.Value);
        }
        /// <summary>
        /// Same click handling as the speed gauge: a click on the pointer starts a drag, a click
        /// elsewhere jumps to the rounded scale value and writes it into the pitch box. Errors from
        /// the hit test or the box range are swallowed.
        /// </summary>
        private void dgPitch_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            HitTestResult ht_result_pitch;

            ht_result_pitch = dgPitch.HitTest(e.X, e.Y);

            try
            {
                if (ht_result_pitch.Object == dgPitch.LinearGauges["Default"].Pointers["Default"]) return;

                switch (ht_result_pitch.Name)
                {
                    case "Default":
                        dgPitch.LinearGauges["Default"].Pointers["Default"].Value = System.Math.Round(ht_result_pitch.ScaleValue, 0);
                        nudShiftPitch.Value = System.Convert.ToDecimal(dgPitch.LinearGauges["Default"].Pointers["Default"].Value);
                        dgPitch.Refresh();
                        break;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Rounds to whole half steps with decimal rounding to even, so a typed 2.5 becomes 2 and
        /// 3.5 becomes 4 once the mouse is released on the gauge.
        /// </summary>
        private void dgPitch_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            nudShiftPitch.Value = System.Math.Round(System.Convert.ToDecimal(dgPitch.LinearGauges["Default"].Pointers["Default"].Value), 0);
            dgPitch.Refresh();
        }
        private void dgPitch_PointerPositionChange(object sender, PointerPositionChangeArg e)
        {
            nudShiftPitch.Value = System.Math.Round(System.Convert.ToDecimal(dgPitch.LinearGauges["Default"].Pointers["Default"].Value), 0);
            dgPitch.Refresh();
        }
        #endregion

        #region Count-In

        /// <summary>
        /// Count-in is a gap before playback starts, so a player can get ready.
        /// </summary>
        public event GARMEVEX.SetCountInOnEventHandler SetCountInOn;
        /// <summary>
        /// Sends only the on/off state; the count-in length travels separately through
        /// SetCountInTime.
        /// </summary>
        private void chkCountIn_CheckedChanged(object sender, System.EventArgs e)
        {
            SetCountInOn(chkCountIn.Checked);
        }
        public event GARMEVEX.SetCountInTimeEventHandler SetCountInTime;
        /// <summary>
        /// Here the pointer is moved and redrawn before SetCountInTime is raised, the reverse of
        /// the speed and gain order. Example: a box value of 10 puts the pointer at 10 and sends
        /// 10f.
        /// </summary>
        private void nudCountIn_ValueChanged(object sender, System.EventArgs e)
        {
            dgCountIn.LinearGauges["Default"].Pointers["Default"].Value = System.Convert.ToDouble(nudCountIn.Value);
            dgCountIn.Refresh();
            SetCountInTime(System.Convert.ToSingle(nudCountIn.Value));
        }
        /// <summary>
        /// Unlike speed and pitch, a click here moves only the pointer; the box follows later
        /// through PointerPositionChange or MouseUp.
        /// </summary>
        private void dgCountIn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            HitTestResult ht_result_speed;
            ht_result_speed = dgCountIn.HitTest(e.X, e.Y);

            try
            {
                if (ht_result_speed.Object == dgCountIn.LinearGauges["Default"].Pointers["Default"]) return;

                switch (ht_result_speed.Name)
                {
                    case "Default":
                        dgCountIn.LinearGauges["Default"].Pointers["Default"].Value = System.Math.Round(ht_result_speed.ScaleValue, 0);
                        dgCountIn.Refresh();
                        break;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Writes the pointer, rounded to whole seconds, into the box, whose ValueChanged then
        /// raises SetCountInTime.
        /// </summary>
        private void dgCountIn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            nudCountIn.Value = System.Math.Round(System.Convert.ToDecimal(dgCountIn.LinearGauges["Default"].Pointers["Default"].Value), 0);
        }

        /// <summary>
        /// Live update during a drag with the same whole-second rounding.
        /// </summary>
        private void dgCountIn_PointerPositionChange(object sender, PointerPositionChangeArg e)
        {
            nudCountIn.Value = System.Math.Round(System.Convert.ToDecimal(dgCountIn.LinearGauges["Default"].Pointers["Default"].Value), 0);
        }

        #endregion

        #region Gain
        public event GARMEVEX.GainUpdatedEventHandler GainUpdated;
        /// <summary>
        /// Raises GainUpdated first, then moves and redraws the pointer at the exact box value.
        /// </summary>
        private void nudGain_ValueChanged(object sender, System.EventArgs e)
        {
            GainUpdated(System.Convert.ToSingle(nudGain.Value));
            dgGain.LinearGauges["Default"].Pointers["Default"].Value = System.Convert.ToDouble(nudGain.Value);
            dgGain.Refresh();
        }
        /// <summary>
        /// A click away from the pointer sets it to the raw scale value without rounding; the box
        /// only takes that value on mouse-up or pointer movement.
        /// </summary>
        private void dgGain_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            HitTestResult ht_result_speed;
            ht_result_speed = dgGain.HitTest(e.X, e.Y);

            try
            {
                if (ht_result_speed.Object == dgGain.LinearGauges["Default"].Pointers["Default"]) return;

                switch (ht_result_speed.Name)
                {
                    case "Default":
                        dgGain.LinearGauges["Default"].Pointers["Default"].Value = ht_result_speed.ScaleValue;
                        dgGain.Refresh();
                        break;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Rounds to whole decibels, to even on a tie, so a drag that leaves -3.5 in the box
        /// becomes -4 on release.
        /// </summary>
        private void dgGain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            nudGain.Value = System.Math.Round(System.Convert.ToDecimal(dgGain.LinearGauges["Default"].Pointers["Default"].Value), 0);
        }
        private void dgGain_PointerPositionChange(object sender, PointerPositionChangeArg e)
        {
            // During a drag the box keeps one decimal, so a pointer at -3.47 shows -3.5 until
            // MouseUp rounds it again.
            nudGain.Value = System.Math.Round(System.Convert.ToDecimal(dgGain.LinearGauges["Default"].Pointers["Default"].Value), 1);
        }

        #endregion
        #endregion

        #region Looping
        /// <summary>
        /// Loop it Baby!
        /// </summary>
        public event GARMEVEX.LoopItBabyChangedEventHandler LoopItBabyChanged;
        /// <summary>
        /// Forwards the loop on/off state as the box changes; nothing else here depends on it.
        /// </summary>
        private void chkLoop_CheckedChanged(object sender, System.EventArgs e)
        {
            LoopItBabyChanged(chkLoop.Checked);
        }

        public event GARMEVEX.SkipForLoopsEventHandler SkipForLoops;
        /// <summary>
        /// Forwards whether setting a loop point should also seek playback to it.
        /// </summary>
        private void chkSkip4Marker_CheckedChanged(object sender, System.EventArgs e)
        {
            SkipForLoops(chkSkip4Marker.Checked);
        }
        public event GARMEVEX.ZoomDistanceUpdatedEventHandler ZoomDistanceUpdated;
        private void nudZoomDistance_ValueChanged(object sender, System.EventArgs e)
        {
            // Zoom distance in seconds, sent as a float.
            ZoomDistanceUpdated(System.Convert.ToSingle(nudZoomDistance.Value));
        }

        public event GARMEVEX.LoopPadDistanceUpdatedEventHandler LoopPadDistanceUpdated;
        private void nudLoopPadDistance_ValueChanged(object sender, System.EventArgs e)
        {
            // Sends the padding in seconds as a float.
            LoopPadDistanceUpdated(System.Convert.ToSingle(nudLoopPadDistance.Value));
        }

        public event GARMEVEX.SkipToStartEventHandler SkipToStart;
        private void btnSkipToStart_Click(object sender, System.EventArgs e)
        {
            // Takes no value; the main window decides where the loop start lies.
            SkipToStart();
        }

        public event GARMEVEX.SkipToEndEventHandler SkipToEnd;
        private void btnSkipToEnd_Click(object sender, System.EventArgs e)
        {
            SkipToEnd();
        }

        public event GARMEVEX.SetStartLoopPositionEventHandler SetStartLoopPosition;
        private void btnSetStartLoop_Click(object sender, System.EventArgs e)
        {
            // The main window supplies the position, since this form does not know the current
            // playback position.
            SetStartLoopPosition();
        }

        public event GARMEVEX.SetEndLoopPositionEventHandler SetEndLoopPosition;
        private void btnSetEndLoop_Click(object sender, System.EventArgs e)
        {
            SetEndLoopPosition();
        }

        public event GARMEVEX.AdjustStartLoopPositionEventHandler AdjustStartLoopPosition;
        private void nudStartLoop_ValueChanged(object sender, System.EventArgs e)
        {
            // The box shows no decimals, so the conversion to a long byte position loses nothing.
            // This also fires when a preset row is selected, because that code sets the box.
            AdjustStartLoopPosition(System.Convert.ToInt64(nudStartLoop.Value));
        }

        public event GARMEVEX.AdjustEndLoopPositionEventHandler AdjustEndLoopPosition;
        private void nudEndLoop_ValueChanged(object sender, System.EventArgs e)
        {
            // Sends the loop end as a byte position, in the same way as the start.
            AdjustEndLoopPosition(System.Convert.ToInt64(nudEndLoop.Value));
        }

        public event GARMEVEX.SetEndOfLoopDelayEventHandler SetEndOfLoopDelay;
        private void nudLoopDelay_ValueChanged(object sender, System.EventArgs e)
        {
            // The delay box holds whole seconds and is sent as milliseconds: 3 becomes 3000.
            SetEndOfLoopDelay(System.Convert.ToInt32(
                (nudLoopDelay.Value) * 1000));
        }
        #endregion

        #region Speed Trainer
        public event GARMEVEX.SetSpeedTrainerOnEventHandler SetSpeedTrainerOn;
        private void chkSpeedTrainer_CheckedChanged(object sender, System.EventArgs e)
        {
            // Turns the speed trainer on or off; its start, end, step and repeat values come from
            // the boxes below.
            SetSpeedTrainerOn(chkSpeedTrainer.Checked);
        }


        public event GARMEVEX.SetSpeedTrainerStartSpeedEventHandler SetSpeedTrainerStartSpeed;
        private void nudStartSpeed_ValueChanged(object sender, System.EventArgs e)
        {
            // Start speed in percent; it may be above or below the end speed.
            SetSpeedTrainerStartSpeed(System.Convert.ToSingle(nudStartSpeed.Value));
        }


        public event GARMEVEX.SetSpeedTrainerEndSpeedEventHandler SetSpeedTrainerEndSpeed;
        private void nudEndSpeed_ValueChanged(object sender, System.EventArgs e)
        {
            // End speed in percent, sent as a float.
            SetSpeedTrainerEndSpeed(System.Convert.ToSingle(nudEndSpeed.Value));
        }


        public event GARMEVEX.SetSpeedTrainerSpeedIncrementEventHandler SetSpeedTrainerSpeedIncrement;
        private void nudSpeedTrainerIncrement_ValueChanged(object sender, System.EventArgs e)
        {
            // Step by which the trainer changes speed, sent as a float.
            SetSpeedTrainerSpeedIncrement(System.Convert.ToSingle(nudSpeedTrainerIncrement.Value));
        }


        public event GARMEVEX.SetSpeedTrainerTimesToLoopEventHandler SetSpeedTrainerTimesToLoop;
        private void nudSpeedTrainerLoopTimes_ValueChanged(object sender, System.EventArgs e)
        {
            // Loops to play at each speed, sent as a whole number.
            SetSpeedTrainerTimesToLoop(System.Convert.ToInt32(nudSpeedTrainerLoopTimes.Value));
        }
        #endregion

        #region Skip
        
        private void nudSkipBack_ValueChanged(object sender, System.EventArgs e)
        {

        }
        private void nudSkipForward_ValueChanged(object sender, System.EventArgs e)
        {

        }
        #endregion

        #region Looping Preset Manager

        /// <summary>
        /// Add current set loop as a preset!
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // The success flag returned by AddLoop is not needed here.
            AddLoop();

        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // Removes the selected preset, if one is selected.
            DeleteLoop();

        }

        /// <summary>
        /// Clear all loop presets!
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            // Removes every preset row at once; there is no confirmation step.
            lvwLoops.Items.Clear();
        }
        private void btnMoveUp_Click(object sender, System.EventArgs e)
        {
            // The list field is passed by reference to match the method signature.
            MoveListViewItem(ref lvwLoops, true);
        }
        private void btnMoveDown_Click(object sender, System.EventArgs e)
        {
            MoveListViewItem(ref lvwLoops, false);
        }
        private void btnHide_Click(object sender, System.EventArgs e)
        {
            // The button sits on this form, so in practice this hides it.
            this.Visible =!this.Visible;
        }

        #region Supporting subs for Preset Manager

        /// <summary>
        /// Swaps the selected row with the one above or below it.
        /// </summary>
        /// <param name="lv"></param>
        /// <param name="moveUp"></param>
        private void MoveListViewItem(ref ListView lv, bool moveUp)
        {
            // Variables:
            string temp;
            // Moves a row by swapping the text of each subitem with its neighbour rather than
            // moving ListViewItem objects. Example: rows A, B, C with B selected and moveUp true
            // give B, A, C with row 0 selected.
            int currentRow;
            bool isInvalid = false;

            // Determine which destination row we are using:
            try
            {
                // With nothing selected the indexer throws, which is turned into row 0 marked
                // invalid.
                currentRow = (int)(lv.SelectedItems[0].Index);
            }
            catch
            {
                currentRow = 0;
                isInvalid = true;

            }

             // Are we moving the row up?
            if (moveUp == true)
            {
                // The top row, or no selection at all, cannot move up.
                if (currentRow == 0)
                {
                    return;
                }
                // Uses the selected row's subitem count; rows from AddLoop all have five.
                for (int c = 0;c < lv.Items[currentRow].SubItems.Count;c++)
                {
                    temp = lv.Items[currentRow - 1].SubItems[c].Text;
                    lv.Items[currentRow - 1].SubItems[c].Text = lv.Items[currentRow].SubItems[c].Text;
                    lv.Items[currentRow].SubItems[c].Text = temp;
                }
                // Select the moved row (brought up)
                lv.Items[currentRow - 1].Selected = true;
                // MultiSelect is off, so selecting the moved row also clears the old selection.
                lv.EnsureVisible(currentRow - 1);
                lv.Refresh();
                lv.Focus();
            }
            else
            {
                // On an empty list Count - 1 is -1, so this check passes, and the isInvalid check
                // below is what stops the move.
                if (currentRow == lv.Items.Count - 1)
                {
                    return;
                }
                if (isInvalid)
                {
                    return;
                }
                for (int c = 0; c < lv.Items[currentRow].SubItems.Count; c++)
                {
                    temp = lv.Items[currentRow + 1].SubItems[c].Text;
                    lv.Items[currentRow + 1].SubItems[c].Text = lv.Items[currentRow].SubItems[c].Text;
                    lv.Items[currentRow].SubItems[c].Text = temp;
                }
                // Select the moved row (brought down)
                lv.Items[currentRow + 1].Selected = true;
                lv.EnsureVisible(currentRow + 1);
                lv.Refresh();
                lv.Focus();
            }
        }
        /// <summary>
        /// Appends the current loop as a new preset row and starts an inline rename of it. Returns
        /// false if any step throws; btnAdd_Click ignores the result.
        /// </summary>
        public bool AddLoop()
        {
            ListViewItem lvi;
            bool success;

            try
            {
                // Add current loop to list.
                lvi = new ListViewItem();
                // The default row name comes from the project resources; the user renames it
                // through the edit started below.
                lvi.Text = global::GARMEVEX.Properties.Resources.NewLoop;
                lvi.SubItems.Add(lblStartTime.Text);
                lvi.SubItems.Add(lblEndTime.Text);
                // Byte positions are stored as text, and lvwLoops_SelectedIndexChanged parses them
                // back with Convert.ToDecimal in the same culture.
                lvi.SubItems.Add(nudStartLoop.Value.ToString());
                lvi.SubItems.Add(nudEndLoop.Value.ToString());
                
                // Add sub items
                lvwLoops.Items.Add(lvi);

                // Shortcut for quick rename
                this.BringToFront();
                // The list needs focus before BeginEdit, and LabelEdit is enabled on lvwLoops, so
                // the new name cell opens for typing.
                lvwLoops.Focus();
                lvwLoops.EnsureVisible(lvwLoops.Items.Count - 1);
                lvwLoops.Items[lvwLoops.Items.Count - 1].Selected = true;
                lvwLoops.Items[lvwLoops.Items.Count - 1].BeginEdit();

                success = true;
            }
            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Finds out whether any row is selected, then removes the first selected row and stops at
        /// once, so the collection is never changed while it is still being enumerated. With no
        /// selection nothing happens.
        /// </summary>
        private void DeleteLoop()
        {
            foreach (ListViewItem lvi in lvwLoops.Items)
            {
                if (lvi.Selected == true)
                {
                    lvwLoops.SelectedItems[0].Remove();
                    break;
                }
            }
        }
        #endregion

        #endregion

        #region Main Visualizer Manipulator
        
        public event ForceTimerTickEventHandler ForceTimerTick;
        public event SetLoopToSavedLoopEventHandler SetLoopToSavedLoop;
        public event ForceWaveRefreshEventHandler ForceWaveRefresh;
        /// <summary>
        /// Deselection also raises this event; the count check skips that case.
        /// </summary>
        private void lvwLoops_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lvwLoops.SelectedItems.Count != 0)
            {
                foreach (ListViewItem lvi in lvwLoops.Items)
                {
                    if (lvi.Selected == true)
                    {
                        // Subitem positions 1 to 4 follow the order AddLoop builds rows in.
                        lblStartTime.Text = lvwLoops.SelectedItems[0].SubItems[1].Text;
                        lblEndTime.Text = lvwLoops.SelectedItems[0].SubItems[2].Text;
                        // Setting these boxes raises their ValueChanged handlers, which send the
                        // preset's byte positions through AdjustStartLoopPosition and
                        // AdjustEndLoopPosition.
                        nudStartLoop.Value = System.Convert.ToDecimal(lvwLoops.SelectedItems[0].SubItems[3].Text);
                        nudEndLoop.Value = System.Convert.ToDecimal(lvwLoops.SelectedItems[0].SubItems[4].Text);

                        break;
                    }
                }
                // Update Stuff without doing anything to playback
                nudEndLoop.Refresh();
                nudStartLoop.Refresh();

                // Asks the main window to refresh its displays
                ForceTimerTick(true);
                ForceWaveRefresh(true);
            }
        }
        #endregion

        #region Sticky Windows
        /// <summary>
        /// When true, hovering over any control wired to BRIDAVANControls_MouseEnter raises this window
        /// above others.
        /// </summary>
        public bool _prefsAutoFocusOnHover = true;
        /// <summary>
        /// Shared by most controls on the form so that hovering anywhere can raise the window.
        /// </summary>
        private void BRIDAVANControls_MouseEnter(object sender, System.EventArgs e)
        {
            AutoFocus();
        }
        private void AutoFocus()
        {
            // Only raises the window within the z-order; it does not take keyboard focus.
            if (_prefsAutoFocusOnHover)
                this.BringToFront();
        }

        /// <summary>
        /// Watches for close, hides form instead.
        /// </summary>
        private void BRIDAVANControls_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Only a user close is turned into a hide; closes for other reasons, such as
            // application exit, go ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                // The form is visible when the user closes it, so toggling here hides it and keeps
                // its settings and presets for the next show.
                this.Visible = !this.Visible;
            }
        }
        #endregion

        #region End of Loop Delay
        /// <summary>
        /// Toggles a delay at the end of every loop.
        /// </summary>
        public event GARMEVEX.SetLoopDelayEventHandler SetLoopDelay;
        private void chkLoopDelay_CheckedChanged(object sender, System.EventArgs e)
        {
            // Turns the end-of-loop pause on or off; its length is sent separately through
            // SetEndOfLoopDelay.
            SetLoopDelay(chkLoopDelay.Checked);
        }
        #endregion
}
}
