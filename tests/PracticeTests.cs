/*
 * Exercises the practice tools: zoom to loop, the pause at each loop start, the count-in, the
 * speed trainer, MP3 tags, and the spectrum's note tooltip. The look tests at the end also check
 * the volume knob and the waveform shape. Settings change through window controls found by name.
 * Playback is watched by pumping messages while polling the stream's state and position. Several
 * tests time what they see with a stopwatch, so their ranges are wide.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Un4seen.Bass;
using Un4seen.Bass.Misc;
using Xunit;

public class PracticeTests
{
	[Fact]
	public void ZoomToLoopShowsTheLoopAndZoomInNarrowsTheView()
	{
		var form = App.Open(10);
		try
		{
			var wave = App.Get<WaveForm>(form, "WFZoom");
			App.Key(form, Keys.Z);
			// The zoom bounds are in frames while the markers are byte positions, so the markers
			// go through Position2Frames before the compare.
			Assert.True(App.Get<int>(form, "_zoomStart") <= wave.Position2Frames(wave.GetMarker(GARMEVEX.Properties.Resources.StartLoop)));
			Assert.True(App.Get<int>(form, "_zoomEnd") >= wave.Position2Frames(wave.GetMarker(GARMEVEX.Properties.Resources.EndLoop)));
			// The span after one zoom out is the reference. Two zoom-ins must then leave a
			// narrower span than that.
			App.Key(form, Keys.Subtract);
			int wide = App.Get<int>(form, "_zoomEnd") - App.Get<int>(form, "_zoomStart");
			App.Key(form, Keys.Add);
			App.Key(form, Keys.Add);
			Assert.True(App.Get<int>(form, "_zoomEnd") - App.Get<int>(form, "_zoomStart") < wide);
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void TheLoopDelayHoldsAtTheLoopStartBeforeGoingOn()
	{
		var form = App.Open(3);
		try
		{
			App.Get<CheckBox>(form, "chkLoopDelay").Checked = true;
			double start = App.PlayLoop(form, 0.3, 0.6)[0];
			Assert.True(App.Pump(() => Bass.BASS_ChannelIsActive(App.Get<int>(form, "_streamFX")) == BASSActive.BASS_ACTIVE_PAUSED, 3000));
			// On reaching the loop's end, playback sits paused at the loop start that S set,
			// within 0.05 s.
			Assert.InRange(App.Seconds(form), start - 0.05, start + 0.05);
			var watch = Stopwatch.StartNew();
			Assert.True(App.Pump(() => Bass.BASS_ChannelIsActive(App.Get<int>(form, "_streamFX")) == BASSActive.BASS_ACTIVE_PLAYING, 3000));
			// The hold lasts about a second; 700 to 1400 ms allows for polling and timer slack.
			Assert.InRange(watch.ElapsedMilliseconds, 700, 1400);
			// The next pass pauses again, showing that the hold repeats on every pass.
			Assert.True(App.Pump(() => Bass.BASS_ChannelIsActive(App.Get<int>(form, "_streamFX")) == BASSActive.BASS_ACTIVE_PAUSED, 3000));
			App.Click(form, "tbtnStop");
			// Pump returns true as soon as the stream is seen not stopped. False therefore means
			// it stayed stopped for the whole 1.5 s.
			Assert.False(App.Pump(() => Bass.BASS_ChannelIsActive(App.Get<int>(form, "_streamFX")) != BASSActive.BASS_ACTIVE_STOPPED, 1500));
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void TheCountInWaitsBeforePlaybackStarts()
	{
		var form = App.Open(3);
		try
		{
			var controls = App.Get<object>(form, "BRIDAVANControlsWindow");
			App.Get<NumericUpDown>(controls, "nudCountIn").Value = 1;
			App.Get<CheckBox>(controls, "chkCountIn").Checked = true;
			var watch = Stopwatch.StartNew();
			App.Key(form, Keys.Space);
			// The Space handler itself holds for the one-second count-in. The stopwatch shows at
			// least 1000 ms once it returns, with playback barely begun.
			Assert.True(watch.ElapsedMilliseconds >= 1000);
			Assert.True(App.Seconds(form) < 0.3);
			Assert.True(App.Pump(() => App.Seconds(form) > 0.3, 2000));
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void TheSpeedTrainerStepsTheSpeedAfterALoopPassAndStartsOverPastItsEnd()
	{
		var form = App.Open(3);
		try
		{
			var controls = App.Get<object>(form, "BRIDAVANControlsWindow");
			App.Get<NumericUpDown>(controls, "nudEndSpeed").Value = 5;
			App.Get<CheckBox>(controls, "chkSpeedTrainer").Checked = true;
			App.PlayLoop(form, 0.3, 0.6);
			// After one loop pass the speed box steps up to the end speed of 5, and the stream's
			// tempo attribute follows it.
			Assert.True(App.Pump(() => App.Get<NumericUpDown>(controls, "nudAdjustSpeed").Value == 5, 3000));
			float tempo = 0;
			Bass.BASS_ChannelGetAttribute(App.Get<int>(form, "_streamFX"), BASSAttribute.BASS_ATTRIB_TEMPO, ref tempo);
			Assert.Equal(5f, tempo);
			// Once past its end speed, the trainer starts over at -50.
			Assert.True(App.Pump(() => App.Get<NumericUpDown>(controls, "nudAdjustSpeed").Value == -50, 3000));
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void TheSpeedTrainerPlaysItsEndSpeedAsManyPassesAsEveryOther()
	{
		var form = App.Open(1);
		try
		{
			var controls = App.Get<object>(form, "BRIDAVANControlsWindow");
			var speed = App.Get<NumericUpDown>(controls, "nudAdjustSpeed");
			App.Get<NumericUpDown>(controls, "nudEndSpeed").Value = 5;
			// With two passes per step, the end speed must hold for two loop ends, like any other
			// speed.
			App.Get<NumericUpDown>(controls, "nudSpeedTrainerLoopTimes").Value = 2;
			App.Get<CheckBox>(controls, "chkSpeedTrainer").Checked = true;
			speed.Value = 5;
			// Each direct call counts as one arrival at the loop end. The first call keeps the
			// speed at 5; the second goes past the end and resets it to -50.
			App.Call(form, "EndLoopPosition", 0, 0, 0, System.IntPtr.Zero);
			Assert.Equal(5m, speed.Value);
			App.Call(form, "EndLoopPosition", 0, 0, 0, System.IntPtr.Zero);
			Assert.Equal(-50m, speed.Value);
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void AnMp3OpensWithItsTagsInAudioInfo()
	{
		string song = Path.Combine(Path.GetTempPath(), "garmevex-tagged.mp3");
		// ffmpeg re-encodes the 1.4 s WAV as an MP3 carrying title, artist and album tags.
		App.Run("ffmpeg", "-v error -y -i " + App.Song(1) + " -metadata title=Tune -metadata artist=Band -metadata album=Record " + song);
		var form = App.Start(song);
		try
		{
			var info = App.Get<object>(form, "BRIDAVANAudioInfoWindow");
			// The tags may show up after Start returns, hence the wait on the title.
			Assert.True(App.Pump(() => App.Get<TextBox>(info, "txtTitle").Text == "Tune", 5000));
			Assert.Equal("Band", App.Get<TextBox>(info, "txtArtist").Text);
			Assert.Equal("Record", App.Get<TextBox>(info, "txtAlbum").Text);
			// The 1.3 to 1.5 s range leaves room for MP3 padding around the 1.4 s source.
			Assert.InRange(Bass.BASS_ChannelBytes2Seconds(App.Get<int>(form, "_streamFX"), Bass.BASS_ChannelGetLength(App.Get<int>(form, "_streamFX"))), 1.3, 1.5);
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void HoveringTheSpectrumNamesTheNoteUnderThePointer()
	{
		var form = App.Open(2);
		try
		{
			App.Key(form, Keys.Space);
			Assert.True(App.Pump(() => App.Get<PictureBox>(form, "pbxVisuals").Image != null, 3000));
			var visuals = App.Get<PictureBox>(form, "pbxVisuals");
			var vis = App.Get<Visuals>(form, "_vis");
			int x = 0;
			// Walks right until the spectrum's frequency at x reaches 440 Hz, the note A4, at a
			// 44100 Hz rate.
			while (vis.GetFrequencyFromPosX(x, 44100) < 440)
				x++;
			App.Call(form, "pbxVisuals_MouseMove", visuals, new MouseEventArgs(MouseButtons.None, 0, x, 5, 0));
			Assert.Contains("A4", App.Get<ToolTip>(form, "ttpTooltips").GetToolTip(visuals));
		}
		finally { App.Close(form); }
	}
}

public class LookTests
{
	[Fact]
	public void TheVolumeKnobSetsTheStreamsVolume()
	{
		var form = App.Open(1);
		try
		{
			var volume = App.Get<Dundas.Gauges.WinControl.GaugeContainer>(form, "dgVolume");
			volume.CircularGauges["Default"].Knobs["Default"].Value = 40;
			// The mouse-move handler copies the knob to the stream. A knob value of 40 should give
			// a volume of 0.4, compared to three decimals.
			App.Call(form, "dgVolume_MouseMove", volume, new MouseEventArgs(MouseButtons.Left, 0, 1, 1, 0));
			float level = 0;
			Bass.BASS_ChannelGetAttribute(App.Get<int>(form, "_streamFX"), BASSAttribute.BASS_ATTRIB_VOL, ref level);
			Assert.Equal(0.4f, level, 3);
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void TheWaveformShapeChosenInColorsRedrawsBothWaveforms()
	{
		var form = App.Open(1);
		try
		{
			// Ticking Mono must switch the draw type of both waveforms, the full one and the
			// zoomed one.
			App.Get<RadioButton>(App.Get<object>(form, "BRIDAVANColorSetsWindow"), "rbnMono").Checked = true;
			Assert.Equal(WaveForm.WAVEFORMDRAWTYPE.Mono, App.Get<WaveForm>(form, "WFFull").DrawWaveForm);
			Assert.Equal(WaveForm.WAVEFORMDRAWTYPE.Mono, App.Get<WaveForm>(form, "WFZoom").DrawWaveForm);
		}
		finally { App.Close(form); }
	}
}
