/*
 * Sets EQ gains by clicking the EQ window's gauges, copies bands from left to right, and saves and
 * selects presets. It also switches the karaoke mixer. Each result is read back from the stream's
 * peaking-EQ effects, comparing gains to one decimal place, or from the peak levels of what plays.
 */
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Fx;
using Xunit;

public class EqAndMixerTests
{
	/// <summary>
	/// handle names the form field that holds the left or right EQ effect. lBand picks which band's
	/// parameters are filled in.
	/// </summary>
	static float Band(GARMEVEX.GARMEVEX form, string handle, int band)
	{
		var eq = new BASS_BFX_PEAKEQ { lBand = band };
		Bass.BASS_FXGetParameters(App.Get<int>(form, handle), eq);
		return eq.fGain;
	}

	/// <summary>Clicks a left band's slider a quarter from its top, as a user sets a gain; returns the gain set.</summary>
	static float ClickLeftBand(object eqWindow, int band, int quarter = 1)
	{
		var gauge = App.Get<GaugeContainer>(eqWindow, "dgEqL" + band);
		// The click sits at the gauge's horizontal middle and quarter/4 of its height. Quarter 1
		// lands above the centre and sets a boost; quarter 3 lands below it and sets a cut, which
		// the asserts on gain > 1 and < 0 rely on.
		var click = new MouseEventArgs(MouseButtons.Left, 1, gauge.Width / 2, gauge.Height * quarter / 4, 0);
		App.Call(eqWindow, "dgEqL" + band + "_MouseDown", gauge, click);
		App.Call(eqWindow, "dgEqL" + band + "_MouseUp", gauge, click);
		return (float)gauge.LinearGauges["Left" + band].Pointers["Left" + band].Value;
	}

	[Fact]
	public void AnEqSliderChangesThatBandOnTheStream()
	{
		var form = App.Open(1);
		try
		{
			float gain = ClickLeftBand(App.Get<object>(form, "GDTEQ2window"), 5);
			Assert.True(gain > 1);
			Assert.Equal(gain, Band(form, "_eqLeft", 5), 1);
			// The right side's band 5 stays flat, showing the click reached only the left effect.
			Assert.Equal(0f, Band(form, "_eqRight", 5), 1);
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void LeftIntoRightGivesTheRightChannelTheLeftBandsOnTheStream()
	{
		var form = App.Open(1);
		try
		{
			var eqWindow = App.Get<object>(form, "GDTEQ2window");
			float gain = ClickLeftBand(eqWindow, 12);
			App.Click(eqWindow, "btnLeftIntoRight");
			Assert.Equal(gain, Band(form, "_eqRight", 12), 1);
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void SelectingAnEqPresetPutsItsBandsBackOnTheStream()
	{
		var form = App.Open(1);
		try
		{
			var eqWindow = App.Get<object>(form, "GDTEQ2window");
			float gain = ClickLeftBand(eqWindow, 7);
			// The preset is stored while band 7 is boosted. The cut that follows must then be
			// undone just by selecting that preset.
			App.Click(eqWindow, "btnAddEQ");
			Assert.True(ClickLeftBand(eqWindow, 7, 3) < 0);
			var presets = App.Get<ListView>(eqWindow, "lvwEQ");
			// The preset just added is the list's last item, and selecting it alone must push its
			// bands back onto the stream.
			presets.Items[presets.Items.Count - 1].Selected = true;
			Assert.Equal(gain, Band(form, "_eqLeft", 7), 1);
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void SimpleKaraokeTakesOutWhatSitsInTheCentre()
	{
		var form = App.Open(2);
		try
		{
			App.PlayTo(form, 0.5);
			// Both sides of the song carry the same tone, so taking out the centre cancels it. The
			// left peak falls from above 0.05 to under 0.01.
			Assert.True(App.Peaks(form)[0] > 0.05f);
			App.Get<CheckBox>(App.Get<object>(form, "BRIDAVANKaraokeMixerWindow"), "chkVocalRemoval").Checked = true;
			Assert.True(App.Peaks(form)[0] < 0.01f);
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void TheChannelMixerMixesTheSidesAsItsBoxesSay()
	{
		var form = App.Open(2);
		try
		{
			var mixer = App.Get<object>(form, "BRIDAVANKaraokeMixerWindow");
			App.PlayTo(form, 0.5);
			App.Get<CheckBox>(mixer, "chkMixKaraoke").Checked = true;
			// With left-to-left at 0 the left side goes silent, while the right side keeps its
			// tone.
			App.Get<NumericUpDown>(mixer, "nudMixL2L").Value = 0;
			float[] peaks = App.Peaks(form);
			Assert.True(peaks[0] < 0.01f);
			Assert.True(peaks[1] > 0.05f);
		}
		finally { App.Close(form); }
	}
}
