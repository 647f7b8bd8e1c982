using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using MainForm = GARMEVEX.GARMEVEX;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the program as Program.Main does, behind its trial check (the Buy Now dialog is answered
/// with Continue Trial), with the per-user folders in a fresh temporary folder.
/// </summary>
static class App
{
	public static string Home;

	public static MainForm Start(params string[] args)
	{
		return Start(true, null, args);
	}

	public static MainForm Start(bool newHome, Action<GARMEVEX.BRIDAVANBuyNow> onBuyNow, params string[] args)
	{
		if (newHome || Home == null)
			NewHome();
		// Under X11 a window that comes to the front on hover gets the pointer's enter event again:
		// the pointer waits in a corner that no window covers.
		Cursor.Position = new System.Drawing.Point(Screen.PrimaryScreen.Bounds.Right - 1, Screen.PrimaryScreen.Bounds.Bottom - 1);
		var answer = Answer<GARMEVEX.BRIDAVANBuyNow>(f =>
		{
			if (onBuyNow != null)
				onBuyNow(f);
			Click(f, "btnContinueTrial");
		});
		var form = new MainForm();
		form._openArgs = args;
		form.Show();
		Pump(() => Application.OpenForms["BRIDAVANBuyNow"] == null && form.Visible, 5000);
		Pump(() => false, 300);
		// A start that ends before Buy Now leaves no answer waiting for a later dialog.
		answer.Stop();
		return form;
	}

	/// <summary>A fresh per-user folder (the program's and the trial's records); the settings stay out of the real home.</summary>
	public static void NewHome()
	{
		Home = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Home);
		if (Environment.GetEnvironmentVariable("XDG_DATA_HOME") == null)
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Home, "data"));
	}

	/// <summary>A stereo WAV of the given length: a tone with a short silence at each end.</summary>
	public static string Song(double seconds)
	{
		string file = Path.Combine(Path.GetTempPath(), "garmevex-song-" + seconds + ".wav");
		if (!File.Exists(file))
			Run("ffmpeg", "-v error -y -f lavfi -i sine=frequency=440:duration=" + seconds + " -af \"adelay=200|200,apad=pad_dur=0.2\" -ac 2 -t " + (seconds + 0.4) + " " + file);
		return file;
	}

	public static string Run(string program, string arguments)
	{
		var p = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
		string output = p.StandardOutput.ReadToEnd();
		p.WaitForExit();
		return output.Trim();
	}

	public static double Duration(string file)
	{
		return double.Parse(Run("ffprobe", "-v error -show_entries format=duration -of csv=p=0 " + file), System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>Runs the UI's messages until the condition holds or the time is up; returns the condition.</summary>
	public static bool Pump(Func<bool> until, int milliseconds = 15000)
	{
		var watch = Stopwatch.StartNew();
		while (watch.ElapsedMilliseconds < milliseconds)
		{
			Application.DoEvents();
			if (until())
				return true;
			Thread.Sleep(10);
		}
		return until();
	}

	/// <summary>Acts on the first window of type T that opens, e.g. a modal dialog.</summary>
	public static System.Windows.Forms.Timer Answer<T>(Action<T> act) where T : Form
	{
		return Answer(f => f is T, f => act((T)f));
	}

	public static System.Windows.Forms.Timer Answer(Func<Form, bool> which, Action<Form> act)
	{
		var timer = new System.Windows.Forms.Timer { Interval = 50 };
		timer.Tick += (s, e) =>
		{
			foreach (Form f in Application.OpenForms)
				if (which(f))
				{
					timer.Stop();
					act(f);
					return;
				}
		};
		timer.Start();
		return timer;
	}

	public static T Get<T>(object o, string name)
	{
		var type = o.GetType();
		var field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (field != null)
			return (T)field.GetValue(o);
		return (T)type.GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
	}

	public static object Call(object o, string name, params object[] args)
	{
		foreach (var m in o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			if (m.Name == name && m.GetParameters().Length == args.Length)
				return m.Invoke(o, args);
		throw new MissingMethodException(name);
	}

	public static void Click(object form, string button)
	{
		Call(Get<object>(form, button), "PerformClick");
	}

	/// <summary>Starts the program with a song and waits until its waveforms and loop markers stand.</summary>
	public static MainForm Open(double seconds)
	{
		var form = Start(Song(seconds));
		Assert.True(Pump(() => Get<Un4seen.Bass.Misc.WaveForm>(form, "WFZoom") != null && Get<Un4seen.Bass.Misc.WaveForm>(form, "WFZoom").GetMarker(GARMEVEX.Properties.Resources.EndLoop) > 0));
		return form;
	}

	public static double Seconds(MainForm form)
	{
		int stream = Get<int>(form, "_streamFX");
		return Un4seen.Bass.Bass.BASS_ChannelBytes2Seconds(stream, Un4seen.Bass.Bass.BASS_ChannelGetPosition(stream));
	}

	/// <summary>The loudest sample of the playing block on each side.</summary>
	public static float[] Peaks(MainForm form)
	{
		var data = new float[2048];
		Un4seen.Bass.Bass.BASS_ChannelGetData(Get<int>(form, "_streamFX"), data, 8192 | (int)Un4seen.Bass.BASSData.BASS_DATA_FLOAT);
		var peaks = new float[2];
		for (int i = 0; i < data.Length; i++)
			peaks[i % 2] = Math.Max(peaks[i % 2], Math.Abs(data[i]));
		return peaks;
	}

	/// <summary>Plays (Space) until the song has passed these seconds.</summary>
	public static void PlayTo(MainForm form, double seconds)
	{
		Key(form, Keys.Space);
		Assert.True(Pump(() => Seconds(form) > seconds, 3000));
	}

	/// <summary>With Loop on, plays and sets the loop with S and E at about these seconds, then
	/// goes back to its start (","); returns the start and end set.</summary>
	public static double[] PlayLoop(MainForm form, double start, double end)
	{
		Get<CheckBox>(form, "chkLoopItBaby").Checked = true;
		PlayTo(form, start);
		Key(form, Keys.S);
		double set = Seconds(form);
		Assert.True(Pump(() => Seconds(form) > end, 3000));
		double ended = Seconds(form);
		Key(form, Keys.E);
		Key(form, Keys.Oemcomma);
		return new[] { set, ended };
	}

	public static void Key(MainForm form, Keys key)
	{
		Call(form, "GARMEVEX_KeyDown", form, new KeyEventArgs(key));
	}

	public static void Close(Form form)
	{
		form.Close();
		Pump(() => form.IsDisposed, 5000);
		// The process would end here: what windows stay open go with it.
		foreach (Form left in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>()))
			left.Dispose();
	}
}
