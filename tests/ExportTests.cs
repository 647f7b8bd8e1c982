using System.IO;
using System.Windows.Forms;
using Xunit;

public class ExportTests
{
	[Fact]
	public void TheSongExportsToFlacAtHalfSpeedAndLastsTwiceAsLong()
	{
		var form = App.Open(2);
		try
		{
			var controls = App.Get<object>(form, "BRIDAVANControlsWindow");
			App.Get<NumericUpDown>(controls, "nudAdjustSpeed").Value = -50;
			App.Get<NumericUpDown>(controls, "nudShiftPitch").Value = 3;
			App.Call(form, "miSaveAudio_Click", form, System.EventArgs.Empty);
			var encoder = Application.OpenForms["BRIDAVANEncoder"];
			string output = Path.Combine(App.Home, "slow.flac");
			App.Get<TextBox>(encoder, "txtDestination").Text = output;
			App.Click(encoder, "btnEncodeNow");
			Assert.True(App.Pump(() => encoder.Text == "Speed & Pitch Encoder Done!", 60000));
			// Song 2 lasts about 2.4 s; -50 % speed doubles that to 4.8 s, ±0.2 s, and the pitch
			// shift must not change the length.
			Assert.InRange(App.Duration(output), 2 * 2.4 - 0.2, 2 * 2.4 + 0.2);
		}
		finally { App.Close(form); }
	}
}
