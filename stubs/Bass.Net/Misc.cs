// Stand-in for the BASS audio library's helpers: BASSTimer and Utils (Un4seen.Bass), DSP_Mono (Un4seen.Bass.Misc).
using System;
using System.Globalization;

namespace Un4seen.Bass
{
	// Tick comes on the thread that made the timer (the UI's); Start and Stop may be called from any thread.
	public class BASSTimer
	{
		private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
		private volatile bool _enabled;

		public event EventHandler Tick;

		public BASSTimer(int interval)
		{
			this.Interval = interval;
			this._timer.Tick += delegate(object sender, EventArgs e)
			{
				EventHandler tick = this.Tick;
				if (this._enabled && tick != null)
					tick(this, e);
			};
			this._timer.Start();
		}

		public int Interval
		{
			get { return this._timer.Interval; }
			set { this._timer.Interval = Math.Max(1, value); }
		}

		public bool Enabled
		{
			get { return this._enabled; }
		}

		public void Start()
		{
			this._enabled = true;
		}

		public void Stop()
		{
			this._enabled = false;
		}
	}

	public static class Utils
	{
		// format: HH and MM select hours and minutes, each F one decimal of the seconds ("HHMMSSFF" gives 00:01:05.25)
		public static string FixTimespan(double seconds, string format)
		{
			int decimals = format.Length - format.Replace("F", "").Length;
			double scale = Math.Pow(10, decimals);
			long units = (long)Math.Floor(Math.Max(0, seconds) * scale + 1e-6);
			long whole = (long)(units / scale);
			string s;
			if (format.Contains("HH"))
				s = (whole / 3600).ToString("00") + ":" + (whole / 60 % 60).ToString("00") + ":" + (whole % 60).ToString("00");
			else if (format.Contains("MM"))
				s = (whole / 60).ToString("00") + ":" + (whole % 60).ToString("00");
			else
				s = whole.ToString("00");
			if (decimals > 0)
				s += "." + ((long)(units % scale)).ToString(new string('0', decimals), CultureInfo.InvariantCulture);
			return s;
		}
	}
}

namespace Un4seen.Bass.Misc
{
	// Mixes the stereo channels to mono on the channel it is handed; with Invert the right side is subtracted (simple vocal removal).
	public class DSP_Mono
	{
		private readonly DSPPROC _proc;
		private int _channel, _started, _dsp;

		public DSP_Mono()
		{
			this._proc = new DSPPROC(Mono);
		}

		public int ChannelHandle
		{
			get { return this._channel; }
			set
			{
				bool on = this._dsp != 0;
				this._channel = value;
				if (on)
					Start();
			}
		}

		// the samples are floats, so there is nothing to dither
		public bool UseDithering { get; set; }

		public bool Invert { get; set; }

		public bool Start()
		{
			Stop();
			this._started = this._channel;
			this._dsp = Bass.BASS_ChannelSetDSP(this._channel, this._proc, IntPtr.Zero, 0);
			return this._dsp != 0;
		}

		public bool Stop()
		{
			bool removed = this._dsp != 0 && Bass.BASS_ChannelRemoveDSP(this._started, this._dsp);
			this._dsp = 0;
			return removed;
		}

		private unsafe void Mono(int handle, int channel, IntPtr buffer, int length, IntPtr user)
		{
			float* p = (float*)buffer;
			for (int i = 0; i < length / 8; i++, p += 2)
			{
				float m = this.Invert ? (p[0] - p[1]) / 2 : (p[0] + p[1]) / 2;
				p[0] = m;
				p[1] = m;
			}
		}
	}
}
