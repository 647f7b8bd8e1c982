/*
 * Drives the controls window's speed, pitch and gain boxes on an open song and checks the result
 * on the stream itself. Some tests read back the stream's tempo and pitch attributes. Others
 * measure the pitch or level of the playing block, after playing past half a second and pausing
 * with Space so the block holds the tone rather than the opening silence.
 */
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
			// -50 is a tempo change in percent, so the song plays at half speed. The pitch
			// attribute must stay at 0, so only the speed changes.
			App.Get<NumericUpDown>(App.Get<object>(form, "BRIDAVANControlsWindow"), "nudAdjustSpeed").Value = -50;
			Assert.Equal(-50f, Attribute(form, BASSAttribute.BASS_ATTRIB_TEMPO));
			Assert.Equal(0f, Attribute(form, BASSAttribute.BASS_ATTRIB_TEMPO_PITCH));
		}
		finally { App.Close(form); }
	}

	/// <summary>The frequency of the playing block's tone on the left, from its zero crossings.</summary>
	static double Tone(GARMEVEX.GARMEVEX form)
	{
		var data = new float[4096];
		// 16384 bytes are 4096 floats, which in interleaved stereo make 2048 frames. Stepping by 2
		// reads only the left side.
		Bass.BASS_ChannelGetData(App.Get<int>(form, "_streamFX"), data, 16384 | (int)BASSData.BASS_DATA_FLOAT);
		int crossings = 0;
		for (int i = 2; i < data.Length; i += 2)
			if (data[i - 2] < 0 != data[i] < 0)
				crossings++;
		// Two crossings make one cycle over 2048/44100 s. A 440 Hz tone gives about 41 crossings,
		// and 41 / 2 × 44100 / 2048 ≈ 441. This assumes the stream runs at 44100 Hz.
		return crossings / 2.0 * 44100 / 2048;
	}

	[Fact]
	public void ThePitchBoxShiftsWhatPlaysBySemitones()
	{
		var form = App.Open(2);
		try
		{
			App.PlayTo(form, 0.5);
			App.Key(form, Keys.Space);
			Assert.InRange(Tone(form), 400, 480);
			// Twelve semitones are an octave, which doubles 440 Hz to 880, hence the 800 to 960
			// window below.
			App.Get<NumericUpDown>(App.Get<object>(form, "BRIDAVANControlsWindow"), "nudShiftPitch").Value = 12;
			Assert.Equal(12f, Attribute(form, BASSAttribute.BASS_ATTRIB_TEMPO_PITCH));
			Assert.Equal(0f, Attribute(form, BASSAttribute.BASS_ATTRIB_TEMPO));
			Assert.InRange(Tone(form), 800, 960);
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
			// +6 dB multiplies amplitude by about 1.995, so the left peak ratio should land near
			// 2.
			App.Get<NumericUpDown>(App.Get<object>(form, "BRIDAVANControlsWindow"), "nudGain").Value = 6;
			Assert.InRange(App.Peaks(form)[0] / before, 1.9f, 2.1f);
		}
		finally { App.Close(form); }
	}
}
