// Stand-in for the LAME encoder program (lame.exe) that the BASS audio library's EncoderLAME runs: hands its arguments on to Debian's lame.
using System;
using System.Diagnostics;
using System.Linq;

namespace Lame
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			string arguments = string.Join(" ", args.Select(a => "\"" + a.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\""));
			// stdin, stdout and stderr are passed through to lame
			using (Process p = Process.Start(new ProcessStartInfo("lame", arguments) { UseShellExecute = false }))
			{
				p.WaitForExit();
				return p.ExitCode;
			}
		}
	}
}
