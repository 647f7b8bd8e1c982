using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Dundas.Gauges.WinControl;
using Un4seen.Bass;

namespace GARMEVEX
{
    public partial class GDTEQ2 : Form
    {
        /// <summary>
        /// Each slider's scale spans -15 to 15, snapping in 0.1 steps; InitializeComponentPart2 to
        /// Part11 finish the setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Dundas.Gauges.WinControl.LinearGauge linearGauge9 = new Dundas.Gauges.WinControl.LinearGauge();
            Dundas.Gauges.WinControl.LinearPointer linearPointer9 = new Dundas.Gauges.WinControl.LinearPointer();
            Dundas.Gauges.WinControl.LinearRange linearRange25 = new Dundas.Gauges.WinControl.LinearRange();
            Dundas.Gauges.WinControl.LinearRange linearRange26 = new Dundas.Gauges.WinControl.LinearRange();
            Dundas.Gauges.WinControl.LinearRange linearRange27 = new Dundas.Gauges.WinControl.LinearRange();
            Dundas.Gauges.WinControl.LinearScale linearScale9 = new Dundas.Gauges.WinControl.LinearScale();
            Dundas.Gauges.WinControl.InputValue inputValue1 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Gauges.WinControl.LinearGauge linearGauge8 = new Dundas.Gauges.WinControl.LinearGauge();
            Dundas.Gauges.WinControl.LinearPointer linearPointer8 = new Dundas.Gauges.WinControl.LinearPointer();
            Dundas.Gauges.WinControl.LinearRange linearRange28 = new Dundas.Gauges.WinControl.LinearRange();
            Dundas.Gauges.WinControl.LinearRange linearRange29 = new Dundas.Gauges.WinControl.LinearRange();
            Dundas.Gauges.WinControl.LinearRange linearRange30 = new Dundas.Gauges.WinControl.LinearRange();
            Dundas.Gauges.WinControl.LinearScale linearScale10 = new Dundas.Gauges.WinControl.LinearScale();
            Dundas.Gauges.WinControl.InputValue inputValue2 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Gauges.WinControl.LinearGauge linearGauge10 = new Dundas.Gauges.WinControl.LinearGauge();
            Dundas.Gauges.WinControl.LinearPointer linearPointer10 = new Dundas.Gauges.WinControl.LinearPointer();
            Dundas.Gauges.WinControl.LinearRange linearRange31 = new Dundas.Gauges.WinControl.LinearRange();
            Dundas.Gauges.WinControl.LinearRange linearRange32 = new Dundas.Gauges.WinControl.LinearRange();
            Dundas.Gauges.WinControl.LinearRange linearRange33 = new Dundas.Gauges.WinControl.LinearRange();
            Dundas.Gauges.WinControl.LinearScale linearScale11 = new Dundas.Gauges.WinControl.LinearScale();
            Dundas.Gauges.WinControl.InputValue inputValue3 = new Dundas.Gauges.WinControl.InputValue();
            this.chkSyncEQ = new System.Windows.Forms.CheckBox();
            this.lblEQLeft = new System.Windows.Forms.Label();
            this.lblEQRight = new System.Windows.Forms.Label();
            this.btnHide = new System.Windows.Forms.Button();
            this.lblEQPresetsOrder = new System.Windows.Forms.Label();
            this.lblEQPresets = new System.Windows.Forms.Label();
            this.lblMirrorEQ = new System.Windows.Forms.Label();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.btnZeroEQ = new System.Windows.Forms.Button();
            this.btnClearAllEQ = new System.Windows.Forms.Button();
            this.btnRemoveEQ = new System.Windows.Forms.Button();
            this.btnAddEQ = new System.Windows.Forms.Button();
            this.btnRightIntoLeft = new System.Windows.Forms.Button();
            this.btnLeftIntoRight = new System.Windows.Forms.Button();
            this.lvwEQ = new System.Windows.Forms.ListView();
            this.colEqName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L13 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R13 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L14 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R14 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L15 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R15 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L16 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R16 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L17 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R17 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L18 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R18 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L19 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R19 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L20 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R20 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L21 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R21 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L22 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R22 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L23 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R23 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L24 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R24 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L25 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R25 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L26 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R26 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L27 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R27 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L28 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R28 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L29 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R29 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L30 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R30 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.L31 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.R31 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.dgEqR1 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR0 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR30 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR29 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR28 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR27 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR26 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR25 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR24 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR23 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR22 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR21 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR20 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR19 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR18 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR17 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR16 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR15 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR14 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR13 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR12 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR11 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR10 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR9 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR8 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR7 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR6 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR5 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR4 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR3 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqR2 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL1 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL0 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL30 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL29 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL28 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL27 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL26 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL25 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL24 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL23 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL22 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL21 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL20 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL19 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL18 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL17 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL16 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL15 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL14 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL13 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL12 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL11 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL10 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL9 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL8 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL7 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL6 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL5 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL4 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL3 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.dgEqL2 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.ttpTooltips = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqR2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEqL2)).BeginInit();
            this.SuspendLayout();
            // 
            // chkSyncEQ
            // 
            this.chkSyncEQ.AutoSize = true;
            this.chkSyncEQ.Location = new System.Drawing.Point(89, 9);
            this.chkSyncEQ.Name = "chkSyncEQ";
            this.chkSyncEQ.Size = new System.Drawing.Size(197, 17);
            this.chkSyncEQ.TabIndex = 8;
            this.chkSyncEQ.Text = "Left EQ Controls both Left and Right";
            this.ttpTooltips.SetToolTip(this.chkSyncEQ, "When Adjusting Left EQ, Also Adjusts Right EQ\r\n(Same as regular mono EQs)");
            this.chkSyncEQ.UseVisualStyleBackColor = true;
            // 
            // lblEQLeft
            // 
            this.lblEQLeft.AutoSize = true;
            this.lblEQLeft.Location = new System.Drawing.Point(2, 9);
            this.lblEQLeft.Name = "lblEQLeft";
            this.lblEQLeft.Size = new System.Drawing.Size(43, 13);
            this.lblEQLeft.TabIndex = 7;
            this.lblEQLeft.Text = "Left EQ";
            // 
            // lblEQRight
            // 
            this.lblEQRight.AutoSize = true;
            this.lblEQRight.Location = new System.Drawing.Point(2, 231);
            this.lblEQRight.Name = "lblEQRight";
            this.lblEQRight.Size = new System.Drawing.Size(50, 13);
            this.lblEQRight.TabIndex = 9;
            this.lblEQRight.Text = "Right EQ";
            // 
            // btnHide
            // 
            this.btnHide.Image = global::GARMEVEX.Properties.Resources.SoundEqualizer;
            this.btnHide.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnHide.Location = new System.Drawing.Point(608, 453);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(40, 40);
            this.btnHide.TabIndex = 41;
            this.ttpTooltips.SetToolTip(this.btnHide, "Hide");
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            this.btnHide.MouseEnter += new System.EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // lblEQPresetsOrder
            // 
            this.lblEQPresetsOrder.AutoSize = true;
            this.lblEQPresetsOrder.Location = new System.Drawing.Point(425, 453);
            this.lblEQPresetsOrder.Name = "lblEQPresetsOrder";
            this.lblEQPresetsOrder.Size = new System.Drawing.Size(74, 39);
            this.lblEQPresetsOrder.TabIndex = 40;
            this.lblEQPresetsOrder.Text = "Presets Order:\r\nMove Up\r\nMove Down";
            this.lblEQPresetsOrder.MouseEnter += new System.EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // lblEQPresets
            // 
            this.lblEQPresets.AutoSize = true;
            this.lblEQPresets.Location = new System.Drawing.Point(167, 452);
            this.lblEQPresets.Name = "lblEQPresets";
            this.lblEQPresets.Size = new System.Drawing.Size(68, 39);
            this.lblEQPresets.TabIndex = 39;
            this.lblEQPresets.Text = "EQ Presets:\r\nAdd / Delete\r\nClear / Zero";
            this.lblEQPresets.MouseEnter += new System.EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // lblMirrorEQ
            // 
            this.lblMirrorEQ.AutoSize = true;
            this.lblMirrorEQ.Location = new System.Drawing.Point(17, 453);
            this.lblMirrorEQ.Name = "lblMirrorEQ";
            this.lblMirrorEQ.Size = new System.Drawing.Size(52, 39);
            this.lblMirrorEQ.TabIndex = 38;
            this.lblMirrorEQ.Text = "Copy EQ:\r\nL > R\r\nR > L";
            this.lblMirrorEQ.MouseEnter += new System.EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Image = global::GARMEVEX.Properties.Resources.ArrowGreenDown32;
            this.btnMoveDown.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnMoveDown.Location = new System.Drawing.Point(551, 452);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(40, 40);
            this.btnMoveDown.TabIndex = 37;
            this.ttpTooltips.SetToolTip(this.btnMoveDown, "Move EQ Preset Down");
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            this.btnMoveDown.MouseEnter += new System.EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Image = global::GARMEVEX.Properties.Resources.ArrowGreenUp32;
            this.btnMoveUp.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnMoveUp.Location = new System.Drawing.Point(505, 452);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(40, 40);
            this.btnMoveUp.TabIndex = 36;
            this.ttpTooltips.SetToolTip(this.btnMoveUp, "Move EQ Preset Up");
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            this.btnMoveUp.MouseEnter += new System.EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // btnZeroEQ
            // 
            this.btnZeroEQ.Image = global::GARMEVEX.Properties.Resources.CircleRedNo;
            this.btnZeroEQ.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnZeroEQ.Location = new System.Drawing.Point(379, 452);
            this.btnZeroEQ.Name = "btnZeroEQ";
            this.btnZeroEQ.Size = new System.Drawing.Size(40, 40);
            this.btnZeroEQ.TabIndex = 35;
            this.ttpTooltips.SetToolTip(this.btnZeroEQ, "Zero EQ");
            this.btnZeroEQ.UseVisualStyleBackColor = true;
            this.btnZeroEQ.Click += new System.EventHandler(this.btnZeroEQ_Click);
            this.btnZeroEQ.MouseEnter += new System.EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // btnClearAllEQ
            // 
            this.btnClearAllEQ.Image = global::GARMEVEX.Properties.Resources.Cancel32;
            this.btnClearAllEQ.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnClearAllEQ.Location = new System.Drawing.Point(333, 452);
            this.btnClearAllEQ.Name = "btnClearAllEQ";
            this.btnClearAllEQ.Size = new System.Drawing.Size(40, 40);
            this.btnClearAllEQ.TabIndex = 34;
            this.ttpTooltips.SetToolTip(this.btnClearAllEQ, "Delete All EQ Presets");
            this.btnClearAllEQ.UseVisualStyleBackColor = true;
            this.btnClearAllEQ.Click += new System.EventHandler(this.btnClearAllEQ_Click);
            this.btnClearAllEQ.MouseEnter += new System.EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // btnRemoveEQ
            // 
            this.btnRemoveEQ.Image = global::GARMEVEX.Properties.Resources.DeleteDark32;
            this.btnRemoveEQ.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnRemoveEQ.Location = new System.Drawing.Point(287, 452);
            this.btnRemoveEQ.Name = "btnRemoveEQ";
            this.btnRemoveEQ.Size = new System.Drawing.Size(40, 40);
            this.btnRemoveEQ.TabIndex = 33;
            this.ttpTooltips.SetToolTip(this.btnRemoveEQ, "Delete Selected EQ Preset");
            this.btnRemoveEQ.UseVisualStyleBackColor = true;
            this.btnRemoveEQ.Click += new System.EventHandler(this.btnRemoveEQ_Click);
            this.btnRemoveEQ.MouseEnter += new System.EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // btnAddEQ
            // 
            this.btnAddEQ.Image = global::GARMEVEX.Properties.Resources.AddGreen32;
            this.btnAddEQ.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnAddEQ.Location = new System.Drawing.Point(241, 452);
            this.btnAddEQ.Name = "btnAddEQ";
            this.btnAddEQ.Size = new System.Drawing.Size(40, 40);
            this.btnAddEQ.TabIndex = 32;
            this.ttpTooltips.SetToolTip(this.btnAddEQ, "Add Current EQ as Preset");
            this.btnAddEQ.UseVisualStyleBackColor = true;
            this.btnAddEQ.Click += new System.EventHandler(this.btnAddEQ_Click);
            this.btnAddEQ.MouseEnter += new System.EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // btnRightIntoLeft
            // 
            this.btnRightIntoLeft.Image = global::GARMEVEX.Properties.Resources.CircleBlueArrowUp32;
            this.btnRightIntoLeft.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnRightIntoLeft.Location = new System.Drawing.Point(121, 452);
            this.btnRightIntoLeft.Name = "btnRightIntoLeft";
            this.btnRightIntoLeft.Size = new System.Drawing.Size(40, 40);
            this.btnRightIntoLeft.TabIndex = 31;
            this.ttpTooltips.SetToolTip(this.btnRightIntoLeft, "Copy Right EQ to Left EQ");
            this.btnRightIntoLeft.UseVisualStyleBackColor = true;
            this.btnRightIntoLeft.Click += new System.EventHandler(this.btnRightIntoLeft_Click);
            this.btnRightIntoLeft.MouseEnter += new System.EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // btnLeftIntoRight
            // 
            this.btnLeftIntoRight.Image = global::GARMEVEX.Properties.Resources.CircleBlueArrowDown32;
            this.btnLeftIntoRight.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnLeftIntoRight.Location = new System.Drawing.Point(75, 452);
            this.btnLeftIntoRight.Name = "btnLeftIntoRight";
            this.btnLeftIntoRight.Size = new System.Drawing.Size(40, 40);
            this.btnLeftIntoRight.TabIndex = 30;
            this.ttpTooltips.SetToolTip(this.btnLeftIntoRight, "Copy Left EQ to Right EQ");
            this.btnLeftIntoRight.UseVisualStyleBackColor = true;
            this.btnLeftIntoRight.Click += new System.EventHandler(this.btnLeftIntoRight_Click);
            this.btnLeftIntoRight.MouseEnter += new System.EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // lvwEQ
            // 
            this.lvwEQ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwEQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwEQ.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEqName,
            this.L1,
            this.R1,
            this.L2,
            this.R2,
            this.L3,
            this.R3,
            this.L4,
            this.R4,
            this.L5,
            this.R5,
            this.L6,
            this.R6,
            this.L7,
            this.R7,
            this.L8,
            this.R8,
            this.L9,
            this.R9,
            this.L10,
            this.R10,
            this.L11,
            this.R11,
            this.L12,
            this.R12,
            this.L13,
            this.R13,
            this.L14,
            this.R14,
            this.L15,
            this.R15,
            this.L16,
            this.R16,
            this.L17,
            this.R17,
            this.L18,
            this.R18,
            this.L19,
            this.R19,
            this.L20,
            this.R20,
            this.L21,
            this.R21,
            this.L22,
            this.R22,
            this.L23,
            this.R23,
            this.L24,
            this.R24,
            this.L25,
            this.R25,
            this.L26,
            this.R26,
            this.L27,
            this.R27,
            this.L28,
            this.R28,
            this.L29,
            this.R29,
            this.L30,
            this.R30,
            this.L31,
            this.R31});
            this.lvwEQ.GridLines = true;
            this.lvwEQ.LabelEdit = true;
            this.lvwEQ.Location = new System.Drawing.Point(6, 494);
            this.lvwEQ.MultiSelect = false;
            this.lvwEQ.Name = "lvwEQ";
            this.lvwEQ.Size = new System.Drawing.Size(646, 141);
            this.lvwEQ.TabIndex = 29;
            this.lvwEQ.UseCompatibleStateImageBehavior = false;
            this.lvwEQ.View = System.Windows.Forms.View.Details;
            this.lvwEQ.SelectedIndexChanged += new System.EventHandler(this.lvwEQ_SelectedIndexChanged);
            this.lvwEQ.MouseEnter += new System.EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // colEqName
            // 
            this.colEqName.Text = "Name";
            this.colEqName.Width = 110;
            // 
            // L1
            // 
            this.L1.Text = "L1";
            this.L1.Width = 40;
            // 
            // R1
            // 
            this.R1.Text = "R1";
            this.R1.Width = 40;
            // 
            // L2
            // 
            this.L2.Text = "L2";
            this.L2.Width = 40;
            // 
            // R2
            // 
            this.R2.Text = "R2";
            this.R2.Width = 40;
            // 
            // L3
            // 
            this.L3.Text = "L3";
            this.L3.Width = 40;
            // 
            // R3
            // 
            this.R3.Text = "R3";
            this.R3.Width = 40;
            // 
            // L4
            // 
            this.L4.Text = "L4";
            this.L4.Width = 40;
            // 
            // R4
            // 
            this.R4.Text = "R4";
            this.R4.Width = 40;
            // 
            // L5
            // 
            this.L5.Text = "L5";
            this.L5.Width = 40;
            // 
            // R5
            // 
            this.R5.Text = "R5";
            this.R5.Width = 40;
            // 
            // L6
            // 
            this.L6.Text = "L6";
            this.L6.Width = 40;
            // 
            // R6
            // 
            this.R6.Text = "R6";
            this.R6.Width = 40;
            // 
            // L7
            // 
            this.L7.Text = "L7";
            this.L7.Width = 40;
            // 
            // R7
            // 
            this.R7.Text = "R7";
            this.R7.Width = 40;
            // 
            // L8
            // 
            this.L8.Text = "L8";
            this.L8.Width = 40;
            // 
            // R8
            // 
            this.R8.Text = "R8";
            this.R8.Width = 40;
            // 
            // L9
            // 
            this.L9.Text = "L9";
            this.L9.Width = 40;
            // 
            // R9
            // 
            this.R9.Text = "R9";
            this.R9.Width = 40;
            // 
            // L10
            // 
            this.L10.Text = "L10";
            this.L10.Width = 40;
            // 
            // R10
            // 
            this.R10.Text = "R10";
            this.R10.Width = 40;
            // 
            // L11
            // 
            this.L11.Text = "L11";
            this.L11.Width = 40;
            // 
            // R11
            // 
            this.R11.Text = "R11";
            this.R11.Width = 40;
            // 
            // L12
            // 
            this.L12.Text = "L12";
            this.L12.Width = 40;
            // 
            // R12
            // 
            this.R12.Text = "R12";
            this.R12.Width = 40;
            // 
            // L13
            // 
            this.L13.Text = "L13";
            this.L13.Width = 40;
            // 
            // R13
            // 
            this.R13.Text = "R13";
            this.R13.Width = 40;
            // 
            // L14
            // 
            this.L14.Text = "L14";
            this.L14.Width = 40;
            // 
            // R14
            // 
            this.R14.Text = "R14";
            this.R14.Width = 40;
            // 
            // L15
            // 
            this.L15.Text = "L15";
            this.L15.Width = 40;
            // 
            // R15
            // 
            this.R15.Text = "R15";
            this.R15.Width = 40;
            // 
            // L16
            // 
            this.L16.Text = "L16";
            this.L16.Width = 40;
            // 
            // R16
            // 
            this.R16.Text = "R16";
            this.R16.Width = 40;
            // 
            // L17
            // 
            this.L17.Text = "L17";
            this.L17.Width = 40;
            // 
            // R17
            // 
            this.R17.Text = "R17";
            this.R17.Width = 40;
            // 
            // L18
            // 
            this.L18.Text = "L18";
            this.L18.Width = 40;
            // 
            // R18
            // 
            this.R18.Text = "R18";
            this.R18.Width = 40;
            // 
            // L19
            // 
            this.L19.Text = "L19";
            this.L19.Width = 40;
            // 
            // R19
            // 
            this.R19.Text = "R19";
            this.R19.Width = 40;
            // 
            // L20
            // 
            this.L20.Text = "L20";
            this.L20.Width = 40;
            // 
            // R20
            // 
            this.R20.Text = "R20";
            this.R20.Width = 40;
            // 
            // L21
            // 
            this.L21.Text = "L21";
            this.L21.Width = 40;
            // 
            // R21
            // 
            this.R21.Text = "R21";
            this.R21.Width = 40;
            // 
            // L22
            // 
            this.L22.Text = "L22";
            this.L22.Width = 40;
            // 
            // R22
            // 
            this.R22.Text = "R22";
            this.R22.Width = 40;
            // 
            // L23
            // 
            this.L23.Text = "L23";
            this.L23.Width = 40;
            // 
            // R23
            // 
            this.R23.Text = "R23";
            this.R23.Width = 40;
            // 
            // L24
            // 
            this.L24.Text = "L24";
            this.L24.Width = 40;
            // 
            // R24
            // 
            this.R24.Text = "R24";
            this.R24.Width = 40;
            // 
            // L25
            // 
            this.L25.Text = "L25";
            this.L25.Width = 40;
            // 
            // R25
            // 
            this.R25.Text = "R25";
            this.R25.Width = 40;
            // 
            // L26
            // 
            this.L26.Text = "L26";
            this.L26.Width = 40;
            // 
            // R26
            // 
            this.R26.Text = "R26";
            this.R26.Width = 40;
            // 
            // L27
            // 
            this.L27.Text = "L27";
            this.L27.Width = 40;
            // 
            // R27
            // 
            this.R27.Text = "R27";
            this.R27.Width = 40;
            // 
            // L28
            // 
            this.L28.Text = "L28";
            this.L28.Width = 40;
            // 
            // R28
            // 
            this.R28.Text = "R28";
            this.R28.Width = 40;
            // 
            // L29
            // 
            this.L29.Text = "L29";
            this.L29.Width = 40;
            // 
            // R29
            // 
            this.R29.Text = "R29";
            this.R29.Width = 40;
            // 
            // L30
            // 
            this.L30.Text = "L30";
            this.L30.Width = 40;
            // 
            // R30
            // 
            this.R30.Text = "R30";
            this.R30.Width = 40;
            // 
            // L31
            // 
            this.L31.Text = "L31";
            this.L31.Width = 40;
            // 
            // R31
            // 
            this.R31.Text = "R31";
            this.R31.Width = 40;
            // 
            // dgEqR1
            // 
            this.dgEqR1.AutoLayout = false;
            this.dgEqR1.BackColor = System.Drawing.Color.Black;
            this.dgEqR1.BackFrame.BackColor = System.Drawing.Color.Black;
            this.dgEqR1.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            this.dgEqR1.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            this.dgEqR1.BackFrame.FrameColor = System.Drawing.Color.DarkGray;
            this.dgEqR1.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.None;
            this.dgEqR1.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            this.dgEqR1.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
            this.dgEqR1.BackFrame.FrameWidth = 0F;
            this.dgEqR1.InternalBackgroundPaint = false;
            linearGauge9.BackFrame.BackColor = System.Drawing.Color.Black;
            linearGauge9.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(100)))), ((int)(((byte)(146)))));
            linearGauge9.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            linearGauge9.BackFrame.FrameColor = System.Drawing.Color.Silver;
            linearGauge9.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            linearGauge9.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Simple;
            linearGauge9.BackFrame.FrameWidth = 0F;
            linearGauge9.Location.X = 0F;
            linearGauge9.Location.Y = 0F;
            linearGauge9.Name = "Right1";
            linearGauge9.Orientation = Dundas.Gauges.WinControl.GaugeOrientation.Vertical;
            linearPointer9.BorderColor = System.Drawing.Color.Firebrick;
            linearPointer9.BorderStyle = Dundas.Gauges.WinControl.GaugeDashStyle.Solid;
            linearPointer9.FillGradientEndColor = System.Drawing.Color.Firebrick;
            linearPointer9.Interactive = true;
            linearPointer9.MarkerStyle = Dundas.Gauges.WinControl.MarkerStyle.Diamond;
            linearPointer9.Name = "Right1";
            linearPointer9.Placement = Dundas.Gauges.WinControl.Placement.Outside;
            linearPointer9.ScaleName = "Right1";
            linearPointer9.ShadowOffset = 0F;
            linearPointer9.SnappingEnabled = true;
            linearPointer9.SnappingInterval = 0.1D;
            linearPointer9.ThermometerBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            linearPointer9.ThermometerBackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            linearPointer9.Value = 0D;
            linearPointer9.Width = 12F;
            linearGauge9.Pointers.Add(linearPointer9);
            linearRange25.BorderColor = System.Drawing.Color.Gray;
            linearRange25.DistanceFromScale = 0F;
            linearRange25.EndValue = 15D;
            linearRange25.EndWidth = 15F;
            linearRange25.FillColor = System.Drawing.Color.Yellow;
            linearRange25.Name = "Range1";
            linearRange25.Placement = Dundas.Gauges.WinControl.Placement.Outside;
            linearRange25.ScaleName = "Right1";
            linearRange25.StartValue = 10D;
            linearRange25.StartWidth = 15F;
            linearRange26.BorderColor = System.Drawing.Color.Gray;
            linearRange26.DistanceFromScale = 0F;
            linearRange26.EndValue = 10D;
            linearRange26.EndWidth = 15F;
            linearRange26.FillGradientEndColor = System.Drawing.Color.Yellow;
            linearRange26.Name = "Range2";
            linearRange26.Placement = Dundas.Gauges.WinControl.Placement.Outside;
            linearRange26.ScaleName = "Right1";
            linearRange26.StartValue = 5D;
            linearRange26.StartWidth = 15F;
            linearRange27.BorderColor = System.Drawing.Color.Gray;
            linearRange27.DistanceFromScale = 0F;
            linearRange27.EndValue = 5D;
            linearRange27.EndWidth = 15F;
            linearRange27.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            linearRange27.FillGradientEndColor = System.Drawing.Color.Lime;
            linearRange27.Name = "Range3";
            linearRange27.Placement = Dundas.Gauges.WinControl.Placement.Outside;
            linearRange27.ScaleName = "Right1";
            linearRange27.StartValue = -15D;
            linearRange27.StartWidth = 15F;
            linearGauge9.Ranges.Add(linearRange25);
            linearGauge9.Ranges.Add(linearRange26);
            linearGauge9.Ranges.Add(linearRange27);
            linearScale9.BorderColor = System.Drawing.Color.White;
            linearScale9.EndMargin = 5F;
            linearScale9.FillColor = System.Drawing.Color.White;
            linearScale9.LabelStyle.TextColor = System.Drawing.Color.Transparent;
            linearScale9.MajorTickMark.BorderWidth = 0;
            linearScale9.MajorTickMark.FillColor = System.Drawing.Color.White;
            linearScale9.MajorTickMark.Width = 2F;
            linearScale9.Maximum = 15D;
            linearScale9.Minimum = -15D;
            linearScale9.MinorTickMark.BorderWidth = 0;
            linearScale9.MinorTickMark.FillColor = System.Drawing.Color.White;
            linearScale9.MinorTickMark.Width = 1.5F;
            linearScale9.Name = "Right1";
            linearScale9.Position = 10F;
            linearScale9.ShadowOffset = 0F;
            linearScale9.StartMargin = 5F;
            linearScale9.Width = 0F;
            linearGauge9.Scales.Add(linearScale9);
            linearGauge9.Size.Height = 100F;
            linearGauge9.Size.Width = 450F;
            this.dgEqR1.LinearGauges.Add(linearGauge9);
            this.dgEqR1.Location = new System.Drawing.Point(49, 247);
            this.dgEqR1.Name = "dgEqR1";
            this.dgEqR1.RefreshRate = 2D;
            this.dgEqR1.Size = new System.Drawing.Size(20, 203);
            this.dgEqR1.TabIndex = 73;
            inputValue1.Name = "Right1";
            this.dgEqR1.Values.Add(inputValue1);
            this.dgEqR1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgEqR1_MouseUp);
            this.dgEqR1.MouseEnter += new System.EventHandler(this.GDTEQ2_MouseEnter);
            this.dgEqR1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgEqR1_MouseDown);
            // 
            // dgEqR0
            // 
            this.dgEqR0.AutoLayout = false;
            this.dgEqR0.BackColor = System.Drawing.Color.Black;
            this.dgEqR0.BackFrame.BackColor = System.Drawing.Color.Black;
            this.dgEqR0.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            this.dgEqR0.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            this.dgEqR0.BackFrame.FrameColor = System.Drawing.Color.DarkGray;
            this.dgEqR0.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.None;
            this.dgEqR0.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            this.dgEqR0.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
            this.dgEqR0.BackFrame.FrameWidth = 0F;
            this.dgEqR0.InternalBackgroundPaint = false;
            linearGauge10.BackFrame.BackColor = System.Drawing.Color.Black;
            linearGauge10.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(100)))), ((int)(((byte)(146)))));
            linearGauge10.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            linearGauge10.BackFrame.FrameColor = System.Drawing.Color.Silver;
            linearGauge10.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            linearGauge10.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Simple;
            linearGauge10.BackFrame.FrameWidth = 0F;
            linearGauge10.Location.X = 0F;
            linearGauge10.Location.Y = 0F;
            linearGauge10.Name = "Right0";
            linearGauge10.Orientation = Dundas.Gauges.WinControl.GaugeOrientation.Vertical;
            linearPointer10.BorderColor = System.Drawing.Color.Firebrick;
            linearPointer10.BorderStyle = Dundas.Gauges.WinControl.GaugeDashStyle.Solid;
            linearPointer10.FillGradientEndColor = System.Drawing.Color.Firebrick;
            linearPointer10.Interactive = true;
            linearPointer10.MarkerStyle = Dundas.Gauges.WinControl.MarkerStyle.Diamond;
            linearPointer10.Name = "Right0";
            linearPointer10.Placement = Dundas.Gauges.WinControl.Placement.Outside;
            linearPointer10.ScaleName = "Right0";
            linearPointer10.ShadowOffset = 0F;
            linearPointer10.SnappingEnabled = true;
            linearPointer10.SnappingInterval = 0.1D;
            linearPointer10.ThermometerBackColor = System.Drawing.Color.Empty;
            linearPointer10.ThermometerBackGradientEndColor = System.Drawing.Color.Empty;
            linearPointer10.Value = 0D;
            linearPointer10.Width = 12F;
            linearGauge10.Pointers.Add(linearPointer10);
            linearRange31.BorderColor = System.Drawing.Color.Gray;
            linearRange31.DistanceFromScale = 0F;
            linearRange31.EndValue = 15D;
            linearRange31.EndWidth = 15F;
            linearRange31.FillColor = System.Drawing.Color.Yellow;
            linearRange31.Name = "Range1";
            linearRange31.Placement = Dundas.Gauges.WinControl.Placement.Outside;
            linearRange31.ScaleName = "Right0";
            linearRange31.StartValue = 10D;
            linearRange31.StartWidth = 15F;
            linearRange32.BorderColor = System.Drawing.Color.Gray;
            linearRange32.DistanceFromScale = 0F;
            linearRange32.EndValue = 10D;
            linearRange32.EndWidth = 15F;
            linearRange32.FillGradientEndColor = System.Drawing.Color.Yellow;
            linearRange32.Name = "Range2";
            linearRange32.Placement = Dundas.Gauges.WinControl.Placement.Outside;
            linearRange32.ScaleName = "Right0";
            linearRange32.StartValue = 5D;
            linearRange32.StartWidth = 15F;
            linearRange33.BorderColor = System.Drawing.Color.Gray;
            linearRange33.DistanceFromScale = 0F;
            linearRange33.EndValue = 5D;
            linearRange33.EndWidth = 15F;
            linearRange33.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            linearRange33.FillGradientEndColor = System.Drawing.Color.Lime;
            linearRange33.Name = "Range3";
            linearRange33.Placement = Dundas.Gauges.WinControl.Placement.Outside;
            linearRange33.ScaleName = "Right0";
            linearRange33.StartValue = -15D;
            linearRange33.StartWidth = 15F;
            linearGauge10.Ranges.Add(linearRange31);
            linearGauge10.Ranges.Add(linearRange32);
            linearGauge10.Ranges.Add(linearRange33);
            linearScale10.BorderColor = System.Drawing.Color.White;
            linearScale10.EndMargin = 5F;
            linearScale10.FillColor = System.Drawing.Color.White;
            linearScale10.LabelStyle.TextColor = System.Drawing.Color.White;
            linearScale10.MajorTickMark.BorderWidth = 0;
            linearScale10.MajorTickMark.FillColor = System.Drawing.Color.White;
            linearScale10.MajorTickMark.Width = 2F;
            linearScale10.Maximum = 15D;
            linearScale10.Minimum = -15D;
            linearScale10.MinorTickMark.BorderWidth = 0;
            linearScale10.MinorTickMark.FillColor = System.Drawing.Color.White;
            linearScale10.MinorTickMark.Width = 1.5F;
            linearScale10.Name = "Right0";
            linearScale10.Position = 36F;
            linearScale10.ShadowOffset = 0F;
            linearScale10.StartMargin = 5F;
            linearScale10.Width = 0F;
            linearGauge10.Scales.Add(linearScale10);
            linearGauge10.Size.Height = 100F;
            linearGauge10.Size.Width = 180F;
            this.dgEqR0.LinearGauges.Add(linearGauge10);
            this.dgEqR0.Location = new System.Drawing.Point(5, 247);
            this.dgEqR0.Name = "dgEqR0";
            this.dgEqR0.RefreshRate = 2D;
            this.dgEqR0.Size = new System.Drawing.Size(50, 203);
            this.dgEqR0.TabIndex = 99;
            inputValue2.Name = "Left0";
            this.dgEqR0.Values.Add(inputValue2);
            this.dgEqR0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgEqR0_MouseUp);
            this.dgEqR0.MouseEnter += new System.EventHandler(this.GDTEQ2_MouseEnter);
            this.dgEqR0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgEqR0_MouseDown);
            // 
            // dgEqR30
            // 
            this.dgEqR30.AutoLayout = false;
            this.dgEqR30.BackColor = System.Drawing.Color.Black;
            this.dgEqR30.BackFrame.BackColor = System.Drawing.Color.Black;
            this.dgEqR30.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            this.dgEqR30.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            this.dgEqR30.BackFrame.FrameColor = System.Drawing.Color.DarkGray;
            this.dgEqR30.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.None;
            this.dgEqR30.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            this.dgEqR30.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
            this.dgEqR30.BackFrame.FrameWidth = 0F;
            this.dgEqR30.InternalBackgroundPaint = false;
            linearGauge8.BackFrame.BackColor = System.Drawing.Color.Black;
            linearGauge8.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(100)))), ((int)(((byte)(146)))));
            linearGauge8.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            linearGauge8.BackFrame.FrameColor = System.Drawing.Color.Silver;
            linearGauge8.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            linearGauge8.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Simple;
            linearGauge8.BackFrame.FrameWidth = 0F;
            linearGauge8.Location.X = 0F;
            linearGauge8.Location.Y = 0F;
            linearGauge8.Name = "Right30";
            linearGauge8.Orientation = Dundas.Gauges.WinControl.GaugeOrientation.Vertical;
            linearPointer8.BorderColor = System.Drawing.Color.Firebrick;
            linearPointer8.BorderStyle = Dundas.Gauges.WinControl.GaugeDashStyle.Solid;
            linearPointer8.FillGradientEndColor = System.Drawing.Color.Firebrick;
            linearPointer8.Interactive = true;
            linearPointer8.MarkerStyle = Dundas.Gauges.WinControl.MarkerStyle.Diamond;
            linearPointer8.Name = "Right30";
            linearPointer8.Placement = Dundas.Gauges.WinControl.Placement.Outside;
            linearPointer8.ScaleName = "Right30";
            linearPointer8.ShadowOffset = 0F;
            linearPointer8.SnappingEnabled = true;
            linearPointer8.SnappingInterval = 0.1D;
            linearPointer8.ThermometerBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            linearPointer8.ThermometerBackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            linearPointer8.Value = 0D;
            linearPointer8.Width = 12F;
            linearGauge8.Pointers.Add(linearPointer8);
            linearRange28.BorderColor = System.Drawing.Color.Gray;
            linearRange28.DistanceFromScale = 0F;
            linearRange28.EndValue = 15D;
            linearRange28.EndWidth = 15F;
            linearRange28.FillColor = System.Drawing.Color.Yellow;
            linearRange28.Name = "Range1";
            linearRange28.Placement = Dundas.Gauges.WinControl.Placement.Outside;
            linearRange28.ScaleName = "Right30";
            linearRange28.StartValue = 10D;
            linearRange28.StartWidth = 15F;
            linearRange29.BorderColor = System.Drawing.Color.Gray;
            linearRange29.DistanceFromScale = 0F;
            linearRange29.EndValue = 10D;
            linearRange29.EndWidth = 15F;
            linearRange29.FillGradientEndColor = System.Drawing.Color.Yellow;
            linearRange29.Name = "Range2";
            linearRange29.Placement = Dundas.Gauges.WinControl.Placement.Outside;
            linearRange29.ScaleName = "Right30";
            linearRange29.StartValue = 5D;
            linearRange29.StartWidth = 15F;
            linearRange30.BorderColor = System.Drawing.Color.Gray;
            linearRange30.DistanceFromScale = 0F;
            linearRange30.EndValue = 5D;
            linearRange30.EndWidth = 15F;
            linearRange30.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            linearRange30.FillGradientEndColor = System.Drawing.Color.Lime;
            linearRange30.Name = "Range3";
            linearRange30.Placement = Dundas.Gauges.WinControl.Placement.Outside;
            linearRange30.ScaleName = "Right30";
            linearRange30.StartValue = -15D;
            linearRange30.StartWidth = 15F;
            linearGauge8.Ranges.Add(linearRange28);
            linearGauge8.Ranges.Add(linearRange29);
            linearGauge8.Ranges.Add(linearRange30);
            linearScale11.BorderColor = System.Drawing.Color.White;
            linearScale11.EndMargin = 5F;
            linearScale11.FillColor = System.Drawing.Color.White;
            linearScale11.LabelStyle.TextColor = System.Drawing.Color.Transparent;
            linearScale11.MajorTickMark.BorderWidth = 0;
            linearScale11.MajorTickMark.FillColor = System.Drawing.Color.White;
            linearScale11.MajorTickMark.Width = 2F;
            linearScale11.Maximum = 15D;
            linearScale11.Minimum = -15D;
            linearScale11.MinorTickMark.BorderWidth = 0;
            linearScale11.MinorTickMark.FillColor = System.Drawing.Color.White;
            linearScale11.MinorTickMark.Width = 1.5F;
            linearScale11.Name = "Right30";
            linearScale11.Position = 10F;
            linearScale11.ShadowOffset = 0F;
            linearScale11.StartMargin = 5F;
            linearScale11.Width = 0F;
            linearGauge8.Scales.Add(linearScale11);
            linearGauge8.Size.Height = 100F;
            linearGauge8.Size.Width = 450F;
            this.dgEqR30.LinearGauges.Add(linearGauge8);
            this.dgEqR30.Location = new System.Drawing.Point(628, 247);
            this.dgEqR30.Name = "dgEqR30";
            this.dgEqR30.RefreshRate = 2D;
            this.dgEqR30.Size = new System.Drawing.Size(20, 203);
            this.dgEqR30.TabIndex = 94;
            inputValue3.Name = "Right30";
            this.dgEqR30.Values.Add(inputValue3);
            this.dgEqR30.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgEqR30_MouseUp);
            this.dgEqR30.MouseEnter += new System.EventHandler(this.GDTEQ2_MouseEnter);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
            InitializeComponentPart9();
            InitializeComponentPart10();
            InitializeComponentPart11();
        }
    }
}
