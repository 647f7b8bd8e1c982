namespace GARMEVEX
{
    partial class BRIDAVANAudioInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRIDAVANAudioInfo));
            this.gbxTagInfo = new System.Windows.Forms.GroupBox();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.txtTrack = new System.Windows.Forms.TextBox();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.txtGenre = new System.Windows.Forms.TextBox();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.txtAlbum = new System.Windows.Forms.TextBox();
            this.txtArtist = new System.Windows.Forms.TextBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.lblTrack = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblGenre = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblAlbum = new System.Windows.Forms.Label();
            this.lblArtist = new System.Windows.Forms.Label();
            this.btnHide = new System.Windows.Forms.Button();
            this.gbxTagInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxTagInfo
            // 
            this.gbxTagInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxTagInfo.Controls.Add(this.txtComment);
            this.gbxTagInfo.Controls.Add(this.txtTrack);
            this.gbxTagInfo.Controls.Add(this.txtYear);
            this.gbxTagInfo.Controls.Add(this.txtGenre);
            this.gbxTagInfo.Controls.Add(this.txtTitle);
            this.gbxTagInfo.Controls.Add(this.txtAlbum);
            this.gbxTagInfo.Controls.Add(this.txtArtist);
            this.gbxTagInfo.Controls.Add(this.lblComment);
            this.gbxTagInfo.Controls.Add(this.lblTrack);
            this.gbxTagInfo.Controls.Add(this.lblYear);
            this.gbxTagInfo.Controls.Add(this.lblGenre);
            this.gbxTagInfo.Controls.Add(this.lblTitle);
            this.gbxTagInfo.Controls.Add(this.lblAlbum);
            this.gbxTagInfo.Controls.Add(this.lblArtist);
            this.gbxTagInfo.Location = new System.Drawing.Point(12, 12);
            this.gbxTagInfo.Name = "gbxTagInfo";
            this.gbxTagInfo.Size = new System.Drawing.Size(316, 216);
            this.gbxTagInfo.TabIndex = 1;
            this.gbxTagInfo.TabStop = false;
            this.gbxTagInfo.Text = "Tag Info";
            // 
            // txtComment
            // 
            this.txtComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtComment.Location = new System.Drawing.Point(60, 164);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.ReadOnly = true;
            this.txtComment.Size = new System.Drawing.Size(250, 48);
            this.txtComment.TabIndex = 13;
            this.txtComment.MouseEnter += new System.EventHandler(this.BRIDAVANAudioInfo_MouseEnter);
            // 
            // txtTrack
            // 
            this.txtTrack.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTrack.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTrack.Location = new System.Drawing.Point(60, 140);
            this.txtTrack.Name = "txtTrack";
            this.txtTrack.ReadOnly = true;
            this.txtTrack.Size = new System.Drawing.Size(250, 13);
            this.txtTrack.TabIndex = 12;
            this.txtTrack.MouseEnter += new System.EventHandler(this.BRIDAVANAudioInfo_MouseEnter);
            // 
            // txtYear
            // 
            this.txtYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtYear.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtYear.Location = new System.Drawing.Point(60, 116);
            this.txtYear.Name = "txtYear";
            this.txtYear.ReadOnly = true;
            this.txtYear.Size = new System.Drawing.Size(250, 13);
            this.txtYear.TabIndex = 11;
            this.txtYear.MouseEnter += new System.EventHandler(this.BRIDAVANAudioInfo_MouseEnter);
            // 
            // txtGenre
            // 
            this.txtGenre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGenre.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGenre.Location = new System.Drawing.Point(60, 92);
            this.txtGenre.Name = "txtGenre";
            this.txtGenre.ReadOnly = true;
            this.txtGenre.Size = new System.Drawing.Size(250, 13);
            this.txtGenre.TabIndex = 10;
            this.txtGenre.MouseEnter += new System.EventHandler(this.BRIDAVANAudioInfo_MouseEnter);
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTitle.Location = new System.Drawing.Point(60, 68);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.txtTitle.Size = new System.Drawing.Size(250, 13);
            this.txtTitle.TabIndex = 9;
            this.txtTitle.MouseEnter += new System.EventHandler(this.BRIDAVANAudioInfo_MouseEnter);
            // 
            // txtAlbum
            // 
            this.txtAlbum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAlbum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAlbum.Location = new System.Drawing.Point(60, 44);
            this.txtAlbum.Name = "txtAlbum";
            this.txtAlbum.ReadOnly = true;
            this.txtAlbum.Size = new System.Drawing.Size(250, 13);
            this.txtAlbum.TabIndex = 8;
            this.txtAlbum.MouseEnter += new System.EventHandler(this.BRIDAVANAudioInfo_MouseEnter);
            // 
            // txtArtist
            // 
            this.txtArtist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtArtist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtArtist.Location = new System.Drawing.Point(60, 20);
            this.txtArtist.Name = "txtArtist";
            this.txtArtist.ReadOnly = true;
            this.txtArtist.Size = new System.Drawing.Size(250, 13);
            this.txtArtist.TabIndex = 7;
            this.txtArtist.MouseEnter += new System.EventHandler(this.BRIDAVANAudioInfo_MouseEnter);
            // 
            // lblComment
            // 
            this.lblComment.Location = new System.Drawing.Point(4, 164);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(56, 23);
            this.lblComment.TabIndex = 6;
            this.lblComment.Text = "Comment";
            this.lblComment.MouseEnter += new System.EventHandler(this.BRIDAVANAudioInfo_MouseEnter);
            // 
            // lblTrack
            // 
            this.lblTrack.Location = new System.Drawing.Point(4, 140);
            this.lblTrack.Name = "lblTrack";
            this.lblTrack.Size = new System.Drawing.Size(56, 23);
            this.lblTrack.TabIndex = 5;
            this.lblTrack.Text = "Track";
            this.lblTrack.MouseEnter += new System.EventHandler(this.BRIDAVANAudioInfo_MouseEnter);
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(4, 116);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(56, 23);
            this.lblYear.TabIndex = 4;
            this.lblYear.Text = "Year";
            this.lblYear.MouseEnter += new System.EventHandler(this.BRIDAVANAudioInfo_MouseEnter);
            // 
            // lblGenre
            // 
            this.lblGenre.Location = new System.Drawing.Point(4, 92);
            this.lblGenre.Name = "lblGenre";
            this.lblGenre.Size = new System.Drawing.Size(56, 23);
            this.lblGenre.TabIndex = 3;
            this.lblGenre.Text = "Genre";
            this.lblGenre.MouseEnter += new System.EventHandler(this.BRIDAVANAudioInfo_MouseEnter);
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(4, 68);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(56, 23);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "Title";
            this.lblTitle.MouseEnter += new System.EventHandler(this.BRIDAVANAudioInfo_MouseEnter);
            // 
            // lblAlbum
            // 
            this.lblAlbum.Location = new System.Drawing.Point(4, 44);
            this.lblAlbum.Name = "lblAlbum";
            this.lblAlbum.Size = new System.Drawing.Size(56, 23);
            this.lblAlbum.TabIndex = 1;
            this.lblAlbum.Text = "Album";
            this.lblAlbum.MouseEnter += new System.EventHandler(this.BRIDAVANAudioInfo_MouseEnter);
            // 
            // lblArtist
            // 
            this.lblArtist.Location = new System.Drawing.Point(4, 20);
            this.lblArtist.Name = "lblArtist";
            this.lblArtist.Size = new System.Drawing.Size(56, 23);
            this.lblArtist.TabIndex = 0;
            this.lblArtist.Text = "Artist";
            this.lblArtist.MouseEnter += new System.EventHandler(this.BRIDAVANAudioInfo_MouseEnter);
            // 
            // btnHide
            // 
            this.btnHide.Location = new System.Drawing.Point(133, 260);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(75, 23);
            this.btnHide.TabIndex = 2;
            this.btnHide.Text = "Hide";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            this.btnHide.MouseEnter += new System.EventHandler(this.BRIDAVANAudioInfo_MouseEnter);
            // 
            // BRIDAVANAudioInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 311);
            this.ControlBox = false;
            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.gbxTagInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BRIDAVANAudioInfo";
            this.Text = "BRIDAVAN Audio Info";
            this.Load += new System.EventHandler(this.BRIDAVANAudioInfo_Load);
            this.MouseEnter += new System.EventHandler(this.BRIDAVANAudioInfo_MouseEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BRIDAVANAudioInfo_FormClosing);
            this.gbxTagInfo.ResumeLayout(false);
            this.gbxTagInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxTagInfo;
        public System.Windows.Forms.TextBox txtComment;
        public System.Windows.Forms.TextBox txtTrack;
        public System.Windows.Forms.TextBox txtYear;
        public System.Windows.Forms.TextBox txtGenre;
        public System.Windows.Forms.TextBox txtTitle;
        public System.Windows.Forms.TextBox txtAlbum;
        public System.Windows.Forms.TextBox txtArtist;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.Label lblTrack;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblGenre;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblAlbum;
        private System.Windows.Forms.Label lblArtist;
        private System.Windows.Forms.Button btnHide;
    }
}
