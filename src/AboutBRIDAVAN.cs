/*
 * Shows a fixed-size about dialog with a logo, the product name and version read from the assembly
 * that contains this form, a short description and an OK button. The button is both accept and
 * cancel button, so Enter and Escape both close it with DialogResult.OK when it is shown with
 * ShowDialog.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace GARMEVEX
{
    public class AboutBRIDAVAN : System.Windows.Forms.Form
    {
        #region Noiforms generated code
        private System.ComponentModel.Container components = null;

        private PictureBox pbxLogo;
        private Label lblProduct;
        private Label lblVersion;
        private Label lblDescription;
        private Button btnOK;
        #endregion

        public AboutBRIDAVAN()
        {
            // This has to come first, because it creates the labels the next lines fill and gives
            // them placeholder texts that those lines overwrite.
            InitializeComponent();

            // Name and version come from the assembly, so they follow the project's settings.
            Assembly assembly = typeof(AboutBRIDAVAN).Assembly;
            object[] products = assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            // Without an AssemblyProductAttribute, the assembly's simple name is shown instead.
            string product = products.Length > 0 ? ((AssemblyProductAttribute)products[0]).Product : assembly.GetName().Name;
            this.lblProduct.Text = product;
            this.lblVersion.Text = "Version " + assembly.GetName().Version.ToString();
            this.Text = "About " + product;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.pbxLogo = new System.Windows.Forms.PictureBox();
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxLogo
            // 
            this.pbxLogo.Image = global::GARMEVEX.Properties.Resources.DorviVioAbout131;
            this.pbxLogo.Location = new System.Drawing.Point(12, 12);
            this.pbxLogo.Name = "pbxLogo";
            this.pbxLogo.Size = new System.Drawing.Size(131, 131);
            this.pbxLogo.TabIndex = 0;
            this.pbxLogo.TabStop = false;
            // 
            // lblProduct
            // 
            this.lblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblProduct.Location = new System.Drawing.Point(155, 12);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(220, 24);
            this.lblProduct.TabIndex = 1;
            this.lblProduct.Text = "BRIDAVAN";
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(155, 40);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(220, 18);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "Version";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(155, 64);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(220, 48);
            this.lblDescription.TabIndex = 3;
            this.lblDescription.Text = "Music practice player: loop, slow down, pitch shift, EQ and mix your songs.";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(300, 120);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // AboutBRIDAVAN
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(387, 155);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.pbxLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBRIDAVAN";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
