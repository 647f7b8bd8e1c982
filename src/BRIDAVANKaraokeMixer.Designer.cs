namespace GARMEVEX
{
    partial class BRIDAVANKaraokeMixer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRIDAVANKaraokeMixer));
            this.chkChannelMixerKaraoke = new System.Windows.Forms.CheckBox();
            this.chkMixInvertLeft = new System.Windows.Forms.CheckBox();
            this.chkMixInvertRight = new System.Windows.Forms.CheckBox();
            this.chkMixKaraoke = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.nudMixR2L = new System.Windows.Forms.NumericUpDown();
            this.lblMixL2R = new System.Windows.Forms.Label();
            this.nudMixL2R = new System.Windows.Forms.NumericUpDown();
            this.lblMixR2R = new System.Windows.Forms.Label();
            this.nudMixR2R = new System.Windows.Forms.NumericUpDown();
            this.lblMixL2L = new System.Windows.Forms.Label();
            this.nudMixL2L = new System.Windows.Forms.NumericUpDown();
            this.chkVocalRemoval = new System.Windows.Forms.CheckBox();
            this.lvwKaraokeMixerPresets = new System.Windows.Forms.ListView();
            this.colName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colSimple = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colChannelMixer = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colMixerKaraoke = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colInvertLeft = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colInvertRight = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colLeft2Left = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colRight2Right = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colLeft2Right = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colRight2Left = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colEqSettings = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.btnAddMixer = new System.Windows.Forms.Button();
            this.ttpTooltips = new System.Windows.Forms.ToolTip(this.components);
            this.btnRemoveMixer = new System.Windows.Forms.Button();
            this.btnClearAllMixers = new System.Windows.Forms.Button();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.btnHide = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.gbxMixer = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudMixR2L)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMixL2R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMixR2R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMixL2L)).BeginInit();
            this.gbxMixer.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkChannelMixerKaraoke
            // 
            this.chkChannelMixerKaraoke.AutoSize = true;
            this.chkChannelMixerKaraoke.Location = new System.Drawing.Point(5, 19);
            this.chkChannelMixerKaraoke.Name = "chkChannelMixerKaraoke";
            this.chkChannelMixerKaraoke.Size = new System.Drawing.Size(94, 17);
            this.chkChannelMixerKaraoke.TabIndex = 117;
            this.chkChannelMixerKaraoke.Text = "Mixer Karaoke";
            this.ttpTooltips.SetToolTip(this.chkChannelMixerKaraoke, "Toggle Channel Karaoke Mix On/Off\r\nLeaves only the center unless \r\none (1) channe" +
        "l is inverted.");
            this.chkChannelMixerKaraoke.UseVisualStyleBackColor = true;
            this.chkChannelMixerKaraoke.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            this.chkChannelMixerKaraoke.CheckedChanged += new System.EventHandler(this.chkChannelMixerKaraoke_CheckedChanged);
            // 
            // chkMixInvertLeft
            // 
            this.chkMixInvertLeft.AutoSize = true;
            this.chkMixInvertLeft.Location = new System.Drawing.Point(105, 19);
            this.chkMixInvertLeft.Name = "chkMixInvertLeft";
            this.chkMixInvertLeft.Size = new System.Drawing.Size(74, 17);
            this.chkMixInvertLeft.TabIndex = 116;
            this.chkMixInvertLeft.Text = "Invert Left";
            this.ttpTooltips.SetToolTip(this.chkMixInvertLeft, "Flip the Left Channel");
            this.chkMixInvertLeft.UseVisualStyleBackColor = true;
            this.chkMixInvertLeft.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            this.chkMixInvertLeft.CheckedChanged += new System.EventHandler(this.chkMixInvertLeft_CheckedChanged);

            this.chkMixInvertRight.AutoSize = true;
            this.chkMixInvertRight.Location = new System.Drawing.Point(105, 40);
            this.chkMixInvertRight.Name = "chkMixInvertRight";
            this.chkMixInvertRight.Size = new System.Drawing.Size(81, 17);
            this.chkMixInvertRight.TabIndex = 115;
            this.chkMixInvertRight.Text = "Invert Right";
            this.ttpTooltips.SetToolTip(this.chkMixInvertRight, "Flip the Right Channel");
            this.chkMixInvertRight.UseVisualStyleBackColor = true;
            this.chkMixInvertRight.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            this.chkMixInvertRight.CheckedChanged += new System.EventHandler(this.chkMixInvertRight_CheckedChanged);
            // 
            // chkMixKaraoke
            // 
            this.chkMixKaraoke.AutoSize = true;
            this.chkMixKaraoke.Location = new System.Drawing.Point(5, 0);
            this.chkMixKaraoke.Name = "chkMixKaraoke";
            this.chkMixKaraoke.Size = new System.Drawing.Size(209, 17);
            this.chkMixKaraoke.TabIndex = 114;
            this.chkMixKaraoke.Text = "Channel &Mixer and Advanced Karaoke";
            this.ttpTooltips.SetToolTip(this.chkMixKaraoke, "Toggle Channel Mixer On/Off");
            this.chkMixKaraoke.UseVisualStyleBackColor = true;
            this.chkMixKaraoke.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            this.chkMixKaraoke.CheckedChanged += new System.EventHandler(this.chkMixKaraoke_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(275, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 113;
            this.label3.Text = "R>L";
            this.label3.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            // 
            // nudMixR2L
            // 
            this.nudMixR2L.Location = new System.Drawing.Point(306, 42);
            this.nudMixR2L.Name = "nudMixR2L";
            this.nudMixR2L.Size = new System.Drawing.Size(47, 20);
            this.nudMixR2L.TabIndex = 112;
            this.nudMixR2L.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ttpTooltips.SetToolTip(this.nudMixR2L, "Mix this much right into the left channel");
            this.nudMixR2L.ValueChanged += new System.EventHandler(this.nudMixR2L_ValueChanged);
            // 
            // lblMixL2R
            // 
            this.lblMixL2R.AutoSize = true;
            this.lblMixL2R.Location = new System.Drawing.Point(192, 44);
            this.lblMixL2R.Name = "lblMixL2R";
            this.lblMixL2R.Size = new System.Drawing.Size(27, 13);
            this.lblMixL2R.TabIndex = 111;
            this.lblMixL2R.Text = "L>R";
            this.lblMixL2R.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            // 
            // nudMixL2R
            // 
            this.nudMixL2R.Location = new System.Drawing.Point(223, 42);
            this.nudMixL2R.Name = "nudMixL2R";
            this.nudMixL2R.Size = new System.Drawing.Size(47, 20);
            this.nudMixL2R.TabIndex = 110;
            this.nudMixL2R.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ttpTooltips.SetToolTip(this.nudMixL2R, "Mix this much left into the right channel");
            this.nudMixL2R.ValueChanged += new System.EventHandler(this.nudMixL2R_ValueChanged);
            // 
            // lblMixR2R
            // 
            this.lblMixR2R.AutoSize = true;
            this.lblMixR2R.Location = new System.Drawing.Point(275, 18);
            this.lblMixR2R.Name = "lblMixR2R";
            this.lblMixR2R.Size = new System.Drawing.Size(29, 13);
            this.lblMixR2R.TabIndex = 109;
            this.lblMixR2R.Text = "R>R";
            this.lblMixR2R.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            // 
            // nudMixR2R
            // 
            this.nudMixR2R.Location = new System.Drawing.Point(306, 16);
            this.nudMixR2R.Name = "nudMixR2R";
            this.nudMixR2R.Size = new System.Drawing.Size(47, 20);
            this.nudMixR2R.TabIndex = 108;
            this.nudMixR2R.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ttpTooltips.SetToolTip(this.nudMixR2R, "Mix this much right into the right channel");
            this.nudMixR2R.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudMixR2R.ValueChanged += new System.EventHandler(this.nudMixR2R_ValueChanged);
            // 
            // lblMixL2L
            // 
            this.lblMixL2L.AutoSize = true;
            this.lblMixL2L.Location = new System.Drawing.Point(192, 18);
            this.lblMixL2L.Name = "lblMixL2L";
            this.lblMixL2L.Size = new System.Drawing.Size(25, 13);
            this.lblMixL2L.TabIndex = 107;
            this.lblMixL2L.Text = "L>L";
            this.lblMixL2L.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            // 
            // nudMixL2L
            // 
            this.nudMixL2L.Location = new System.Drawing.Point(223, 16);
            this.nudMixL2L.Name = "nudMixL2L";
            this.nudMixL2L.Size = new System.Drawing.Size(47, 20);
            this.nudMixL2L.TabIndex = 106;
            this.nudMixL2L.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ttpTooltips.SetToolTip(this.nudMixL2L, "Mix this much left into the left channel");
            this.nudMixL2L.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudMixL2L.ValueChanged += new System.EventHandler(this.nudMixL2L_ValueChanged);
            // 
            // chkVocalRemoval
            // 
            this.chkVocalRemoval.AutoSize = true;
            this.chkVocalRemoval.Location = new System.Drawing.Point(17, 22);
            this.chkVocalRemoval.Name = "chkVocalRemoval";
            this.chkVocalRemoval.Size = new System.Drawing.Size(251, 17);
            this.chkVocalRemoval.TabIndex = 105;
            this.chkVocalRemoval.Text = "Simple &Karaoke Mode (Vocal [Center] Removal)";
            this.ttpTooltips.SetToolTip(this.chkVocalRemoval, "Removes Center Panned Audio");
            this.chkVocalRemoval.UseVisualStyleBackColor = true;
            this.chkVocalRemoval.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            this.chkVocalRemoval.CheckedChanged += new System.EventHandler(this.chkVocalRemoval_CheckedChanged);
            // 
            // lvwKaraokeMixerPresets
            // 
            this.lvwKaraokeMixerPresets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colSimple,
            this.colChannelMixer,
            this.colMixerKaraoke,
            this.colInvertLeft,
            this.colInvertRight,
            this.colLeft2Left,
            this.colRight2Right,
            this.colLeft2Right,
            this.colRight2Left,
            this.colEqSettings});
            this.lvwKaraokeMixerPresets.GridLines = true;
            this.lvwKaraokeMixerPresets.LabelEdit = true;
            this.lvwKaraokeMixerPresets.Location = new System.Drawing.Point(12, 184);
            this.lvwKaraokeMixerPresets.MultiSelect = false;
            this.lvwKaraokeMixerPresets.Name = "lvwKaraokeMixerPresets";
            this.lvwKaraokeMixerPresets.Size = new System.Drawing.Size(361, 159);
            this.lvwKaraokeMixerPresets.TabIndex = 118;
            this.lvwKaraokeMixerPresets.UseCompatibleStateImageBehavior = false;
            this.lvwKaraokeMixerPresets.View = System.Windows.Forms.View.Details;
            this.lvwKaraokeMixerPresets.SelectedIndexChanged += new System.EventHandler(this.lvwKaraokeMixerPresets_SelectedIndexChanged);
            this.lvwKaraokeMixerPresets.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 90;
            // 
            // colSimple
            // 
            this.colSimple.Text = "Simple";
            // 
            // colChannelMixer
            // 
            this.colChannelMixer.Text = "Channel Mixer";
            // 
            // colMixerKaraoke
            // 
            this.colMixerKaraoke.Text = "Mixer Karaoke";
            // 
            // colInvertLeft
            // 
            this.colInvertLeft.Text = "Inv. Left";
            // 
            // colInvertRight
            // 
            this.colInvertRight.Text = "Inv. Right";
            // 
            // colLeft2Left
            // 
            this.colLeft2Left.Text = "L>L";
            // 
            // colRight2Right
            // 
            this.colRight2Right.Text = "R>R";
            // 
            // colLeft2Right
            // 
            this.colLeft2Right.Text = "L>R";
            // 
            // colRight2Left
            // 
            this.colRight2Left.Text = "R>L";
            // 
            // colEqSettings
            // 
            this.colEqSettings.Text = "EQ Settings";
            // 
            // btnAddMixer
            // 
            this.btnAddMixer.Image = global::GARMEVEX.Properties.Resources.AddGreen32;
            this.btnAddMixer.Location = new System.Drawing.Point(12, 138);
            this.btnAddMixer.Name = "btnAddMixer";
            this.btnAddMixer.Size = new System.Drawing.Size(40, 40);
            this.btnAddMixer.TabIndex = 119;
            this.ttpTooltips.SetToolTip(this.btnAddMixer, "Add Mixer Preset");
            this.btnAddMixer.UseVisualStyleBackColor = true;
            this.btnAddMixer.Click += new System.EventHandler(this.btnAddMixer_Click);
            this.btnAddMixer.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            // 
            // btnRemoveMixer
            // 
            this.btnRemoveMixer.Image = global::GARMEVEX.Properties.Resources.DeleteBright32;
            this.btnRemoveMixer.Location = new System.Drawing.Point(58, 138);
            this.btnRemoveMixer.Name = "btnRemoveMixer";
            this.btnRemoveMixer.Size = new System.Drawing.Size(40, 40);
            this.btnRemoveMixer.TabIndex = 119;
            this.ttpTooltips.SetToolTip(this.btnRemoveMixer, "Delete Mixer Preset");
            this.btnRemoveMixer.UseVisualStyleBackColor = true;
            this.btnRemoveMixer.Click += new System.EventHandler(this.btnRemoveMixer_Click);
            this.btnRemoveMixer.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            // 
            // btnClearAllMixers
            // 
            this.btnClearAllMixers.Image = global::GARMEVEX.Properties.Resources.Cancel32;
            this.btnClearAllMixers.Location = new System.Drawing.Point(104, 138);
            this.btnClearAllMixers.Name = "btnClearAllMixers";
            this.btnClearAllMixers.Size = new System.Drawing.Size(40, 40);
            this.btnClearAllMixers.TabIndex = 119;
            this.ttpTooltips.SetToolTip(this.btnClearAllMixers, "Clear All Mixer Presets");
            this.btnClearAllMixers.UseVisualStyleBackColor = true;
            this.btnClearAllMixers.Click += new System.EventHandler(this.btnClearAllMixers_Click);
            this.btnClearAllMixers.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            // 
            // btnDefault
            // 
            this.btnDefault.Image = global::GARMEVEX.Properties.Resources.CircleRedNo;
            this.btnDefault.Location = new System.Drawing.Point(148, 138);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(40, 40);
            this.btnDefault.TabIndex = 119;
            this.ttpTooltips.SetToolTip(this.btnDefault, "Reset to Default");
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            this.btnDefault.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Image = global::GARMEVEX.Properties.Resources.ArrowGreenDown32;
            this.btnMoveDown.Location = new System.Drawing.Point(278, 138);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(40, 40);
            this.btnMoveDown.TabIndex = 119;
            this.ttpTooltips.SetToolTip(this.btnMoveDown, "Move Down");
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            this.btnMoveDown.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Image = global::GARMEVEX.Properties.Resources.ArrowGreenUp32;
            this.btnMoveUp.Location = new System.Drawing.Point(232, 138);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(40, 40);
            this.btnMoveUp.TabIndex = 119;
            this.ttpTooltips.SetToolTip(this.btnMoveUp, "Move Up");
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            this.btnMoveUp.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            // 
            // btnHide
            // 
            this.btnHide.Image = global::GARMEVEX.Properties.Resources.Microphone32;
            this.btnHide.Location = new System.Drawing.Point(333, 138);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(40, 40);
            this.btnHide.TabIndex = 119;
            this.ttpTooltips.SetToolTip(this.btnHide, "Hide");
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            this.btnHide.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::GARMEVEX.Properties.Resources.CircleBlueQuestion32;
            this.btnHelp.Location = new System.Drawing.Point(333, 10);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(40, 40);
            this.btnHelp.TabIndex = 119;
            this.ttpTooltips.SetToolTip(this.btnHelp, "Get Help");
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.btnHelp.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            // 
            // gbxMixer
            // 
            this.gbxMixer.Controls.Add(this.chkMixKaraoke);
            this.gbxMixer.Controls.Add(this.nudMixL2L);
            this.gbxMixer.Controls.Add(this.lblMixL2L);
            this.gbxMixer.Controls.Add(this.nudMixR2R);
            this.gbxMixer.Controls.Add(this.lblMixR2R);
            this.gbxMixer.Controls.Add(this.nudMixL2R);
            this.gbxMixer.Controls.Add(this.lblMixL2R);
            this.gbxMixer.Controls.Add(this.nudMixR2L);
            this.gbxMixer.Controls.Add(this.chkChannelMixerKaraoke);
            this.gbxMixer.Controls.Add(this.label3);
            this.gbxMixer.Controls.Add(this.chkMixInvertLeft);
            this.gbxMixer.Controls.Add(this.chkMixInvertRight);
            this.gbxMixer.Location = new System.Drawing.Point(12, 56);
            this.gbxMixer.Name = "gbxMixer";
            this.gbxMixer.Size = new System.Drawing.Size(361, 76);
            this.gbxMixer.TabIndex = 120;
            this.gbxMixer.TabStop = false;
            this.gbxMixer.Text = "Channel Mixer and Advanced Karaoke";
            // 
            // BRIDAVANKaraokeMixer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 355);
            this.ControlBox = false;
            this.Controls.Add(this.gbxMixer);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnClearAllMixers);
            this.Controls.Add(this.btnRemoveMixer);
            this.Controls.Add(this.btnAddMixer);
            this.Controls.Add(this.lvwKaraokeMixerPresets);
            this.Controls.Add(this.chkVocalRemoval);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BRIDAVANKaraokeMixer";
            this.Text = "Channel Mixer and Karaoke";
            this.Load += new System.EventHandler(this.BRIDAVANKaraokeMixer_Load);
            this.MouseEnter += new System.EventHandler(this.BRIDAVANKaraokeMixer_MouseEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BRIDAVANKaraokeMixer_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.nudMixR2L)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMixL2R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMixR2R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMixL2L)).EndInit();
            this.gbxMixer.ResumeLayout(false);
            this.gbxMixer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.CheckBox chkChannelMixerKaraoke;
        private System.Windows.Forms.CheckBox chkMixInvertLeft;
        private System.Windows.Forms.CheckBox chkMixInvertRight;
        public System.Windows.Forms.CheckBox chkMixKaraoke;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudMixR2L;
        private System.Windows.Forms.Label lblMixL2R;
        private System.Windows.Forms.NumericUpDown nudMixL2R;
        private System.Windows.Forms.Label lblMixR2R;
        private System.Windows.Forms.NumericUpDown nudMixR2R;
        private System.Windows.Forms.Label lblMixL2L;
        private System.Windows.Forms.NumericUpDown nudMixL2L;
        public System.Windows.Forms.CheckBox chkVocalRemoval;
        public System.Windows.Forms.ListView lvwKaraokeMixerPresets;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colSimple;
        private System.Windows.Forms.ColumnHeader colChannelMixer;
        private System.Windows.Forms.ColumnHeader colMixerKaraoke;
        private System.Windows.Forms.ColumnHeader colInvertLeft;
        private System.Windows.Forms.ColumnHeader colInvertRight;
        private System.Windows.Forms.ColumnHeader colLeft2Left;
        private System.Windows.Forms.ColumnHeader colRight2Right;
        private System.Windows.Forms.ColumnHeader colLeft2Right;
        private System.Windows.Forms.ColumnHeader colRight2Left;
        private System.Windows.Forms.Button btnAddMixer;
        private System.Windows.Forms.ToolTip ttpTooltips;
        private System.Windows.Forms.Button btnRemoveMixer;
        private System.Windows.Forms.Button btnClearAllMixers;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.Button btnMoveUp;
        private System.Windows.Forms.GroupBox gbxMixer;
        private System.Windows.Forms.Button btnHide;
        private System.Windows.Forms.ColumnHeader colEqSettings;
        private System.Windows.Forms.Button btnHelp;



    }
}
