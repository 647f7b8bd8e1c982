// Stand-in for the FLAC, WMA and CD add-ons of the BASS audio library: ffmpeg decodes and writes WMA, there is no CD drive.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Un4seen.Bass.AddOn.Flac
{
	public static class BassFlac
	{
		public static int BASS_FLAC_StreamCreateFile(string file, long offset, long length, BASSFlag flags)
		{
			return Bass.BASS_StreamCreateFile(file, offset, length, flags);
		}
	}
}

namespace Un4seen.Bass.AddOn.Wma
{
	[Flags]
	public enum BASSWMAEncode
	{
		BASS_WMA_ENCODE_DEFAULT = 0
	}

	public static class BassWma
	{
		private static readonly Dictionary<int, Process> Encoders = new Dictionary<int, Process>();

		public static int BASS_WMA_StreamCreateFile(string file, long offset, long length, BASSFlag flags)
		{
			return Bass.BASS_StreamCreateFile(file, offset, length, flags);
		}

		// the data written is 16-bit PCM, as the default flags say
		public static int BASS_WMA_EncodeOpenFile(int freq, int chans, BASSWMAEncode flags, int bitrate, string file)
		{
			Process p = Ffmpeg.Start("ffmpeg", "-v error -y -f s16le -ar " + freq + " -ac " + chans + " -i - -c:a wmav2 -b:a " + bitrate + " -f asf " + Ffmpeg.Quote(file));
			p.StandardOutput.BaseStream.CopyToAsync(Stream.Null);
			p.StandardError.BaseStream.CopyToAsync(Stream.Null);
			int h = Channel.NewHandle();
			lock (Encoders)
				Encoders[h] = p;
			return h;
		}

		public static bool BASS_WMA_EncodeWrite(int handle, byte[] buffer, int length)
		{
			Process p;
			lock (Encoders)
				if (!Encoders.TryGetValue(handle, out p))
					return false;
			if (length <= 0)
				return length == 0;
			p.StandardInput.BaseStream.Write(buffer, 0, Math.Min(length, buffer.Length));
			return true;
		}

		public static void BASS_WMA_EncodeClose(int handle)
		{
			Process p;
			lock (Encoders)
			{
				if (!Encoders.TryGetValue(handle, out p))
					return;
				Encoders.Remove(handle);
			}
			p.StandardInput.Close();
			p.WaitForExit();
		}
	}
}

namespace Un4seen.Bass.AddOn.Cd
{
	public static class BassCd
	{
		public static int BASS_CD_StreamCreateFile(string file, BASSFlag flags)
		{
			// Always returns 0, the failure value, so no CD track ever opens; the real add-on
			// makes a stream from a CD track.
			return 0;
		}
	}
}
