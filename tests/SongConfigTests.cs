/*
 * Saves and opens .bridavan song configs through the form's SaveXML and OpenXML, including
 * hand-written files. One has no preset lists; another has no version.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

public class SongConfigTests
{
	[Fact]
	public void ASavedSongConfigOpensWithItsSpeedAndRenderNewWaveOnOpen()
	{
		var form = App.Open(1);
		try
		{
			var controls = App.Get<object>(form, "BRIDAVANControlsWindow");
			var colors = App.Get<object>(form, "BRIDAVANColorSetsWindow");
			var renderNew = App.Get<CheckBox>(colors, "chkRenderNewWaveOnOpen");
			var prefs = typeof(GARMEVEX.GARMEVEX).GetField("_prefsSaveRenderNewWave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			// With this field set, the render-new-wave checkbox is expected to come back from the
			// saved file.
			prefs.SetValue(form, true);
			App.Get<NumericUpDown>(controls, "nudAdjustSpeed").Value = -25;
			renderNew.Checked = true;
			App.Get<CheckBox>(colors, "chkSaveWaveformsOnClose").Checked = false;
			string file = Path.Combine(App.Home, "song.bridavan");
			App.Call(form, "SaveXML", file);

			// Both values change after saving, so only OpenXML can bring them back.
			App.Get<NumericUpDown>(controls, "nudAdjustSpeed").Value = 0;
			renderNew.Checked = false;
			App.Call(form, "OpenXML", file);
			Assert.Equal(-25m, App.Get<NumericUpDown>(controls, "nudAdjustSpeed").Value);
			Assert.True(renderNew.Checked);
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void ASongConfigWithoutItsPresetListsStillOpensItsSong()
	{
		var form = App.Open(1);
		try
		{
			string file = Path.Combine(App.Home, "plain.bridavan");
			// The file holds only a Version element and the song path. Song(2) lasts 2.4 s against
			// 1.4 s for the song already open, so the length shows the new song was loaded.
			File.WriteAllText(file, "<?xml version=\"1.0\"?><RenegadeBRIDAVAN><Version Major=\"4\" Minor=\"0\" Build=\"0\" /><SongFile>" + App.Song(2) + "</SongFile></RenegadeBRIDAVAN>");
			App.Call(form, "OpenXML", file);
			int stream = App.Get<int>(form, "_streamFX");
			Assert.InRange(Un4seen.Bass.Bass.BASS_ChannelBytes2Seconds(stream, Un4seen.Bass.Bass.BASS_ChannelGetLength(stream)), 2.3, 2.5);
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void ASongConfigWithoutItsVersionIsRefusedAndChangesNothing()
	{
		var form = App.Open(1);
		try
		{
			string file = Path.Combine(App.Home, "old.bridavan");
			File.WriteAllText(file, "<?xml version=\"1.0\"?><RenegadeBRIDAVAN><Speed>-30</Speed></RenegadeBRIDAVAN>");
			bool told = false;
			// The timer from Answer still ticks inside the message box's modal loop. It can
			// therefore close the box while OpenXML is still waiting on it.
			App.Answer(f => f.GetType().Name == "MessageBoxForm", f => { told = true; f.DialogResult = DialogResult.OK; });
			App.Call(form, "OpenXML", file);
			Assert.True(told);
			// The file's Speed of -30 must not reach the speed box.
			Assert.Equal(0m, App.Get<NumericUpDown>(App.Get<object>(form, "BRIDAVANControlsWindow"), "nudAdjustSpeed").Value);
		}
		finally { App.Close(form); }
	}
}
