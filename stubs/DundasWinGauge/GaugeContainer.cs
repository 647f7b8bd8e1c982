// Stand-in for the gauge control library (Dundas.Gauges.WinControl): the container control that lays out, paints and drags gauges.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Dundas.Gauges.WinControl
{
	/// <summary>
	/// This stub paints only linear tracks, ranges and pointers, and circular arcs, ranges and
	/// knobs. Labels, tick marks, scale labels, frame borders, shadows and gradients are kept as
	/// settings but never drawn, unlike the Dundas control, which renders them.
	/// </summary>
	public class GaugeContainer : Control, ISupportInitialize
	{
		// Circular scales run clockwise from 20 degrees past the bottom over 320 degrees (GDI+ angles).
		private const float ArcStart = 110f;
		private const float ArcSweep = 320f;

		private PointerBase drag;

		public GaugeContainer()
		{
			this.DoubleBuffered = true;
			this.ResizeRedraw = true;
			this.BackFrame = new BackFrame();
			this.LinearGauges = new NamedCollection<LinearGauge>(this);
			this.CircularGauges = new NamedCollection<CircularGauge>(this);
			this.Labels = new NamedCollection<GaugeLabel>(this);
			this.Values = new NamedCollection<InputValue>(this);
		}

		public event PointerPositionChangeEvent PointerPositionChange;
		public event ValueChangedEvent ValueChanged;

		public NamedCollection<LinearGauge> LinearGauges { get; private set; }
		public NamedCollection<CircularGauge> CircularGauges { get; private set; }
		public NamedCollection<GaugeLabel> Labels { get; private set; }
		public NamedCollection<InputValue> Values { get; private set; }
		public BackFrame BackFrame { get; private set; }
		public bool AutoLayout { get; set; }
		public bool InternalBackgroundPaint { get; set; }
		public double RefreshRate { get; set; }
		public TextAntiAliasingQuality TextAntiAliasingQuality { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			this.Invalidate();
		}

		internal void OnPointerValueChanged()
		{
			this.Invalidate();
			if (this.ValueChanged != null)
			{
				this.ValueChanged(this, new ValueChangedEventArgs());
			}
		}

		// The element under (x, y): Name is the gauge's name, Object the pointer or knob when one is
		// hit (else the gauge), ScaleValue the scale value at that point, kept within the scale.
		public HitTestResult HitTest(int x, int y)
		{
			Point pt = new Point(x, y);
			HitTestResult result = new HitTestResult { Name = "" };
			for (int i = this.LinearGauges.Count - 1; i >= 0; i--)
			{
				LinearGauge g = this.LinearGauges[i];
				if (!this.Box(g).Contains(pt))
				{
					continue;
				}
				result.Name = g.Name;
				result.Object = g;
				result.ScaleValue = this.LaneOf(g, g.Pointers.Count > 0 ? g.Pointers[0].ScaleName : null).ValueAt(pt);
				foreach (LinearPointer p in g.Pointers)
				{
					RectangleF r = this.Marker(g, p);
					r.Inflate(3, 3);
					if (r.Contains(pt))
					{
						result.Object = p;
					}
				}
				return result;
			}
			for (int i = this.CircularGauges.Count - 1; i >= 0; i--)
			{
				CircularGauge g = this.CircularGauges[i];
				if (!this.Box(g).Contains(pt))
				{
					continue;
				}
				PointF c;
				float radius;
				this.Circle(g, out c, out radius);
				result.Name = g.Name;
				result.Object = g;
				result.ScaleValue = this.CircularValueAt(g, pt);
				if (g.Knobs.Count > 0 && Math.Sqrt((pt.X - c.X) * (pt.X - c.X) + (pt.Y - c.Y) * (pt.Y - c.Y)) <= radius * 0.65)
				{
					result.Object = g.Knobs[0];
				}
				return result;
			}
			return result;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			// A press anywhere on a gauge with an interactive pointer or knob starts dragging it.
			HitTestResult hit = this.HitTest(e.X, e.Y);
			PointerBase p = hit.Object as PointerBase;
			if (hit.Object is LinearGauge)
			{
				foreach (LinearPointer lp in ((LinearGauge)hit.Object).Pointers)
				{
					if (p == null && lp.Interactive)
					{
						p = lp;
					}
				}
			}
			else if (hit.Object is CircularGauge && ((CircularGauge)hit.Object).Knobs.Count > 0)
			{
				p = ((CircularGauge)hit.Object).Knobs[0];
			}
			if (p != null && p.Interactive)
			{
				this.drag = p;
				this.Capture = true;
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (this.drag != null)
			{
				double v = this.drag is Knob
					? this.CircularValueAt((CircularGauge)this.drag.owner, e.Location)
					: this.LaneOf((LinearGauge)this.drag.owner, this.drag.ScaleName).ValueAt(e.Location);
				if (this.drag.SnappingEnabled && this.drag.SnappingInterval > 0)
				{
					v = Math.Round(Math.Round(v / this.drag.SnappingInterval) * this.drag.SnappingInterval, 10);
				}
				if (v != this.drag.Value)
				{
					this.drag.Value = v;
					if (this.PointerPositionChange != null)
					{
						this.PointerPositionChange(this, new PointerPositionChangeArg());
					}
				}
			}
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (this.drag != null)
			{
				this.drag = null;
				this.Capture = false;
			}
			base.OnMouseUp(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics gr = e.Graphics;
			gr.SmoothingMode = SmoothingMode.AntiAlias;
			foreach (LinearGauge g in this.LinearGauges)
			{
				this.PaintLinear(gr, g);
			}
			foreach (CircularGauge g in this.CircularGauges)
			{
				this.PaintCircular(gr, g);
			}
			base.OnPaint(e);
		}

		private void PaintLinear(Graphics gr, LinearGauge g)
		{
			Fill(gr, g.BackFrame.BackColor, this.Box(g));
			foreach (LinearScale s in g.Scales)
			{
				Lane lane = this.LaneOf(g, s.Name);
				RectangleF track = lane.Band(s.Minimum, s.Maximum, 0, Math.Max(2f, lane.Cross * s.Width / 100f));
				Fill(gr, s.FillColor, track);
				if (s.BorderWidth > 0 && s.BorderColor.A > 0)
				{
					using (Pen pen = new Pen(s.BorderColor, s.BorderWidth))
					{
						gr.DrawRectangle(pen, track.X, track.Y, track.Width, track.Height);
					}
				}
			}
			foreach (LinearRange r in g.Ranges)
			{
				if (!r.Visible)
				{
					continue;
				}
				Lane lane = this.LaneOf(g, r.ScaleName);
				float w = Math.Max(2f, lane.Cross * Math.Max(r.StartWidth, r.EndWidth) / 100f);
				float off = lane.Cross * r.DistanceFromScale / 100f + w / 2 + 1;
				if (r.Placement == Placement.Outside)
				{
					off = -off;
				}
				else if (r.Placement != Placement.Inside)
				{
					off = 0;
				}
				Fill(gr, r.FillColor, lane.Band(r.StartValue, r.EndValue, off, w));
			}
			foreach (LinearPointer p in g.Pointers)
			{
				RectangleF m = this.Marker(g, p);
				if (p.Type == LinearPointerType.Bar)
				{
					Color c = p.FillColor;
					foreach (LinearRange r in g.Ranges)
					{
						if (r.ScaleName == p.ScaleName && p.Value >= r.StartValue && p.Value <= r.EndValue && r.InRangeBarPointerColor.A > 0)
						{
							c = r.InRangeBarPointerColor;
						}
					}
					Fill(gr, c, m);
					continue;
				}
				using (SolidBrush brush = new SolidBrush(p.FillColor))
				using (Pen pen = new Pen(p.BorderColor))
				{
					if (p.MarkerStyle == MarkerStyle.Circle)
					{
						gr.FillEllipse(brush, m);
						gr.DrawEllipse(pen, m.X, m.Y, m.Width, m.Height);
					}
					else if (p.MarkerStyle == MarkerStyle.SlimRectangle)
					{
						gr.FillRectangle(brush, m);
						gr.DrawRectangle(pen, m.X, m.Y, m.Width, m.Height);
					}
					else
					{
						float cx = m.X + m.Width / 2, cy = m.Y + m.Height / 2;
						PointF[] diamond = { new PointF(m.X, cy), new PointF(cx, m.Y), new PointF(m.Right, cy), new PointF(cx, m.Bottom) };
						gr.FillPolygon(brush, diamond);
						gr.DrawPolygon(pen, diamond);
					}
				}
			}
		}

		private void PaintCircular(Graphics gr, CircularGauge g)
		{
			PointF c;
			float radius;
			this.Circle(g, out c, out radius);
			// Knobs and ranges of a circular gauge all follow the gauge's first scale here,
			// whatever their ScaleName says, while the library places each one on the scale it
			// names.
			CircularScale s = g.Scales.Count > 0 ? g.Scales[0] : new CircularScale();
			using (Pen pen = new Pen(Color.Gray, 2))
			{
				gr.DrawArc(pen, c.X - radius * 0.9f, c.Y - radius * 0.9f, radius * 1.8f, radius * 1.8f, ArcStart, ArcSweep);
			}
			foreach (CircularRange r in g.Ranges)
			{
				float a0 = Angle(s, r.StartValue), a1 = Angle(s, r.EndValue);
				if (a1 != a0 && r.FillColor.A > 0)
				{
					using (Pen pen = new Pen(r.FillColor, Math.Max(2f, radius * 0.12f)))
					{
						gr.DrawArc(pen, c.X - radius * 0.85f, c.Y - radius * 0.85f, radius * 1.7f, radius * 1.7f, a0, a1 - a0);
					}
				}
			}
			foreach (Knob k in g.Knobs)
			{
				float kr = radius * 0.65f, mr = Math.Max(2f, radius * 0.12f);
				double a = Angle(s, k.Value) * Math.PI / 180;
				PointF m = new PointF(c.X + (float)(Math.Cos(a) * radius * 0.42), c.Y + (float)(Math.Sin(a) * radius * 0.42));
				Fill(gr, k.FillColor, new RectangleF(c.X - kr, c.Y - kr, kr * 2, kr * 2), true);
				Fill(gr, k.MarkerFillColor, new RectangleF(m.X - mr, m.Y - mr, mr * 2, mr * 2), true);
			}
		}

		private static void Fill(Graphics gr, Color color, RectangleF r, bool ellipse = false)
		{
			if (color.A == 0)
			{
				return;
			}
			using (SolidBrush brush = new SolidBrush(color))
			{
				if (ellipse)
				{
					gr.FillEllipse(brush, r);
				}
				else
				{
					gr.FillRectangle(brush, r);
				}
			}
		}

		// Gauge position and size are percent of the container.
		private RectangleF Box(GaugeBase g)
		{
			return new RectangleF(g.Location.X * this.Width / 100f, g.Location.Y * this.Height / 100f, g.Size.Width * this.Width / 100f, g.Size.Height * this.Height / 100f);
		}

		private void Circle(CircularGauge g, out PointF center, out float radius)
		{
			RectangleF b = this.Box(g);
			RectangleF v = RectangleF.Intersect(b, this.ClientRectangle);
			center = new PointF(b.X + b.Width * g.PivotPoint.X / 100f, b.Y + b.Height * g.PivotPoint.Y / 100f);
			radius = Math.Max(4f, Math.Min(v.Width, v.Height) / 2 - 1);
		}

		private static float Angle(ScaleBase s, double value)
		{
			double t = s.Maximum == s.Minimum ? 0 : (value - s.Minimum) / (s.Maximum - s.Minimum);
			return ArcStart + ArcSweep * (float)Math.Min(1, Math.Max(0, t));
		}

		private double CircularValueAt(CircularGauge g, Point pt)
		{
			PointF c;
			float radius;
			this.Circle(g, out c, out radius);
			ScaleBase s = g.Scales.Count > 0 ? (ScaleBase)g.Scales[0] : new CircularScale();
			double rel = ((Math.Atan2(pt.Y - c.Y, pt.X - c.X) * 180 / Math.PI - ArcStart) % 360 + 360) % 360;
			if (rel > ArcSweep)
			{
				rel = rel > (360 + ArcSweep) / 2 ? 0 : ArcSweep;
			}
			return s.Minimum + rel / ArcSweep * (s.Maximum - s.Minimum);
		}

		private RectangleF Marker(LinearGauge g, LinearPointer p)
		{
			Lane lane = this.LaneOf(g, p.ScaleName);
			float th = Math.Max(10f, lane.Cross * p.Width / 100f);
			if (p.Type == LinearPointerType.Bar)
			{
				return lane.Band(lane.Min, p.Value, 0, th);
			}
			PointF c = lane.At(p.Value);
			float along = p.MarkerStyle == MarkerStyle.SlimRectangle ? 2f : Math.Max(4f, th / 2);
			return lane.Vertical
				? new RectangleF(c.X - th / 2, c.Y - along, th, along * 2)
				: new RectangleF(c.X - along, c.Y - th / 2, along * 2, th);
		}

		// The scale's axis inside its gauge: StartMargin/EndMargin percent along it, Position percent across.
		// A gauge whose visible part is taller than wide is laid out vertically (Minimum at the bottom).
		private Lane LaneOf(LinearGauge g, string scaleName)
		{
			LinearScale s = null;
			foreach (LinearScale each in g.Scales)
			{
				if (s == null || each.Name == scaleName)
				{
					s = each;
				}
			}
			s = s ?? new LinearScale();
			RectangleF b = this.Box(g);
			RectangleF v = RectangleF.Intersect(b, this.ClientRectangle);
			Lane lane = new Lane { Min = s.Minimum, Max = s.Maximum };
			lane.Vertical = g.Orientation == GaugeOrientation.Vertical || v.Height > v.Width;
			if (lane.Vertical)
			{
				float x = b.X + b.Width * s.Position / 100f;
				lane.P0 = new PointF(x, b.Bottom - b.Height * s.StartMargin / 100f);
				lane.P1 = new PointF(x, b.Top + b.Height * s.EndMargin / 100f);
				lane.Cross = b.Width;
			}
			else
			{
				float y = b.Y + b.Height * s.Position / 100f;
				lane.P0 = new PointF(b.Left + b.Width * s.StartMargin / 100f, y);
				lane.P1 = new PointF(b.Right - b.Width * s.EndMargin / 100f, y);
				lane.Cross = b.Height;
			}
			return lane;
		}

		private class Lane
		{
			public PointF P0, P1;
			public float Cross;
			public bool Vertical;
			public double Min, Max;

			public PointF At(double value)
			{
				double t = this.Max == this.Min ? 0 : Math.Min(1, Math.Max(0, (value - this.Min) / (this.Max - this.Min)));
				return new PointF((float)(this.P0.X + t * (this.P1.X - this.P0.X)), (float)(this.P0.Y + t * (this.P1.Y - this.P0.Y)));
			}

			public double ValueAt(Point pt)
			{
				double dx = this.P1.X - this.P0.X, dy = this.P1.Y - this.P0.Y, len = dx * dx + dy * dy;
				double t = len == 0 ? 0 : ((pt.X - this.P0.X) * dx + (pt.Y - this.P0.Y) * dy) / len;
				return this.Min + Math.Min(1, Math.Max(0, t)) * (this.Max - this.Min);
			}

			public RectangleF Band(double from, double to, float offset, float thickness)
			{
				PointF a = this.At(from), b = this.At(to);
				return this.Vertical
					? new RectangleF(a.X + offset - thickness / 2, Math.Min(a.Y, b.Y), thickness, Math.Abs(b.Y - a.Y))
					: new RectangleF(Math.Min(a.X, b.X), a.Y + offset - thickness / 2, Math.Abs(b.X - a.X), thickness);
			}
		}
	}
}
