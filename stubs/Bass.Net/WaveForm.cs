// Stand-in for the BASS audio library's waveform class (Un4seen.Bass.Misc.WaveForm): renders, draws and caches peak levels.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Un4seen.Bass.Misc
{
	public delegate void WAVEFORMPROC(int framesDone, int framesTotal, TimeSpan elapsedTime, bool finished);

	/// <summary>Peak levels of a song, one frame per FrameResolution seconds. Byte positions are those of
	/// the program's streams: float stereo at 44100 Hz, 8 bytes per sample frame.</summary>
	public class WaveForm
	{
		public enum WAVEFORMDRAWTYPE
		{
			Stereo = 0,
			Mono = 1,
			DualMono = 2,
			HalfMono = 3
		}

		[Flags]
		public enum MARKERDRAWTYPE
		{
			None = 0,
			Line = 1,
			Name = 2
		}

		public enum BEATDRAWTYPE
		{
			None = 0,
			Top = 1,
			Bottom = 2,
			Middle = 3,
			TopBottom = 4
		}

		public struct Level
		{
			public float left;
			public float right;
		}

		/// <summary>The rendered frames; bpf is the number of stream bytes one frame covers.</summary>
		public class WaveBuffer
		{
			public Level[] data = new Level[0];
			public int bpf;
			public float resolution;
		}

		/// <summary>
		/// This stub fixes the rate and the frame size for every render, while Bass.NET's WaveForm
		/// takes the rate and sample format from the stream it renders.
		/// </summary>
		private const int Rate = 44100;
		private const int FrameBytes = 8;
		private const int FileMagic = 0x31465757;

		private string _fileName;
		private WAVEFORMPROC _proc;
		private Control _control;
		private int _syncStream;
		private float _resolution;
		private volatile bool _rendering;
		private List<int> _beats;
		private Dictionary<string, long> _markers = new Dictionary<string, long>();
		// running state of one render
		private float _peakLeft, _peakRight;
		private int _count, _framesDone, _spf;

		public WaveForm()
		{
			this.Wave = new WaveBuffer();
			this.FrameResolution = 0.02f;
			this.CallbackFrequency = 250;
			this.ColorBackground = Color.Black;
			this.ColorLeft = this.ColorRight = Color.Lime;
			this.ColorLeftEnvelope = this.ColorRightEnvelope = Color.Yellow;
			this.ColorMarker = this.ColorBeat = this.ColorVolume = Color.White;
			this.DrawEnvelope = true;
			this.DrawMarker = MARKERDRAWTYPE.Line | MARKERDRAWTYPE.Name;
			this.MarkerLength = 1f;
			this.BeatLength = 0.1f;
			this.BeatWidth = 1;
		}

		public WaveForm(string fileName, WAVEFORMPROC proc, Control win) : this()
		{
			_fileName = fileName;
			_proc = proc;
			_control = win;
		}

		public WaveBuffer Wave { get; private set; }
		public int CallbackFrequency { get; set; }
		public Color ColorBackground { get; set; }
		public Color ColorLeft { get; set; }
		public Color ColorLeftEnvelope { get; set; }
		public Color ColorRight { get; set; }
		public Color ColorRightEnvelope { get; set; }
		public Color ColorMarker { get; set; }
		public Color ColorBeat { get; set; }
		public Color ColorVolume { get; set; }
		public WAVEFORMDRAWTYPE DrawWaveForm { get; set; }
		public MARKERDRAWTYPE DrawMarker { get; set; }
		public BEATDRAWTYPE DrawBeat { get; set; }
		public bool DrawEnvelope { get; set; }
		public bool DetectBeats { get; set; }
		public float MarkerLength { get; set; }
		public float BeatLength { get; set; }
		public int BeatWidth { get; set; }

		/// <summary>Seconds per frame of the next render; a wave already rendered or loaded keeps its own.</summary>
		public float FrameResolution
		{
			get { return _resolution; }
			set
			{
				_resolution = value;
				if (this.Wave.data.Length == 0)
				{
					this.Wave.bpf = SamplesPerFrame() * FrameBytes;
					this.Wave.resolution = value;
				}
			}
		}

		public void SyncPlayback(int stream)
		{
			_syncStream = stream;
		}

		/// <summary>
		/// This stub ignores flags and decodes the file with ffmpeg to float stereo at 44100 Hz,
		/// while Bass.NET's WaveForm applies these flags to the decoding stream it creates for the
		/// file.
		/// </summary>
		public bool RenderStart(bool background, BASSFlag flags)
		{
			return Begin(0, background);
		}

		public bool RenderStart(int decodingStream, bool background)
		{
			return decodingStream != 0 && Begin(decodingStream, background);
		}

		private bool Begin(int handle, bool background)
		{
			if (_rendering || (handle == 0 && _fileName == null))
				return false;
			_rendering = true;
			_beats = null;
			_spf = SamplesPerFrame();
			WaveBuffer wb = new WaveBuffer();
			wb.bpf = _spf * FrameBytes;
			wb.resolution = _resolution;
			this.Wave = wb;
			if (!background)
			{
				Render(wb, handle, false);
				return true;
			}
			Thread t = new Thread(() => Render(wb, handle, true));
			t.IsBackground = true;
			t.Start();
			return true;
		}

		private void Render(WaveBuffer wb, int handle, bool async)
		{
			DateTime start = DateTime.Now, last = start;
			float[] all = handle == 0 ? Ffmpeg.Decode(_fileName) : null;
			long samples = all != null ? all.Length / 2 : (handle != 0 ? Bass.BASS_ChannelGetLength(handle) / FrameBytes : 0);
			int total = (int)((Math.Max(0, samples) + _spf - 1) / _spf);
			wb.data = new Level[total];
			_count = _framesDone = 0;
			_peakLeft = _peakRight = 0;
			float[] buf = new float[65536];
			int pos = 0;
			while (true)
			{
				int n;
				if (handle == 0)
				{
					n = all == null ? 0 : Math.Min(buf.Length, all.Length - pos);
					Scan(wb, all, pos, n);
					pos += n;
				}
				else
				{
					int got = Bass.BASS_ChannelGetData(handle, buf, (buf.Length * 4) | (int)BASSData.BASS_DATA_FLOAT);
					n = got > 0 ? got / 4 : 0;
					Scan(wb, buf, 0, n);
				}
				if (n <= 0)
					break;
				if ((DateTime.Now - last).TotalMilliseconds >= this.CallbackFrequency)
				{
					last = DateTime.Now;
					Report(_framesDone, Math.Max(total, _framesDone), last - start, false, async);
				}
			}
			if (_count > 0)
				Put(wb, _framesDone++, _peakLeft, _peakRight);
			if (wb.data.Length != _framesDone)
			{
				Level[] d = wb.data;
				Array.Resize(ref d, _framesDone);
				wb.data = d;
			}
			_rendering = false;
			Report(_framesDone, _framesDone, DateTime.Now - start, true, async);
		}

		private void Scan(WaveBuffer wb, float[] src, int offset, int n)
		{
			for (int i = offset; i + 1 < offset + n; i += 2)
			{
				float l = Math.Abs(src[i]), r = Math.Abs(src[i + 1]);
				if (l > _peakLeft)
					_peakLeft = l;
				if (r > _peakRight)
					_peakRight = r;
				if (++_count == _spf)
				{
					Put(wb, _framesDone++, _peakLeft, _peakRight);
					_count = 0;
					_peakLeft = _peakRight = 0;
				}
			}
		}

		private static void Put(WaveBuffer wb, int frame, float left, float right)
		{
			if (frame >= wb.data.Length)
			{
				Level[] d = wb.data;
				Array.Resize(ref d, Math.Max(1024, frame * 2));
				wb.data = d;
			}
			wb.data[frame].left = Math.Min(1f, left);
			wb.data[frame].right = Math.Min(1f, right);
		}

		private void Report(int done, int total, TimeSpan elapsed, bool finished, bool async)
		{
			if (_proc == null)
				return;
			if (async && _control != null)
			{
				if (!_control.IsHandleCreated || _control.IsDisposed)
					return;
				try
				{
					_control.BeginInvoke(_proc, done, total, elapsed, finished);
				}
				catch (InvalidOperationException)
				{
				}
			}
			else
			{
				_proc(done, total, elapsed, finished);
			}
		}

		private int SamplesPerFrame()
		{
			return Math.Max(1, (int)Math.Round(_resolution * Rate));
		}

		public int Position2Frames(long bytes)
		{
			return bytes <= 0 || this.Wave.bpf <= 0 ? 0 : (int)(bytes / this.Wave.bpf);
		}

		/// <summary>Seconds to frames.</summary>
		public int Position2Frames(double seconds)
		{
			return this.Wave.bpf <= 0 ? 0 : (int)Math.Round(seconds * Rate * FrameBytes / this.Wave.bpf);
		}

		public long Frame2Bytes(int frame)
		{
			return (long)frame * this.Wave.bpf;
		}

		public long GetBytePositionFromX(int x, int graphicsWidth, int frameStart, int frameEnd)
		{
			if (graphicsWidth <= 0)
				return -1;
			Clip(this.Wave.data.Length, ref frameStart, ref frameEnd);
			double frame = frameStart + (double)x * (frameEnd - frameStart + 1) / graphicsWidth;
			return (long)(frame * this.Wave.bpf);
		}

		// -1 (or beyond the end) means from the first or to the last frame
		private static void Clip(int total, ref int start, ref int end)
		{
			if (start < 0)
				start = 0;
			if (end < 0 || end >= total)
				end = total - 1;
			if (end < start)
				end = start;
		}

		public bool AddMarker(string name, long position)
		{
			if (name == null)
				return false;
			_markers[name] = position;
			return true;
		}

		public long GetMarker(string name)
		{
			long pos;
			return name != null && _markers.TryGetValue(name, out pos) ? pos : -1;
		}

		/// <summary>Byte positions where the level first reaches threshold and last reaches thresholdEnd;
		/// both in dB relative to the loudest frame of the range.</summary>
		public bool GetCuePoints(ref long startpos, ref long endpos, double threshold, double thresholdEnd, int frameStart, int frameEnd)
		{
			Level[] d = this.Wave.data;
			Clip(d.Length, ref frameStart, ref frameEnd);
			startpos = Frame2Bytes(frameStart);
			endpos = Frame2Bytes(frameEnd + 1);
			if (d.Length == 0)
				return false;
			float max = 0;
			for (int i = frameStart; i <= frameEnd; i++)
				max = Math.Max(max, Math.Max(d[i].left, d[i].right));
			double ls = max * Math.Pow(10, threshold / 20), le = max * Math.Pow(10, thresholdEnd / 20);
			int a = frameStart, b = frameEnd;
			while (a < frameEnd && Math.Max(d[a].left, d[a].right) < ls)
				a++;
			while (b > a && Math.Max(d[b].left, d[b].right) < le)
				b--;
			startpos = Frame2Bytes(a);
			endpos = Frame2Bytes(b + 1);
			long length = _syncStream != 0 ? Bass.BASS_ChannelGetLength(_syncStream) : -1;
			if (length > 0 && endpos > length)
				endpos = length;
			return max > 0;
		}

		public bool WaveFormSaveToFile(string fileName)
		{
			if (_rendering)
				return false;
			try
			{
				using (BinaryWriter w = new BinaryWriter(File.Create(fileName)))
				{
					WaveBuffer wb = this.Wave;
					w.Write(FileMagic);
					w.Write(wb.resolution);
					w.Write(wb.bpf);
					w.Write(wb.data.Length);
					foreach (Level l in wb.data)
					{
						w.Write(l.left);
						w.Write(l.right);
					}
					w.Write(_markers.Count);
					foreach (KeyValuePair<string, long> m in _markers)
					{
						w.Write(m.Key);
						w.Write(m.Value);
					}
				}
				return true;
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				return false;
			}
		}

		public bool WaveFormLoadFromFile(string fileName)
		{
			if (_rendering)
				return false;
			try
			{
				using (BinaryReader r = new BinaryReader(File.OpenRead(fileName)))
				{
					if (r.ReadInt32() != FileMagic)
						return false;
					WaveBuffer wb = new WaveBuffer();
					wb.resolution = r.ReadSingle();
					wb.bpf = r.ReadInt32();
					Level[] d = new Level[r.ReadInt32()];
					for (int i = 0; i < d.Length; i++)
					{
						d[i].left = r.ReadSingle();
						d[i].right = r.ReadSingle();
					}
					Dictionary<string, long> markers = new Dictionary<string, long>();
					for (int n = r.ReadInt32(); n > 0; n--)
						markers[r.ReadString()] = r.ReadInt64();
					wb.data = d;
					this.Wave = wb;
					_markers = markers;
					_beats = null;
				}
				return true;
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				return false;
			}
		}

		/// <summary>Draws frames frameStart..frameEnd (-1: first/last) across the bitmap.</summary>
		public Bitmap CreateBitmap(int width, int height, int frameStart, int frameEnd, bool highQuality)
		{
			if (width <= 0 || height <= 0)
				return null;
			WaveBuffer wb = this.Wave;
			Level[] d = wb.data;
			Clip(d.Length, ref frameStart, ref frameEnd);
			double count = frameEnd - frameStart + 1;
			Bitmap bmp = new Bitmap(width, height);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.Clear(this.ColorBackground);
				if (d.Length > 0)
				{
					float[] left = new float[width], right = new float[width], mono = new float[width];
					for (int x = 0; x < width; x++)
					{
						int f0 = frameStart + (int)(x * count / width);
						int f1 = highQuality ? Math.Min(frameEnd, frameStart + (int)((x + 1) * count / width) - 1) : f0;
						for (int f = f0; f <= Math.Max(f0, f1) && f < d.Length; f++)
						{
							left[x] = Math.Max(left[x], d[f].left);
							right[x] = Math.Max(right[x], d[f].right);
							mono[x] = Math.Max(mono[x], (d[f].left + d[f].right) / 2);
						}
					}
					float h = height;
					switch (this.DrawWaveForm)
					{
						case WAVEFORMDRAWTYPE.Mono:
							Band(g, mono, h / 2, h / 2, h / 2, this.ColorLeft, this.ColorLeftEnvelope);
							break;
						case WAVEFORMDRAWTYPE.DualMono:
							Band(g, left, h / 2, h / 2, 0, this.ColorLeft, this.ColorLeftEnvelope);
							Band(g, right, h / 2, 0, h / 2, this.ColorRight, this.ColorRightEnvelope);
							break;
						case WAVEFORMDRAWTYPE.HalfMono:
							Band(g, mono, h - 1, h - 1, 0, this.ColorLeft, this.ColorLeftEnvelope);
							break;
						default:
							Band(g, left, h / 4, h / 4, h / 4, this.ColorLeft, this.ColorLeftEnvelope);
							Band(g, right, h * 3 / 4, h / 4, h / 4, this.ColorRight, this.ColorRightEnvelope);
							break;
					}
					DrawBeats(g, d, width, height, frameStart, count);
				}
				DrawMarkers(g, wb.bpf, width, height, frameStart, count);
			}
			return bmp;
		}

		// one channel's levels as vertical lines around a centre line, with the outline as envelope
		private void Band(Graphics g, float[] levels, float centre, float up, float down, Color fill, Color envelope)
		{
			PointF[] top = new PointF[levels.Length], bottom = new PointF[levels.Length];
			using (Pen p = new Pen(fill))
			{
				for (int x = 0; x < levels.Length; x++)
				{
					top[x] = new PointF(x, centre - levels[x] * up);
					bottom[x] = new PointF(x, centre + levels[x] * down);
					g.DrawLine(p, x, top[x].Y, x, bottom[x].Y + 1);
				}
			}
			if (!this.DrawEnvelope || levels.Length < 2)
				return;
			using (Pen p = new Pen(envelope))
			{
				if (up > 0)
					g.DrawLines(p, top);
				if (down > 0)
					g.DrawLines(p, bottom);
			}
		}

		private void DrawBeats(Graphics g, Level[] d, int width, int height, int frameStart, double count)
		{
			if (!this.DetectBeats || this.DrawBeat == BEATDRAWTYPE.None || _rendering)
				return;
			if (_beats == null)
				_beats = FindBeats(d, this.Wave.resolution);
			float len = Math.Max(1, this.BeatLength * height);
			using (Pen p = new Pen(this.ColorBeat, Math.Max(1, this.BeatWidth)))
			{
				foreach (int b in _beats)
				{
					float x = (float)((b - frameStart) * width / count);
					if (x < 0 || x >= width)
						continue;
					if (this.DrawBeat == BEATDRAWTYPE.Top || this.DrawBeat == BEATDRAWTYPE.TopBottom)
						g.DrawLine(p, x, 0, x, len);
					if (this.DrawBeat == BEATDRAWTYPE.Bottom || this.DrawBeat == BEATDRAWTYPE.TopBottom)
						g.DrawLine(p, x, height - len, x, height);
					if (this.DrawBeat == BEATDRAWTYPE.Middle)
						g.DrawLine(p, x, (height - len) / 2, x, (height + len) / 2);
				}
			}
		}

		// a beat: a 20 ms block clearly louder than the second before it and than the block before, 200 ms apart at least
		private static List<int> FindBeats(Level[] d, float resolution)
		{
			List<int> beats = new List<int>();
			int block = Math.Max(1, (int)Math.Round(0.02 / Math.Max(resolution, 1e-4f)));
			float[] env = new float[(d.Length + block - 1) / block];
			for (int i = 0; i < d.Length; i++)
				env[i / block] = Math.Max(env[i / block], Math.Max(d[i].left, d[i].right));
			double sum = 0;
			int last = -100;
			for (int j = 0; j < env.Length; j++)
			{
				double avg = j == 0 ? 0 : sum / Math.Min(j, 50);
				if (env[j] > 0.05f && env[j] > 1.4 * avg && j > 0 && env[j] > 1.2f * env[j - 1] && j - last >= 10)
				{
					beats.Add(j * block);
					last = j;
				}
				sum += env[j] - (j >= 50 ? env[j - 50] : 0);
			}
			return beats;
		}

		private void DrawMarkers(Graphics g, int bpf, int width, int height, int frameStart, double count)
		{
			if (this.DrawMarker == MARKERDRAWTYPE.None || _markers.Count == 0 || bpf <= 0)
				return;
			float len = Math.Max(1, this.MarkerLength * height);
			using (Pen p = new Pen(this.ColorMarker))
			using (Brush b = new SolidBrush(this.ColorMarker))
			using (Font font = new Font(FontFamily.GenericSansSerif, 7f))
			{
				foreach (KeyValuePair<string, long> m in _markers)
				{
					float x = (float)(((double)m.Value / bpf - frameStart) * width / count);
					if (x < 0 || x >= width)
						continue;
					if ((this.DrawMarker & MARKERDRAWTYPE.Line) != 0)
						g.DrawLine(p, x, 0, x, len);
					if ((this.DrawMarker & MARKERDRAWTYPE.Name) != 0)
					{
						SizeF size = g.MeasureString(m.Key, font);
						g.DrawString(m.Key, font, b, x + 1 + size.Width > width ? x - 1 - size.Width : x + 1, 0);
					}
				}
			}
		}
	}
}
