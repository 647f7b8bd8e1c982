// Stand-in for the BASS audio library (Un4seen.Bass): decoding is handed on to Debian's ffmpeg.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Un4seen.Bass
{
	/// <summary>Runs ffmpeg and ffprobe for the stand-in: every stream is 44.1 kHz stereo.</summary>
	internal static class Ffmpeg
	{
		public const int Rate = 44100;
		public const int Channels = 2;

		/// <summary>Decodes a whole file to interleaved stereo float samples; null when it can't be decoded.</summary>
		public static float[] Decode(string file)
		{
			if (string.IsNullOrEmpty(file) || !File.Exists(file))
				return null;
			byte[] raw;
			using (Process p = Start("ffmpeg", "-v error -nostdin -i " + Quote(file) + " -vn -f f32le -acodec pcm_f32le -ac 2 -ar 44100 -"))
			{
				var ms = new MemoryStream();
				p.StandardError.BaseStream.CopyToAsync(Stream.Null);
				p.StandardOutput.BaseStream.CopyTo(ms);
				p.WaitForExit();
				if (p.ExitCode != 0 || ms.Length == 0)
					return null;
				raw = ms.ToArray();
			}
			float[] samples = new float[raw.Length / 4];
			Buffer.BlockCopy(raw, 0, samples, 0, samples.Length * 4);
			return samples;
		}

		public static Process Start(string program, string arguments)
		{
			var info = new ProcessStartInfo(program, arguments)
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
				RedirectStandardInput = true,
				StandardOutputEncoding = Encoding.UTF8,
				CreateNoWindow = true
			};
			return Process.Start(info);
		}

		public static string Quote(string s)
		{
			return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
		}
	}
}
