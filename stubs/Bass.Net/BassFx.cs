// Stand-in for the BASS_FX add-on of the BASS audio library (Un4seen.Bass.AddOn.Fx): tempo streams and the peaking equaliser.
using System;
using System.Collections.Generic;

namespace Un4seen.Bass.AddOn.Fx
{
	[Flags]
	public enum BASSFXChan
	{
		BASS_BFX_CHANALL = -1,
		BASS_BFX_CHAN1 = 1,
		BASS_BFX_CHAN2 = 2
	}

	public class BASS_BFX_PEAKEQ
	{
		public int lBand;
		public float fBandwidth = 1f;
		public float fQ;
		public float fCenter = 1000f;
		public float fGain;
		public BASSFXChan lChannel = BASSFXChan.BASS_BFX_CHANALL;
	}

	public static class BassFx
	{
		public static int BASS_FX_TempoCreate(int channel, BASSFlag flags)
		{
			return Channel.CreateTempo(channel, flags);
		}
	}

	// The bands of one BASS_FX_BFX_PEAKEQ effect, each a biquad peaking filter on the channels it names.
	internal sealed class PeakEq
	{
		private sealed class Band
		{
			public BASS_BFX_PEAKEQ P = new BASS_BFX_PEAKEQ();
			public double B0, B1, B2, A1, A2;
			public double[] Z = new double[4]; // two state values per channel
		}

		private readonly SortedDictionary<int, Band> _bands = new SortedDictionary<int, Band>();

		public bool Set(BASS_BFX_PEAKEQ p)
		{
			if (p == null || p.lBand < 0 || p.fCenter <= 0 || p.fCenter >= Ffmpeg.Rate / 2)
				return false;
			lock (this._bands)
			{
				Band b;
				if (!this._bands.TryGetValue(p.lBand, out b))
					this._bands[p.lBand] = b = new Band();
				b.P = new BASS_BFX_PEAKEQ { lBand = p.lBand, fBandwidth = p.fBandwidth, fQ = p.fQ, fCenter = p.fCenter, fGain = p.fGain, lChannel = p.lChannel };
				// RBJ cookbook peaking filter; the width is fQ when given, else fBandwidth octaves
				double a = Math.Pow(10, p.fGain / 40.0), w = 2 * Math.PI * p.fCenter / Ffmpeg.Rate;
				double alpha = p.fQ > 0 ? Math.Sin(w) / (2 * p.fQ) : Math.Sin(w) * Math.Sinh(Math.Log(2) / 2 * Math.Max(0.01, p.fBandwidth) * w / Math.Sin(w));
				double a0 = 1 + alpha / a;
				b.B0 = (1 + alpha * a) / a0;
				b.B1 = -2 * Math.Cos(w) / a0;
				b.B2 = (1 - alpha * a) / a0;
				b.A1 = b.B1;
				b.A2 = (1 - alpha / a) / a0;
			}
			return true;
		}

		public bool Get(BASS_BFX_PEAKEQ p)
		{
			Band b;
			lock (this._bands)
				if (p == null || !this._bands.TryGetValue(p.lBand, out b))
					return false;
			p.fBandwidth = b.P.fBandwidth;
			p.fQ = b.P.fQ;
			p.fCenter = b.P.fCenter;
			p.fGain = b.P.fGain;
			p.lChannel = b.P.lChannel;
			return true;
		}

		// filters interleaved stereo in place; without keepState each band starts from silence (a block out of sequence)
		public void Process(float[] buf, int frames, bool keepState)
		{
			lock (this._bands)
				foreach (Band b in this._bands.Values)
				{
					if (b.P.fGain == 0)
						continue;
					for (int ch = 0; ch < 2; ch++)
					{
						if (((int)b.P.lChannel & (1 << ch)) == 0)
							continue;
						double z1 = keepState ? b.Z[2 * ch] : 0, z2 = keepState ? b.Z[2 * ch + 1] : 0;
						for (int i = ch; i < frames * 2; i += 2)
						{
							double x = buf[i], y = b.B0 * x + z1;
							z1 = b.B1 * x - b.A1 * y + z2;
							z2 = b.B2 * x - b.A2 * y;
							buf[i] = (float)y;
						}
						if (keepState)
						{
							b.Z[2 * ch] = z1;
							b.Z[2 * ch + 1] = z2;
						}
					}
				}
		}
	}
}
