/*
 * Checks what carries over between starts: EQ presets saved in a song config, the last song
 * reopened when auto restore is on, and the View menu's EQ toggle.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class SessionTests
{
	[Fact]
	public void EqPresetsImportFromASavedSongConfig()
	{
		var form = App.Open(1);
		string file = Path.Combine(App.Home, "presets.bridavan");
		try
		{
			App.Click(App.Get<object>(form, "GDTEQ2window"), "btnAddEQ");
			App.Call(form, "SaveXML", file);
		}
		finally { App.Close(form); }
		// The second Open creates a new home. file still names the first home, whose folder stays
		// on disk.
		form = App.Open(1);
		try
		{
			var presets = App.Get<ListView>(App.Get<object>(form, "GDTEQ2window"), "lvwEQ");
			int before = presets.Items.Count;
			App.Call(form, "ImportEqSettings", file);
			Assert.Equal(before + 1, presets.Items.Count);
		}
		finally { App.Close(form); }
	}

	[Fact]
	public void WithAutoRestoreTheNextStartOpensTheLastSong()
	{
		// Settings.Default is shared by every test in the process, so the flag is put back in
		// finally.
		GARMEVEX.Properties.Settings.Default.AutoRestoreLastConfig = true;
		try
		{
			var form = App.Open(1);
			App.Close(form);
			// Passing false keeps the same home, where the first start left its session.
			form = App.Start(false, null);
			try
			{
				Assert.True(App.Pump(() => App.Get<string>(form, "_fileName") == App.Song(1), 5000));
			}
			finally { App.Close(form); }
		}
		finally { GARMEVEX.Properties.Settings.Default.AutoRestoreLastConfig = false; }
	}

	[Fact]
	public void TheViewMenuHidesAndShowsTheEqWindow()
	{
		var form = App.Start();
		try
		{
			var eq = App.Get<Form>(form, "GDTEQ2window");
			bool shown = eq.Visible;
			App.Call(form, "miViewEq_Click", form, EventArgs.Empty);
			Assert.Equal(!shown, eq.Visible);
			App.Call(form, "miViewEq_Click", form, EventArgs.Empty);
			Assert.Equal(shown, eq.Visible);
		}
		finally { App.Close(form); }
	}
}
