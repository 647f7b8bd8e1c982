// Stand-in for the BASS audio library (Un4seen.Bass): core calls over the in-memory channels of Channel.cs, no sound device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace Un4seen.Bass
{
	[Flags]
	public enum BASSFlag
	{
		BASS_SAMPLE_FLOAT = 0x100,
		BASS_RECORD_PAUSE = 0x8000,
		BASS_FX_FREESOURCE = 0x10000,
		BASS_STREAM_PRESCAN = 0x20000,
		BASS_STREAM_DECODE = 0x200000
	}

	public enum BASSActive
	{
		BASS_ACTIVE_STOPPED = 0,
		BASS_ACTIVE_PLAYING = 1,
		BASS_ACTIVE_PAUSED = 3
	}

	public enum BASSAttribute
	{
		BASS_ATTRIB_VOL = 2,
		BASS_ATTRIB_PAN = 3,
		BASS_ATTRIB_TEMPO = 0x10000,
		BASS_ATTRIB_TEMPO_PITCH = 0x10001
	}

	[Flags]
	public enum BASSInit
	{
		BASS_DEVICE_LATENCY = 0x100
	}

	public enum BASSFXType
	{
		BASS_FX_BFX_PEAKEQ = 0x10004
	}

	public enum BASSSync
	{
		BASS_SYNC_POS = 0,
		BASS_SYNC_END = 2
	}

	public enum BASSMode
	{
		BASS_POS_BYTES = 0
	}

	public enum BASSData
	{
		BASS_DATA_FLOAT = 0x40000000
	}

	public delegate void SYNCPROC(int handle, int channel, int data, IntPtr user);
	public delegate void DSPPROC(int handle, int channel, IntPtr buffer, int length, IntPtr user);
	public delegate bool RECORDPROC(int handle, IntPtr buffer, int length, IntPtr user);

	public class BASS_INFO
	{
		public int latency;
	}

	public class BASS_DEVICEINFO
	{
		public string name = string.Empty;

		public override string ToString()
		{
			return this.name;
		}
	}

	public static class BassNet
	{
		internal static string Email, Key;

		public static void Registration(string email, string registrationKey)
		{
			Email = email;
			Key = registrationKey;
		}
	}

	public static class Bass
	{
		private static readonly Dictionary<string, int> Plugins = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
		private static float _volume = 1f;

		public static bool BASS_Init(int device, int freq, BASSInit flags, IntPtr win, Guid? clsid)
		{
			// Always succeeds and ignores every argument, since no device is opened; BASS
			// initialises the given output device and fails on a bad one.
			return true;
		}

		public static bool BASS_GetInfo(BASS_INFO info)
		{
			info.latency = Channel.LatencyMs;
			return true;
		}

		public static bool BASS_Stop()
		{
			foreach (Channel c in Channel.All())
				if (!c.Decode)
					c.Stop();
			return true;
		}

		public static bool BASS_Free()
		{
			foreach (Channel c in Channel.All())
				c.Free();
			return true;
		}

		public static bool BASS_SetVolume(float volume)
		{
			if (volume < 0 || volume > 1)
				return false;
			// The volume is only stored: nothing here reads it back or changes any output, whereas
			// BASS sets the device's output volume.
			_volume = volume;
			return true;
		}

		public static int BASS_PluginLoad(string file)
		{
			// No library is loaded: each distinct file name, ignoring case, just gets a handle, so
			// this never fails, unlike BASS, which returns 0 for a missing or bad plugin.
			lock (Plugins)
			{
				int h;
				if (!Plugins.TryGetValue(Path.GetFileName(file), out h))
					Plugins[Path.GetFileName(file)] = h = Channel.NewHandle();
				return h;
			}
		}

		public static Dictionary<int, string> BASS_PluginLoadDirectory(string dir)
		{
			var loaded = new Dictionary<int, string>();
			if (Directory.Exists(dir))
				foreach (string f in Directory.GetFiles(dir, "bass*.dll"))
					loaded[BASS_PluginLoad(f)] = f;
			return loaded.Count > 0 ? loaded : null;
		}

		public static bool BASS_RecordInit(int device)
		{
			// Recording is never available here: initialisation always fails and no recording
			// devices exist, whereas BASS opens the given input device.
			return false;
		}

		public static int BASS_RecordGetDeviceCount()
		{
			return 0;
		}

		public static BASS_DEVICEINFO BASS_RecordGetDeviceInfo(int device)
		{
			return null;
		}

		public static int BASS_RecordStart(int freq, int chans, BASSFlag flags, RECORDPROC proc, IntPtr user)
		{
			return 0;
		}

		public static int BASS_StreamCreateFile(string file, long offset, long length, BASSFlag flags)
		{
			return Channel.CreateFile(file, flags);
		}

		public static bool BASS_StreamFree(int handle)
		{
			return BASS_ChannelFree(handle);
		}

		public static bool BASS_ChannelFree(int handle)
		{
			Channel c = Channel.Get(handle);
			if (c == null)
				return false;
			c.Free();
			return true;
		}

		public static bool BASS_ChannelPlay(int handle, bool restart)
		{
			Channel c = Channel.Get(handle);
			return c != null && c.Play(restart);
		}

		public static bool BASS_ChannelPause(int handle)
		{
			Channel c = Channel.Get(handle);
			return c != null && c.Pause();
		}

		public static bool BASS_ChannelStop(int handle)
		{
			Channel c = Channel.Get(handle);
			if (c == null)
				return false;
			c.Stop();
			return true;
		}

		public static BASSActive BASS_ChannelIsActive(int handle)
		{
			Channel c = Channel.Get(handle);
			return c == null ? BASSActive.BASS_ACTIVE_STOPPED : c.Active();
		}

		public static long BASS_ChannelGetLength(int handle)
		{
			Channel c = Channel.Get(handle);
			return c == null ? -1 : c.Frames * c.Bpf;
		}

		public static long BASS_ChannelGetLength(int handle, BASSMode mode)
		{
			return BASS_ChannelGetLength(handle);
		}

		public static long BASS_ChannelGetPosition(int handle)
		{
			Channel c = Channel.Get(handle);
			return c == null ? -1 : (long)c.Position() * c.Bpf;
		}

		public static long BASS_ChannelGetPosition(int handle, BASSMode mode)
		{
			return BASS_ChannelGetPosition(handle);
		}

		public static bool BASS_ChannelSetPosition(int handle, long pos)
		{
			Channel c = Channel.Get(handle);
			if (c == null || pos < 0 || pos / c.Bpf > c.Frames)
				return false;
			c.SetPosition(pos / c.Bpf);
			return true;
		}

		public static bool BASS_ChannelSetPosition(int handle, long pos, BASSMode mode)
		{
			return BASS_ChannelSetPosition(handle, pos);
		}

		public static long BASS_ChannelSeconds2Bytes(int handle, double pos)
		{
			Channel c = Channel.Get(handle);
			return c == null ? -1 : (long)(pos * Ffmpeg.Rate) * c.Bpf;
		}

		public static double BASS_ChannelBytes2Seconds(int handle, long pos)
		{
			Channel c = Channel.Get(handle);
			return c == null || pos < 0 ? -1 : (double)(pos / c.Bpf) / Ffmpeg.Rate;
		}

		public static bool BASS_ChannelSetAttribute(int handle, BASSAttribute attrib, float value)
		{
			Channel c = Channel.Get(handle);
			return c != null && c.SetAttribute(attrib, value);
		}

		public static bool BASS_ChannelGetAttribute(int handle, BASSAttribute attrib, ref float value)
		{
			Channel c = Channel.Get(handle);
			return c != null && c.GetAttribute(attrib, ref value);
		}

		public static int BASS_ChannelSetSync(int handle, BASSSync type, long param, SYNCPROC proc, IntPtr user)
		{
			Channel c = Channel.Get(handle);
			return c == null || proc == null ? 0 : c.AddSync(type, param, proc, user);
		}

		public static bool BASS_ChannelRemoveSync(int handle, int sync)
		{
			Channel c = Channel.Get(handle);
			return c != null && c.Remove(sync);
		}

		public static int BASS_ChannelSetDSP(int handle, DSPPROC proc, IntPtr user, int priority)
		{
			Channel c = Channel.Get(handle);
			return c == null || proc == null ? 0 : c.AddLink(new Channel.Link { Dsp = proc, User = user, Priority = priority });
		}

		public static bool BASS_ChannelRemoveDSP(int handle, int dsp)
		{
			Channel c = Channel.Get(handle);
			return c != null && c.Remove(dsp);
		}

		public static int BASS_ChannelSetFX(int handle, BASSFXType type, int priority)
		{
			Channel c = Channel.Get(handle);
			return c == null ? 0 : c.AddLink(new Channel.Link { Eq = new AddOn.Fx.PeakEq(), Priority = priority });
		}

		public static bool BASS_FXSetParameters(int handle, object par)
		{
			AddOn.Fx.PeakEq eq = Channel.FindEq(handle);
			return eq != null && eq.Set(par as AddOn.Fx.BASS_BFX_PEAKEQ);
		}

		public static bool BASS_FXGetParameters(int handle, object par)
		{
			AddOn.Fx.PeakEq eq = Channel.FindEq(handle);
			return eq != null && eq.Get(par as AddOn.Fx.BASS_BFX_PEAKEQ);
		}

		public static int BASS_ChannelGetData(int handle, float[] buffer, int length)
		{
			byte[] data = Read(handle, length);
			if (data == null)
				return -1;
			int n = Math.Min(data.Length, buffer.Length * 4);
			Buffer.BlockCopy(data, 0, buffer, 0, n);
			return n;
		}

		public static int BASS_ChannelGetData(int handle, byte[] buffer, int length)
		{
			byte[] data = Read(handle, length);
			if (data == null)
				return -1;
			int n = Math.Min(data.Length, buffer.Length);
			Buffer.BlockCopy(data, 0, buffer, 0, n);
			return n;
		}

		public static int BASS_ChannelGetData(int handle, IntPtr buffer, int length)
		{
			byte[] data = Read(handle, length);
			if (data == null)
				return -1;
			Marshal.Copy(data, 0, buffer, data.Length);
			return data.Length;
		}

		// length is a byte count, optionally with BASS_DATA_FLOAT asking for floats whatever the channel's format
		private static byte[] Read(int handle, int length)
		{
			Channel c = Channel.Get(handle);
			if (c == null || length < 0)
				return null;
			bool asFloat = c.Float || (length & (int)BASSData.BASS_DATA_FLOAT) != 0;
			int frames = (length & 0x0FFFFFFF) / (asFloat ? 8 : 4);
			float[] block;
			int got = c.Read(frames, out block);
			if (got < 0)
				return null;
			byte[] data = new byte[got * (asFloat ? 8 : 4)];
			if (asFloat)
				Buffer.BlockCopy(block, 0, data, 0, data.Length);
			else
				for (int i = 0; i < got * 2; i++)
				{
					short s = (short)Math.Max(-32768, Math.Min(32767, Math.Round(block[i] * 32767)));
					data[2 * i] = (byte)s;
					data[2 * i + 1] = (byte)(s >> 8);
				}
			return data;
		}
	}
}
