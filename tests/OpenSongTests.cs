/*
 * Opens a generated 2 s tone and checks both waveform views, their pictures, the waveform file
 * written to disk and where the loop markers fall.
 */
using System.IO;
using Un4seen.Bass;
using Un4seen.Bass.Misc;
using Xunit;

public class OpenSongTests
{
	[Fact]
	public void ASongGivenOnTheCommandLineOpensWithBothWaveformsAndItsLoopMarkers()
	{
		var form = App.Open(2);
		try
		{
			var full = App.Get<WaveForm>(form, "WFFull");
			long start = full.GetMarker(GARMEVEX.Properties.Resources.StartLoop);
			long end = full.GetMarker(GARMEVEX.Properties.Resources.EndLoop);
			int stream = App.Get<int>(form, "_streamFX");
			// The song has 0.2 s of silence before and after a 2 s tone. The start and end markers
			// should therefore fall about 0.2 s and 2.2 s in.
			Assert.InRange(Bass.BASS_ChannelBytes2Seconds(stream, start), 0.1, 0.3);
			Assert.InRange(Bass.BASS_ChannelBytes2Seconds(stream, end), 2.1, 2.3);
			Assert.NotNull(App.Get<System.Windows.Forms.PictureBox>(form, "pbxFull").BackgroundImage);
			Assert.NotNull(App.Get<System.Windows.Forms.PictureBox>(form, "pbxZoom").BackgroundImage);
			Assert.True(File.Exists((string)App.Call(form, "GetWaveformPath")));
		}
		finally { App.Close(form); }
	}
}
