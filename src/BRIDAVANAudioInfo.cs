/*
 * Shows song tag fields in read-only text boxes that other code fills through their public fields,
 * and hides instead of closing. Entering the form or any control with the mouse may bring it to
 * the front.
 */
using System;
using System.Windows.Forms;

namespace GARMEVEX
{
    public partial class BRIDAVANAudioInfo : Form
    {
        Blue.Windows.StickyWindow stickyWindow;

        public BRIDAVANAudioInfo()
        {
            InitializeComponent();

            stickyWindow = new Blue.Windows.StickyWindow(this);
        }

        /// <summary>
        /// Read on each MouseEnter; set to false and hovering no longer raises the window.
        /// </summary>
        public bool _prefsAutoFocusOnHover = true;

        void BRIDAVANAudioInfo_MouseEnter(object sender, EventArgs e)
        {
            AutoFocus();
        }

        //For when mouse is above Info window
        void AutoFocus()
        {
            if (_prefsAutoFocusOnHover)
                this.BringToFront();
        }

        void btnHide_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        void BRIDAVANAudioInfo_Load(object sender, EventArgs e)
        {
            btnHide.Focus();
        }

        void BRIDAVANAudioInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Block user from closing form
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Only a user close is cancelled, so the form stays alive and can be shown again;
                // other close reasons go ahead.
                e.Cancel = true;

                this.Visible = !this.Visible;
            }
        }
    }
}
