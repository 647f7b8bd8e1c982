using System.Windows.Forms;
using Un4seen.Bass;
using Xunit;

public class ControlsTests
{
	static float Attribute(GARMEVEX.GARMEVEX form, BASSAttribute attribute)
	{
		float value = float.NaN;
		Bass.BASS_ChannelGetAttribute(App.Get<int>(form, "_streamFX"), attribute, ref value);
		return value;
	}

	[Fact]
	public void TheSpeedBoxSlowsTheStreamWithoutPitch()
	{
		var form = App.Open(1);
		try
		{
			App.Get<NumericUpDown>(App.Get<object>(form, "BRIDAVANControlsWindow"), "nudAdjustSpeed").Value = -50;
			Assert.Equal(-50f, Attribute(form, BASSAttribute.BASS_ATTRIB_TEMPO));
			Assert.Equal(0f, Attribute(form, BASSAttribute.BASS_ATTRIB_TEMPO_PITCH));
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void ThePitchBoxShiftsTheStreamBySemitones()
	{
		var form = App.Open(1);
		try
		{
			App.Get<NumericUpDown>(App.Get<object>(form, "BRIDAVANControlsWindow"), "nudShiftPitch").Value = 3;
			Assert.Equal(3f, Attribute(form, BASSAttribute.BASS_ATTRIB_TEMPO_PITCH));
			Assert.Equal(0f, Attribute(form, BASSAttribute.BASS_ATTRIB_TEMPO));
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void TheGainBoxRaisesTheLevelOfWhatPlays()
	{
		var form = App.Open(2);
		try
		{
			App.PlayTo(form, 0.5);
			App.Key(form, Keys.Space);
			float before = App.Peaks(form)[0];
			App.Get<NumericUpDown>(App.Get<object>(form, "BRIDAVANControlsWindow"), "nudGain").Value = 6;
			Assert.InRange(App.Peaks(form)[0] / before, 1.9f, 2.1f);
		}
		finally { App.Close(form); }
	}
}
