// Stand-in for the BASS audio library's spectrum drawing class (Un4seen.Bass.Misc.Visuals).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Un4seen.Bass.Misc
{
	/// <summary>Draws the spectrum of a channel's current block (2048-point FFT of the mono mix, Hann window).
	/// The x axis is linear in frequency: 0..samplerate/2 for the full spectrum, else 0..samplerate/8.</summary>
	public class Visuals
	{
		private const int FftSize = 2048;
		private int _lastWidth;
		private bool _lastFull;
		private int[] _peaks = new int[0];
		private int[] _holds = new int[0];

		public int GetFrequencyFromPosX(int x, int samplerate)
		{
			if (_lastWidth <= 0)
				return 0;
			double top = _lastFull ? samplerate / 2.0 : samplerate / 8.0;
			return (int)Math.Round(Math.Max(0, Math.Min(x, _lastWidth)) * top / _lastWidth);
		}

		public Bitmap CreateSpectrum(int channel, int width, int height, Color color1, Color color2, Color background, bool linear, bool fullSpectrum, bool highQuality)
		{
			return Draw(channel, width, height, color1, color2, Color.Empty, background, 1, 0, 0, 0, linear, fullSpectrum, highQuality);
		}

		public Bitmap CreateSpectrumLine(int channel, int width, int height, Color color1, Color color2, Color background, int linewidth, int distance, bool linear, bool fullSpectrum, bool highQuality)
		{
			return Draw(channel, width, height, color1, color2, Color.Empty, background, linewidth, distance, 0, 0, linear, fullSpectrum, highQuality);
		}

		public Bitmap CreateSpectrumLinePeak(int channel, int width, int height, Color color1, Color color2, Color color3, Color background, int linewidth, int peakwidth, int distance, int peakdelay, bool linear, bool fullSpectrum, bool highQuality)
		{
			return Draw(channel, width, height, color1, color2, color3, background, linewidth, distance, Math.Max(1, peakwidth), peakdelay, linear, fullSpectrum, highQuality);
		}

		// bars of linewidth pixels, distance apart, from color1 at the base to color2 at the top; peak caps when peakwidth > 0
		private Bitmap Draw(int channel, int width, int height, Color color1, Color color2, Color color3, Color background, int linewidth, int distance, int peakwidth, int peakdelay, bool linear, bool full, bool highQuality)
		{
			if (width <= 0 || height <= 0)
				return null;
			_lastWidth = width;
			_lastFull = full;
			linewidth = Math.Max(1, linewidth);
			int step = linewidth + Math.Max(0, distance);
			int bars = Math.Max(1, (width + Math.Max(0, distance)) / step);
			if (_peaks.Length != bars)
			{
				_peaks = new int[bars];
				_holds = new int[bars];
			}
			float[] mag = Spectrum(channel);
			Bitmap bmp = new Bitmap(width, height);
			using (Graphics g = Graphics.FromImage(bmp))
			using (LinearGradientBrush brush = new LinearGradientBrush(new Point(0, height), new Point(0, 0), color1, color2))
			using (SolidBrush cap = new SolidBrush(color3))
			{
				g.Clear(background);
				if (highQuality)
					g.SmoothingMode = SmoothingMode.AntiAlias;
				int bins = full ? FftSize / 2 : FftSize / 8;
				for (int i = 0; i < bars; i++)
				{
					int x = i * step;
					float m = 0;
					if (mag != null)
					{
						int k0 = Math.Max(1, x * bins / width), k1 = Math.Max(k0 + 1, (x + step) * bins / width);
						for (int k = k0; k < k1 && k < mag.Length; k++)
							m = Math.Max(m, mag[k]);
					}
					double v = linear ? m * 5 : (20 * Math.Log10(Math.Max(m, 1e-6)) + 70) / 70;
					int h = (int)(Math.Max(0, Math.Min(1, v)) * height);
					if (h > 0)
						g.FillRectangle(brush, x, height - h, linewidth, h);
					if (peakwidth <= 0)
						continue;
					if (h >= _peaks[i])
					{
						_peaks[i] = h;
						_holds[i] = peakdelay;
					}
					else if (_holds[i] > 0)
						_holds[i]--;
					else
						_peaks[i] = Math.Max(h, _peaks[i] - Math.Max(1, height / 40));
					g.FillRectangle(cap, x, Math.Max(0, height - _peaks[i] - peakwidth), linewidth, peakwidth);
				}
			}
			return bmp;
		}

		// magnitudes of bins 0..FftSize/2-1, a full-scale sine giving about 1; null when the channel has no data
		private static float[] Spectrum(int channel)
		{
			float[] buf = new float[FftSize * 2];
			int got = Bass.BASS_ChannelGetData(channel, buf, (buf.Length * 4) | (int)BASSData.BASS_DATA_FLOAT);
			if (got <= 0)
				return null;
			double[] re = new double[FftSize], im = new double[FftSize];
			for (int i = 0; i < Math.Min(FftSize, got / 8); i++)
				re[i] = (buf[2 * i] + buf[2 * i + 1]) * 0.5 * (0.5 - 0.5 * Math.Cos(2 * Math.PI * i / (FftSize - 1)));
			for (int i = 1, j = 0; i < FftSize; i++)
			{
				int bit = FftSize >> 1;
				for (; (j & bit) != 0; bit >>= 1)
					j ^= bit;
				j |= bit;
				if (i < j)
				{
					double t = re[i];
					re[i] = re[j];
					re[j] = t;
				}
			}
			for (int len = 2; len <= FftSize; len <<= 1)
			{
				double ang = -2 * Math.PI / len;
				for (int i = 0; i < FftSize; i += len)
				{
					for (int k = 0; k < len / 2; k++)
					{
						double wr = Math.Cos(ang * k), wi = Math.Sin(ang * k);
						int a = i + k, b = i + k + len / 2;
						double xr = re[b] * wr - im[b] * wi, xi = re[b] * wi + im[b] * wr;
						re[b] = re[a] - xr;
						im[b] = im[a] - xi;
						re[a] += xr;
						im[a] += xi;
					}
				}
			}
			float[] mag = new float[FftSize / 2];
			for (int k = 1; k < mag.Length; k++)
				mag[k] = (float)(Math.Sqrt(re[k] * re[k] + im[k] * im[k]) * 4 / FftSize);
			return mag;
		}
	}
}
