/*
 * Shows a fixed dialog with trial usage and offers three ways out: buy online, enter a license
 * key, or keep using the trial. On load it asks EncryptedLicenseProvider for a license from the
 * parameters and license file path. It then raises GetMonitor so a subscriber can store an
 * evaluation monitor in the public field, and it formats the usage labels from that monitor. A
 * handler must be attached before the form loads, and it must set monitor before it returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Cryptography;
using Infralution.Licensing;
using GARMEVEX.Properties;

namespace GARMEVEX
{
    public delegate void GetMonitorEventHandler(BRIDAVANBuyNow buynowform);

    public class BRIDAVANBuyNow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handed to GetLicense on load together with LICENSE_FILE.
        /// </summary>
        internal const string LICENSE_PARAMETERS = "<LicenseParameters><RSAKeyValue><Modulus>YOUR_RSA_MODULUS</Modulus><Exponent>AQAB</Exponent></RSAKeyValue><DesignSignature>YOUR_DESIGN_SIGNATURE</DesignSignature><RuntimeSignature>YOUR_RUNTIME_SIGNATURE</RuntimeSignature></LicenseParameters>";
        // The path to the license file. The license key will be read from this file

        #region Event Handlers
        public event GetMonitorEventHandler GetMonitor;
        #endregion

        #region Application-Unique Variables
        /// <summary>
        /// The load handler and the license install dialog both use this path, so a key saved
        /// through the dialog is the one read on the next load.
        /// </summary>
        private String LICENSE_FILE = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DorviVio\\GARMEVEX\\BRIDAVAN.lic";
        private int _useDay;
        private int _useTimes;
        /// <summary>
        /// Stays null until the GetMonitor subscriber assigns it during load.
        /// </summary>
        public Infralution.Licensing.EvaluationMonitor monitor;
        #endregion

        #region Noiforms generated code
        private System.ComponentModel.Container components = null;

        private PictureBox pictureBox1;
        private PictureBox pbxAmex;
        private PictureBox pbxDiscover;
        private PictureBox pbxECheck;
        private PictureBox pbxMasterCard;
        private PictureBox pbxVisa;
        private PictureBox pbxPayPal;
        private Label lblBuyNow;
        private Label lblPrice;
        private Button btnBuyNow;
        private Button btnContinueTrial;
        private Button btnEnterLicense;
        private Label lblDays;
        private Label lblTimes;
        private Label lblDaysLeft;
        #endregion

        public BRIDAVANBuyNow()
        {
            InitializeComponent();
         }
        /// <summary>
        /// If the form is shown with ShowDialog, the button's DialogResult of Cancel also closes
        /// the form after this handler runs.
        /// </summary>
        private void btnBuyNow_Click(object sender, EventArgs e)
        {
            // Mono can't shell-execute an address; there xdg-open hands it to the browser.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "http://vendor.example/BuyNow.asp");
            else
                Process.Start("http://vendor.example/BuyNow.asp");
        }

        /// <summary>
        /// Closing only dismisses the dialog; the trial monitor's counts are left as read.
        /// </summary>
        private void btnContinueTrial_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnEnterLicense_Click(object sender, EventArgs e)
        {
            //display the license install form, allowing the user to enter and download license keys
            LicenseInstallForm frm = new LicenseInstallForm();
            // The dialog writes any installed key to LICENSE_FILE, where the next load finds it.
            frm.ShowDialog(Application.ProductName, "http://vendor.example/", LICENSE_FILE);
        }

        #region Form Events
        private void BRIDAVANBuyNow_Load(object sender, EventArgs e)
        {
           //install the encrypted license provider
            EncryptedLicenseProvider provider = new EncryptedLicenseProvider();
            provider.GetLicense(LICENSE_PARAMETERS, LICENSE_FILE);

            // Throws if no handler is attached, because the event is raised without a null check.
            GetMonitor(this);

            _useDay = monitor.DaysInUse;
            _useTimes = monitor.UsageCount;
            // Each label's designer text carries a {0} slot that is filled once here. For example,
            // DaysInUse 4 shows 4 days used and 15 − 4 = 11 days left. Past day 15 the remaining
            // count goes negative, so day 17 shows −2.
            lblDays.Text = String.Format(lblDays.Text, _useDay);
            lblTimes.Text = String.Format(lblTimes.Text, _useTimes);
            lblDaysLeft.Text = String.Format(lblDaysLeft.Text, 15-_useDay);
     
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRIDAVANBuyNow));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pbxAmex = new System.Windows.Forms.PictureBox();
            this.pbxDiscover = new System.Windows.Forms.PictureBox();
            this.pbxECheck = new System.Windows.Forms.PictureBox();
            this.pbxMasterCard = new System.Windows.Forms.PictureBox();
            this.pbxVisa = new System.Windows.Forms.PictureBox();
            this.pbxPayPal = new System.Windows.Forms.PictureBox();
            this.lblBuyNow = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.btnBuyNow = new System.Windows.Forms.Button();
            this.btnContinueTrial = new System.Windows.Forms.Button();
            this.btnEnterLicense = new System.Windows.Forms.Button();
            this.lblDays = new System.Windows.Forms.Label();
            this.lblTimes = new System.Windows.Forms.Label();
            this.lblDaysLeft = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAmex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDiscover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxECheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMasterCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxVisa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPayPal)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GARMEVEX.Properties.Resources.BRIDAVANBuyNow;
            this.pictureBox1.Location = new System.Drawing.Point(12, 73);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(104, 208);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pbxAmex
            // 
            this.pbxAmex.Image = global::GARMEVEX.Properties.Resources.Amex;
            this.pbxAmex.Location = new System.Drawing.Point(122, 162);
            this.pbxAmex.Name = "pbxAmex";
            this.pbxAmex.Size = new System.Drawing.Size(37, 21);
            this.pbxAmex.TabIndex = 1;
            this.pbxAmex.TabStop = false;
            // 
            // pbxDiscover
            // 
            this.pbxDiscover.Image = global::GARMEVEX.Properties.Resources.Discover;
            this.pbxDiscover.Location = new System.Drawing.Point(122, 209);
            this.pbxDiscover.Name = "pbxDiscover";
            this.pbxDiscover.Size = new System.Drawing.Size(37, 21);
            this.pbxDiscover.TabIndex = 2;
            this.pbxDiscover.TabStop = false;
            // 
            // pbxECheck
            // 
            this.pbxECheck.Image = global::GARMEVEX.Properties.Resources.Echeck;
            this.pbxECheck.Location = new System.Drawing.Point(122, 260);
            this.pbxECheck.Name = "pbxECheck";
            this.pbxECheck.Size = new System.Drawing.Size(37, 21);
            this.pbxECheck.TabIndex = 2;
            this.pbxECheck.TabStop = false;
            // 
            // pbxMasterCard
            // 
            this.pbxMasterCard.Image = global::GARMEVEX.Properties.Resources.MC;
            this.pbxMasterCard.Location = new System.Drawing.Point(122, 120);
            this.pbxMasterCard.Name = "pbxMasterCard";
            this.pbxMasterCard.Size = new System.Drawing.Size(37, 21);
            this.pbxMasterCard.TabIndex = 2;
            this.pbxMasterCard.TabStop = false;
            // 
            // pbxVisa
            // 
            this.pbxVisa.Image = global::GARMEVEX.Properties.Resources.Visa;
            this.pbxVisa.Location = new System.Drawing.Point(122, 73);
            this.pbxVisa.Name = "pbxVisa";
            this.pbxVisa.Size = new System.Drawing.Size(37, 21);
            this.pbxVisa.TabIndex = 2;
            this.pbxVisa.TabStop = false;
            // 
            // pbxPayPal
            // 
            this.pbxPayPal.Image = global::GARMEVEX.Properties.Resources.ppslv2;
            this.pbxPayPal.Location = new System.Drawing.Point(20, 297);
            this.pbxPayPal.Name = "pbxPayPal";
            this.pbxPayPal.Size = new System.Drawing.Size(88, 33);
            this.pbxPayPal.TabIndex = 2;
            this.pbxPayPal.TabStop = false;
            // 
            // lblBuyNow
            // 
            this.lblBuyNow.AutoSize = true;
            this.lblBuyNow.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuyNow.Location = new System.Drawing.Point(33, 9);
            this.lblBuyNow.Name = "lblBuyNow";
            this.lblBuyNow.Size = new System.Drawing.Size(260, 55);
            this.lblBuyNow.TabIndex = 3;
            this.lblBuyNow.Text = "BUY NOW";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(16)))), ((int)(((byte)(18)))));
            this.lblPrice.Location = new System.Drawing.Point(165, 64);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(156, 30);
            this.lblPrice.TabIndex = 4;
            this.lblPrice.Text = "Only $49.95!";
            // 
            // btnBuyNow
            // 
            this.btnBuyNow.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBuyNow.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuyNow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(16)))), ((int)(((byte)(18)))));
            this.btnBuyNow.Location = new System.Drawing.Point(170, 97);
            this.btnBuyNow.Name = "btnBuyNow";
            this.btnBuyNow.Size = new System.Drawing.Size(141, 184);
            this.btnBuyNow.TabIndex = 5;
            this.btnBuyNow.Text = "Click here to Buy Now!";
            this.btnBuyNow.UseVisualStyleBackColor = true;
            this.btnBuyNow.Click += new System.EventHandler(this.btnBuyNow_Click);
            // 
            // btnContinueTrial
            // 
            this.btnContinueTrial.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnContinueTrial.Location = new System.Drawing.Point(122, 287);
            this.btnContinueTrial.Name = "btnContinueTrial";
            this.btnContinueTrial.Size = new System.Drawing.Size(189, 23);
            this.btnContinueTrial.TabIndex = 6;
            this.btnContinueTrial.Text = "Continue Free 15 Day Trial...";
            this.btnContinueTrial.UseVisualStyleBackColor = true;
            this.btnContinueTrial.Click += new System.EventHandler(this.btnContinueTrial_Click);
            // 
            // btnEnterLicense
            // 
            this.btnEnterLicense.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEnterLicense.Location = new System.Drawing.Point(122, 316);
            this.btnEnterLicense.Name = "btnEnterLicense";
            this.btnEnterLicense.Size = new System.Drawing.Size(189, 23);
            this.btnEnterLicense.TabIndex = 7;
            this.btnEnterLicense.Text = "Enter License Key";
            this.btnEnterLicense.UseVisualStyleBackColor = true;
            this.btnEnterLicense.Click += new System.EventHandler(this.btnEnterLicense_Click);
            // 
            // lblDays
            // 
            this.lblDays.AutoSize = true;
            this.lblDays.Location = new System.Drawing.Point(9, 345);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(166, 13);
            this.lblDays.TabIndex = 8;
            this.lblDays.Text = "Days you\'ve been using BRIDAVAN: {0}";
            // 
            // lblTimes
            // 
            this.lblTimes.AutoSize = true;
            this.lblTimes.Location = new System.Drawing.Point(9, 398);
            this.lblTimes.Name = "lblTimes";
            this.lblTimes.Size = new System.Drawing.Size(141, 13);
            this.lblTimes.TabIndex = 9;
            this.lblTimes.Text = "Times you\'ve used BRIDAVAN: {0}";
            // 
            // lblDaysLeft
            // 
            this.lblDaysLeft.AutoSize = true;
            this.lblDaysLeft.Location = new System.Drawing.Point(9, 372);
            this.lblDaysLeft.Name = "lblDaysLeft";
            this.lblDaysLeft.Size = new System.Drawing.Size(98, 13);
            this.lblDaysLeft.TabIndex = 10;
            this.lblDaysLeft.Text = "Days left in trial: {0}";
            // 
            // BRIDAVANBuyNow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 431);
            this.ControlBox = false;
            this.Controls.Add(this.lblDaysLeft);
            this.Controls.Add(this.lblTimes);
            this.Controls.Add(this.lblDays);
            this.Controls.Add(this.btnEnterLicense);
            this.Controls.Add(this.btnContinueTrial);
            this.Controls.Add(this.btnBuyNow);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.lblBuyNow);
            this.Controls.Add(this.pbxPayPal);
            this.Controls.Add(this.pbxVisa);
            this.Controls.Add(this.pbxMasterCard);
            this.Controls.Add(this.pbxECheck);
            this.Controls.Add(this.pbxDiscover);
            this.Controls.Add(this.pbxAmex);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BRIDAVANBuyNow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Buy BRIDAVAN Now";
            this.Load += new System.EventHandler(this.BRIDAVANBuyNow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAmex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDiscover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxECheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMasterCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxVisa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPayPal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
