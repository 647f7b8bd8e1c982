/*
 * Tests audio export through the app's encoder window. Each test opens the main form, opens the
 * encoder by calling the save-audio menu handler, fills its text boxes and clicks encode. One test
 * checks the length of a slowed export; the other checks that bad paths end in a reported failure,
 * never the "Done" title.
 */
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
			// The test name says -50 is half speed, so the export should last twice as long, and
			// the pitch shift should not change that.
			App.Get<NumericUpDown>(controls, "nudAdjustSpeed").Value = -50;
			App.Get<NumericUpDown>(controls, "nudShiftPitch").Value = 3;
			App.Call(form, "miSaveAudio_Click", form, System.EventArgs.Empty);
			var encoder = Application.OpenForms["BRIDAVANEncoder"];
			string output = Path.Combine(App.Home, "slow.flac");
			App.Get<TextBox>(encoder, "txtDestination").Text = output;
			App.Click(encoder, "btnEncodeNow");
			// The encoder's title turning into the done text marks a finished export.
			Assert.True(App.Pump(() => encoder.Text == "Speed & Pitch Encoder Done!", 60000));
			// The accepted range is 4.6 to 5.0, which is twice 2.4 plus or minus 0.2.
			Assert.InRange(App.Duration(output), 2 * 2.4 - 0.2, 2 * 2.4 + 0.2);
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void AnExportThatCannotReadOrWriteIsToldAsAFailureAndNotAsDone()
	{
		var form = App.Open(2);
		try
		{
			App.Call(form, "miSaveAudio_Click", form, System.EventArgs.Empty);
			var encoder = Application.OpenForms["BRIDAVANEncoder"];
			string song = App.Get<TextBox>(encoder, "txtFileToEncode").Text;
			string output = Path.Combine(App.Home, "slow.flac");
			// a source that isn't there, then a destination in a folder that isn't there
			foreach (var files in new[] { new[] { Path.Combine(App.Home, "missing.mp3"), output }, new[] { song, Path.Combine(App.Home, "missing", "slow.flac") } })
			{
				App.Get<TextBox>(encoder, "txtFileToEncode").Text = files[0];
				App.Get<TextBox>(encoder, "txtDestination").Text = files[1];
				bool told = false;
				// Any message box that appears is recorded as the failure being told and is closed
				// with OK.
				App.Answer(f => f.GetType().Name == "MessageBoxForm", f => { told = true; f.DialogResult = DialogResult.OK; });
				App.Click(encoder, "btnEncodeNow");
				// The button being enabled again means the attempt is over, and told means the
				// failure was reported.
				Assert.True(App.Pump(() => App.Get<Button>(encoder, "btnEncodeNow").Enabled && told, 10000));
				Assert.NotEqual("Speed & Pitch Encoder Done!", encoder.Text);
			}
			// Neither failed attempt may leave the output file behind.
			Assert.False(File.Exists(output));
		}
		finally { App.Close(form); }
	}
}
