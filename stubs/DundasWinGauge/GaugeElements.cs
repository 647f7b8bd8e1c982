// Stand-in for the gauge control library (Dundas.Gauges.WinControl): gauges, pointers, scales, ranges, collections, enums.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Dundas.Gauges.WinControl
{
	public enum BackFrameShape { Circular, Rectangular }
	public enum BackFrameStyle { None, Simple, Edged }
	public enum BarStart { ScaleStart }
	public enum FontUnit { Default, Point }
	public enum GaugeDashStyle { Solid, Dash }
	public enum GaugeOrientation { Auto, Horizontal, Vertical }
	public enum GradientType { None, LeftRight, TopBottom, DiagonalLeft, HorizontalCenter }
	/// <summary>
	/// KnobStyle and BarStart declare a single member each in this stub, while the library also has
	/// other knob styles and a bar that starts at zero.
	/// </summary>
	public enum KnobStyle { Style3 }
	public enum LinearPointerType { Marker, Bar }
	public enum MarkerStyle { Triangle, Diamond, Circle, SlimRectangle }
	public enum Placement { Inside, Cross, Outside, Center }
	public enum RangeGradientType { None }
	public enum ResizeMode { AutoFit }
	public enum TextAntiAliasingQuality { Normal }

	public delegate void PointerPositionChangeEvent(object sender, PointerPositionChangeArg e);
	public delegate void ValueChangedEvent(object sender, ValueChangedEventArgs e);

	public class PointerPositionChangeArg : EventArgs
	{
	}

	public class ValueChangedEventArgs : EventArgs
	{
	}

	public class HitTestResult
	{
		public string Name { get; internal set; }
		public object Object { get; internal set; }
		public double ScaleValue { get; internal set; }
	}

	public class NamedElement
	{
		internal object owner;

		public string Name { get; set; }

		internal GaugeContainer Container
		{
			get
			{
				object o = this.owner;
				while (o is NamedElement)
				{
					o = ((NamedElement)o).owner;
				}
				return o as GaugeContainer;
			}
		}
	}

	// Elements are found by Name (what the designer code assigns) or by position.
	public class NamedCollection<T> : Collection<T> where T : NamedElement
	{
		private readonly object owner;

		internal NamedCollection(object owner)
		{
			this.owner = owner;
		}

		public T this[string name]
		{
			get
			{
				foreach (T item in this)
				{
					if (item.Name == name)
					{
						return item;
					}
				}
				throw new ArgumentException("No gauge element named '" + name + "'.");
			}
		}

		public void AddRange(T[] items)
		{
			foreach (T item in items)
			{
				this.Add(item);
			}
		}

		protected override void InsertItem(int index, T item)
		{
			item.owner = this.owner;
			base.InsertItem(index, item);
			GaugeContainer container = item.Container;
			if (container != null)
			{
				container.Invalidate();
			}
		}
	}

	public class GaugeLocation
	{
		public float X { get; set; }
		public float Y { get; set; }
	}

	public class GaugeSize
	{
		public float Width { get; set; }
		public float Height { get; set; }
	}

	public class BackFrame
	{
		public Color BackColor { get; set; }
		public Color BackGradientEndColor { get; set; }
		public GradientType BackGradientType { get; set; }
		public GaugeDashStyle BorderStyle { get; set; }
		public int BorderWidth { get; set; }
		public Color FrameColor { get; set; }
		public Color FrameGradientEndColor { get; set; }
		public GradientType FrameGradientType { get; set; }
		public BackFrameShape FrameShape { get; set; }
		public BackFrameStyle FrameStyle { get; set; }
		public float FrameWidth { get; set; }
	}

	public class ScaleLabelStyle
	{
		public float DistanceFromScale { get; set; }
		public Font Font { get; set; }
		public float FontAngle { get; set; }
		public FontUnit FontUnit { get; set; }
		public Placement Placement { get; set; }
		public Color TextColor { get; set; }
	}

	public class CustomTickMark
	{
		public int BorderWidth { get; set; }
		public bool EnableGradient { get; set; }
		public Color FillColor { get; set; }
		public float Length { get; set; }
		public Placement Placement { get; set; }
		public bool Visible { get; set; }
		public float Width { get; set; }
	}

	public class ScaleBase : NamedElement
	{
		public ScaleBase()
		{
			this.Maximum = 100;
			this.BorderColor = Color.Gray;
			this.FillColor = Color.Gray;
			this.LabelStyle = new ScaleLabelStyle();
			this.MajorTickMark = new CustomTickMark();
			this.MinorTickMark = new CustomTickMark();
		}

		public Color BorderColor { get; set; }
		public Color FillColor { get; set; }
		public double Maximum { get; set; }
		public double Minimum { get; set; }
		public float ShadowOffset { get; set; }
		public float Width { get; set; }
		public ScaleLabelStyle LabelStyle { get; private set; }
		public CustomTickMark MajorTickMark { get; private set; }
		public CustomTickMark MinorTickMark { get; private set; }
	}

	public class LinearScale : ScaleBase
	{
		public LinearScale()
		{
			this.BorderWidth = 1;
			this.Position = 50;
			this.StartMargin = 8;
			this.EndMargin = 8;
		}

		public int BorderWidth { get; set; }
		public float EndMargin { get; set; }
		public Color FillGradientEndColor { get; set; }
		public GradientType FillGradientType { get; set; }
		public double Interval { get; set; }
		public float Position { get; set; }
		public float StartMargin { get; set; }
	}

	public class CircularScale : ScaleBase
	{
		public float Radius { get; set; }
	}

	public class PointerBase : NamedElement
	{
		private double value;

		public PointerBase()
		{
			this.ScaleName = "Default";
			this.FillColor = Color.White;
			this.BorderColor = Color.Gray;
			this.Width = 15;
			this.SnappingInterval = 1;
		}

		// Setting a value from code or by dragging repaints the container and raises its ValueChanged.
		public double Value
		{
			get
			{
				return this.value;
			}
			set
			{
				if (this.value == value)
				{
					return;
				}
				this.value = value;
				GaugeContainer container = this.Container;
				if (container != null)
				{
					container.OnPointerValueChanged();
				}
			}
		}

		public Color BorderColor { get; set; }
		public GaugeDashStyle BorderStyle { get; set; }
		public Color FillColor { get; set; }
		public Color FillGradientEndColor { get; set; }
		public bool Interactive { get; set; }
		public MarkerStyle MarkerStyle { get; set; }
		public string ScaleName { get; set; }
		public float ShadowOffset { get; set; }
		public bool SnappingEnabled { get; set; }
		public double SnappingInterval { get; set; }
		public float Width { get; set; }
	}

	public class LinearPointer : PointerBase
	{
		public BarStart BarStart { get; set; }
		public int BorderWidth { get; set; }
		public GradientType FillGradientType { get; set; }
		public float MarkerLength { get; set; }
		public Placement Placement { get; set; }
		public Color ThermometerBackColor { get; set; }
		public Color ThermometerBackGradientEndColor { get; set; }
		public string ToolTip { get; set; }
		public LinearPointerType Type { get; set; }
	}

	public class Knob : PointerBase
	{
		public Knob()
		{
			this.Interactive = true;
			this.FillColor = Color.Gray;
			this.MarkerFillColor = Color.White;
		}

		public Color CapFillColor { get; set; }
		public Color CapFillGradientEndColor { get; set; }
		public GradientType CapFillGradientType { get; set; }
		public bool CapReflection { get; set; }
		public float CapShadowOffset { get; set; }
		public bool CapVisible { get; set; }
		public float CapWidth { get; set; }
		public KnobStyle KnobStyle { get; set; }
		public Color MarkerFillColor { get; set; }
		public GradientType MarkerFillGradientType { get; set; }
		public float MarkerLength { get; set; }
		public float MarkerPosition { get; set; }
		public float MarkerWidth { get; set; }
		public KnobStyle Style { get; set; }
	}

	public class RangeBase : NamedElement
	{
		public RangeBase()
		{
			this.ScaleName = "Default";
			this.FillColor = Color.Lime;
			this.StartWidth = 10;
			this.EndWidth = 10;
		}

		public Color BorderColor { get; set; }
		public float DistanceFromScale { get; set; }
		public float EndWidth { get; set; }
		public Color FillColor { get; set; }
		public Color FillGradientEndColor { get; set; }
		public Placement Placement { get; set; }
		public string ScaleName { get; set; }
		public float StartWidth { get; set; }
	}

	public class Range : RangeBase
	{
		public Range()
		{
			this.StartValue = 70;
			this.EndValue = 100;
		}

		public double EndValue { get; set; }
		public double StartValue { get; set; }
	}

	public class LinearRange : Range
	{
		public LinearRange()
		{
			this.Visible = true;
		}

		public int BorderWidth { get; set; }
		public Color InRangeBarPointerColor { get; set; }
		public bool Visible { get; set; }
	}

	public class CircularRange : Range
	{
		public RangeGradientType FillGradientType { get; set; }
	}

	public class GaugeBase : NamedElement
	{
		public GaugeBase()
		{
			this.BackFrame = new BackFrame();
			this.Location = new GaugeLocation();
			this.Size = new GaugeSize { Width = 100, Height = 100 };
		}

		public BackFrame BackFrame { get; private set; }
		public GaugeLocation Location { get; private set; }
		public GaugeSize Size { get; private set; }
	}

	public class LinearGauge : GaugeBase
	{
		public LinearGauge()
		{
			this.Pointers = new NamedCollection<LinearPointer>(this);
			this.Ranges = new NamedCollection<LinearRange>(this);
			this.Scales = new NamedCollection<LinearScale>(this);
		}

		public GaugeOrientation Orientation { get; set; }
		public NamedCollection<LinearPointer> Pointers { get; private set; }
		public NamedCollection<LinearRange> Ranges { get; private set; }
		public NamedCollection<LinearScale> Scales { get; private set; }
	}

	public class CircularGauge : GaugeBase
	{
		public CircularGauge()
		{
			this.PivotPoint = new GaugeLocation { X = 50, Y = 50 };
			this.Knobs = new NamedCollection<Knob>(this);
			this.Ranges = new NamedCollection<CircularRange>(this);
			this.Scales = new NamedCollection<CircularScale>(this);
		}

		public GaugeLocation PivotPoint { get; private set; }
		public NamedCollection<Knob> Knobs { get; private set; }
		public NamedCollection<CircularRange> Ranges { get; private set; }
		public NamedCollection<CircularScale> Scales { get; private set; }
	}

	/// <summary>
	/// This calculated value only carries the name of its base value and computes nothing, unlike
	/// the library's calculated values, which derive a value from their input.
	/// </summary>
	public class CalculatedValueLinear : NamedElement
	{
		public string BaseValueName { get; set; }
	}

	/// <summary>
	/// An input value has no Value of its own in this stub, while in the library it holds a value
	/// that gauges and calculated values read.
	/// </summary>
	public class InputValue : NamedElement
	{
		public InputValue()
		{
			this.CalculatedValues = new NamedCollection<CalculatedValueLinear>(this);
		}

		public NamedCollection<CalculatedValueLinear> CalculatedValues { get; private set; }
	}

	public class GaugeLabel : NamedElement
	{
		public GaugeLabel()
		{
			this.Location = new GaugeLocation();
			this.Size = new GaugeSize();
		}

		public Color BackColor { get; set; }
		public Color BackGradientEndColor { get; set; }
		public Color BorderColor { get; set; }
		public Font Font { get; set; }
		public GaugeLocation Location { get; private set; }
		public string Parent { get; set; }
		public ResizeMode ResizeMode { get; set; }
		public GaugeSize Size { get; private set; }
		public string Text { get; set; }
		public ContentAlignment TextAlignment { get; set; }
		public Color TextColor { get; set; }
	}
}
