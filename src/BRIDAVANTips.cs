/*
 * Shows a tips window, kept on top, whose tip text, current tip number and show flag come from one
 * XML file in the startup folder. On Load the file is read, and a recursive walk takes TipNo and
 * TotalTips from the root and then fills the text box with the matching tip. Next Tip advances the
 * counter, reloads the file and walks it again without reading the root's TipNo. Close and the
 * check box write TipNo or Show back to the same file, and the check box also raises an event that
 * carries the new show flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace GARMEVEX
{
	/// <summary>
	/// The argument is true when tips should keep showing, which the form sends as the negation of
	/// its "Don't show me this again" box.
	/// </summary>
	public delegate void SetShowBridavanTipsFromTipsEventHandler(bool show);

	/// <summary>
	/// Modal tips window backed by one XML file. The root element carries TipNo (tip to show
	/// first), TotalTips and Show; each BRIDAVANTip child carries its own TipNo and the tip text.
	/// </summary>
	public class BRIDAVANTips : System.Windows.Forms.Form
	{
        /// <summary>
        /// The explicit accessors only add to and remove from the private delegate field, which
        /// chkShow_CheckedChanged invokes directly.
        /// </summary>
        public event SetShowBridavanTipsFromTipsEventHandler SetShowBridavanTipsFromTips
        {
            add { _setShowBridavanTipsFromTips += value; }
            remove { _setShowBridavanTipsFromTips -= value; }
        }
        private SetShowBridavanTipsFromTipsEventHandler _setShowBridavanTipsFromTips;
        private XmlDocument bridavanTipsXML = new XmlDocument();
        /// <summary>
        /// One-based number of the tip being shown; it starts at 1, is replaced by the root's TipNo
        /// on Load, and wraps back to 1 after TotalTips.
        /// </summary>
        private int _tipToShow = 1;
        /// <summary>
        /// Stays 0 until a file is loaded, so without a file every advance from 1 goes to 2,
        /// exceeds 0 and wraps back to 1.
        /// </summary>
        private int _totalTips;
        public bool _showBRIDAVANTips = true;
        /// <summary>
        /// Load reads this path when it runs, so a caller that assigns another path must do it
        /// before the form loads.
        /// </summary>
        public string _pathToTipsFile = Application.StartupPath + "\\BRIDAVANTips.xml";

        public BRIDAVANTips()
        {
            InitializeComponent();
        }

        private void BRIDAVANTips_Load(object sender, System.EventArgs e)
        {
            string _fileName = _pathToTipsFile;
            // When the file is absent nothing is loaded, the designer's placeholder text stays in
            // rtxTip and _totalTips stays 0.
            if (System.IO.File.Exists(_fileName))
            {
                bridavanTipsXML.Load(_fileName);

                XmlNode root = bridavanTipsXML.DocumentElement;
                bridavanShowTip(root);
            }
            else 
            {
                _fileName = _pathToTipsFile;
                if (System.IO.File.Exists(_fileName)) 
                {
                    bridavanTipsXML.Load(_fileName);

                    XmlNode root = bridavanTipsXML.DocumentElement;
                    bridavanShowTip(root);
                }
            }
        }

        /// <summary>
        /// Differs from bridavanShowTip only in skipping the root's TipNo. That way the counter already
        /// advanced by showNextTip is not reset from the file. Note that the children are walked
        /// with bridavanShowTip, not with this method.
        /// </summary>
        public void bridavanShowNextTip(XmlNode node)
        {
            switch (node.Name)
            {
                case "BRIDAVANTip":
                    // A BRIDAVANTip without a TipNo attribute throws here, because Attributes["TipNo"]
                    // is null.
                    if (_tipToShow == Convert.ToInt32(node.Attributes["TipNo"].InnerText))
                    {
                        rtxTip.Text = node.InnerText;
                        _tipToShow = Convert.ToInt32(node.Attributes["TipNo"].InnerText);
                    }
                    break;
            }
            foreach (XmlNode childNode in node.ChildNodes)
            {
                bridavanShowTip(childNode);
            }
        }

        /// <summary>
        /// Recursive walk of the whole tree. The root sets the counter first, then every BRIDAVANTip
        /// whose number matches writes its text. When numbers repeat, the last match in document
        /// order wins.
        /// </summary>
        public void bridavanShowTip(XmlNode node)
        {
            switch (node.Name)
            {
                case "BRIDAVANTips":
                    _tipToShow = Convert.ToInt32(node.Attributes["TipNo"].InnerText);
                    _totalTips = Convert.ToInt32(node.Attributes["TotalTips"].InnerText);
                    break;
                case "BRIDAVANTip":
                    // If no BRIDAVANTip carries the current number, rtxTip keeps the text it
                    // already had, either the placeholder or the previous tip.
                    if (_tipToShow == Convert.ToInt32(node.Attributes["TipNo"].InnerText))
                    {
                        rtxTip.Text = node.InnerText;
                        _tipToShow = Convert.ToInt32(node.Attributes["TipNo"].InnerText);
                    }
                    break;
            }
            foreach (XmlNode childNode in node.ChildNodes)
            {
                bridavanShowTip(childNode);
            }
        }


        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Advancing before saving makes the next opening start on the following tip; for
            // example, with TotalTips 5 and tip 5 shown, the counter becomes 6, wraps to 1, and 1
            // is written as TipNo.
            _tipToShow++;

            if (_tipToShow > _totalTips || _tipToShow < 0)
                _tipToShow = 1;

            // Any failure while writing or saving, such as having no document loaded, is swallowed
            // so that Close still runs.
            try
            {
                bridavanTipsXML.DocumentElement.Attributes["TipNo"].InnerText = _tipToShow.ToString();
                // Show is stored as the inverse of the box in lower case, so a ticked box writes
                // "false".
                bridavanTipsXML.DocumentElement.Attributes["Show"].InnerText = (!chkShow.Checked).ToString().ToLower();

                bridavanTipsXML.Save(_pathToTipsFile);
            }
            catch
            {
            }

            Close();
        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {
            showNextTip();
        }

        private void chkShow_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                bridavanTipsXML.DocumentElement.Attributes["Show"].InnerText = (!chkShow.Checked).ToString().ToLower();
                bridavanTipsXML.Save(_pathToTipsFile);
            }
            catch
            {
            }

            // Listeners learn of the change only after the save has been attempted, and they
            // receive the same negated value that was written.
            _setShowBridavanTipsFromTips.Invoke(!chkShow.Checked);
        }

        private void showNextTip()
        {
            // Same wrap rule as btnClose_Click: the number runs from 1 to TotalTips and then
            // returns to 1, and a negative value also resets to 1.
            _tipToShow++;

            if (_tipToShow > _totalTips || _tipToShow < 0)
                _tipToShow = 1;


            string _fileName = _pathToTipsFile;
            if (System.IO.File.Exists(_fileName))
            {
                // The file is read again on each Next Tip, so tip text edited while the window is
                // open shows up, but TotalTips is not re-read.
                bridavanTipsXML.Load(_fileName);

                XmlNode root = bridavanTipsXML.DocumentElement;
                bridavanShowNextTip(root);
            }
            else 
            {
                _fileName = _pathToTipsFile;
                if (System.IO.File.Exists(_fileName)) 
                {
                    bridavanTipsXML.Load(_fileName);

                    XmlNode root = bridavanTipsXML.DocumentElement;
                    bridavanShowNextTip(root);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRIDAVANTips));
            this.chkShow = new System.Windows.Forms.CheckBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.rtxTip = new System.Windows.Forms.RichTextBox();
            this.lblTips = new System.Windows.Forms.Label();
            this.pbxRenegadeLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRenegadeLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // chkShow
            // 
            this.chkShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkShow.Location = new System.Drawing.Point(12, 225);
            this.chkShow.Name = "chkShow";
            this.chkShow.Size = new System.Drawing.Size(168, 24);
            this.chkShow.TabIndex = 11;
            this.chkShow.Text = "Don\'t show me this again.";
            this.chkShow.CheckedChanged += new System.EventHandler(this.chkShow_CheckedChanged);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(203, 225);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 10;
            this.btnNext.Text = "Next Tip";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(297, 225);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // rtxTip
            // 
            this.rtxTip.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.rtxTip.BackColor = System.Drawing.Color.White;
            this.rtxTip.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.rtxTip.Location = new System.Drawing.Point(12, 67);
            this.rtxTip.Name = "rtxTip";
            this.rtxTip.ReadOnly = true;
            this.rtxTip.Size = new System.Drawing.Size(360, 153);
            this.rtxTip.TabIndex = 8;
            this.rtxTip.Text = "You can regulate CPU usage with the many controls, and even auto regulate your CP" +
				"U usage if you\'re using an older computer.";
            // 
            // lblTips
            // 
            this.lblTips.Font = new System.Drawing.Font("Arial Black", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTips.Location = new System.Drawing.Point(50, 5);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(322, 50);
            this.lblTips.TabIndex = 7;
            this.lblTips.Text = "Did you know...";
            this.lblTips.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbxRenegadeLogo
            // 
            this.pbxRenegadeLogo.BackgroundImage = global::GARMEVEX.Properties.Resources.OBLAREN32x32;
            this.pbxRenegadeLogo.Location = new System.Drawing.Point(12, 15);
            this.pbxRenegadeLogo.Name = "pbxRenegadeLogo";
            this.pbxRenegadeLogo.Size = new System.Drawing.Size(32, 32);
            this.pbxRenegadeLogo.TabIndex = 6;
            this.pbxRenegadeLogo.TabStop = false;
            // 
            // BRIDAVANTips
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 264);
            this.Controls.Add(this.chkShow);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.rtxTip);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.pbxRenegadeLogo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BRIDAVANTips";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BRIDAVAN Tips";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.BRIDAVANTips_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbxRenegadeLogo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox chkShow;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.RichTextBox rtxTip;
        private System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.PictureBox pbxRenegadeLogo;
        
	}
}
