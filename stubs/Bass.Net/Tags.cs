// Stand-in for the tags add-on of the BASS audio library (Un4seen.Bass.AddOn.Tags): ffprobe reads the file's tags.
using System;
using System.Diagnostics;
using System.IO;

namespace Un4seen.Bass.AddOn.Tags
{
	/// <summary>
	/// This stub keeps only eight text tags, while Bass.NET's TAG_INFO also carries fields such as
	/// albumartist, composer, bpm, bitrate and duration.
	/// </summary>
	public class TAG_INFO
	{
		public string filename = string.Empty;
		public string title = string.Empty;
		public string artist = string.Empty;
		public string album = string.Empty;
		public string genre = string.Empty;
		public string year = string.Empty;
		public string track = string.Empty;
		public string comment = string.Empty;

		public TAG_INFO(string FileName)
		{
			this.filename = FileName;
			this.title = Path.GetFileNameWithoutExtension(FileName);
		}
	}

	public static class BassTags
	{
		// fills the tags from the stream's file (or the TAG_INFO's filename); false when the file has none
		public static bool BASS_TAG_GetFromFile(int stream, TAG_INFO tags)
		{
			Channel c = Channel.Get(stream);
			string file = c != null ? c.File : tags.filename;
			if (string.IsNullOrEmpty(file) || !File.Exists(file))
				return false;
			bool found = false;
			using (Process p = Ffmpeg.Start("ffprobe", "-v error -show_entries format_tags:stream_tags -of default=noprint_wrappers=1 " + Ffmpeg.Quote(file)))
			{
				p.StandardError.BaseStream.CopyToAsync(Stream.Null);
				string line;
				while ((line = p.StandardOutput.ReadLine()) != null)
				{
					int eq = line.IndexOf('=');
					if (!line.StartsWith("TAG:") || eq < 0)
						continue;
					string key = line.Substring(4, eq - 4).ToLowerInvariant(), value = line.Substring(eq + 1);
					found |= Take(key, "title", value, ref tags.title) | Take(key, "artist", value, ref tags.artist)
						| Take(key, "album", value, ref tags.album) | Take(key, "genre", value, ref tags.genre)
						| Take(key, "date", value, ref tags.year) | Take(key, "year", value, ref tags.year)
						| Take(key, "track", value, ref tags.track) | Take(key, "tracknumber", value, ref tags.track)
						| Take(key, "comment", value, ref tags.comment) | Take(key, "description", value, ref tags.comment);
				}
				p.WaitForExit();
			}
			return found;
		}

		private static bool Take(string key, string name, string value, ref string field)
		{
			if (key != name)
				return false;
			field = value;
			return true;
		}
	}
}
