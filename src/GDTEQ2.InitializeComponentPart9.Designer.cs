using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
using Un4seen.Bass;
using System.Drawing.Drawing2D;
using Un4seen.Bass.AddOn.Tags;

namespace GARMEVEX
{
    public partial class GDTEQ2 : Form
    {
        /// <summary>
        /// Pointers and ranges attach to their scale by matching ScaleName strings.
        /// </summary>
        private void InitializeComponentPart9()
        {
            LinearGauge linearGauge18 = new LinearGauge();
            LinearPointer linearPointer49 = new LinearPointer();
            LinearRange linearRange145 = new LinearRange();
            LinearRange linearRange146 = new LinearRange();
            LinearRange linearRange147 = new LinearRange();
            LinearScale linearScale18 = new LinearScale();
            InputValue inputValue182 = new InputValue();
            LinearGauge linearGauge17 = new LinearGauge();
            LinearPointer linearPointer50 = new LinearPointer();
            LinearRange linearRange148 = new LinearRange();
            LinearRange linearRange149 = new LinearRange();
            LinearRange linearRange150 = new LinearRange();
            LinearScale linearScale19 = new LinearScale();
            InputValue inputValue183 = new InputValue();
            LinearGauge linearGauge16 = new LinearGauge();
            LinearPointer linearPointer51 = new LinearPointer();
            LinearRange linearRange151 = new LinearRange();
            LinearRange linearRange152 = new LinearRange();
            LinearRange linearRange153 = new LinearRange();
            LinearScale linearScale20 = new LinearScale();
            InputValue inputValue184 = new InputValue();
            LinearGauge linearGauge15 = new LinearGauge();
            LinearPointer linearPointer52 = new LinearPointer();
            LinearRange linearRange154 = new LinearRange();
            LinearRange linearRange155 = new LinearRange();
            LinearRange linearRange156 = new LinearRange();
            LinearScale linearScale21 = new LinearScale();
            InputValue inputValue185 = new InputValue();
            LinearGauge linearGauge14 = new LinearGauge();
            LinearPointer linearPointer53 = new LinearPointer();
            LinearRange linearRange157 = new LinearRange();
            LinearRange linearRange158 = new LinearRange();
            LinearRange linearRange159 = new LinearRange();
            LinearScale linearScale22 = new LinearScale();
            InputValue inputValue186 = new InputValue();
            LinearGauge linearGauge13 = new LinearGauge();
            LinearPointer linearPointer54 = new LinearPointer();
            LinearRange linearRange160 = new LinearRange();
            LinearRange linearRange161 = new LinearRange();
            LinearRange linearRange162 = new LinearRange();
            LinearScale linearScale23 = new LinearScale();
            InputValue inputValue187 = new InputValue();
            // 
            // dgEqL18
            // 
            linearGauge18.BackFrame.BackColor = Color.Black;
            linearGauge18.BackFrame.BackGradientEndColor = Color.FromArgb(5, 100, 146);
            linearGauge18.BackFrame.BackGradientType = GradientType.None;
            linearGauge18.BackFrame.FrameColor = Color.Silver;
            linearGauge18.BackFrame.FrameShape = BackFrameShape.Rectangular;
            linearGauge18.BackFrame.FrameStyle = BackFrameStyle.Simple;
            linearGauge18.BackFrame.FrameWidth = 0F;
            linearGauge18.Location.X = 0F;
            linearGauge18.Location.Y = 0F;
            linearGauge18.Name = "Left18";
            linearGauge18.Orientation = GaugeOrientation.Vertical;
            linearPointer49.BorderColor = Color.Firebrick;
            linearPointer49.BorderStyle = GaugeDashStyle.Solid;
            linearPointer49.FillGradientEndColor = Color.Firebrick;
            linearPointer49.Interactive = true;
            linearPointer49.MarkerStyle = MarkerStyle.Diamond;
            linearPointer49.Name = "Left18";
            linearPointer49.Placement = Placement.Outside;
            linearPointer49.ScaleName = "Left18";
            linearPointer49.ShadowOffset = 0F;
            linearPointer49.SnappingEnabled = true;
            linearPointer49.SnappingInterval = 0.1;
            linearPointer49.ThermometerBackColor = Color.FromArgb(0, 0, 0, 0);
            linearPointer49.ThermometerBackGradientEndColor = Color.FromArgb(0, 0, 0, 0);
            linearPointer49.Value = 0;
            linearPointer49.Width = 12F;
            linearGauge18.Pointers.AddRange(new LinearPointer[] {
            linearPointer49});
            linearRange145.BorderColor = Color.Gray;
            linearRange145.DistanceFromScale = 0F;
            linearRange145.EndValue = 15;
            linearRange145.EndWidth = 15F;
            linearRange145.FillColor = Color.Yellow;
            linearRange145.Name = "Range1";
            linearRange145.Placement = Placement.Outside;
            linearRange145.ScaleName = "Left18";
            linearRange145.StartValue = 10;
            linearRange145.StartWidth = 15F;
            linearRange146.BorderColor = Color.Gray;
            linearRange146.DistanceFromScale = 0F;
            linearRange146.EndValue = 10;
            linearRange146.EndWidth = 15F;
            linearRange146.FillGradientEndColor = Color.Yellow;
            linearRange146.Name = "Range2";
            linearRange146.Placement = Placement.Outside;
            linearRange146.ScaleName = "Left18";
            linearRange146.StartValue = 5;
            linearRange146.StartWidth = 15F;
            linearRange147.BorderColor = Color.Gray;
            linearRange147.DistanceFromScale = 0F;
            linearRange147.EndValue = 5;
            linearRange147.EndWidth = 15F;
            linearRange147.FillColor = Color.FromArgb(120, 120, 120);
            linearRange147.FillGradientEndColor = Color.Lime;
            linearRange147.Name = "Range3";
            linearRange147.Placement = Placement.Outside;
            linearRange147.ScaleName = "Left18";
            linearRange147.StartValue = -15;
            linearRange147.StartWidth = 15F;
            linearGauge18.Ranges.AddRange(new LinearRange[] {
            linearRange145,
            linearRange146,
            linearRange147});
            linearScale18.BorderColor = Color.White;
            linearScale18.EndMargin = 5F;
            linearScale18.FillColor = Color.White;
            linearScale18.LabelStyle.TextColor = Color.Transparent;
            linearScale18.MajorTickMark.BorderWidth = 0;
            linearScale18.MajorTickMark.FillColor = Color.White;
            linearScale18.MajorTickMark.Width = 2F;
            linearScale18.Maximum = 15;
            linearScale18.Minimum = -15;
            linearScale18.MinorTickMark.BorderWidth = 0;
            linearScale18.MinorTickMark.FillColor = Color.White;
            linearScale18.MinorTickMark.Width = 1.5F;
            linearScale18.Name = "Left18";
            linearScale18.Position = 10F;
            linearScale18.ShadowOffset = 0F;
            linearScale18.StartMargin = 5F;
            linearScale18.Width = 0F;
            linearGauge18.Scales.AddRange(new LinearScale[] {
            linearScale18});
            linearGauge18.Size.Height = 100F;
            linearGauge18.Size.Width = 450F;
            this.dgEqL18.LinearGauges.AddRange(new LinearGauge[] {
            linearGauge18});
            this.dgEqL18.Location = new System.Drawing.Point(388, 25);
            this.dgEqL18.Name = "dgEqL18";
            this.dgEqL18.RefreshRate = 2D;
            this.dgEqL18.Size = new System.Drawing.Size(20, 203);
            this.dgEqL18.TabIndex = 67;
            inputValue182.Name = "Left18";
            this.dgEqL18.Values.AddRange(new InputValue[] {
            inputValue182});
            this.dgEqL18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgEqL18_MouseUp);
            this.dgEqL18.MouseEnter += new EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // dgEqL18
            // 
            this.dgEqL18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgEqL18_MouseDown);
            // 
            // dgEqL17
            // 
            this.dgEqL17.AutoLayout = false;
            this.dgEqL17.BackColor = Color.Black;
            this.dgEqL17.BackFrame.BackColor = Color.Black;
            this.dgEqL17.BackFrame.BackGradientEndColor = Color.FromArgb(26, 59, 105);
            this.dgEqL17.BackFrame.BackGradientType = GradientType.None;
            this.dgEqL17.BackFrame.FrameColor = Color.DarkGray;
            this.dgEqL17.BackFrame.FrameGradientType = GradientType.None;
            this.dgEqL17.BackFrame.FrameShape = BackFrameShape.Rectangular;
            this.dgEqL17.BackFrame.FrameStyle = BackFrameStyle.None;
            this.dgEqL17.BackFrame.FrameWidth = 0F;
            this.dgEqL17.InternalBackgroundPaint = false;
            linearGauge17.BackFrame.BackColor = Color.Black;
            linearGauge17.BackFrame.BackGradientEndColor = Color.FromArgb(5, 100, 146);
            linearGauge17.BackFrame.BackGradientType = GradientType.None;
            linearGauge17.BackFrame.FrameColor = Color.Silver;
            linearGauge17.BackFrame.FrameShape = BackFrameShape.Rectangular;
            linearGauge17.BackFrame.FrameStyle = BackFrameStyle.Simple;
            linearGauge17.BackFrame.FrameWidth = 0F;
            linearGauge17.Location.X = 0F;
            linearGauge17.Location.Y = 0F;
            linearGauge17.Name = "Left17";
            linearGauge17.Orientation = GaugeOrientation.Vertical;
            linearPointer50.BorderColor = Color.Firebrick;
            linearPointer50.BorderStyle = GaugeDashStyle.Solid;
            linearPointer50.FillGradientEndColor = Color.Firebrick;
            linearPointer50.Interactive = true;
            linearPointer50.MarkerStyle = MarkerStyle.Diamond;
            linearPointer50.Name = "Left17";
            linearPointer50.Placement = Placement.Outside;
            linearPointer50.ScaleName = "Left17";
            linearPointer50.ShadowOffset = 0F;
            linearPointer50.SnappingEnabled = true;
            linearPointer50.SnappingInterval = 0.1;
            linearPointer50.ThermometerBackColor = Color.FromArgb(0, 0, 0, 0);
            linearPointer50.ThermometerBackGradientEndColor = Color.FromArgb(0, 0, 0, 0);
            linearPointer50.Value = 0;
            linearPointer50.Width = 12F;
            linearGauge17.Pointers.AddRange(new LinearPointer[] {
            linearPointer50});
            linearRange148.BorderColor = Color.Gray;
            linearRange148.DistanceFromScale = 0F;
            linearRange148.EndValue = 15;
            linearRange148.EndWidth = 15F;
            linearRange148.FillColor = Color.Yellow;
            linearRange148.Name = "Range1";
            linearRange148.Placement = Placement.Outside;
            linearRange148.ScaleName = "Left17";
            linearRange148.StartValue = 10;
            linearRange148.StartWidth = 15F;
            linearRange149.BorderColor = Color.Gray;
            linearRange149.DistanceFromScale = 0F;
            linearRange149.EndValue = 10;
            linearRange149.EndWidth = 15F;
            linearRange149.FillGradientEndColor = Color.Yellow;
            linearRange149.Name = "Range2";
            linearRange149.Placement = Placement.Outside;
            linearRange149.ScaleName = "Left17";
            linearRange149.StartValue = 5;
            linearRange149.StartWidth = 15F;
            linearRange150.BorderColor = Color.Gray;
            linearRange150.DistanceFromScale = 0F;
            linearRange150.EndValue = 5;
            linearRange150.EndWidth = 15F;
            linearRange150.FillColor = Color.FromArgb(120, 120, 120);
            linearRange150.FillGradientEndColor = Color.Lime;
            linearRange150.Name = "Range3";
            linearRange150.Placement = Placement.Outside;
            linearRange150.ScaleName = "Left17";
            linearRange150.StartValue = -15;
            linearRange150.StartWidth = 15F;
            linearGauge17.Ranges.AddRange(new LinearRange[] {
            linearRange148,
            linearRange149,
            linearRange150});
            linearScale19.BorderColor = Color.White;
            linearScale19.EndMargin = 5F;
            linearScale19.FillColor = Color.White;
            linearScale19.LabelStyle.TextColor = Color.Transparent;
            linearScale19.MajorTickMark.BorderWidth = 0;
            linearScale19.MajorTickMark.FillColor = Color.White;
            linearScale19.MajorTickMark.Width = 2F;
            linearScale19.Maximum = 15;
            linearScale19.Minimum = -15;
            linearScale19.MinorTickMark.BorderWidth = 0;
            linearScale19.MinorTickMark.FillColor = Color.White;
            linearScale19.MinorTickMark.Width = 1.5F;
            linearScale19.Name = "Left17";
            linearScale19.Position = 10F;
            linearScale19.ShadowOffset = 0F;
            linearScale19.StartMargin = 5F;
            linearScale19.Width = 0F;
            linearGauge17.Scales.AddRange(new LinearScale[] {
            linearScale19});
            linearGauge17.Size.Height = 100F;
            linearGauge17.Size.Width = 450F;
            this.dgEqL17.LinearGauges.AddRange(new LinearGauge[] {
            linearGauge17});
            this.dgEqL17.Location = new System.Drawing.Point(368, 25);
            this.dgEqL17.Name = "dgEqL17";
            this.dgEqL17.RefreshRate = 2D;
            this.dgEqL17.Size = new System.Drawing.Size(20, 203);
            this.dgEqL17.TabIndex = 57;
            inputValue183.Name = "Left17";
            this.dgEqL17.Values.AddRange(new InputValue[] {
            inputValue183});
            this.dgEqL17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgEqL17_MouseUp);
            this.dgEqL17.MouseEnter += new EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // dgEqL17
            // 
            this.dgEqL17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgEqL17_MouseDown);
            // 
            // dgEqL16
            // 
            this.dgEqL16.AutoLayout = false;
            this.dgEqL16.BackColor = Color.Black;
            this.dgEqL16.BackFrame.BackColor = Color.Black;
            this.dgEqL16.BackFrame.BackGradientEndColor = Color.FromArgb(26, 59, 105);
            this.dgEqL16.BackFrame.BackGradientType = GradientType.None;
            this.dgEqL16.BackFrame.FrameColor = Color.DarkGray;
            this.dgEqL16.BackFrame.FrameGradientType = GradientType.None;
            this.dgEqL16.BackFrame.FrameShape = BackFrameShape.Rectangular;
            this.dgEqL16.BackFrame.FrameStyle = BackFrameStyle.None;
            this.dgEqL16.BackFrame.FrameWidth = 0F;
            this.dgEqL16.InternalBackgroundPaint = false;
            linearGauge16.BackFrame.BackColor = Color.Black;
            linearGauge16.BackFrame.BackGradientEndColor = Color.FromArgb(5, 100, 146);
            linearGauge16.BackFrame.BackGradientType = GradientType.None;
            linearGauge16.BackFrame.FrameColor = Color.Silver;
            linearGauge16.BackFrame.FrameShape = BackFrameShape.Rectangular;
            linearGauge16.BackFrame.FrameStyle = BackFrameStyle.Simple;
            linearGauge16.BackFrame.FrameWidth = 0F;
            linearGauge16.Location.X = 0F;
            linearGauge16.Location.Y = 0F;
            linearGauge16.Name = "Left16";
            linearGauge16.Orientation = GaugeOrientation.Vertical;
            linearPointer51.BorderColor = Color.Firebrick;
            linearPointer51.BorderStyle = GaugeDashStyle.Solid;
            linearPointer51.FillGradientEndColor = Color.Firebrick;
            linearPointer51.Interactive = true;
            linearPointer51.MarkerStyle = MarkerStyle.Diamond;
            linearPointer51.Name = "Left16";
            linearPointer51.Placement = Placement.Outside;
            linearPointer51.ScaleName = "Left16";
            linearPointer51.ShadowOffset = 0F;
            linearPointer51.SnappingEnabled = true;
            linearPointer51.SnappingInterval = 0.1;
            linearPointer51.ThermometerBackColor = Color.FromArgb(0, 0, 0, 0);
            linearPointer51.ThermometerBackGradientEndColor = Color.FromArgb(0, 0, 0, 0);
            linearPointer51.Value = 0;
            linearPointer51.Width = 12F;
            linearGauge16.Pointers.AddRange(new LinearPointer[] {
            linearPointer51});
            linearRange151.BorderColor = Color.Gray;
            linearRange151.DistanceFromScale = 0F;
            linearRange151.EndValue = 15;
            linearRange151.EndWidth = 15F;
            linearRange151.FillColor = Color.Yellow;
            linearRange151.Name = "Range1";
            linearRange151.Placement = Placement.Outside;
            linearRange151.ScaleName = "Left16";
            linearRange151.StartValue = 10;
            linearRange151.StartWidth = 15F;
            linearRange152.BorderColor = Color.Gray;
            linearRange152.DistanceFromScale = 0F;
            linearRange152.EndValue = 10;
            linearRange152.EndWidth = 15F;
            linearRange152.FillGradientEndColor = Color.Yellow;
            linearRange152.Name = "Range2";
            linearRange152.Placement = Placement.Outside;
            linearRange152.ScaleName = "Left16";
            linearRange152.StartValue = 5;
            linearRange152.StartWidth = 15F;
            linearRange153.BorderColor = Color.Gray;
            linearRange153.DistanceFromScale = 0F;
            linearRange153.EndValue = 5;
            linearRange153.EndWidth = 15F;
            linearRange153.FillColor = Color.FromArgb(120, 120, 120);
            linearRange153.FillGradientEndColor = Color.Lime;
            linearRange153.Name = "Range3";
            linearRange153.Placement = Placement.Outside;
            linearRange153.ScaleName = "Left16";
            linearRange153.StartValue = -15;
            linearRange153.StartWidth = 15F;
            linearGauge16.Ranges.AddRange(new LinearRange[] {
            linearRange151,
            linearRange152,
            linearRange153});
            linearScale20.BorderColor = Color.White;
            linearScale20.EndMargin = 5F;
            linearScale20.FillColor = Color.White;
            linearScale20.LabelStyle.TextColor = Color.Transparent;
            linearScale20.MajorTickMark.BorderWidth = 0;
            linearScale20.MajorTickMark.FillColor = Color.White;
            linearScale20.MajorTickMark.Width = 2F;
            linearScale20.Maximum = 15;
            linearScale20.Minimum = -15;
            linearScale20.MinorTickMark.BorderWidth = 0;
            linearScale20.MinorTickMark.FillColor = Color.White;
            linearScale20.MinorTickMark.Width = 1.5F;
            linearScale20.Name = "Left16";
            linearScale20.Position = 10F;
            linearScale20.ShadowOffset = 0F;
            linearScale20.StartMargin = 5F;
            linearScale20.Width = 0F;
            linearGauge16.Scales.AddRange(new LinearScale[] {
            linearScale20});
            linearGauge16.Size.Height = 100F;
            linearGauge16.Size.Width = 450F;
            this.dgEqL16.LinearGauges.AddRange(new LinearGauge[] {
            linearGauge16});
            this.dgEqL16.Location = new System.Drawing.Point(348, 25);
            this.dgEqL16.Name = "dgEqL16";
            this.dgEqL16.RefreshRate = 2D;
            this.dgEqL16.Size = new System.Drawing.Size(20, 203);
            this.dgEqL16.TabIndex = 72;
            inputValue184.Name = "Left16";
            this.dgEqL16.Values.AddRange(new InputValue[] {
            inputValue184});
            this.dgEqL16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgEqL16_MouseUp);
            this.dgEqL16.MouseEnter += new EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // dgEqL16
            // 
            this.dgEqL16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgEqL16_MouseDown);
            // 
            // dgEqL15
            // 
            this.dgEqL15.AutoLayout = false;
            this.dgEqL15.BackColor = Color.Black;
            this.dgEqL15.BackFrame.BackColor = Color.Black;
            this.dgEqL15.BackFrame.BackGradientEndColor = Color.FromArgb(26, 59, 105);
            this.dgEqL15.BackFrame.BackGradientType = GradientType.None;
            this.dgEqL15.BackFrame.FrameColor = Color.DarkGray;
            this.dgEqL15.BackFrame.FrameGradientType = GradientType.None;
            this.dgEqL15.BackFrame.FrameShape = BackFrameShape.Rectangular;
            this.dgEqL15.BackFrame.FrameStyle = BackFrameStyle.None;
            this.dgEqL15.BackFrame.FrameWidth = 0F;
            this.dgEqL15.InternalBackgroundPaint = false;
            linearGauge15.BackFrame.BackColor = Color.Black;
            linearGauge15.BackFrame.BackGradientEndColor = Color.FromArgb(5, 100, 146);
            linearGauge15.BackFrame.BackGradientType = GradientType.None;
            linearGauge15.BackFrame.FrameColor = Color.Silver;
            linearGauge15.BackFrame.FrameShape = BackFrameShape.Rectangular;
            linearGauge15.BackFrame.FrameStyle = BackFrameStyle.Simple;
            linearGauge15.BackFrame.FrameWidth = 0F;
            linearGauge15.Location.X = 0F;
            linearGauge15.Location.Y = 0F;
            linearGauge15.Name = "Left15";
            linearGauge15.Orientation = GaugeOrientation.Vertical;
            linearPointer52.BorderColor = Color.Firebrick;
            linearPointer52.BorderStyle = GaugeDashStyle.Solid;
            linearPointer52.FillGradientEndColor = Color.Firebrick;
            linearPointer52.Interactive = true;
            linearPointer52.MarkerStyle = MarkerStyle.Diamond;
            linearPointer52.Name = "Left15";
            linearPointer52.Placement = Placement.Outside;
            linearPointer52.ScaleName = "Left15";
            linearPointer52.ShadowOffset = 0F;
            linearPointer52.SnappingEnabled = true;
            linearPointer52.SnappingInterval = 0.1;
            linearPointer52.ThermometerBackColor = Color.FromArgb(0, 0, 0, 0);
            linearPointer52.ThermometerBackGradientEndColor = Color.FromArgb(0, 0, 0, 0);
            linearPointer52.Value = 0;
            linearPointer52.Width = 12F;
            linearGauge15.Pointers.AddRange(new LinearPointer[] {
            linearPointer52});
            linearRange154.BorderColor = Color.Gray;
            linearRange154.DistanceFromScale = 0F;
            linearRange154.EndValue = 15;
            linearRange154.EndWidth = 15F;
            linearRange154.FillColor = Color.Yellow;
            linearRange154.Name = "Range1";
            linearRange154.Placement = Placement.Outside;
            linearRange154.ScaleName = "Left15";
            linearRange154.StartValue = 10;
            linearRange154.StartWidth = 15F;
            linearRange155.BorderColor = Color.Gray;
            linearRange155.DistanceFromScale = 0F;
            linearRange155.EndValue = 10;
            linearRange155.EndWidth = 15F;
            linearRange155.FillGradientEndColor = Color.Yellow;
            linearRange155.Name = "Range2";
            linearRange155.Placement = Placement.Outside;
            linearRange155.ScaleName = "Left15";
            linearRange155.StartValue = 5;
            linearRange155.StartWidth = 15F;
            linearRange156.BorderColor = Color.Gray;
            linearRange156.DistanceFromScale = 0F;
            linearRange156.EndValue = 5;
            linearRange156.EndWidth = 15F;
            linearRange156.FillColor = Color.FromArgb(120, 120, 120);
            linearRange156.FillGradientEndColor = Color.Lime;
            linearRange156.Name = "Range3";
            linearRange156.Placement = Placement.Outside;
            linearRange156.ScaleName = "Left15";
            linearRange156.StartValue = -15;
            linearRange156.StartWidth = 15F;
            linearGauge15.Ranges.AddRange(new LinearRange[] {
            linearRange154,
            linearRange155,
            linearRange156});
            linearScale21.BorderColor = Color.White;
            linearScale21.EndMargin = 5F;
            linearScale21.FillColor = Color.White;
            linearScale21.LabelStyle.TextColor = Color.Transparent;
            linearScale21.MajorTickMark.BorderWidth = 0;
            linearScale21.MajorTickMark.FillColor = Color.White;
            linearScale21.MajorTickMark.Width = 2F;
            linearScale21.Maximum = 15;
            linearScale21.Minimum = -15;
            linearScale21.MinorTickMark.BorderWidth = 0;
            linearScale21.MinorTickMark.FillColor = Color.White;
            linearScale21.MinorTickMark.Width = 1.5F;
            linearScale21.Name = "Left15";
            linearScale21.Position = 10F;
            linearScale21.ShadowOffset = 0F;
            linearScale21.StartMargin = 5F;
            linearScale21.Width = 0F;
            linearGauge15.Scales.AddRange(new LinearScale[] {
            linearScale21});
            linearGauge15.Size.Height = 100F;
            linearGauge15.Size.Width = 450F;
            this.dgEqL15.LinearGauges.AddRange(new LinearGauge[] {
            linearGauge15});
            this.dgEqL15.Location = new System.Drawing.Point(329, 25);
            this.dgEqL15.Name = "dgEqL15";
            this.dgEqL15.RefreshRate = 2D;
            this.dgEqL15.Size = new System.Drawing.Size(20, 203);
            this.dgEqL15.TabIndex = 71;
            inputValue185.Name = "Left15";
            this.dgEqL15.Values.AddRange(new InputValue[] {
            inputValue185});
            this.dgEqL15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgEqL15_MouseUp);
            this.dgEqL15.MouseEnter += new EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // dgEqL15
            // 
            this.dgEqL15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgEqL15_MouseDown);
            // 
            // dgEqL14
            // 
            this.dgEqL14.AutoLayout = false;
            this.dgEqL14.BackColor = Color.Black;
            this.dgEqL14.BackFrame.BackColor = Color.Black;
            this.dgEqL14.BackFrame.BackGradientEndColor = Color.FromArgb(26, 59, 105);
            this.dgEqL14.BackFrame.BackGradientType = GradientType.None;
            this.dgEqL14.BackFrame.FrameColor = Color.DarkGray;
            this.dgEqL14.BackFrame.FrameGradientType = GradientType.None;
            this.dgEqL14.BackFrame.FrameShape = BackFrameShape.Rectangular;
            this.dgEqL14.BackFrame.FrameStyle = BackFrameStyle.None;
            this.dgEqL14.BackFrame.FrameWidth = 0F;
            this.dgEqL14.InternalBackgroundPaint = false;
            linearGauge14.BackFrame.BackColor = Color.Black;
            linearGauge14.BackFrame.BackGradientEndColor = Color.FromArgb(5, 100, 146);
            linearGauge14.BackFrame.BackGradientType = GradientType.None;
            linearGauge14.BackFrame.FrameColor = Color.Silver;
            linearGauge14.BackFrame.FrameShape = BackFrameShape.Rectangular;
            linearGauge14.BackFrame.FrameStyle = BackFrameStyle.Simple;
            linearGauge14.BackFrame.FrameWidth = 0F;
            linearGauge14.Location.X = 0F;
            linearGauge14.Location.Y = 0F;
            linearGauge14.Name = "Left14";
            linearGauge14.Orientation = GaugeOrientation.Vertical;
            linearPointer53.BorderColor = Color.Firebrick;
            linearPointer53.BorderStyle = GaugeDashStyle.Solid;
            linearPointer53.FillGradientEndColor = Color.Firebrick;
            linearPointer53.Interactive = true;
            linearPointer53.MarkerStyle = MarkerStyle.Diamond;
            linearPointer53.Name = "Left14";
            linearPointer53.Placement = Placement.Outside;
            linearPointer53.ScaleName = "Left14";
            linearPointer53.ShadowOffset = 0F;
            linearPointer53.SnappingEnabled = true;
            linearPointer53.SnappingInterval = 0.1;
            linearPointer53.ThermometerBackColor = Color.FromArgb(0, 0, 0, 0);
            linearPointer53.ThermometerBackGradientEndColor = Color.FromArgb(0, 0, 0, 0);
            linearPointer53.Value = 0;
            linearPointer53.Width = 12F;
            linearGauge14.Pointers.AddRange(new LinearPointer[] {
            linearPointer53});
            linearRange157.BorderColor = Color.Gray;
            linearRange157.DistanceFromScale = 0F;
            linearRange157.EndValue = 15;
            linearRange157.EndWidth = 15F;
            linearRange157.FillColor = Color.Yellow;
            linearRange157.Name = "Range1";
            linearRange157.Placement = Placement.Outside;
            linearRange157.ScaleName = "Left14";
            linearRange157.StartValue = 10;
            linearRange157.StartWidth = 15F;
            linearRange158.BorderColor = Color.Gray;
            linearRange158.DistanceFromScale = 0F;
            linearRange158.EndValue = 10;
            linearRange158.EndWidth = 15F;
            linearRange158.FillGradientEndColor = Color.Yellow;
            linearRange158.Name = "Range2";
            linearRange158.Placement = Placement.Outside;
            linearRange158.ScaleName = "Left14";
            linearRange158.StartValue = 5;
            linearRange158.StartWidth = 15F;
            linearRange159.BorderColor = Color.Gray;
            linearRange159.DistanceFromScale = 0F;
            linearRange159.EndValue = 5;
            linearRange159.EndWidth = 15F;
            linearRange159.FillColor = Color.FromArgb(120, 120, 120);
            linearRange159.FillGradientEndColor = Color.Lime;
            linearRange159.Name = "Range3";
            linearRange159.Placement = Placement.Outside;
            linearRange159.ScaleName = "Left14";
            linearRange159.StartValue = -15;
            linearRange159.StartWidth = 15F;
            linearGauge14.Ranges.AddRange(new LinearRange[] {
            linearRange157,
            linearRange158,
            linearRange159});
            linearScale22.BorderColor = Color.White;
            linearScale22.EndMargin = 5F;
            linearScale22.FillColor = Color.White;
            linearScale22.LabelStyle.TextColor = Color.Transparent;
            linearScale22.MajorTickMark.BorderWidth = 0;
            linearScale22.MajorTickMark.FillColor = Color.White;
            linearScale22.MajorTickMark.Width = 2F;
            linearScale22.Maximum = 15;
            linearScale22.Minimum = -15;
            linearScale22.MinorTickMark.BorderWidth = 0;
            linearScale22.MinorTickMark.FillColor = Color.White;
            linearScale22.MinorTickMark.Width = 1.5F;
            linearScale22.Name = "Left14";
            linearScale22.Position = 10F;
            linearScale22.ShadowOffset = 0F;
            linearScale22.StartMargin = 5F;
            linearScale22.Width = 0F;
            linearGauge14.Scales.AddRange(new LinearScale[] {
            linearScale22});
            linearGauge14.Size.Height = 100F;
            linearGauge14.Size.Width = 450F;
            this.dgEqL14.LinearGauges.AddRange(new LinearGauge[] {
            linearGauge14});
            this.dgEqL14.Location = new System.Drawing.Point(309, 25);
            this.dgEqL14.Name = "dgEqL14";
            this.dgEqL14.RefreshRate = 2D;
            this.dgEqL14.Size = new System.Drawing.Size(20, 203);
            this.dgEqL14.TabIndex = 70;
            inputValue186.Name = "Left14";
            this.dgEqL14.Values.AddRange(new InputValue[] {
            inputValue186});
            this.dgEqL14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgEqL14_MouseUp);
            this.dgEqL14.MouseEnter += new EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // dgEqL14
            // 
            this.dgEqL14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgEqL14_MouseDown);
            // 
            // dgEqL13
            // 
            this.dgEqL13.AutoLayout = false;
            this.dgEqL13.BackColor = Color.Black;
            this.dgEqL13.BackFrame.BackColor = Color.Black;
            this.dgEqL13.BackFrame.BackGradientEndColor = Color.FromArgb(26, 59, 105);
            this.dgEqL13.BackFrame.BackGradientType = GradientType.None;
            this.dgEqL13.BackFrame.FrameColor = Color.DarkGray;
            this.dgEqL13.BackFrame.FrameGradientType = GradientType.None;
            this.dgEqL13.BackFrame.FrameShape = BackFrameShape.Rectangular;
            this.dgEqL13.BackFrame.FrameStyle = BackFrameStyle.None;
            this.dgEqL13.BackFrame.FrameWidth = 0F;
            this.dgEqL13.InternalBackgroundPaint = false;
            linearGauge13.BackFrame.BackColor = Color.Black;
            linearGauge13.BackFrame.BackGradientEndColor = Color.FromArgb(5, 100, 146);
            linearGauge13.BackFrame.BackGradientType = GradientType.None;
            linearGauge13.BackFrame.FrameColor = Color.Silver;
            linearGauge13.BackFrame.FrameShape = BackFrameShape.Rectangular;
            linearGauge13.BackFrame.FrameStyle = BackFrameStyle.Simple;
            linearGauge13.BackFrame.FrameWidth = 0F;
            linearGauge13.Location.X = 0F;
            linearGauge13.Location.Y = 0F;
            linearGauge13.Name = "Left13";
            linearGauge13.Orientation = GaugeOrientation.Vertical;
            linearPointer54.BorderColor = Color.Firebrick;
            linearPointer54.BorderStyle = GaugeDashStyle.Solid;
            linearPointer54.FillGradientEndColor = Color.Firebrick;
            linearPointer54.Interactive = true;
            linearPointer54.MarkerStyle = MarkerStyle.Diamond;
            linearPointer54.Name = "Left13";
            linearPointer54.Placement = Placement.Outside;
            linearPointer54.ScaleName = "Left13";
            linearPointer54.ShadowOffset = 0F;
            linearPointer54.SnappingEnabled = true;
            linearPointer54.SnappingInterval = 0.1;
            linearPointer54.ThermometerBackColor = Color.FromArgb(0, 0, 0, 0);
            linearPointer54.ThermometerBackGradientEndColor = Color.FromArgb(0, 0, 0, 0);
            linearPointer54.Value = 0;
            linearPointer54.Width = 12F;
            linearGauge13.Pointers.AddRange(new LinearPointer[] {
            linearPointer54});
            linearRange160.BorderColor = Color.Gray;
            linearRange160.DistanceFromScale = 0F;
            linearRange160.EndValue = 15;
            linearRange160.EndWidth = 15F;
            linearRange160.FillColor = Color.Yellow;
            linearRange160.Name = "Range1";
            linearRange160.Placement = Placement.Outside;
            linearRange160.ScaleName = "Left13";
            linearRange160.StartValue = 10;
            linearRange160.StartWidth = 15F;
            linearRange161.BorderColor = Color.Gray;
            linearRange161.DistanceFromScale = 0F;
            linearRange161.EndValue = 10;
            linearRange161.EndWidth = 15F;
            linearRange161.FillGradientEndColor = Color.Yellow;
            linearRange161.Name = "Range2";
            linearRange161.Placement = Placement.Outside;
            linearRange161.ScaleName = "Left13";
            linearRange161.StartValue = 5;
            linearRange161.StartWidth = 15F;
            linearRange162.BorderColor = Color.Gray;
            linearRange162.DistanceFromScale = 0F;
            linearRange162.EndValue = 5;
            linearRange162.EndWidth = 15F;
            linearRange162.FillColor = Color.FromArgb(120, 120, 120);
            linearRange162.FillGradientEndColor = Color.Lime;
            linearRange162.Name = "Range3";
            linearRange162.Placement = Placement.Outside;
            linearRange162.ScaleName = "Left13";
            linearRange162.StartValue = -15;
            linearRange162.StartWidth = 15F;
            linearGauge13.Ranges.AddRange(new LinearRange[] {
            linearRange160,
            linearRange161,
            linearRange162});
            linearScale23.BorderColor = Color.White;
            linearScale23.EndMargin = 5F;
            linearScale23.FillColor = Color.White;
            linearScale23.LabelStyle.TextColor = Color.Transparent;
            linearScale23.MajorTickMark.BorderWidth = 0;
            linearScale23.MajorTickMark.FillColor = Color.White;
            linearScale23.MajorTickMark.Width = 2F;
            linearScale23.Maximum = 15;
            linearScale23.Minimum = -15;
            linearScale23.MinorTickMark.BorderWidth = 0;
            linearScale23.MinorTickMark.FillColor = Color.White;
            linearScale23.MinorTickMark.Width = 1.5F;
            linearScale23.Name = "Left13";
            linearScale23.Position = 10F;
            linearScale23.ShadowOffset = 0F;
            linearScale23.StartMargin = 5F;
            linearScale23.Width = 0F;
            linearGauge13.Scales.AddRange(new LinearScale[] {
            linearScale23});
            linearGauge13.Size.Height = 100F;
            linearGauge13.Size.Width = 450F;
            this.dgEqL13.LinearGauges.AddRange(new LinearGauge[] {
            linearGauge13});
            this.dgEqL13.Location = new System.Drawing.Point(289, 25);
            this.dgEqL13.Name = "dgEqL13";
            this.dgEqL13.RefreshRate = 2D;
            this.dgEqL13.Size = new System.Drawing.Size(20, 203);
            this.dgEqL13.TabIndex = 63;
            inputValue187.Name = "Left13";
            this.dgEqL13.Values.AddRange(new InputValue[] {
            inputValue187});
            this.dgEqL13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgEqL13_MouseUp);
            this.dgEqL13.MouseEnter += new EventHandler(this.GDTEQ2_MouseEnter);
            // 
            // dgEqL13
            // 
            this.dgEqL13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgEqL13_MouseDown);
            // 
            // dgEqL12
            // 
            this.dgEqL12.AutoLayout = false;
            this.dgEqL12.BackColor = Color.Black;
            this.dgEqL12.BackFrame.BackColor = Color.Black;
            this.dgEqL12.BackFrame.BackGradientEndColor = Color.FromArgb(26, 59, 105);
            this.dgEqL12.BackFrame.BackGradientType = GradientType.None;
            this.dgEqL12.BackFrame.FrameColor = Color.DarkGray;
            this.dgEqL12.BackFrame.FrameGradientType = GradientType.None;
            this.dgEqL12.BackFrame.FrameShape = BackFrameShape.Rectangular;
            this.dgEqL12.BackFrame.FrameStyle = BackFrameStyle.None;
            this.dgEqL12.BackFrame.FrameWidth = 0F;
            this.dgEqL12.InternalBackgroundPaint = false;
        }
    }
}
