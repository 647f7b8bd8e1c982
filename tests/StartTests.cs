/*
 * Covers starting and leaving the program: the trial figures on a first start, an expired trial
 * that ends the start, and a tips choice that lasts into the next start. It also checks the About
 * box, the opens handed to xdg-open, preferences applied at start, and the session saved on quit.
 * Tests that need a second start pass false to App.Start to keep the same temporary home. Settings
 * they change are put back afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class StartTests
{
	[Fact]
	public void AFirstStartShowsBuyNowWithTheTrialsDaysAndUses()
	{
		string days = null, uses = null, left = null;
		var form = App.Start(true, buyNow =>
		{
			// The labels are read inside the Buy Now handler, before Continue Trial closes the
			// dialog.
			days = App.Get<Label>(buyNow, "lblDays").Text;
			uses = App.Get<Label>(buyNow, "lblTimes").Text;
			left = App.Get<Label>(buyNow, "lblDaysLeft").Text;
		});
		try
		{
			Assert.EndsWith(": 0", days);
			Assert.EndsWith(": 1", uses);
			// A fresh record shows 0 days used, 1 use and 15 days left.
			Assert.EndsWith(": 15", left);
			Assert.True(form.Visible);
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void AStartSixteenDaysIntoTheTrialOffersTheExpiredChoiceAndCloses()
	{
		App.NewHome();
		string record = Path.Combine(App.Home, "Infralution.Licensing");
		Directory.CreateDirectory(record);
		// A hand-made trial record whose day lies sixteen days before today, one past the 15 days
		// a fresh trial offers.
		File.WriteAllText(Path.Combine(record, "evaluation.txt"), "ZGDTROCKS~!\t" + DateTime.Today.AddDays(-16).ToString("yyyy-MM-dd") + "\t3\n");
		bool asked = false;
		// Cancel on the expiry message must end the start, leaving the main form disposed.
		App.Answer(f => f.GetType().Name == "MessageBoxForm", f => { asked = true; f.DialogResult = DialogResult.Cancel; });
		var form = App.Start(false, null);
		App.Pump(() => form.IsDisposed, 5000);
		Assert.True(asked);
		Assert.True(form.IsDisposed);
	}

	[Fact]
	public void UntickingShowTipsAtStartupKeepsTheTipsAwayOnTheNextStart()
	{
		var form = App.Start();
		App.Call(form, "miPreferences_Click", form, EventArgs.Empty);
		var prefs = Application.OpenForms["BRIDAVANPreferences"];
		App.Get<CheckBox>(prefs, "chkShowTips").Checked = false;
		App.Close(form);
		try
		{
			form = App.Start(false, null);
			// With the same home reused, the second start must open no tips window.
			Assert.Null(Application.OpenForms["BRIDAVANTips"]);
			App.Close(form);
		}
		finally { GARMEVEX.Properties.Settings.Default.ShowStartupTips = true; }
	}

	[Fact]
	public void HelpAboutShowsTheProgramsNameAndVersion()
	{
		var form = App.Start();
		try
		{
			string text = null;
			// Gathers the text of every control in the About box, nested ones too. It then closes
			// the box so the modal call below returns.
			App.Answer<GARMEVEX.AboutBRIDAVAN>(about => { text = string.Join(" ", Array.ConvertAll(Controls(about), c => c.Text)); about.Close(); });
			App.Call(form, "miAbout_Click", form, EventArgs.Empty);
			Assert.Contains(typeof(GARMEVEX.GARMEVEX).Assembly.GetName().Version.ToString(), text);
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void BuyNowTheWaveformsFolderAndHelpTopicsAreHandedToXdgOpenAndTheProgramGoesOn()
	{
		var form = App.Start();
		string path = Environment.GetEnvironmentVariable("PATH");
		string log = Path.Combine(App.Home, "xdg-open.log");
		// The shell script appends its arguments to a log. Placed first on PATH, it receives each
		// open request instead of the system's xdg-open.
		File.WriteAllText(Path.Combine(App.Home, "xdg-open"), "#!/bin/sh\necho \"$@\" >> " + log + "\n");
		App.Run("chmod", "+x " + Path.Combine(App.Home, "xdg-open"));
		Environment.SetEnvironmentVariable("PATH", App.Home + ":" + path);
		try
		{
			App.Answer<GARMEVEX.BRIDAVANBuyNow>(f => App.Click(f, "btnBuyNow"));
			App.Call(form, "miBuyNow_Click", form, EventArgs.Empty);
			App.Call(form, "miPreferences_Click", form, EventArgs.Empty);
			App.Click(Application.OpenForms["BRIDAVANPreferences"], "btnOpenWaveformFileLocation");
			App.Call(form, "miHelpTopics_Click", form, EventArgs.Empty);
			// Three requests give one log line each: the purchase page, the waveform folder under
			// the temporary home, and the help file.
			Assert.True(App.Pump(() => File.Exists(log) && File.ReadAllLines(log).Length == 3, 5000));
			var opened = File.ReadAllLines(log);
			Assert.Contains("http://vendor.example/BuyNow.asp", opened);
			Assert.Contains(Path.Combine(App.Home, "DorviVio/GARMEVEX/Waveforms"), opened);
			Assert.Contains("guitar_and_drum_trainer_v4.chm", opened);
			Assert.False(form.IsDisposed);
		}
		finally
		{
			// PATH is put back before closing so later tests use the system's xdg-open.
			Environment.SetEnvironmentVariable("PATH", path);
			App.Close(form);
		}
	}

	[Fact]
	public void SavedPreferencesTakeEffectAtStartBeforePreferencesIsOpened()
	{
		var settings = GARMEVEX.Properties.Settings.Default;
		settings.DefaultAudioFormat = 2;
		settings.FullRowSelect = true;
		settings.LeftClickAndDragForLoops = true;
		settings.GraphicToResize = 0;
		var form = App.Start();
		try
		{
			// FilterIndex counts from 1, so saved format 2 selects the third filter.
			Assert.Equal(3, App.Get<OpenFileDialog>(form, "ofdOpen").FilterIndex);
			Assert.True(App.Get<ListView>(App.Get<object>(form, "GDTEQ2window"), "lvwEQ").FullRowSelect);
			Assert.True(App.Get<ToolStripMenuItem>(form, "miMouseModeLeftOnly").Checked);
			// A GraphicToResize of 0 is expected to anchor the spectrum picture to the top.
			Assert.True((App.Get<PictureBox>(form, "pbxVisuals").Anchor & AnchorStyles.Top) != 0);
		}
		finally
		{
			App.Close(form);
			settings.DefaultAudioFormat = 0;
			settings.FullRowSelect = false;
			settings.LeftClickAndDragForLoops = false;
			settings.GraphicToResize = 1;
		}
	}

	/// <summary>
	/// Depth first: each control is listed before its children.
	/// </summary>
	static Control[] Controls(Control parent)
	{
		var all = new System.Collections.Generic.List<Control>();
		foreach (Control c in parent.Controls)
		{
			all.Add(c);
			all.AddRange(Controls(c));
		}
		return all.ToArray();
	}

	[Fact]
	public void QuittingSavesTheSessionThatTheNextStartCanRestore()
	{
		var form = App.Open(1);
		string last = App.Get<string>(form, "_pathToLastConfig");
		App.Close(form);
		// Closing must leave the last-config file on disk, and the file must name the song.
		Assert.True(File.Exists(last));
		Assert.Contains(App.Song(1), File.ReadAllText(last));
	}
}
