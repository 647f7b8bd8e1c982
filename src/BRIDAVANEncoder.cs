/*
 * A Windows Forms dialog that gathers an input audio file, an output path, an output format and
 * speed and pitch values, then hands them to a thread-pool worker for encoding. On load it loads
 * the BASS plugins, and it offers MP3 only when lame.exe sits beside the executable. The encode
 * button raises StopMusicBeforeEncoding, disables the controls and queues Encoder.RunEncoder with
 * the form, a progress callback and an EncoderParameters bundle. The worker reports back through
 * EncodingProgress, which re-enables the controls when encoding finishes or fails. The format
 * combo box and the save dialog's one-based filter index are kept in step in both directions.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Blue.Windows;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Fx;
using Un4seen.Bass.AddOn.Tags;
using Un4seen.Bass.AddOn.Enc;
using Un4seen.Bass.Misc;

namespace GARMEVEX
{
    /// <summary>
    /// In the code here, the only place this is raised passes false.
    /// </summary>
    public delegate void StopMusicBeforeEncodingEventHandler(bool stopMusic);

    public class BRIDAVANEncoder : Form
    {
        private StickyWindow stickyWindow;

        /// <summary>
        /// btnEncodeNow_Click invokes this without a null check, so a handler must be attached
        /// before the encode button is used.
        /// </summary>
        public event StopMusicBeforeEncodingEventHandler StopMusicBeforeEncoding;
        /// <summary>
        /// The caller sets these public fields before the form loads, and Load copies them into the
        /// controls. The ValueChanged handlers then write user edits back here, and those values
        /// are what get sent to the encoder.
        /// </summary>
        public string file = string.Empty;
        public long start;
        public long end;
        public float speed;
        public float pitch;
        private int _pluginFx;
        private int _pluginEnc;
        private int _pluginWma;
        private int _pluginTags;
        private byte[] _encBuffer = new byte[65536];
        private EncoderLAME lame;
        private EncoderFLAC flac;
        private WaveForm WFEncoder;
        private RECORDPROC _recProc;
        private int _recHandle;
        private int _encHandle;
        private int _recFX;
        /// <summary>
        /// Passed to the worker inside the parameter array, and called with a percentage, or with
        /// -1 for a failure.
        /// </summary>
        private delegate void EncodingDelegate(int progress);

        private IContainer components;
        private Button btnEncodeNow;
        private TextBox txtFileToEncode;
        private NumericUpDown nudStart;
        private NumericUpDown nudEnd;
        private NumericUpDown nudSpeed;
        private NumericUpDown nudPitch;
        private Label lblStart;
        private Label lblEnd;
        private Label lblSpeed;
        private Label lblPitch;
        private Label lblEncodingFormat;
        private SaveFileDialog sfdDestination;
        private ComboBox cbxEncodingFormat;
        private Label lblSource;
        private TextBox txtDestination;
        private Label lblDestination;
        private Button btnSource;
        private Button btnDestination;
        public OpenFileDialog ofdSource;
        private ProgressBar pgbProgress;
        private ToolTip ttpTooltips;

        public BRIDAVANEncoder()
        {
            InitializeComponent();
            stickyWindow = new StickyWindow(this);
        }

        /// <summary>
        /// Speed must lie between -95 and 500 and pitch between -60 and 60, the ranges of the
        /// controls set in InitializeComponent. A value outside those ranges makes the
        /// NumericUpDown assignments below throw. LameCheck has to run before SelectedIndex is set,
        /// so that index 1 exists when MP3 is offered.
        /// </summary>
        private void BRIDAVANEncoder_Load(object sender, EventArgs e)
        {
            TopMost = true;
            _pluginTags = Bass.BASS_PluginLoad("tags.dll");
            _pluginFx = Bass.BASS_PluginLoad("bass_fx.dll");
            _pluginWma = Bass.BASS_PluginLoad("basswma.dll");
            _pluginEnc = Bass.BASS_PluginLoad("bassenc.dll");
            LameCheck();

            txtFileToEncode.Text = file;
            nudSpeed.Value = (decimal)speed;
            nudStart.Value = (decimal)start;
            nudEnd.Value = (decimal)end;
            nudPitch.Value = (decimal)pitch;
            ofdSource.FileName = file;
            // Setting the index raises cbxEncodingFormat_SelectedIndexChanged, which sets the save
            // dialog's filter index to 1.
            cbxEncodingFormat.SelectedIndex = 0;
        }

        /// <summary>
        /// When lame.exe is present, MP3 becomes combo index 1 and filter index 2, which keeps the
        /// index-plus-one pairing used elsewhere.
        /// </summary>
        private void LameCheck() {
            if (File.Exists(Application.StartupPath + @"\lame.exe")) {
                cbxEncodingFormat.Items.Add("MP3");
                sfdDestination.Filter = "FLAC|*.flac|MP3|*.mp3";
            }
        }

        private void btnSource_Click(object sender, EventArgs e)
        {
            if (ofdSource.ShowDialog() == DialogResult.OK)
            {
                txtFileToEncode.Text = ofdSource.FileName;
            }
        }

        private void btnDestination_Click(object sender, EventArgs e)
        {
            // Filter indexes are one-based, so combo index 0 (FLAC) maps to filter 1.
            sfdDestination.FilterIndex = cbxEncodingFormat.SelectedIndex + 1;
            if (sfdDestination.ShowDialog() == DialogResult.OK)
            {
                txtDestination.Text = sfdDestination.FileName;
            }
        }

        private void btnEncodeNow_Click(object sender, EventArgs e)
        {
            if ((txtDestination.Text == string.Empty) || (txtFileToEncode.Text == string.Empty))
            {
                MessageBox.Show("Please specify both:\r\n\r\n" +
                    "1) An input audio file.\r\n" +
                    "2) An output audio file."
                    , "Please specify audio files."
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error);
                return;
            }
            StopMusicBeforeEncoding(false);
            // Controls stay disabled until EncodingProgress receives 100 or more (or -1 for a
            // failure), so a worker that never reports completion leaves the dialog locked.
            EnableStuff(false);

            EncodingDelegate del = new EncodingDelegate(EncodingProgress);
            string encoderType = "flac";
            // Index 1 exists only when LameCheck added MP3. Any other index falls back to FLAC.
            switch (cbxEncodingFormat.SelectedIndex) {
                case 0:
                    encoderType = "flac";
                    break;
                case 1:
                    encoderType = "lame";
                    break;
                default:
                    encoderType = "flac";
                    break;
            }
            // Start and end come from the fields rather than from visible controls, because the
            // start and end inputs are hidden.
            EncoderParameters Eparameters = new EncoderParameters(txtFileToEncode.Text, txtDestination.Text, encoderType, start, end, speed, pitch);
            // RunEncoder receives this array as its single state object, so its element order is
            // part of the contract with that method.
            object[] parameters = new object[] { this, del, Eparameters};

            Encoder conv = new Encoder();
            ThreadPool.QueueUserWorkItem(new WaitCallback(conv.RunEncoder), parameters);
        }

        /// <summary>
        /// Any value of 100 or more is treated as completion: the bar is pinned to 100, the title
        /// changes and the controls are re-enabled. Values above 99 are never written to the bar
        /// directly. -1 tells that the input could not be read or the output not written.
        /// </summary>
        private void EncodingProgress(int progress)
        {
            if (progress < 0)
            {
                EnableStuff(true);
                Text = "Speed & Pitch Encoder Failed!";
                MessageBox.Show("The input audio file could not be read, or the output audio file could not be written."
                    , "Encoding failed."
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error);
            }
            else if (progress <= 99)
            {
                // For example, a progress of 57 sets the bar to 57.
                pgbProgress.Value = progress;
            }
            else
            {
                pgbProgress.Value = 100;
                Text = "Done!";
                EnableStuff(true);
            }
        }

        private void nudSpeed_ValueChanged(object sender, EventArgs e)
        {
            speed = (float)nudSpeed.Value;
        }

        private void nudPitch_ValueChanged(object sender, EventArgs e)
        {
            pitch = (float)nudPitch.Value;
        }

        private void nudStart_ValueChanged(object sender, EventArgs e)
        {
            start = (long)nudStart.Value;
        }

        private void nudEnd_ValueChanged(object sender, EventArgs e)
        {
            end = (long)nudEnd.Value;
        }

        /// <summary>
        /// On failure, EncodingProgress calls this first and then overwrites the title with
        /// "Failed!". On success it writes "Done!" first, so the title that remains is "Speed &amp;
        /// Pitch Encoder Done!".
        /// </summary>
        private void EnableStuff(bool enabled)
        {
            btnDestination.Enabled = enabled;
            btnEncodeNow.Enabled = enabled;
            btnSource.Enabled = enabled;
            nudEnd.Enabled = enabled;
            nudPitch.Enabled = enabled;
            nudSpeed.Enabled = enabled;
            nudStart.Enabled = enabled;
            cbxEncodingFormat.Enabled = enabled;
            if (enabled)
            {
                Text = "Speed & Pitch Encoder Done!";
            }
            else
            {
                Text = "Speed & Pitch Encoder Working...";
            }
        }

        /// <summary>
        /// Changing the combo index here raises SelectedIndexChanged, which rewrites the extension
        /// of the previous destination text. btnDestination_Click then replaces that text with the
        /// newly chosen file name.
        /// </summary>
        private void sfdDestination_FileOk(object sender, CancelEventArgs e)
        {
            if (sfdDestination.FilterIndex == 1)
            {
                cbxEncodingFormat.SelectedIndex = 0;
            }
            else if (sfdDestination.FilterIndex == 2)
            {
                cbxEncodingFormat.SelectedIndex = 1;
            }
        }

        private void cbxEncodingFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For example, choosing MP3 turns "C:\a\song.flac" into "C:\a\song.mp3". An empty
            // destination is left unchanged.
            sfdDestination.FilterIndex = cbxEncodingFormat.SelectedIndex + 1;
            if (txtDestination.Text != string.Empty)
            {
                if (cbxEncodingFormat.SelectedIndex == 0)
                {
                    txtDestination.Text = Path.ChangeExtension(txtDestination.Text, ".flac");
                }
                else if (cbxEncodingFormat.SelectedIndex == 1)
                {
                    txtDestination.Text = Path.ChangeExtension(txtDestination.Text, ".mp3");
                }
            }
        }

        private void BRIDAVANEncoder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Owner is dereferenced directly, so the form must be shown with an owner.
            Owner.RemoveOwnedForm(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The start and end controls and their labels are hidden, and the format list starts with
        /// FLAC only. Speed allows -95 to 500 and pitch allows -60 to 60, both with two decimal
        /// places.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BRIDAVANEncoder));
            this.btnEncodeNow = new Button();
            this.txtFileToEncode = new TextBox();
            this.nudStart = new NumericUpDown();
            this.nudEnd = new NumericUpDown();
            this.nudSpeed = new NumericUpDown();
            this.nudPitch = new NumericUpDown();
            this.lblStart = new Label();
            this.lblEnd = new Label();
            this.lblSpeed = new Label();
            this.lblPitch = new Label();
            this.lblEncodingFormat = new Label();
            this.ofdSource = new OpenFileDialog();
            this.sfdDestination = new SaveFileDialog();
            this.cbxEncodingFormat = new ComboBox();
            this.lblSource = new Label();
            this.txtDestination = new TextBox();
            this.lblDestination = new Label();
            this.btnSource = new Button();
            this.btnDestination = new Button();
            this.pgbProgress = new ProgressBar();
            this.ttpTooltips = new ToolTip(this.components);
            ((ISupportInitialize)(this.nudStart)).BeginInit();
            ((ISupportInitialize)(this.nudEnd)).BeginInit();
            ((ISupportInitialize)(this.nudSpeed)).BeginInit();
            ((ISupportInitialize)(this.nudPitch)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEncodeNow
            // 
            this.btnEncodeNow.Location = new System.Drawing.Point(12, 143);
            this.btnEncodeNow.Name = "btnEncodeNow";
            this.btnEncodeNow.Size = new System.Drawing.Size(291, 23);
            this.btnEncodeNow.TabIndex = 0;
            this.btnEncodeNow.Text = "Encode Now!";
            this.ttpTooltips.SetToolTip(this.btnEncodeNow, "Click to Encode New Audio File");
            this.btnEncodeNow.UseVisualStyleBackColor = true;
            this.btnEncodeNow.Click += new EventHandler(this.btnEncodeNow_Click);
            // 
            // txtFileToEncode
            // 
            this.txtFileToEncode.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtFileToEncode.Location = new System.Drawing.Point(102, 12);
            this.txtFileToEncode.Name = "txtFileToEncode";
            this.txtFileToEncode.ReadOnly = true;
            this.txtFileToEncode.Size = new System.Drawing.Size(165, 20);
            this.txtFileToEncode.TabIndex = 1;
            // 
            // nudStart
            // 
            this.nudStart.Location = new System.Drawing.Point(102, 292);
            this.nudStart.Maximum = new decimal(new int[] { 1215752192, 23, 0, 0 });
            this.nudStart.Name = "nudStart";
            this.nudStart.Size = new System.Drawing.Size(96, 20);
            this.nudStart.TabIndex = 2;
            this.nudStart.Visible = false;
            this.nudStart.ValueChanged += new EventHandler(this.nudStart_ValueChanged);
            // 
            // nudEnd
            // 
            this.nudEnd.Location = new System.Drawing.Point(102, 318);
            this.nudEnd.Maximum = new decimal(new int[] { 1215752192, 23, 0, 0 });
            this.nudEnd.Name = "nudEnd";
            this.nudEnd.Size = new System.Drawing.Size(96, 20);
            this.nudEnd.TabIndex = 3;
            this.nudEnd.Visible = false;
            this.nudEnd.ValueChanged += new EventHandler(this.nudEnd_ValueChanged);
            // 
            // nudSpeed
            // 
            this.nudSpeed.DecimalPlaces = 2;
            this.nudSpeed.Location = new System.Drawing.Point(102, 93);
            this.nudSpeed.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.nudSpeed.Minimum = new decimal(new int[] { 95, 0, 0, int.MinValue });
            this.nudSpeed.Name = "nudSpeed";
            this.nudSpeed.Size = new System.Drawing.Size(201, 20);
            this.nudSpeed.TabIndex = 4;
            this.nudSpeed.TextAlign = HorizontalAlignment.Right;
            this.nudSpeed.ValueChanged += new EventHandler(this.nudSpeed_ValueChanged);
            // 
            // nudPitch
            // 
            this.nudPitch.DecimalPlaces = 2;
            this.nudPitch.Location = new System.Drawing.Point(102, 119);
            this.nudPitch.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.nudPitch.Minimum = new decimal(new int[] { 60, 0, 0, int.MinValue });
            this.nudPitch.Name = "nudPitch";
            this.nudPitch.Size = new System.Drawing.Size(201, 20);
            this.nudPitch.TabIndex = 5;
            this.nudPitch.TextAlign = HorizontalAlignment.Right;
            this.nudPitch.ValueChanged += new EventHandler(this.nudPitch_ValueChanged);
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(9, 294);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(29, 13);
            this.lblStart.TabIndex = 6;
            this.lblStart.Text = "Start";
            this.lblStart.Visible = false;
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(9, 320);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(26, 13);
            this.lblEnd.TabIndex = 7;
            this.lblEnd.Text = "End";
            this.lblEnd.Visible = false;
            // 
            // lblSpeed
            // 
            this.lblSpeed.AutoSize = true;
            this.lblSpeed.Location = new System.Drawing.Point(9, 93);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(38, 13);
            this.lblSpeed.TabIndex = 8;
            this.lblSpeed.Text = "Speed";
            this.ttpTooltips.SetToolTip(this.lblSpeed, "Amount to Change Speed by");
            // 
            // lblPitch
            // 
            this.lblPitch.AutoSize = true;
            this.lblPitch.Location = new System.Drawing.Point(9, 119);
            this.lblPitch.Name = "lblPitch";
            this.lblPitch.Size = new System.Drawing.Size(31, 13);
            this.lblPitch.TabIndex = 8;
            this.lblPitch.Text = "Pitch";
            this.ttpTooltips.SetToolTip(this.lblPitch, "Amount to Shift Pitch by");
            // 
            // lblEncodingFormat
            // 
            this.lblEncodingFormat.AutoSize = true;
            this.lblEncodingFormat.Location = new System.Drawing.Point(9, 67);
            this.lblEncodingFormat.Name = "lblEncodingFormat";
            this.lblEncodingFormat.Size = new System.Drawing.Size(87, 13);
            this.lblEncodingFormat.TabIndex = 6;
            this.lblEncodingFormat.Text = "Encoding Format";
            this.ttpTooltips.SetToolTip(this.lblEncodingFormat, "Choose New File Format");
            // 
            // ofdSource
            // 
            this.ofdSource.Filter = "Audio Files (FLAC, MP3, OGG, WAV, WMA)|*.flac;*.mp3;*.ogg;*.wav;*.wma";
            // 
            // sfdDestination
            // 
            this.sfdDestination.Filter = "FLAC|*.flac";
            this.sfdDestination.FileOk += new CancelEventHandler(this.sfdDestination_FileOk);
            // 
            // cbxEncodingFormat
            // 
            this.cbxEncodingFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxEncodingFormat.FormattingEnabled = true;
            this.cbxEncodingFormat.Items.AddRange(new object[] { "FLAC" });
            this.cbxEncodingFormat.Location = new System.Drawing.Point(102, 64);
            this.cbxEncodingFormat.Name = "cbxEncodingFormat";
            this.cbxEncodingFormat.Size = new System.Drawing.Size(201, 21);
            this.cbxEncodingFormat.TabIndex = 9;
            this.cbxEncodingFormat.SelectedIndexChanged += new EventHandler(this.cbxEncodingFormat_SelectedIndexChanged);
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new System.Drawing.Point(12, 15);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(31, 13);
            this.lblSource.TabIndex = 6;
            this.lblSource.Text = "Input";
            this.ttpTooltips.SetToolTip(this.lblSource, "Input Audio File");
            // 
            // txtDestination
            // 
            this.txtDestination.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDestination.Location = new System.Drawing.Point(102, 38);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.ReadOnly = true;
            this.txtDestination.Size = new System.Drawing.Size(165, 20);
            this.txtDestination.TabIndex = 1;
            // 
            // lblDestination
            // 
            this.lblDestination.AutoSize = true;
            this.lblDestination.Location = new System.Drawing.Point(12, 41);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(39, 13);
            this.lblDestination.TabIndex = 6;
            this.lblDestination.Text = "Output";
            this.ttpTooltips.SetToolTip(this.lblDestination, "File to Save");
            // 
            // btnSource
            // 
            this.btnSource.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSource.Location = new System.Drawing.Point(273, 10);
            this.btnSource.Name = "btnSource";
            this.btnSource.Size = new System.Drawing.Size(30, 23);
            this.btnSource.TabIndex = 10;
            this.btnSource.Text = "...";
            this.ttpTooltips.SetToolTip(this.btnSource, "Browse to Select an Audio File to Slow Down/Pitch Shift");
            this.btnSource.UseVisualStyleBackColor = true;
            this.btnSource.Click += new EventHandler(this.btnSource_Click);
            // 
            // btnDestination
            // 
            this.btnDestination.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnDestination.Location = new System.Drawing.Point(273, 36);
            this.btnDestination.Name = "btnDestination";
            this.btnDestination.Size = new System.Drawing.Size(30, 23);
            this.btnDestination.TabIndex = 10;
            this.btnDestination.Text = "...";
            this.ttpTooltips.SetToolTip(this.btnDestination, "Choose File Name for Slowed Down / Pitch Shifted Audio");
            this.btnDestination.UseVisualStyleBackColor = true;
            this.btnDestination.Click += new EventHandler(this.btnDestination_Click);
            // 
            // pgbProgress
            // 
            this.pgbProgress.Location = new System.Drawing.Point(15, 172);
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.Size = new System.Drawing.Size(288, 23);
            this.pgbProgress.Step = 1;
            this.pgbProgress.TabIndex = 11;
            // 
            // BRIDAVANEncoder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 209);
            this.Controls.Add(this.pgbProgress);
            this.Controls.Add(this.btnDestination);
            this.Controls.Add(this.btnSource);
            this.Controls.Add(this.cbxEncodingFormat);
            this.Controls.Add(this.lblPitch);
            this.Controls.Add(this.lblSpeed);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.lblDestination);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblEncodingFormat);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.nudPitch);
            this.Controls.Add(this.nudSpeed);
            this.Controls.Add(this.nudEnd);
            this.Controls.Add(this.nudStart);
            this.Controls.Add(this.txtDestination);
            this.Controls.Add(this.txtFileToEncode);
            this.Controls.Add(this.btnEncodeNow);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BRIDAVANEncoder";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "Speed & Pitch Encoder";
            this.TopMost = true;
            this.Load += new EventHandler(this.BRIDAVANEncoder_Load);
            this.FormClosing += new FormClosingEventHandler(this.BRIDAVANEncoder_FormClosing);
            ((ISupportInitialize)(this.nudStart)).EndInit();
            ((ISupportInitialize)(this.nudEnd)).EndInit();
            ((ISupportInitialize)(this.nudSpeed)).EndInit();
            ((ISupportInitialize)(this.nudPitch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    class Delegates
    {
    }
}
