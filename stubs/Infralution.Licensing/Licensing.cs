// Stand-in for the licensing library (Infralution.Licensing): no key is accepted; the trial is counted per user.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Infralution.Licensing
{
	public class EncryptedLicense
	{
		private EncryptedLicense()
		{
		}
	}

	public class EncryptedLicenseProvider
	{
		/// <summary>
		/// This always returns null, whatever the arguments, so no license is ever found; the
		/// library's provider reads the key from the license file and returns a license when the
		/// key is valid.
		/// </summary>
		public EncryptedLicense GetLicense(string parameters, string licenseFile)
		{
			return null;
		}
	}

	// Record: ApplicationData/Infralution.Licensing/evaluation.txt, one line per key: key TAB yyyy-MM-dd TAB count.
	public class EvaluationMonitor
	{
		private const string DateFormat = "yyyy-MM-dd";
		private int daysInUse;
		private int usageCount;
		private bool invalid;

		public EvaluationMonitor(string key)
		{
			string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Infralution.Licensing");
			string file = Path.Combine(dir, "evaluation.txt");
			try
			{
				string[] lines = File.Exists(file) ? File.ReadAllLines(file) : new string[0];
				int index = -1;
				for (int i = 0; i < lines.Length; i++)
				{
					if (lines[i].StartsWith(key + "\t", StringComparison.Ordinal))
						index = i;
				}
				DateTime first = DateTime.Today;
				int count = 0;
				if (index >= 0)
				{
					string[] parts = lines[index].Substring(key.Length + 1).Split('\t');
					if (parts.Length != 2
						|| !DateTime.TryParseExact(parts[0], DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out first)
						|| !int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out count))
					{
						this.invalid = true;
						return;
					}
				}
				this.usageCount = count + 1;
				this.daysInUse = (DateTime.Today - first.Date).Days;
				this.invalid = first.Date > DateTime.Today;
				string line = key + "\t" + first.ToString(DateFormat, CultureInfo.InvariantCulture) + "\t" + this.usageCount.ToString(CultureInfo.InvariantCulture);
				if (index >= 0)
					lines[index] = line;
				else
				{
					Array.Resize(ref lines, lines.Length + 1);
					lines[lines.Length - 1] = line;
				}
				Directory.CreateDirectory(dir);
				File.WriteAllLines(file, lines);
			}
			catch (Exception)
			{
				this.invalid = true;
			}
		}

		public int DaysInUse
		{
			get { return this.daysInUse; }
		}

		public int UsageCount
		{
			get { return this.usageCount; }
		}

		public bool Invalid
		{
			get { return this.invalid; }
		}
	}

	public class LicenseInstallForm : Form
	{
		private TextBox txtKey;

		public LicenseInstallForm()
		{
			this.Text = "Install License";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new Size(360, 110);
			Label lbl = new Label();
			lbl.Text = "License key:";
			lbl.SetBounds(12, 15, 336, 20);
			this.txtKey = new TextBox();
			this.txtKey.SetBounds(12, 38, 336, 22);
			Button btnOK = new Button();
			btnOK.Text = "OK";
			btnOK.SetBounds(192, 74, 75, 25);
			btnOK.Click += new EventHandler(this.btnOK_Click);
			Button btnCancel = new Button();
			btnCancel.Text = "Cancel";
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.SetBounds(273, 74, 75, 25);
			this.Controls.AddRange(new Control[] { lbl, this.txtKey, btnOK, btnCancel });
			this.AcceptButton = btnOK;
			this.CancelButton = btnCancel;
		}

		/// <summary>
		/// This always returns null, because OK only reports the key as invalid, while the
		/// library's form installs a valid key and returns its license.
		/// </summary>
		public EncryptedLicense ShowDialog(string productName, string url, string licenseFile)
		{
			this.Text = "Install License - " + productName;
			base.ShowDialog();
			return null;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			MessageBox.Show(this, "The license key is not valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			this.txtKey.SelectAll();
			this.txtKey.Focus();
		}
	}
}
