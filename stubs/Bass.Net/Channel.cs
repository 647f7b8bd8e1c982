// Stand-in for the BASS audio library (Un4seen.Bass): a channel of decoded samples, its play clock, effects, syncs and tempo processing.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using Un4seen.Bass.AddOn.Fx;
using Un4seen.Bass.Misc;

namespace Un4seen.Bass
{
	internal sealed class Channel
	{
		/// <summary>
		/// A fixed figure reported as the latency; BASS measures it for the device when it is
		/// initialised with BASS_DEVICE_LATENCY.
		/// </summary>
		public const int LatencyMs = 40;
		private const int Warm = 8192; // frames run through the EQ ahead of a playing channel's block
		private static readonly object Lock = new object();
		private static readonly Dictionary<int, Channel> Channels = new Dictionary<int, Channel>();
		private static readonly Stopwatch Clock = Stopwatch.StartNew();
		private static Thread _ticker;
		private static int _lastHandle = 0x10000;

		public class Link
		{
			public int Handle, Priority;
			public DSPPROC Dsp;
			public IntPtr User;
			public PeakEq Eq;
		}

		private class Sync
		{
			public int Handle;
			public BASSSync Type;
			public long Frame;
			public SYNCPROC Proc;
			public IntPtr User;
		}

		public int Handle;
		public float[] Data; // interleaved stereo source samples, shared with the tempo streams made from it
		public long Frames;
		public bool Float, Decode;
		public string File;
		private Channel _source;
		private bool _freeSource;
		private float _tempo, _pitch, _vol = 1f, _pan;
		private BASSActive _state;
		private double _pos, _checked; // frames; _checked is where the clock last looked for syncs
		private long _since;
		private readonly List<Link> _chain = new List<Link>();
		private readonly List<Sync> _syncs = new List<Sync>();
		private readonly List<BaseEncoder> _encoders = new List<BaseEncoder>();
		// decode tempo stream: ffmpeg turns the source from _pos on into _out frames so far, each worth _ratio source frames
		private Process _proc;
		private double _ratio = 1;
		private long _out;
		private bool _ended;

		public int Bpf
		{
			get { return this.Float ? 8 : 4; }
		}

		public static int NewHandle()
		{
			return Interlocked.Increment(ref _lastHandle);
		}

		public static Channel Get(int handle)
		{
			lock (Lock)
			{
				Channel c;
				return Channels.TryGetValue(handle, out c) ? c : null;
			}
		}

		public static List<Channel> All()
		{
			lock (Lock)
				return new List<Channel>(Channels.Values);
		}

		public static PeakEq FindEq(int fx)
		{
			lock (Lock)
				foreach (Channel c in Channels.Values)
					foreach (Link l in c._chain)
						if (l.Handle == fx)
							return l.Eq;
			return null;
		}

		public static int CreateFile(string file, BASSFlag flags)
		{
			float[] data = Ffmpeg.Decode(file);
			if (data == null)
				return 0;
			// Frames counts two interleaved samples per frame, whatever the file holds; BASS keeps
			// the file's own channel count.
			return Add(new Channel { Data = data, Frames = data.Length / 2, File = file, Float = (flags & BASSFlag.BASS_SAMPLE_FLOAT) != 0, Decode = (flags & BASSFlag.BASS_STREAM_DECODE) != 0 });
		}

		// a tempo stream has its source's sample format
		public static int CreateTempo(int source, BASSFlag flags)
		{
			Channel s = Get(source);
			if (s == null || !s.Decode)
				return 0;
			return Add(new Channel { Data = s.Data, Frames = s.Frames, File = s.File, _source = s, _freeSource = (flags & BASSFlag.BASS_FX_FREESOURCE) != 0, Float = s.Float, Decode = (flags & BASSFlag.BASS_STREAM_DECODE) != 0 });
		}

		private static int Add(Channel c)
		{
			c.Handle = NewHandle();
			lock (Lock)
				Channels[c.Handle] = c;
			return c.Handle;
		}

		public void Free()
		{
			lock (Lock)
			{
				Channels.Remove(this.Handle);
				this._state = BASSActive.BASS_ACTIVE_STOPPED;
				StopProc();
			}
			if (this._freeSource)
				this._source.Free();
		}

		private double Rate()
		{
			return Ffmpeg.Rate * (this._source != null ? 1 + this._tempo / 100.0 : 1);
		}

		// the play clock's position in frames (call inside Lock)
		private double Now()
		{
			if (this._state != BASSActive.BASS_ACTIVE_PLAYING)
				return this._pos;
			return Math.Min(this.Frames, this._pos + (Clock.ElapsedTicks - this._since) * Rate() / Stopwatch.Frequency);
		}

		private void Rebase()
		{
			this._pos = Now();
			this._since = Clock.ElapsedTicks;
		}

		public double Position()
		{
			lock (Lock)
			{
				if (this.Decode && this._source != null)
					return this._ended ? this.Frames : Math.Min(this.Frames, this._pos + this._out * this._ratio);
				return Now();
			}
		}

		public void SetPosition(long frame)
		{
			lock (Lock)
			{
				this._pos = frame;
				this._checked = frame - 1; // a sync right where playback goes on from is reached too
				this._since = Clock.ElapsedTicks;
				this._out = 0;
				this._ended = false;
				StopProc();
			}
		}

		public BASSActive Active()
		{
			lock (Lock)
			{
				if (!this.Decode)
					return this._state;
				bool done = this._source != null ? this._ended : this._pos >= this.Frames;
				return done ? BASSActive.BASS_ACTIVE_STOPPED : BASSActive.BASS_ACTIVE_PLAYING;
			}
		}

		public bool Play(bool restart)
		{
			if (this.Decode)
				return false;
			lock (Lock)
			{
				if (restart || this._pos >= this.Frames)
					this._pos = 0;
				if (this._state != BASSActive.BASS_ACTIVE_PLAYING)
				{
					this._since = Clock.ElapsedTicks;
					this._checked = this._pos - 1;
					this._state = BASSActive.BASS_ACTIVE_PLAYING;
				}
				if (_ticker == null)
				{
					_ticker = new Thread(Tick);
					_ticker.IsBackground = true;
					_ticker.Start();
				}
			}
			return true;
		}

		public bool Pause()
		{
			lock (Lock)
			{
				if (this._state != BASSActive.BASS_ACTIVE_PLAYING)
					return false;
				Rebase();
				this._state = BASSActive.BASS_ACTIVE_PAUSED;
				return true;
			}
		}

		public void Stop()
		{
			lock (Lock)
			{
				Rebase();
				this._state = BASSActive.BASS_ACTIVE_STOPPED;
			}
		}

		public bool SetAttribute(BASSAttribute attrib, float value)
		{
			lock (Lock)
			{
				if (attrib == BASSAttribute.BASS_ATTRIB_VOL)
					this._vol = Math.Max(0, value);
				else if (attrib == BASSAttribute.BASS_ATTRIB_PAN)
					this._pan = Math.Max(-1, Math.Min(1, value));
				else if (this._source == null)
					return false;
				else
				{
					double at = Position();
					Rebase();
					if (attrib == BASSAttribute.BASS_ATTRIB_TEMPO)
						this._tempo = Math.Max(-95, Math.Min(5000, value));
					else if (attrib == BASSAttribute.BASS_ATTRIB_TEMPO_PITCH)
						this._pitch = Math.Max(-60, Math.Min(60, value));
					else
						return false;
					if (this.Decode)
					{
						// the rest of a decode stream is processed again with the new values
						this._pos = at;
						this._out = 0;
						StopProc();
					}
				}
				return true;
			}
		}

		public bool GetAttribute(BASSAttribute attrib, ref float value)
		{
			lock (Lock)
			{
				if (attrib == BASSAttribute.BASS_ATTRIB_VOL)
					value = this._vol;
				else if (attrib == BASSAttribute.BASS_ATTRIB_PAN)
					value = this._pan;
				else if (this._source != null && attrib == BASSAttribute.BASS_ATTRIB_TEMPO)
					value = this._tempo;
				else if (this._source != null && attrib == BASSAttribute.BASS_ATTRIB_TEMPO_PITCH)
					value = this._pitch;
				else
					return false;
				return true;
			}
		}

		public int AddLink(Link link)
		{
			link.Handle = NewHandle();
			lock (Lock)
			{
				int i = this._chain.FindIndex(l => l.Priority < link.Priority);
				this._chain.Insert(i < 0 ? this._chain.Count : i, link);
			}
			return link.Handle;
		}

		public int AddSync(BASSSync type, long param, SYNCPROC proc, IntPtr user)
		{
			Sync s = new Sync { Handle = NewHandle(), Type = type, Frame = param / Bpf, Proc = proc, User = user };
			lock (Lock)
				this._syncs.Add(s);
			return s.Handle;
		}

		public bool Remove(int handle)
		{
			lock (Lock)
				return this._chain.RemoveAll(l => l.Handle == handle) + this._syncs.RemoveAll(s => s.Handle == handle) > 0;
		}

		public void Tap(BaseEncoder encoder, bool on)
		{
			lock (Lock)
			{
				if (on)
					this._encoders.Add(encoder);
				else
					this._encoders.Remove(encoder);
			}
		}

		// Next block as float frames: a decode channel hands out and moves on, a playing one shows the block at its position
		// (with its pitch: the source read that much faster around the position).
		public int Read(int frames, out float[] block)
		{
			block = new float[frames * 2];
			int got;
			if (!this.Decode)
			{
				long pos;
				double rate;
				lock (Lock)
				{
					pos = (long)Now();
					rate = Math.Pow(2, this._pitch / 12.0);
				}
				got = (int)Math.Max(0, Math.Min(frames, this.Frames - pos));
				int warm = (int)Math.Min(Warm, pos / rate);
				float[] buf = new float[(warm + got) * 2];
				for (int i = 0; i < buf.Length; i++)
					buf[i] = Sample(pos + (i / 2 - warm) * rate, i % 2);
				// Effects and DSPs run only when a playing channel is read, on a copy of the block
				// at its position, with the EQ restarted Warm frames earlier; in BASS they run on
				// the sound as it is played.
				Apply(buf, warm, got, false);
				Array.Copy(buf, warm * 2, block, 0, got * 2);
				return got;
			}
			if (this._source == null)
			{
				lock (Lock)
				{
					got = (int)Math.Min(frames, this.Frames - (long)this._pos);
					if (got <= 0)
						return -1;
					Array.Copy(this.Data, (long)this._pos * 2, block, 0, got * 2);
					this._pos += got;
				}
			}
			else
			{
				Process p = StartProc();
				if (p == null)
					return -1;
				got = ReadFull(p.StandardOutput.BaseStream, block, frames);
				lock (Lock)
				{
					this._out += got;
					this._ended |= got < frames && p == this._proc;
				}
				if (got == 0)
					return -1;
			}
			Apply(block, 0, got, true);
			// Encoders are fed only from decode channels here, because a playing channel returns
			// above; BASS also encodes a playing channel's output.
			BaseEncoder[] taps;
			lock (Lock)
				taps = this._encoders.ToArray();
			foreach (BaseEncoder e in taps)
				e.Write(block, got);
			return got;
		}

		// the source's sample on this side at a frame between two, none past the end
		private float Sample(double frame, int side)
		{
			long i = (long)frame;
			if (i >= this.Frames)
				return 0;
			float a = this.Data[i * 2 + side];
			return i + 1 < this.Frames ? a + (this.Data[i * 2 + 2 + side] - a) * (float)(frame - i) : a;
		}

		private unsafe void Apply(float[] buf, int warm, int frames, bool keepState)
		{
			Link[] chain;
			lock (Lock)
				chain = this._chain.ToArray();
			foreach (Link l in chain)
			{
				if (l.Eq != null)
					l.Eq.Process(buf, warm + frames, keepState);
				else if (frames > 0)
					fixed (float* p = &buf[warm * 2])
						l.Dsp(l.Handle, this.Handle, (IntPtr)p, frames * 8, l.User);
			}
		}

		private static int ReadFull(Stream s, float[] block, int frames)
		{
			byte[] b = new byte[frames * 8];
			int n = 0, r;
			while (n < b.Length && (r = s.Read(b, n, b.Length - n)) > 0)
				n += r;
			Buffer.BlockCopy(b, 0, block, 0, n / 8 * 8);
			return n / 8;
		}

		// ffmpeg stretches the source from _pos by the tempo and shifts it by the pitch (asetrate+aresample, then atempo)
		private Process StartProc()
		{
			lock (Lock)
			{
				if (this._ended || this._proc != null)
					return this._ended ? null : this._proc;
				int rate = (int)Math.Round(Ffmpeg.Rate * Math.Pow(2, this._pitch / 12.0));
				string filter = rate != Ffmpeg.Rate ? "asetrate=" + rate + ",aresample=" + Ffmpeg.Rate + "," : "";
				this._ratio = 1 + this._tempo / 100.0;
				double a = this._ratio * Ffmpeg.Rate / rate;
				for (; a < 0.5; a *= 2)
					filter += "atempo=0.5,";
				filter += "atempo=" + a.ToString("0.######", CultureInfo.InvariantCulture);
				// Tempo and pitch are done by ffmpeg's filters rather than by BASS_FX's own
				// processing.
				Process p = Ffmpeg.Start("ffmpeg", "-v error -f f32le -ar 44100 -ac 2 -i - -af " + filter + " -f f32le -ar 44100 -ac 2 -");
				p.StandardError.BaseStream.CopyToAsync(Stream.Null);
				float[] data = this.Data;
				long from = (long)this._pos * 2;
				Thread feed = new Thread(() =>
				{
					try
					{
						Stream s = p.StandardInput.BaseStream;
						byte[] b = new byte[65536];
						for (long i = from; i < data.Length; i += b.Length / 4)
						{
							int n = (int)Math.Min(b.Length / 4, data.Length - i);
							Buffer.BlockCopy(data, (int)(i * 4), b, 0, n * 4);
							s.Write(b, 0, n * 4);
						}
						s.Close();
					}
					catch (IOException)
					{
						// stopped before it took everything
					}
				});
				feed.IsBackground = true;
				feed.Start();
				return this._proc = p;
			}
		}

		private void StopProc()
		{
			if (this._proc == null)
				return;
			try
			{
				this._proc.Kill();
			}
			catch (InvalidOperationException)
			{
				// already ended
			}
			this._proc = null;
		}

		// the play clock: advances nothing itself, but stops channels at their end and calls the syncs they pass
		private static void Tick()
		{
			var due = new List<KeyValuePair<Sync, int>>();
			while (true)
			{
				Thread.Sleep(5);
				due.Clear();
				lock (Lock)
					foreach (Channel c in Channels.Values)
					{
						// Only playing channels are looked at, so syncs set on decode channels
						// never fire here; BASS calls them as such a channel's data is decoded.
						if (c._state != BASSActive.BASS_ACTIVE_PLAYING)
							continue;
						double now = c.Now();
						bool end = now >= c.Frames;
						foreach (Sync s in c._syncs)
							if (s.Type == BASSSync.BASS_SYNC_END ? end : s.Frame > c._checked && s.Frame <= now)
								due.Add(new KeyValuePair<Sync, int>(s, c.Handle));
						c._checked = now;
						if (end)
						{
							c._pos = c.Frames;
							c._state = BASSActive.BASS_ACTIVE_STOPPED;
						}
					}
				foreach (KeyValuePair<Sync, int> d in due)
					d.Key.Proc(d.Key.Handle, d.Value, 0, d.Key.User);
			}
		}
	}
}
