// Stand-in for the BASS audio library's encoders (Un4seen.Bass.Misc, Un4seen.Bass.AddOn.Enc): Debian's flac, and lame through lame.exe.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using Un4seen.Bass.AddOn.Enc;

namespace Un4seen.Bass.AddOn.Enc
{
	public enum BASSEncodeNotify
	{
		BASS_ENCODE_NOTIFY_ENCODER = 1
	}

	public delegate void ENCODENOTIFYPROC(int handle, BASSEncodeNotify status, IntPtr user);
}

namespace Un4seen.Bass.Misc
{
	// Runs an encoding program that gets, as 16-bit PCM on its input, every block then drained from the channel with BASS_ChannelGetData.
	public abstract class BaseEncoder
	{
		private Process _proc;
		private Stream _input;
		private Channel _tapped;
		private ENCODENOTIFYPROC _notify;
		private IntPtr _user;
		private int _handle;

		protected BaseEncoder(int channel)
		{
			this.ChannelHandle = channel;
		}

		public int ChannelHandle { get; set; }

		// null: the channel's data through STDIN, else the program reads this file
		public string InputFile { get; set; }

		public string OutputFile { get; set; }

		// program and arguments that encode input ("-" for STDIN) into OutputFile
		protected abstract void Command(string input, out string program, out string arguments);

		public bool Start(ENCODENOTIFYPROC proc, IntPtr user, bool paused)
		{
			Channel c = Channel.Get(this.ChannelHandle);
			if (this._proc != null || string.IsNullOrEmpty(this.OutputFile) || (this.InputFile == null && c == null))
				return false;
			string program, arguments;
			Command(this.InputFile == null ? "-" : Ffmpeg.Quote(this.InputFile), out program, out arguments);
			this._proc = Ffmpeg.Start(program, arguments);
			this._proc.StandardOutput.BaseStream.CopyToAsync(Stream.Null);
			this._proc.StandardError.BaseStream.CopyToAsync(Stream.Null);
			this._input = this._proc.StandardInput.BaseStream;
			this._notify = proc;
			this._user = user;
			this._handle = Channel.NewHandle();
			if (this.InputFile != null)
				this._input.Close();
			else
			{
				this._tapped = c;
				c.Tap(this, true);
			}
			return true;
		}

		internal void Write(float[] block, int frames)
		{
			byte[] b = new byte[frames * 4];
			for (int i = 0; i < frames * 2; i++)
			{
				short s = (short)Math.Max(-32768, Math.Min(32767, Math.Round(block[i] * 32767)));
				b[2 * i] = (byte)s;
				b[2 * i + 1] = (byte)(s >> 8);
			}
			try
			{
				this._input.Write(b, 0, b.Length);
			}
			catch (IOException)
			{
				// the encoding program has ended
				this._tapped.Tap(this, false);
				if (this._notify != null)
					this._notify(this._handle, BASSEncodeNotify.BASS_ENCODE_NOTIFY_ENCODER, this._user);
			}
		}

		// ends the program's input and waits until it has written the whole file
		public bool Stop()
		{
			if (this._proc == null)
				return false;
			if (this._tapped != null)
				this._tapped.Tap(this, false);
			this._tapped = null;
			try
			{
				this._input.Close();
			}
			catch (IOException)
			{
				// already ended
			}
			this._proc.WaitForExit();
			bool ok = this._proc.ExitCode == 0;
			this._proc.Dispose();
			this._proc = null;
			return ok;
		}

		protected static string Raw(string input, string raw)
		{
			return input == "-" ? raw + " " : "";
		}
	}

	public class EncoderFLAC : BaseEncoder
	{
		public EncoderFLAC(int channel) : base(channel)
		{
			this.FLAC_CompressionLevel = 5;
		}

		public int FLAC_CompressionLevel { get; set; }

		protected override void Command(string input, out string program, out string arguments)
		{
			program = "flac";
			arguments = Raw(input, "--force-raw-format --endian=little --sign=signed --channels=2 --bps=16 --sample-rate=44100")
				+ "-" + Math.Max(0, Math.Min(8, this.FLAC_CompressionLevel)) + " -s -f -o " + Ffmpeg.Quote(this.OutputFile) + " " + input;
		}
	}

	// Runs lame.exe from the program's folder (under mono off Windows), as the real encoder does.
	public class EncoderLAME : BaseEncoder
	{
		public enum LAMEMode
		{
			Default,
			Stereo,
			JointStereo,
			Mono
		}

		public enum LAMEQuality
		{
			Q0, Q1, Q2, Q3, Q4, Q5, Q6, Q7, Q8, Q9
		}

		public EncoderLAME(int channel) : base(channel)
		{
			this.LAME_Bitrate = 128;
			this.LAME_Quality = LAMEQuality.Q2;
		}

		public int LAME_Bitrate { get; set; }

		public LAMEMode LAME_Mode { get; set; }

		public LAMEQuality LAME_Quality { get; set; }

		// 0 keeps the input's rate
		public int LAME_TargetSampleRate { get; set; }

		protected override void Command(string input, out string program, out string arguments)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lame.exe");
			string mode = this.LAME_Mode == LAMEMode.Stereo ? "-m s " : this.LAME_Mode == LAMEMode.JointStereo ? "-m j " : this.LAME_Mode == LAMEMode.Mono ? "-m m " : "";
			arguments = Raw(input, "-r -s 44.1 --bitwidth 16 --signed --little-endian") + "-b " + this.LAME_Bitrate + " -q " + (int)this.LAME_Quality + " " + mode
				+ (this.LAME_TargetSampleRate > 0 ? "--resample " + (this.LAME_TargetSampleRate / 1000.0).ToString(CultureInfo.InvariantCulture) + " " : "")
				+ "--quiet " + input + " " + Ffmpeg.Quote(this.OutputFile);
			bool windows = Environment.OSVersion.Platform == PlatformID.Win32NT;
			program = windows ? exe : "mono";
			if (!windows)
				arguments = Ffmpeg.Quote(exe) + " " + arguments;
		}
	}
}
