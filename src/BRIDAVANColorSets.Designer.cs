using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml.XPath;
using System.Media;

namespace GARMEVEX
{
    public partial class BRIDAVANColorSets
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRIDAVANColorSets));
            this.lblInfo = new System.Windows.Forms.Label();
            this.chkUseEnvelopes = new System.Windows.Forms.CheckBox();
            this.pbxWaveBackgroundColor = new System.Windows.Forms.PictureBox();
            this.lblWaveBackgroundColor = new System.Windows.Forms.Label();
            this.rbnStereo = new System.Windows.Forms.RadioButton();
            this.rbnMono = new System.Windows.Forms.RadioButton();
            this.lblLoopPointColor = new System.Windows.Forms.Label();
            this.pbxLoopPointColor = new System.Windows.Forms.PictureBox();
            this.gbxEQ = new System.Windows.Forms.GroupBox();
            this.pbxEqVisBackground = new System.Windows.Forms.PictureBox();
            this.lblEqVisBackground = new System.Windows.Forms.Label();
            this.lblEqVisBase = new System.Windows.Forms.Label();
            this.pbxEqVisPeak = new System.Windows.Forms.PictureBox();
            this.pbxEqVisBase = new System.Windows.Forms.PictureBox();
            this.pbxEqVisCap = new System.Windows.Forms.PictureBox();
            this.lblEqVisPeak = new System.Windows.Forms.Label();
            this.lblEqVisCap = new System.Windows.Forms.Label();
            this.gbxStereoColors = new System.Windows.Forms.GroupBox();
            this.lblCursor = new System.Windows.Forms.Label();
            this.lblDragColor = new System.Windows.Forms.Label();
            this.pbxCursor = new System.Windows.Forms.PictureBox();
            this.pbxVolume = new System.Windows.Forms.PictureBox();
            this.pbxDragColor = new System.Windows.Forms.PictureBox();
            this.lblVolume = new System.Windows.Forms.Label();
            this.lblBeatColor = new System.Windows.Forms.Label();
            this.pbxBeatColor = new System.Windows.Forms.PictureBox();
            this.btnRL = new System.Windows.Forms.Button();
            this.btnLR = new System.Windows.Forms.Button();
            this.pbxWaveEnvelopeRight = new System.Windows.Forms.PictureBox();
            this.lblRight = new System.Windows.Forms.Label();
            this.lblLeft = new System.Windows.Forms.Label();
            this.btnVW = new System.Windows.Forms.Button();
            this.btnWV = new System.Windows.Forms.Button();
            this.pbxWaveEnvelopeLeft = new System.Windows.Forms.PictureBox();
            this.pbxWaveBaseRight = new System.Windows.Forms.PictureBox();
            this.lblWaveEnvelopeStereo = new System.Windows.Forms.Label();
            this.pbxWaveBaseLeft = new System.Windows.Forms.PictureBox();
            this.lblWaveBaseStereo = new System.Windows.Forms.Label();
            this.chkShowFreq = new System.Windows.Forms.CheckBox();
            this.chkVisOn = new System.Windows.Forms.CheckBox();
            this.chkFullSpectrum = new System.Windows.Forms.CheckBox();
            this.lblColorKeys = new System.Windows.Forms.Label();
            this.lvwColorSets = new System.Windows.Forms.ListView();
            this.chdColorSetName = new System.Windows.Forms.ColumnHeader();
            this.chdWaveLeft = new System.Windows.Forms.ColumnHeader();
            this.chdWaveRight = new System.Windows.Forms.ColumnHeader();
            this.chdWaveLeftEnvelope = new System.Windows.Forms.ColumnHeader();
            this.chdWaveRightEnvelope = new System.Windows.Forms.ColumnHeader();
            this.chdWaveBackground = new System.Windows.Forms.ColumnHeader();
            this.chdLoopMarker = new System.Windows.Forms.ColumnHeader();
            this.chdDragColor = new System.Windows.Forms.ColumnHeader();
            this.chdBeats = new System.Windows.Forms.ColumnHeader();
            this.chdCursor = new System.Windows.Forms.ColumnHeader();
            this.chdVisBase = new System.Windows.Forms.ColumnHeader();
            this.chdVisPeak = new System.Windows.Forms.ColumnHeader();
            this.chdVisCap = new System.Windows.Forms.ColumnHeader();
            this.chdVisBackground = new System.Windows.Forms.ColumnHeader();
            this.chdWaveformShape = new System.Windows.Forms.ColumnHeader();
            this.chdBeatsOnFull = new System.Windows.Forms.ColumnHeader();
            this.chdBeatsOnZoom = new System.Windows.Forms.ColumnHeader();
            this.chdBeatLength = new System.Windows.Forms.ColumnHeader();
            this.chdUseOutlines = new System.Windows.Forms.ColumnHeader();
            this.chdVisualsOn = new System.Windows.Forms.ColumnHeader();
            this.chdNotesOnHover = new System.Windows.Forms.ColumnHeader();
            this.chdFullSpectrum = new System.Windows.Forms.ColumnHeader();
            this.cdEqVisBase = new System.Windows.Forms.ColorDialog();
            this.cdEqVisPeak = new System.Windows.Forms.ColorDialog();
            this.cdEqVisCap = new System.Windows.Forms.ColorDialog();
            this.cdLoopMarkers = new System.Windows.Forms.ColorDialog();
            this.cdBeats = new System.Windows.Forms.ColorDialog();
            this.cdEqVisBackground = new System.Windows.Forms.ColorDialog();
            this.cdWaveBaseLeft = new System.Windows.Forms.ColorDialog();
            this.cdWaveBaseRight = new System.Windows.Forms.ColorDialog();
            this.cdWaveBackgroundColor = new System.Windows.Forms.ColorDialog();
            this.cdEnvelopeLeft = new System.Windows.Forms.ColorDialog();
            this.cdEnvelopeRight = new System.Windows.Forms.ColorDialog();
            this.gbxWaveformShape = new System.Windows.Forms.GroupBox();
            this.rbnDualMono = new System.Windows.Forms.RadioButton();
            this.rbnHalfMono = new System.Windows.Forms.RadioButton();
            this.gbxAdditionalOptions = new System.Windows.Forms.GroupBox();
            this.nudBeatLength = new System.Windows.Forms.NumericUpDown();
            this.lblBeatLength = new System.Windows.Forms.Label();
            this.cbxZoomBeats = new System.Windows.Forms.ComboBox();
            this.cbxFullBeats = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.cdVolume = new System.Windows.Forms.ColorDialog();
            this.cdDragColor = new System.Windows.Forms.ColorDialog();
            this.btnHide = new System.Windows.Forms.Button();
            this.lblShowBeatsFull = new System.Windows.Forms.Label();
            this.gbxBeats = new System.Windows.Forms.GroupBox();
            this.lblShowBeatsZoom = new System.Windows.Forms.Label();
            this.ttpTooltips = new System.Windows.Forms.ToolTip(this.components);
            this.chkAdjustLatency = new System.Windows.Forms.CheckBox();
            this.nudRefreshRate = new System.Windows.Forms.NumericUpDown();
            this.lblRefreshRate = new System.Windows.Forms.Label();
            this.lblWaveResolution = new System.Windows.Forms.Label();
            this.nudWaveResolution = new System.Windows.Forms.NumericUpDown();
            this.chkRenderNewWaveOnOpen = new System.Windows.Forms.CheckBox();
            this.chkSaveWaveformsOnClose = new System.Windows.Forms.CheckBox();
            this.cdCursor = new System.Windows.Forms.ColorDialog();
            this.gbxPerformance = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbxWaveBackgroundColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLoopPointColor)).BeginInit();
            this.gbxEQ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEqVisBackground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEqVisPeak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEqVisBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEqVisCap)).BeginInit();
            this.gbxStereoColors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCursor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDragColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBeatColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxWaveEnvelopeRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxWaveEnvelopeLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxWaveBaseRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxWaveBaseLeft)).BeginInit();
            this.gbxWaveformShape.SuspendLayout();
            this.gbxAdditionalOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeatLength)).BeginInit();
            this.gbxBeats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRefreshRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWaveResolution)).BeginInit();
            this.gbxPerformance.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(285, 330);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(93, 13);
            this.lblInfo.TabIndex = 489;
            this.lblInfo.Text = "Preset Legend:";
            this.lblInfo.Visible = false;
            // 
            // chkUseEnvelopes
            // 
            this.chkUseEnvelopes.AutoSize = true;
            this.chkUseEnvelopes.Checked = true;
            this.chkUseEnvelopes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseEnvelopes.Location = new System.Drawing.Point(6, 32);
            this.chkUseEnvelopes.Name = "chkUseEnvelopes";
            this.chkUseEnvelopes.Size = new System.Drawing.Size(86, 17);
            this.chkUseEnvelopes.TabIndex = 485;
            this.chkUseEnvelopes.Text = "Use Outlines";
            this.ttpTooltips.SetToolTip(this.chkUseEnvelopes, "Use Outlines on Waveforms");
            this.chkUseEnvelopes.UseVisualStyleBackColor = true;
            this.chkUseEnvelopes.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            this.chkUseEnvelopes.CheckedChanged += new System.EventHandler(this.chkUseEnvelopes_CheckedChanged);
            // 
            // pbxWaveBackgroundColor
            // 
            this.pbxWaveBackgroundColor.BackColor = System.Drawing.Color.Black;
            this.pbxWaveBackgroundColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxWaveBackgroundColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbxWaveBackgroundColor.Location = new System.Drawing.Point(87, 77);
            this.pbxWaveBackgroundColor.Name = "pbxWaveBackgroundColor";
            this.pbxWaveBackgroundColor.Size = new System.Drawing.Size(24, 16);
            this.pbxWaveBackgroundColor.TabIndex = 484;
            this.pbxWaveBackgroundColor.TabStop = false;
            this.pbxWaveBackgroundColor.Click += new System.EventHandler(this.pbxWaveBackgroundColor_Click);
            this.pbxWaveBackgroundColor.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // lblWaveBackgroundColor
            // 
            this.lblWaveBackgroundColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWaveBackgroundColor.Location = new System.Drawing.Point(7, 77);
            this.lblWaveBackgroundColor.Name = "lblWaveBackgroundColor";
            this.lblWaveBackgroundColor.Size = new System.Drawing.Size(76, 16);
            this.lblWaveBackgroundColor.TabIndex = 483;
            this.lblWaveBackgroundColor.Text = "Background";
            this.ttpTooltips.SetToolTip(this.lblWaveBackgroundColor, "Waveform Background Color");
            this.lblWaveBackgroundColor.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // rbnStereo
            // 
            this.rbnStereo.AutoSize = true;
            this.rbnStereo.Checked = true;
            this.rbnStereo.Location = new System.Drawing.Point(6, 19);
            this.rbnStereo.Name = "rbnStereo";
            this.rbnStereo.Size = new System.Drawing.Size(56, 17);
            this.rbnStereo.TabIndex = 482;
            this.rbnStereo.TabStop = true;
            this.rbnStereo.Text = "Stereo";
            this.ttpTooltips.SetToolTip(this.rbnStereo, "Use Stereo Waveform Shape");
            this.rbnStereo.UseVisualStyleBackColor = true;
            this.rbnStereo.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            this.rbnStereo.CheckedChanged += new System.EventHandler(this.rbnStereo_CheckedChanged);
            // 
            // rbnMono
            // 
            this.rbnMono.AutoSize = true;
            this.rbnMono.Location = new System.Drawing.Point(6, 42);
            this.rbnMono.Name = "rbnMono";
            this.rbnMono.Size = new System.Drawing.Size(52, 17);
            this.rbnMono.TabIndex = 481;
            this.rbnMono.Text = "Mono";
            this.ttpTooltips.SetToolTip(this.rbnMono, "Use Mono Waveform Shape");
            this.rbnMono.UseVisualStyleBackColor = true;
            this.rbnMono.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            this.rbnMono.CheckedChanged += new System.EventHandler(this.rbnMono_CheckedChanged);
            // 
            // lblLoopPointColor
            // 
            this.lblLoopPointColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLoopPointColor.Location = new System.Drawing.Point(6, 101);
            this.lblLoopPointColor.Name = "lblLoopPointColor";
            this.lblLoopPointColor.Size = new System.Drawing.Size(75, 16);
            this.lblLoopPointColor.TabIndex = 93;
            this.lblLoopPointColor.Text = "Loop Points";
            this.ttpTooltips.SetToolTip(this.lblLoopPointColor, "Loop Points Color");
            this.lblLoopPointColor.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // pbxLoopPointColor
            // 
            this.pbxLoopPointColor.BackColor = System.Drawing.Color.AliceBlue;
            this.pbxLoopPointColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxLoopPointColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbxLoopPointColor.Location = new System.Drawing.Point(87, 101);
            this.pbxLoopPointColor.Name = "pbxLoopPointColor";
            this.pbxLoopPointColor.Size = new System.Drawing.Size(24, 16);
            this.pbxLoopPointColor.TabIndex = 95;
            this.pbxLoopPointColor.TabStop = false;
            this.pbxLoopPointColor.Click += new System.EventHandler(this.pbxLoopPointColor_Click);
            this.pbxLoopPointColor.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // gbxEQ
            // 
            this.gbxEQ.Controls.Add(this.pbxEqVisBackground);
            this.gbxEQ.Controls.Add(this.lblEqVisBackground);
            this.gbxEQ.Controls.Add(this.lblEqVisBase);
            this.gbxEQ.Controls.Add(this.pbxEqVisPeak);
            this.gbxEQ.Controls.Add(this.pbxEqVisBase);
            this.gbxEQ.Controls.Add(this.pbxEqVisCap);
            this.gbxEQ.Controls.Add(this.lblEqVisPeak);
            this.gbxEQ.Controls.Add(this.lblEqVisCap);
            this.gbxEQ.Location = new System.Drawing.Point(117, 77);
            this.gbxEQ.Name = "gbxEQ";
            this.gbxEQ.Size = new System.Drawing.Size(141, 117);
            this.gbxEQ.TabIndex = 479;
            this.gbxEQ.TabStop = false;
            this.gbxEQ.Text = "Visualizations Colors";
            // 
            // pbxEqVisBackground
            // 
            this.pbxEqVisBackground.BackColor = System.Drawing.Color.Black;
            this.pbxEqVisBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxEqVisBackground.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbxEqVisBackground.Location = new System.Drawing.Point(89, 93);
            this.pbxEqVisBackground.Name = "pbxEqVisBackground";
            this.pbxEqVisBackground.Size = new System.Drawing.Size(24, 16);
            this.pbxEqVisBackground.TabIndex = 88;
            this.pbxEqVisBackground.TabStop = false;
            this.pbxEqVisBackground.Click += new System.EventHandler(this.pbxEqVisBackground_Click);
            this.pbxEqVisBackground.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // lblEqVisBackground
            // 
            this.lblEqVisBackground.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEqVisBackground.Location = new System.Drawing.Point(6, 93);
            this.lblEqVisBackground.Name = "lblEqVisBackground";
            this.lblEqVisBackground.Size = new System.Drawing.Size(70, 17);
            this.lblEqVisBackground.TabIndex = 87;
            this.lblEqVisBackground.Text = "Background";
            this.ttpTooltips.SetToolTip(this.lblEqVisBackground, "EQ Visualizations Background Color");
            this.lblEqVisBackground.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // lblEqVisBase
            // 
            this.lblEqVisBase.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEqVisBase.Location = new System.Drawing.Point(6, 24);
            this.lblEqVisBase.Name = "lblEqVisBase";
            this.lblEqVisBase.Size = new System.Drawing.Size(56, 16);
            this.lblEqVisBase.TabIndex = 81;
            this.lblEqVisBase.Text = "Base";
            this.ttpTooltips.SetToolTip(this.lblEqVisBase, "EQ Visualizations Base Color");
            this.lblEqVisBase.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // pbxEqVisPeak
            // 
            this.pbxEqVisPeak.BackColor = System.Drawing.Color.Red;
            this.pbxEqVisPeak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxEqVisPeak.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbxEqVisPeak.Location = new System.Drawing.Point(89, 46);
            this.pbxEqVisPeak.Name = "pbxEqVisPeak";
            this.pbxEqVisPeak.Size = new System.Drawing.Size(24, 16);
            this.pbxEqVisPeak.TabIndex = 82;
            this.pbxEqVisPeak.TabStop = false;
            this.pbxEqVisPeak.Click += new System.EventHandler(this.pbxEqVisPeak_Click);
            this.pbxEqVisPeak.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // pbxEqVisBase
            // 
            this.pbxEqVisBase.BackColor = System.Drawing.Color.Yellow;
            this.pbxEqVisBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxEqVisBase.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbxEqVisBase.Location = new System.Drawing.Point(89, 24);
            this.pbxEqVisBase.Name = "pbxEqVisBase";
            this.pbxEqVisBase.Size = new System.Drawing.Size(24, 16);
            this.pbxEqVisBase.TabIndex = 84;
            this.pbxEqVisBase.TabStop = false;
            this.pbxEqVisBase.Click += new System.EventHandler(this.pbxEqVisBase_Click);
            this.pbxEqVisBase.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // pbxEqVisCap
            // 
            this.pbxEqVisCap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pbxEqVisCap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxEqVisCap.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbxEqVisCap.Location = new System.Drawing.Point(89, 72);
            this.pbxEqVisCap.Name = "pbxEqVisCap";
            this.pbxEqVisCap.Size = new System.Drawing.Size(24, 16);
            this.pbxEqVisCap.TabIndex = 86;
            this.pbxEqVisCap.TabStop = false;
            this.pbxEqVisCap.Click += new System.EventHandler(this.pbxEqVisCap_Click);
            this.pbxEqVisCap.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // lblEqVisPeak
            // 
            this.lblEqVisPeak.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEqVisPeak.Location = new System.Drawing.Point(6, 46);
            this.lblEqVisPeak.Name = "lblEqVisPeak";
            this.lblEqVisPeak.Size = new System.Drawing.Size(56, 16);
            this.lblEqVisPeak.TabIndex = 83;
            this.lblEqVisPeak.Text = "Peak";
            this.ttpTooltips.SetToolTip(this.lblEqVisPeak, "EQ Visualizations Peak Color");
            this.lblEqVisPeak.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // lblEqVisCap
            // 
            this.lblEqVisCap.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEqVisCap.Location = new System.Drawing.Point(6, 71);
            this.lblEqVisCap.Name = "lblEqVisCap";
            this.lblEqVisCap.Size = new System.Drawing.Size(56, 17);
            this.lblEqVisCap.TabIndex = 85;
            this.lblEqVisCap.Text = "Cap";
            this.ttpTooltips.SetToolTip(this.lblEqVisCap, "EQ Visualizations Floating Cap Color");
            this.lblEqVisCap.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // gbxStereoColors
            // 
            this.gbxStereoColors.Controls.Add(this.lblCursor);
            this.gbxStereoColors.Controls.Add(this.lblDragColor);
            this.gbxStereoColors.Controls.Add(this.pbxCursor);
            this.gbxStereoColors.Controls.Add(this.pbxVolume);
            this.gbxStereoColors.Controls.Add(this.pbxDragColor);
            this.gbxStereoColors.Controls.Add(this.lblVolume);
            this.gbxStereoColors.Controls.Add(this.lblBeatColor);
            this.gbxStereoColors.Controls.Add(this.pbxBeatColor);
            this.gbxStereoColors.Controls.Add(this.lblLoopPointColor);
            this.gbxStereoColors.Controls.Add(this.pbxLoopPointColor);
            this.gbxStereoColors.Controls.Add(this.btnRL);
            this.gbxStereoColors.Controls.Add(this.btnLR);
            this.gbxStereoColors.Controls.Add(this.pbxWaveEnvelopeRight);
            this.gbxStereoColors.Controls.Add(this.lblRight);
            this.gbxStereoColors.Controls.Add(this.lblLeft);
            this.gbxStereoColors.Controls.Add(this.gbxEQ);
            this.gbxStereoColors.Controls.Add(this.btnVW);
            this.gbxStereoColors.Controls.Add(this.pbxWaveBackgroundColor);
            this.gbxStereoColors.Controls.Add(this.btnWV);
            this.gbxStereoColors.Controls.Add(this.pbxWaveEnvelopeLeft);
            this.gbxStereoColors.Controls.Add(this.pbxWaveBaseRight);
            this.gbxStereoColors.Controls.Add(this.lblWaveBackgroundColor);
            this.gbxStereoColors.Controls.Add(this.lblWaveEnvelopeStereo);
            this.gbxStereoColors.Controls.Add(this.pbxWaveBaseLeft);
            this.gbxStereoColors.Controls.Add(this.lblWaveBaseStereo);
            this.gbxStereoColors.Location = new System.Drawing.Point(133, 5);
            this.gbxStereoColors.Name = "gbxStereoColors";
            this.gbxStereoColors.Size = new System.Drawing.Size(267, 205);
            this.gbxStereoColors.TabIndex = 476;
            this.gbxStereoColors.TabStop = false;
            this.gbxStereoColors.Text = "Waveform Colors";
            // 
            // lblCursor
            // 
            this.lblCursor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCursor.Location = new System.Drawing.Point(6, 171);
            this.lblCursor.Name = "lblCursor";
            this.lblCursor.Size = new System.Drawing.Size(75, 16);
            this.lblCursor.TabIndex = 491;
            this.lblCursor.Text = "Cursor";
            this.ttpTooltips.SetToolTip(this.lblCursor, "Playback Cursor Color");
            this.lblCursor.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // lblDragColor
            // 
            this.lblDragColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDragColor.Location = new System.Drawing.Point(6, 123);
            this.lblDragColor.Name = "lblDragColor";
            this.lblDragColor.Size = new System.Drawing.Size(75, 16);
            this.lblDragColor.TabIndex = 489;
            this.lblDragColor.Text = "Drag Color";
            this.ttpTooltips.SetToolTip(this.lblDragColor, "Drag Highlight Color for Drag Mouse Mode");
            this.lblDragColor.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // pbxCursor
            // 
            this.pbxCursor.BackColor = System.Drawing.Color.Yellow;
            this.pbxCursor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxCursor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbxCursor.Location = new System.Drawing.Point(87, 171);
            this.pbxCursor.Name = "pbxCursor";
            this.pbxCursor.Size = new System.Drawing.Size(24, 16);
            this.pbxCursor.TabIndex = 492;
            this.pbxCursor.TabStop = false;
            this.pbxCursor.Click += new System.EventHandler(this.pbxCursor_Click);
            this.pbxCursor.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // pbxVolume
            // 
            this.pbxVolume.BackColor = System.Drawing.Color.Chartreuse;
            this.pbxVolume.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxVolume.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbxVolume.Location = new System.Drawing.Point(87, 193);
            this.pbxVolume.Name = "pbxVolume";
            this.pbxVolume.Size = new System.Drawing.Size(24, 16);
            this.pbxVolume.TabIndex = 488;
            this.pbxVolume.TabStop = false;
            this.pbxVolume.Visible = false;
            this.pbxVolume.Click += new System.EventHandler(this.pbxVolume_Click);
            this.pbxVolume.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // pbxDragColor
            // 
            this.pbxDragColor.BackColor = System.Drawing.Color.DarkOrange;
            this.pbxDragColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxDragColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbxDragColor.Location = new System.Drawing.Point(87, 123);
            this.pbxDragColor.Name = "pbxDragColor";
            this.pbxDragColor.Size = new System.Drawing.Size(24, 16);
            this.pbxDragColor.TabIndex = 490;
            this.pbxDragColor.TabStop = false;
            this.pbxDragColor.Click += new System.EventHandler(this.pbxDragColor_Click);
            this.pbxDragColor.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // lblVolume
            // 
            this.lblVolume.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVolume.Location = new System.Drawing.Point(6, 193);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.Size = new System.Drawing.Size(75, 16);
            this.lblVolume.TabIndex = 487;
            this.lblVolume.Text = "Volume";
            this.lblVolume.Visible = false;
            this.lblVolume.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // lblBeatColor
            // 
            this.lblBeatColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBeatColor.Location = new System.Drawing.Point(6, 148);
            this.lblBeatColor.Name = "lblBeatColor";
            this.lblBeatColor.Size = new System.Drawing.Size(75, 16);
            this.lblBeatColor.TabIndex = 485;
            this.lblBeatColor.Text = "Beats";
            this.ttpTooltips.SetToolTip(this.lblBeatColor, "Beat Color on Waveforms");
            this.lblBeatColor.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // pbxBeatColor
            // 
            this.pbxBeatColor.BackColor = System.Drawing.Color.Red;
            this.pbxBeatColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxBeatColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbxBeatColor.Location = new System.Drawing.Point(87, 148);
            this.pbxBeatColor.Name = "pbxBeatColor";
            this.pbxBeatColor.Size = new System.Drawing.Size(24, 16);
            this.pbxBeatColor.TabIndex = 486;
            this.pbxBeatColor.TabStop = false;
            this.pbxBeatColor.Click += new System.EventHandler(this.pbxBeatColor_Click);
            this.pbxBeatColor.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // btnRL
            // 
            this.btnRL.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.btnRL.Location = new System.Drawing.Point(147, 53);
            this.btnRL.Name = "btnRL";
            this.btnRL.Size = new System.Drawing.Size(48, 20);
            this.btnRL.TabIndex = 457;
            this.btnRL.Text = "R > L";
            this.ttpTooltips.SetToolTip(this.btnRL, "Copy Right Colors to Left");
            this.btnRL.UseVisualStyleBackColor = true;
            this.btnRL.Click += new System.EventHandler(this.btnRL_Click);
            this.btnRL.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // btnLR
            // 
            this.btnLR.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.btnLR.Location = new System.Drawing.Point(147, 32);
            this.btnLR.Name = "btnLR";
            this.btnLR.Size = new System.Drawing.Size(48, 20);
            this.btnLR.TabIndex = 455;
            this.btnLR.Text = "L > R";
            this.ttpTooltips.SetToolTip(this.btnLR, "Copy Left Colors to Right");
            this.btnLR.UseVisualStyleBackColor = true;
            this.btnLR.Click += new System.EventHandler(this.btnLR_Click);
            this.btnLR.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // pbxWaveEnvelopeRight
            // 
            this.pbxWaveEnvelopeRight.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pbxWaveEnvelopeRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxWaveEnvelopeRight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbxWaveEnvelopeRight.Location = new System.Drawing.Point(117, 55);
            this.pbxWaveEnvelopeRight.Name = "pbxWaveEnvelopeRight";
            this.pbxWaveEnvelopeRight.Size = new System.Drawing.Size(24, 16);
            this.pbxWaveEnvelopeRight.TabIndex = 456;
            this.pbxWaveEnvelopeRight.TabStop = false;
            this.pbxWaveEnvelopeRight.Click += new System.EventHandler(this.pbxWaveEnvelopeRight_Click);
            this.pbxWaveEnvelopeRight.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // lblRight
            // 
            this.lblRight.AutoSize = true;
            this.lblRight.Location = new System.Drawing.Point(114, 16);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(32, 13);
            this.lblRight.TabIndex = 455;
            this.lblRight.Text = "Right";
            this.lblRight.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // lblLeft
            // 
            this.lblLeft.AutoSize = true;
            this.lblLeft.Location = new System.Drawing.Point(88, 16);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(25, 13);
            this.lblLeft.TabIndex = 454;
            this.lblLeft.Text = "Left";
            this.lblLeft.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // btnVW
            // 
            this.btnVW.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnVW.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.btnVW.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnVW.Location = new System.Drawing.Point(206, 53);
            this.btnVW.Name = "btnVW";
            this.btnVW.Size = new System.Drawing.Size(47, 20);
            this.btnVW.TabIndex = 472;
            this.btnVW.Text = "V > W";
            this.ttpTooltips.SetToolTip(this.btnVW, "Copy EQ Visuals Colors to Waveforms");
            this.btnVW.Click += new System.EventHandler(this.btnVW_Click);
            this.btnVW.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // btnWV
            // 
            this.btnWV.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnWV.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.btnWV.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnWV.Location = new System.Drawing.Point(206, 32);
            this.btnWV.Name = "btnWV";
            this.btnWV.Size = new System.Drawing.Size(47, 20);
            this.btnWV.TabIndex = 471;
            this.btnWV.Text = "W > V";
            this.ttpTooltips.SetToolTip(this.btnWV, "Copy Waveform Colors to EQ Visuals");
            this.btnWV.Click += new System.EventHandler(this.btnWV_Click);
            this.btnWV.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // pbxWaveEnvelopeLeft
            // 
            this.pbxWaveEnvelopeLeft.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pbxWaveEnvelopeLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxWaveEnvelopeLeft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbxWaveEnvelopeLeft.Location = new System.Drawing.Point(87, 55);
            this.pbxWaveEnvelopeLeft.Name = "pbxWaveEnvelopeLeft";
            this.pbxWaveEnvelopeLeft.Size = new System.Drawing.Size(24, 16);
            this.pbxWaveEnvelopeLeft.TabIndex = 453;
            this.pbxWaveEnvelopeLeft.TabStop = false;
            this.pbxWaveEnvelopeLeft.Click += new System.EventHandler(this.pbxWaveEnvelopeLeft_Click);
            this.pbxWaveEnvelopeLeft.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // pbxWaveBaseRight
            // 
            this.pbxWaveBaseRight.BackColor = System.Drawing.Color.Black;
            this.pbxWaveBaseRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxWaveBaseRight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbxWaveBaseRight.Location = new System.Drawing.Point(117, 33);
            this.pbxWaveBaseRight.Name = "pbxWaveBaseRight";
            this.pbxWaveBaseRight.Size = new System.Drawing.Size(24, 16);
            this.pbxWaveBaseRight.TabIndex = 451;
            this.pbxWaveBaseRight.TabStop = false;
            this.pbxWaveBaseRight.Click += new System.EventHandler(this.pbxWaveBaseRight_Click);
            this.pbxWaveBaseRight.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // lblWaveEnvelopeStereo
            // 
            this.lblWaveEnvelopeStereo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWaveEnvelopeStereo.Location = new System.Drawing.Point(7, 55);
            this.lblWaveEnvelopeStereo.Name = "lblWaveEnvelopeStereo";
            this.lblWaveEnvelopeStereo.Size = new System.Drawing.Size(64, 16);
            this.lblWaveEnvelopeStereo.TabIndex = 452;
            this.lblWaveEnvelopeStereo.Text = "Outline";
            this.ttpTooltips.SetToolTip(this.lblWaveEnvelopeStereo, "Waveform Outline Color");
            this.lblWaveEnvelopeStereo.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // pbxWaveBaseLeft
            // 
            this.pbxWaveBaseLeft.BackColor = System.Drawing.Color.Black;
            this.pbxWaveBaseLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxWaveBaseLeft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbxWaveBaseLeft.Location = new System.Drawing.Point(87, 33);
            this.pbxWaveBaseLeft.Name = "pbxWaveBaseLeft";
            this.pbxWaveBaseLeft.Size = new System.Drawing.Size(24, 16);
            this.pbxWaveBaseLeft.TabIndex = 450;
            this.pbxWaveBaseLeft.TabStop = false;
            this.pbxWaveBaseLeft.Click += new System.EventHandler(this.pbxWaveBaseLeft_Click);
            this.pbxWaveBaseLeft.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // lblWaveBaseStereo
            // 
            this.lblWaveBaseStereo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWaveBaseStereo.Location = new System.Drawing.Point(7, 32);
            this.lblWaveBaseStereo.Name = "lblWaveBaseStereo";
            this.lblWaveBaseStereo.Size = new System.Drawing.Size(64, 16);
            this.lblWaveBaseStereo.TabIndex = 448;
            this.lblWaveBaseStereo.Text = "Base";
            this.ttpTooltips.SetToolTip(this.lblWaveBaseStereo, "Waveform Base Color");
            this.lblWaveBaseStereo.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // chkShowFreq
            // 
            this.chkShowFreq.Checked = true;
            this.chkShowFreq.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkShowFreq.Location = new System.Drawing.Point(6, 81);
            this.chkShowFreq.Name = "chkShowFreq";
            this.chkShowFreq.Size = new System.Drawing.Size(102, 22);
            this.chkShowFreq.TabIndex = 474;
            this.chkShowFreq.Text = "Notes on Hover";
            this.ttpTooltips.SetToolTip(this.chkShowFreq, "Show Musical Notes When Hovering Over EQ Visuals");
            this.chkShowFreq.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            this.chkShowFreq.CheckedChanged += new System.EventHandler(this.chkShowFreq_CheckedChanged);
            // 
            // chkVisOn
            // 
            this.chkVisOn.Checked = true;
            this.chkVisOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVisOn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkVisOn.Location = new System.Drawing.Point(6, 55);
            this.chkVisOn.Name = "chkVisOn";
            this.chkVisOn.Size = new System.Drawing.Size(75, 20);
            this.chkVisOn.TabIndex = 473;
            this.chkVisOn.Text = "Vis On";
            this.ttpTooltips.SetToolTip(this.chkVisOn, "Toggle EQ Visualizations On/Off");
            this.chkVisOn.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            this.chkVisOn.CheckedChanged += new System.EventHandler(this.chkVisOn_CheckedChanged);
            // 
            // chkFullSpectrum
            // 
            this.chkFullSpectrum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkFullSpectrum.Location = new System.Drawing.Point(6, 107);
            this.chkFullSpectrum.Name = "chkFullSpectrum";
            this.chkFullSpectrum.Size = new System.Drawing.Size(96, 20);
            this.chkFullSpectrum.TabIndex = 475;
            this.chkFullSpectrum.Text = "Full Spectrum";
            this.ttpTooltips.SetToolTip(this.chkFullSpectrum, "Use Full Spectrum for EQ Visuals");
            this.chkFullSpectrum.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            this.chkFullSpectrum.CheckedChanged += new System.EventHandler(this.chkFullSpectrum_CheckedChanged);
            // 
            // lblColorKeys
            // 
            this.lblColorKeys.AutoSize = true;
            this.lblColorKeys.Location = new System.Drawing.Point(384, 330);
            this.lblColorKeys.Name = "lblColorKeys";
            this.lblColorKeys.Size = new System.Drawing.Size(22, 13);
            this.lblColorKeys.TabIndex = 491;
            this.lblColorKeys.Text = "///";
            this.lblColorKeys.Visible = false;
            // 
            // lvwColorSets
            // 
            this.lvwColorSets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwColorSets.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwColorSets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chdColorSetName,
            this.chdWaveLeft,
            this.chdWaveRight,
            this.chdWaveLeftEnvelope,
            this.chdWaveRightEnvelope,
            this.chdWaveBackground,
            this.chdLoopMarker,
            this.chdDragColor,
            this.chdBeats,
            this.chdCursor,
            this.chdVisBase,
            this.chdVisPeak,
            this.chdVisCap,
            this.chdVisBackground,
            this.chdWaveformShape,
            this.chdBeatsOnFull,
            this.chdBeatsOnZoom,
            this.chdBeatLength,
            this.chdUseOutlines,
            this.chdVisualsOn,
            this.chdNotesOnHover,
            this.chdFullSpectrum});
            this.lvwColorSets.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvwColorSets.GridLines = true;
            this.lvwColorSets.LabelEdit = true;
            this.lvwColorSets.Location = new System.Drawing.Point(9, 362);
            this.lvwColorSets.MultiSelect = false;
            this.lvwColorSets.Name = "lvwColorSets";
            this.lvwColorSets.Size = new System.Drawing.Size(524, 165);
            this.lvwColorSets.TabIndex = 490;
            this.lvwColorSets.UseCompatibleStateImageBehavior = false;
            this.lvwColorSets.View = System.Windows.Forms.View.Details;
            this.lvwColorSets.SelectedIndexChanged += new System.EventHandler(this.lvwColorSets_SelectedIndexChanged);
            this.lvwColorSets.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // chdColorSetName
            // 
            this.chdColorSetName.Text = "Name";
            this.chdColorSetName.Width = 90;
            // 
            // chdWaveLeft
            // 
            this.chdWaveLeft.Text = "WL";
            this.chdWaveLeft.Width = 31;
            // 
            // chdWaveRight
            // 
            this.chdWaveRight.Text = "WR";
            this.chdWaveRight.Width = 31;
            // 
            // chdWaveLeftEnvelope
            // 
            this.chdWaveLeftEnvelope.Text = "WLO";
            this.chdWaveLeftEnvelope.Width = 37;
            // 
            // chdWaveRightEnvelope
            // 
            this.chdWaveRightEnvelope.Text = "WRO";
            this.chdWaveRightEnvelope.Width = 41;
            // 
            // chdWaveBackground
            // 
            this.chdWaveBackground.Text = "WBK";
            this.chdWaveBackground.Width = 37;
            // 
            // chdLoopMarker
            // 
            this.chdLoopMarker.Text = "Loops";
            this.chdLoopMarker.Width = 42;
            // 
            // chdDragColor
            // 
            this.chdDragColor.Text = "Drag";
            this.chdDragColor.Width = 36;
            // 
            // chdBeats
            // 
            this.chdBeats.Text = "Beats";
            this.chdBeats.Width = 40;
            // 
            // chdCursor
            // 
            this.chdCursor.Text = "Cursor";
            this.chdCursor.Width = 42;
            // 
            // chdVisBase
            // 
            this.chdVisBase.Text = "VB";
            this.chdVisBase.Width = 30;
            // 
            // chdVisPeak
            // 
            this.chdVisPeak.Text = "VP";
            this.chdVisPeak.Width = 30;
            // 
            // chdVisCap
            // 
            this.chdVisCap.Text = "VC";
            this.chdVisCap.Width = 30;
            // 
            // chdVisBackground
            // 
            this.chdVisBackground.Text = "VBK";
            this.chdVisBackground.Width = 34;
            // 
            // chdWaveformShape
            // 
            this.chdWaveformShape.Text = "WS";
            this.chdWaveformShape.Width = 31;
            // 
            // chdBeatsOnFull
            // 
            this.chdBeatsOnFull.Text = "BF";
            this.chdBeatsOnFull.Width = 31;
            // 
            // chdBeatsOnZoom
            // 
            this.chdBeatsOnZoom.Text = "BZ";
            this.chdBeatsOnZoom.Width = 31;
            // 
            // chdBeatLength
            // 
            this.chdBeatLength.Text = "BL";
            this.chdBeatLength.Width = 31;
            // 
            // chdUseOutlines
            // 
            this.chdUseOutlines.Text = "UO";
            this.chdUseOutlines.Width = 31;
            // 
            // chdVisualsOn
            // 
            this.chdVisualsOn.Text = "VO";
            this.chdVisualsOn.Width = 31;
            // 
            // chdNotesOnHover
            // 
            this.chdNotesOnHover.Text = "NH";
            this.chdNotesOnHover.Width = 31;
            // 
            // chdFullSpectrum
            // 
            this.chdFullSpectrum.Text = "FS";
            this.chdFullSpectrum.Width = 31;
            // 
            // cdEqVisBase
            // 
            this.cdEqVisBase.AnyColor = true;
            this.cdEqVisBase.Color = System.Drawing.Color.Yellow;
            this.cdEqVisBase.FullOpen = true;
            // 
            // cdEqVisPeak
            // 
            this.cdEqVisPeak.AnyColor = true;
            this.cdEqVisPeak.Color = System.Drawing.Color.Red;
            this.cdEqVisPeak.FullOpen = true;
            // 
            // cdEqVisCap
            // 
            this.cdEqVisCap.AnyColor = true;
            this.cdEqVisCap.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cdEqVisCap.FullOpen = true;
            // 
            // cdLoopMarkers
            // 
            this.cdLoopMarkers.AnyColor = true;
            this.cdLoopMarkers.Color = System.Drawing.Color.AliceBlue;
            this.cdLoopMarkers.FullOpen = true;
            // 
            // cdBeats
            // 
            this.cdBeats.AnyColor = true;
            this.cdBeats.Color = System.Drawing.Color.Red;
            this.cdBeats.FullOpen = true;
            // 
            // cdEqVisBackground
            // 
            this.cdEqVisBackground.AnyColor = true;
            this.cdEqVisBackground.FullOpen = true;
            // 
            // cdWaveBaseLeft
            // 
            this.cdWaveBaseLeft.AnyColor = true;
            this.cdWaveBaseLeft.FullOpen = true;
            // 
            // cdWaveBaseRight
            // 
            this.cdWaveBaseRight.AnyColor = true;
            this.cdWaveBaseRight.FullOpen = true;
            // 
            // cdWaveBackgroundColor
            // 
            this.cdWaveBackgroundColor.AnyColor = true;
            this.cdWaveBackgroundColor.FullOpen = true;
            // 
            // cdEnvelopeLeft
            // 
            this.cdEnvelopeLeft.AnyColor = true;
            this.cdEnvelopeLeft.Color = System.Drawing.Color.LightSteelBlue;
            this.cdEnvelopeLeft.FullOpen = true;
            // 
            // cdEnvelopeRight
            // 
            this.cdEnvelopeRight.AnyColor = true;
            this.cdEnvelopeRight.Color = System.Drawing.Color.LightSteelBlue;
            this.cdEnvelopeRight.FullOpen = true;
            // 
            // gbxWaveformShape
            // 
            this.gbxWaveformShape.Controls.Add(this.rbnDualMono);
            this.gbxWaveformShape.Controls.Add(this.rbnHalfMono);
            this.gbxWaveformShape.Controls.Add(this.rbnMono);
            this.gbxWaveformShape.Controls.Add(this.rbnStereo);
            this.gbxWaveformShape.Location = new System.Drawing.Point(11, 5);
            this.gbxWaveformShape.Name = "gbxWaveformShape";
            this.gbxWaveformShape.Size = new System.Drawing.Size(116, 130);
            this.gbxWaveformShape.TabIndex = 492;
            this.gbxWaveformShape.TabStop = false;
            this.gbxWaveformShape.Text = "Waveform Shape";
            // 
            // rbnDualMono
            // 
            this.rbnDualMono.AutoSize = true;
            this.rbnDualMono.Location = new System.Drawing.Point(6, 65);
            this.rbnDualMono.Name = "rbnDualMono";
            this.rbnDualMono.Size = new System.Drawing.Size(89, 17);
            this.rbnDualMono.TabIndex = 483;
            this.rbnDualMono.Text = "Double Mono";
            this.ttpTooltips.SetToolTip(this.rbnDualMono, "Overlay Left and Right Channels as Mono");
            this.rbnDualMono.UseVisualStyleBackColor = true;
            this.rbnDualMono.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            this.rbnDualMono.CheckedChanged += new System.EventHandler(this.rbnDualMono_CheckedChanged);
            // 
            // rbnHalfMono
            // 
            this.rbnHalfMono.AutoSize = true;
            this.rbnHalfMono.Location = new System.Drawing.Point(6, 88);
            this.rbnHalfMono.Name = "rbnHalfMono";
            this.rbnHalfMono.Size = new System.Drawing.Size(88, 17);
            this.rbnHalfMono.TabIndex = 484;
            this.rbnHalfMono.Text = "Mono Bottom";
            this.ttpTooltips.SetToolTip(this.rbnHalfMono, "Mono with Flat Bottom");
            this.rbnHalfMono.UseVisualStyleBackColor = true;
            this.rbnHalfMono.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            this.rbnHalfMono.CheckedChanged += new System.EventHandler(this.rbnHalfMono_CheckedChanged);
            // 
            // gbxAdditionalOptions
            // 
            this.gbxAdditionalOptions.Controls.Add(this.chkUseEnvelopes);
            this.gbxAdditionalOptions.Controls.Add(this.chkFullSpectrum);
            this.gbxAdditionalOptions.Controls.Add(this.chkVisOn);
            this.gbxAdditionalOptions.Controls.Add(this.chkShowFreq);
            this.gbxAdditionalOptions.Location = new System.Drawing.Point(406, 5);
            this.gbxAdditionalOptions.Name = "gbxAdditionalOptions";
            this.gbxAdditionalOptions.Size = new System.Drawing.Size(127, 139);
            this.gbxAdditionalOptions.TabIndex = 493;
            this.gbxAdditionalOptions.TabStop = false;
            this.gbxAdditionalOptions.Text = "Additional Options";
            // 
            // nudBeatLength
            // 
            this.nudBeatLength.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudBeatLength.Location = new System.Drawing.Point(9, 126);
            this.nudBeatLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudBeatLength.Name = "nudBeatLength";
            this.nudBeatLength.Size = new System.Drawing.Size(58, 20);
            this.nudBeatLength.TabIndex = 501;
            this.nudBeatLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudBeatLength.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudBeatLength.ValueChanged += new System.EventHandler(this.nudBeatLength_ValueChanged);
            // 
            // lblBeatLength
            // 
            this.lblBeatLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBeatLength.Location = new System.Drawing.Point(6, 107);
            this.lblBeatLength.Name = "lblBeatLength";
            this.lblBeatLength.Size = new System.Drawing.Size(66, 16);
            this.lblBeatLength.TabIndex = 89;
            this.lblBeatLength.Text = "Beat Length";
            this.ttpTooltips.SetToolTip(this.lblBeatLength, "Beat Length as % of Waveform Height");
            this.lblBeatLength.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // cbxZoomBeats
            // 
            this.cbxZoomBeats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxZoomBeats.FormattingEnabled = true;
            this.cbxZoomBeats.Items.AddRange(new object[] {
            "None",
            "Top",
            "Bottom",
            "Middle",
            "Top and Bottom"});
            this.cbxZoomBeats.Location = new System.Drawing.Point(9, 83);
            this.cbxZoomBeats.Name = "cbxZoomBeats";
            this.cbxZoomBeats.Size = new System.Drawing.Size(101, 21);
            this.cbxZoomBeats.TabIndex = 500;
            this.cbxZoomBeats.SelectedIndexChanged += new System.EventHandler(this.cbxZoomBeats_SelectedIndexChanged);
            this.cbxZoomBeats.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // cbxFullBeats
            // 
            this.cbxFullBeats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFullBeats.FormattingEnabled = true;
            this.cbxFullBeats.Items.AddRange(new object[] {
            "None",
            "Top",
            "Bottom",
            "Middle",
            "Top and Bottom"});
            this.cbxFullBeats.Location = new System.Drawing.Point(8, 40);
            this.cbxFullBeats.Name = "cbxFullBeats";
            this.cbxFullBeats.Size = new System.Drawing.Size(101, 21);
            this.cbxFullBeats.TabIndex = 499;
            this.cbxFullBeats.SelectedIndexChanged += new System.EventHandler(this.cbxFullBeats_SelectedIndexChanged);
            this.cbxFullBeats.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::GARMEVEX.Properties.Resources.AddGreen32;
            this.btnAdd.Location = new System.Drawing.Point(9, 316);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(40, 40);
            this.btnAdd.TabIndex = 494;
            this.ttpTooltips.SetToolTip(this.btnAdd, "Add Current Settings as Preset");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::GARMEVEX.Properties.Resources.DeleteDark32;
            this.btnDelete.Location = new System.Drawing.Point(55, 316);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(40, 40);
            this.btnDelete.TabIndex = 495;
            this.ttpTooltips.SetToolTip(this.btnDelete, "Delete Selected Preset");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // btnClear
            // 
            this.btnClear.Image = global::GARMEVEX.Properties.Resources.Cancel32;
            this.btnClear.Location = new System.Drawing.Point(101, 316);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(40, 40);
            this.btnClear.TabIndex = 496;
            this.ttpTooltips.SetToolTip(this.btnClear, "Delete All Presets");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Image = global::GARMEVEX.Properties.Resources.ArrowGreenDown32;
            this.btnMoveDown.Location = new System.Drawing.Point(239, 316);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(40, 40);
            this.btnMoveDown.TabIndex = 497;
            this.ttpTooltips.SetToolTip(this.btnMoveDown, "Move Preset Down");
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            this.btnMoveDown.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Image = global::GARMEVEX.Properties.Resources.ArrowGreenUp32;
            this.btnMoveUp.Location = new System.Drawing.Point(193, 316);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(40, 40);
            this.btnMoveUp.TabIndex = 498;
            this.ttpTooltips.SetToolTip(this.btnMoveUp, "Move Preset Up");
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            this.btnMoveUp.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // cdVolume
            // 
            this.cdVolume.AnyColor = true;
            this.cdVolume.Color = System.Drawing.Color.Chartreuse;
            this.cdVolume.FullOpen = true;
            // 
            // cdDragColor
            // 
            this.cdDragColor.AnyColor = true;
            this.cdDragColor.Color = System.Drawing.Color.DarkOrange;
            this.cdDragColor.FullOpen = true;
            // 
            // btnHide
            // 
            this.btnHide.Image = global::GARMEVEX.Properties.Resources.CircleColors;
            this.btnHide.Location = new System.Drawing.Point(493, 316);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(40, 40);
            this.btnHide.TabIndex = 497;
            this.ttpTooltips.SetToolTip(this.btnHide, "Hide");
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            this.btnHide.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // lblShowBeatsFull
            // 
            this.lblShowBeatsFull.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblShowBeatsFull.Location = new System.Drawing.Point(6, 21);
            this.lblShowBeatsFull.Name = "lblShowBeatsFull";
            this.lblShowBeatsFull.Size = new System.Drawing.Size(74, 16);
            this.lblShowBeatsFull.TabIndex = 89;
            this.lblShowBeatsFull.Text = "Beats on Full";
            this.ttpTooltips.SetToolTip(this.lblShowBeatsFull, "Show Beats on Full Waveform");
            this.lblShowBeatsFull.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // gbxBeats
            // 
            this.gbxBeats.Controls.Add(this.lblShowBeatsZoom);
            this.gbxBeats.Controls.Add(this.nudBeatLength);
            this.gbxBeats.Controls.Add(this.lblShowBeatsFull);
            this.gbxBeats.Controls.Add(this.cbxFullBeats);
            this.gbxBeats.Controls.Add(this.cbxZoomBeats);
            this.gbxBeats.Controls.Add(this.lblBeatLength);
            this.gbxBeats.Location = new System.Drawing.Point(9, 141);
            this.gbxBeats.Name = "gbxBeats";
            this.gbxBeats.Size = new System.Drawing.Size(118, 169);
            this.gbxBeats.TabIndex = 502;
            this.gbxBeats.TabStop = false;
            this.gbxBeats.Text = "Beat Detection";
            // 
            // lblShowBeatsZoom
            // 
            this.lblShowBeatsZoom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblShowBeatsZoom.Location = new System.Drawing.Point(6, 64);
            this.lblShowBeatsZoom.Name = "lblShowBeatsZoom";
            this.lblShowBeatsZoom.Size = new System.Drawing.Size(80, 16);
            this.lblShowBeatsZoom.TabIndex = 501;
            this.lblShowBeatsZoom.Text = "Beats on Zoom";
            this.ttpTooltips.SetToolTip(this.lblShowBeatsZoom, "Show Beats on Zoomed Waveform");
            this.lblShowBeatsZoom.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // chkAdjustLatency
            // 
            this.chkAdjustLatency.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAdjustLatency.Location = new System.Drawing.Point(6, 19);
            this.chkAdjustLatency.Name = "chkAdjustLatency";
            this.chkAdjustLatency.Size = new System.Drawing.Size(96, 20);
            this.chkAdjustLatency.TabIndex = 489;
            this.chkAdjustLatency.Text = "Adjust Latency";
            this.ttpTooltips.SetToolTip(this.chkAdjustLatency, "Adjusts Playback Cursor for Latency");
            this.chkAdjustLatency.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            this.chkAdjustLatency.CheckedChanged += new System.EventHandler(this.chkAdjustLatency_CheckedChanged);
            // 
            // nudRefreshRate
            // 
            this.nudRefreshRate.Location = new System.Drawing.Point(340, 20);
            this.nudRefreshRate.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudRefreshRate.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudRefreshRate.Name = "nudRefreshRate";
            this.nudRefreshRate.Size = new System.Drawing.Size(51, 20);
            this.nudRefreshRate.TabIndex = 490;
            this.nudRefreshRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ttpTooltips.SetToolTip(this.nudRefreshRate, "Determines How Fast Visuals Are Refreshed\r\nHigher is slower. Lower numbers are fo" +
                    "r faster CPUs.");
            this.nudRefreshRate.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudRefreshRate.ValueChanged += new System.EventHandler(this.nudRefreshRate_ValueChanged);
            // 
            // lblRefreshRate
            // 
            this.lblRefreshRate.AutoSize = true;
            this.lblRefreshRate.Location = new System.Drawing.Point(264, 22);
            this.lblRefreshRate.Name = "lblRefreshRate";
            this.lblRefreshRate.Size = new System.Drawing.Size(70, 13);
            this.lblRefreshRate.TabIndex = 491;
            this.lblRefreshRate.Text = "Refresh Rate";
            this.ttpTooltips.SetToolTip(this.lblRefreshRate, "Determines How Fast Visuals Are Refreshed\r\nHigher is slower. Lower numbers are fo" +
                    "r faster CPUs.");
            this.lblRefreshRate.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // lblWaveResolution
            // 
            this.lblWaveResolution.AutoSize = true;
            this.lblWaveResolution.Location = new System.Drawing.Point(108, 21);
            this.lblWaveResolution.Name = "lblWaveResolution";
            this.lblWaveResolution.Size = new System.Drawing.Size(89, 13);
            this.lblWaveResolution.TabIndex = 493;
            this.lblWaveResolution.Text = "Wave Resolution";
            this.ttpTooltips.SetToolTip(this.lblWaveResolution, "Lower Gives Finer Waveform Resolution");
            this.lblWaveResolution.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // nudWaveResolution
            // 
            this.nudWaveResolution.DecimalPlaces = 3;
            this.nudWaveResolution.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWaveResolution.Location = new System.Drawing.Point(207, 19);
            this.nudWaveResolution.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudWaveResolution.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudWaveResolution.Name = "nudWaveResolution";
            this.nudWaveResolution.Size = new System.Drawing.Size(51, 20);
            this.nudWaveResolution.TabIndex = 492;
            this.nudWaveResolution.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ttpTooltips.SetToolTip(this.nudWaveResolution, "Lower Gives Finer Waveform Resolution");
            this.nudWaveResolution.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWaveResolution.ValueChanged += new System.EventHandler(this.nudWaveResolution_ValueChanged);
            // 
            // chkRenderNewWaveOnOpen
            // 
            this.chkRenderNewWaveOnOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkRenderNewWaveOnOpen.Location = new System.Drawing.Point(169, 45);
            this.chkRenderNewWaveOnOpen.Name = "chkRenderNewWaveOnOpen";
            this.chkRenderNewWaveOnOpen.Size = new System.Drawing.Size(165, 20);
            this.chkRenderNewWaveOnOpen.TabIndex = 494;
            this.chkRenderNewWaveOnOpen.Text = "Render New Wave on Open";
            this.ttpTooltips.SetToolTip(this.chkRenderNewWaveOnOpen, "Creates New Waveform When Opening Audio\r\n(Use this to change a waveform\'s resolu" +
                    "tion.)");
            this.chkRenderNewWaveOnOpen.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            this.chkRenderNewWaveOnOpen.CheckedChanged += new System.EventHandler(this.chkRenderNewWaveOnOpen_CheckedChanged);
            // 
            // chkSaveWaveformsOnClose
            // 
            this.chkSaveWaveformsOnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkSaveWaveformsOnClose.Location = new System.Drawing.Point(6, 45);
            this.chkSaveWaveformsOnClose.Name = "chkSaveWaveformsOnClose";
            this.chkSaveWaveformsOnClose.Size = new System.Drawing.Size(155, 20);
            this.chkSaveWaveformsOnClose.TabIndex = 496;
            this.chkSaveWaveformsOnClose.Text = "Save Waveforms on Close";
            this.ttpTooltips.SetToolTip(this.chkSaveWaveformsOnClose, "Saves Waveform with Current Loop");
            this.chkSaveWaveformsOnClose.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            // 
            // cdCursor
            // 
            this.cdCursor.AnyColor = true;
            this.cdCursor.Color = System.Drawing.Color.Yellow;
            this.cdCursor.FullOpen = true;
            // 
            // gbxPerformance
            // 
            this.gbxPerformance.Controls.Add(this.chkSaveWaveformsOnClose);
            this.gbxPerformance.Controls.Add(this.chkAdjustLatency);
            this.gbxPerformance.Controls.Add(this.nudRefreshRate);
            this.gbxPerformance.Controls.Add(this.chkRenderNewWaveOnOpen);
            this.gbxPerformance.Controls.Add(this.lblRefreshRate);
            this.gbxPerformance.Controls.Add(this.lblWaveResolution);
            this.gbxPerformance.Controls.Add(this.nudWaveResolution);
            this.gbxPerformance.Location = new System.Drawing.Point(133, 227);
            this.gbxPerformance.Name = "gbxPerformance";
            this.gbxPerformance.Size = new System.Drawing.Size(400, 83);
            this.gbxPerformance.TabIndex = 503;
            this.gbxPerformance.TabStop = false;
            this.gbxPerformance.Text = "Performance Options";
            // 
            // BRIDAVANColorSets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 539);
            this.ControlBox = false;
            this.Controls.Add(this.gbxPerformance);
            this.Controls.Add(this.gbxBeats);
            this.Controls.Add(this.gbxStereoColors);
            this.Controls.Add(this.gbxAdditionalOptions);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.gbxWaveformShape);
            this.Controls.Add(this.lblColorKeys);
            this.Controls.Add(this.lvwColorSets);
            this.Controls.Add(this.lblInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BRIDAVANColorSets";
            this.Text = "Waveforms and Color Sets";
            this.Load += new System.EventHandler(this.BRIDAVANColorSets_Load);
            this.Shown += new System.EventHandler(this.BRIDAVANColorSets_Shown);
            this.MouseEnter += new System.EventHandler(this.BRIDAVANColorSets_MouseEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BRIDAVANColorSets_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbxWaveBackgroundColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLoopPointColor)).EndInit();
            this.gbxEQ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxEqVisBackground)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEqVisPeak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEqVisBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEqVisCap)).EndInit();
            this.gbxStereoColors.ResumeLayout(false);
            this.gbxStereoColors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCursor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDragColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBeatColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxWaveEnvelopeRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxWaveEnvelopeLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxWaveBaseRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxWaveBaseLeft)).EndInit();
            this.gbxWaveformShape.ResumeLayout(false);
            this.gbxWaveformShape.PerformLayout();
            this.gbxAdditionalOptions.ResumeLayout(false);
            this.gbxAdditionalOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeatLength)).EndInit();
            this.gbxBeats.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudRefreshRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWaveResolution)).EndInit();
            this.gbxPerformance.ResumeLayout(false);
            this.gbxPerformance.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label lblInfo;
        public System.Windows.Forms.CheckBox chkUseEnvelopes;
        public System.Windows.Forms.PictureBox pbxWaveBackgroundColor;
        private System.Windows.Forms.Label lblWaveBackgroundColor;
        public System.Windows.Forms.RadioButton rbnStereo;
        public System.Windows.Forms.RadioButton rbnMono;
        private System.Windows.Forms.Label lblLoopPointColor;
        public System.Windows.Forms.PictureBox pbxLoopPointColor;
        private System.Windows.Forms.GroupBox gbxEQ;
        private System.Windows.Forms.Label lblEqVisBase;
        public System.Windows.Forms.PictureBox pbxEqVisPeak;
        public System.Windows.Forms.PictureBox pbxEqVisBase;
        public System.Windows.Forms.PictureBox pbxEqVisCap;
        private System.Windows.Forms.Label lblEqVisPeak;
        private System.Windows.Forms.Label lblEqVisCap;
        private System.Windows.Forms.GroupBox gbxStereoColors;
        private System.Windows.Forms.Button btnRL;
        private System.Windows.Forms.Button btnLR;
        public System.Windows.Forms.PictureBox pbxWaveEnvelopeRight;
        private System.Windows.Forms.Label lblRight;
        private System.Windows.Forms.Label lblLeft;
        public System.Windows.Forms.PictureBox pbxWaveEnvelopeLeft;
        public System.Windows.Forms.PictureBox pbxWaveBaseRight;
        private System.Windows.Forms.Label lblWaveEnvelopeStereo;
        public System.Windows.Forms.PictureBox pbxWaveBaseLeft;
        private System.Windows.Forms.Label lblWaveBaseStereo;
        public System.Windows.Forms.CheckBox chkShowFreq;
        private System.Windows.Forms.Button btnWV;
        private System.Windows.Forms.Button btnVW;
        public System.Windows.Forms.CheckBox chkVisOn;
        public System.Windows.Forms.CheckBox chkFullSpectrum;
        private System.Windows.Forms.Label lblColorKeys;
        private System.Windows.Forms.ColumnHeader chdColorSetName;
        private System.Windows.Forms.ColumnHeader chdDragColor;
        private System.Windows.Forms.ColumnHeader chdBeats;
        private System.Windows.Forms.ColumnHeader chdVisBase;
        private System.Windows.Forms.ColumnHeader chdVisPeak;
        private System.Windows.Forms.ColumnHeader chdVisCap;
        private System.Windows.Forms.ColumnHeader chdLoopMarker;
        private System.Windows.Forms.ColumnHeader chdVisBackground;
        private System.Windows.Forms.ColumnHeader chdWaveLeft;
        private System.Windows.Forms.ColumnHeader chdWaveRight;
        private System.Windows.Forms.ColumnHeader chdWaveLeftEnvelope;
        private System.Windows.Forms.ColumnHeader chdWaveRightEnvelope;
        private System.Windows.Forms.ColumnHeader chdWaveBackground;
        public System.Windows.Forms.ColorDialog cdEqVisBase;
        public System.Windows.Forms.ColorDialog cdEqVisPeak;
        public System.Windows.Forms.ColorDialog cdEqVisCap;
        public System.Windows.Forms.ColorDialog cdLoopMarkers;
        public System.Windows.Forms.ColorDialog cdBeats;
        public System.Windows.Forms.ColorDialog cdEqVisBackground;
        public System.Windows.Forms.ColorDialog cdWaveBaseLeft;
        public System.Windows.Forms.ColorDialog cdWaveBaseRight;
        public System.Windows.Forms.ColorDialog cdWaveBackgroundColor;
        public System.Windows.Forms.ColorDialog cdEnvelopeLeft;
        public System.Windows.Forms.ColorDialog cdEnvelopeRight;
        private System.Windows.Forms.GroupBox gbxWaveformShape;
        public System.Windows.Forms.RadioButton rbnDualMono;
        public System.Windows.Forms.RadioButton rbnHalfMono;
        private System.Windows.Forms.GroupBox gbxAdditionalOptions;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.Button btnMoveUp;
        private System.Windows.Forms.Label lblBeatColor;
        public System.Windows.Forms.PictureBox pbxBeatColor;
        private System.Windows.Forms.Label lblVolume;
        public System.Windows.Forms.PictureBox pbxVolume;
        public System.Windows.Forms.PictureBox pbxEqVisBackground;
        private System.Windows.Forms.Label lblEqVisBackground;
        public System.Windows.Forms.ColorDialog cdVolume;
        private System.Windows.Forms.Label lblDragColor;
        public System.Windows.Forms.PictureBox pbxDragColor;
        public System.Windows.Forms.ColorDialog cdDragColor;
        private System.Windows.Forms.Label lblBeatLength;
        private System.Windows.Forms.Button btnHide;
        private System.Windows.Forms.Label lblShowBeatsFull;
        private System.Windows.Forms.GroupBox gbxBeats;
        private System.Windows.Forms.Label lblShowBeatsZoom;
        private System.Windows.Forms.ColumnHeader chdWaveformShape;
        private System.Windows.Forms.ColumnHeader chdBeatsOnFull;
        private System.Windows.Forms.ColumnHeader chdBeatsOnZoom;
        private System.Windows.Forms.ColumnHeader chdBeatLength;
        private System.Windows.Forms.ColumnHeader chdUseOutlines;
        private System.Windows.Forms.ColumnHeader chdVisualsOn;
        private System.Windows.Forms.ColumnHeader chdNotesOnHover;
        private System.Windows.Forms.ColumnHeader chdFullSpectrum;
        private System.Windows.Forms.ToolTip ttpTooltips;
        public System.Windows.Forms.ComboBox cbxFullBeats;
        public System.Windows.Forms.ComboBox cbxZoomBeats;
        public System.Windows.Forms.NumericUpDown nudBeatLength;
        private System.Windows.Forms.Label lblCursor;
        public System.Windows.Forms.PictureBox pbxCursor;
        public System.Windows.Forms.ColorDialog cdCursor;
        public System.Windows.Forms.CheckBox chkAdjustLatency;
        private System.Windows.Forms.ColumnHeader chdCursor;
        private System.Windows.Forms.Label lblRefreshRate;
        private System.Windows.Forms.Label lblWaveResolution;
        public System.Windows.Forms.NumericUpDown nudWaveResolution;
        public System.Windows.Forms.NumericUpDown nudRefreshRate;
        public System.Windows.Forms.CheckBox chkRenderNewWaveOnOpen;
        public System.Windows.Forms.CheckBox chkSaveWaveformsOnClose;
        private System.Windows.Forms.GroupBox gbxPerformance;
        public System.Windows.Forms.ListView lvwColorSets;
    }
}
