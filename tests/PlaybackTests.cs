/*
 * Plays, loops and seeks generated tones through the form's own keys and handlers. Results are
 * checked in the stream's position and state and in the status label, spectrum and meter controls.
 */
using System.Windows.Forms;
using Un4seen.Bass;
using Xunit;

public class PlaybackTests
{
	[Fact]
	public void PlayMovesTheTimesTheMeterAndTheSpectrumAndStopsAtTheEnd()
	{
		var form = App.Open(1);
		try
		{
			var elapsed = App.Get<ToolStripStatusLabel>(form, "tsElapsed");
			string before = elapsed.Text;
			App.PlayTo(form, 0.5);
			Assert.NotEqual(before, elapsed.Text);
			Assert.NotNull(App.Get<PictureBox>(form, "pbxVisuals").Image);
			var vu = App.Get<Dundas.Gauges.WinControl.GaugeContainer>(form, "dgVU");
			Assert.True(vu.LinearGauges["Left"].Pointers["Left"].Value > 0);
			// The 1 s song lasts 1.4 s with its silences, so from 0.5 s playback should stop well
			// within 3 s.
			Assert.True(App.Pump(() => Bass.BASS_ChannelIsActive(App.Get<int>(form, "_streamFX")) == BASSActive.BASS_ACTIVE_STOPPED, 3000));
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void ALoopSetWithSAndERepeatsWhileLoopIsOn()
	{
		var form = App.Open(3);
		try
		{
			double[] loop = App.PlayLoop(form, 0.5, 1.0);
			double end = loop[1];
			double latest = 0;
			bool wentBack = false;
			App.Pump(() =>
			{
				double now = App.Seconds(form);
				// A drop of more than 0.2 s between two samples counts as a jump back to the loop
				// start. Each sample must also stay under the loop's end plus 0.2 s.
				wentBack |= now < latest - 0.2;
				latest = now;
				Assert.True(now < end + 0.2);
				return false;
			}, 1500);
			Assert.True(wentBack);
			// "." puts playback right on the loop's end, which sends it back to the start too
			App.Key(form, Keys.OemPeriod);
			Assert.True(App.Pump(() => App.Seconds(form) < loop[0] + 0.2, 300));
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void AClickOnTheFullWaveformSeeksThere()
	{
		var form = App.Open(2);
		try
		{
			var full = App.Get<PictureBox>(form, "pbxFull");
			var click = new MouseEventArgs(MouseButtons.Left, 1, full.Width / 2, full.Height / 2, 0);
			App.Call(form, "pbxFull_MouseDown", full, click);
			App.Call(form, "pbxFull_MouseUp", full, click);
			// The middle of the 2.4 s song is 1.2 s, and the range allows 0.2 s either way.
			Assert.InRange(App.Seconds(form), 1.0, 1.4);
		}
		finally { App.Close(form); }
	}
}
