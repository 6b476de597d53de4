namespace FileRiver.Dialogs
{
    partial class FormNotify
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNotify));
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelInfo = new System.Windows.Forms.Label();
            this.linkLabelView = new System.Windows.Forms.LinkLabel();
            this.linkLabelFilter = new System.Windows.Forms.LinkLabel();
            this.linkLabelUndo = new System.Windows.Forms.LinkLabel();
            this.linkLabelClose = new System.Windows.Forms.LinkLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timerWait = new System.Windows.Forms.Timer(this.components);
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Location = new System.Drawing.Point(23, 5);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(125, 12);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "斍俿溻痖楍圵掃䧵寚娗";
            // 
            // labelInfo
            // 
            this.labelInfo.AutoEllipsis = true;
            this.labelInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelInfo.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelInfo.Location = new System.Drawing.Point(7, 22);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(287, 38);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.Text = "斃俵凚倗";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linkLabelView
            // 
            this.linkLabelView.AutoSize = true;
            this.linkLabelView.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelView.Location = new System.Drawing.Point(195, 65);
            this.linkLabelView.Name = "linkLabelView";
            this.linkLabelView.Size = new System.Drawing.Size(29, 12);
            this.linkLabelView.TabIndex = 1;
            this.linkLabelView.TabStop = true;
            this.linkLabelView.Text = "柧瘊";
            this.toolTip.SetToolTip(this.linkLabelView, "浄裂凘瘗挫懋䥙熀涄䟴匸");
            this.linkLabelView.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelView_LinkClicked);
            // 
            // linkLabelFilter
            // 
            this.linkLabelFilter.AutoSize = true;
            this.linkLabelFilter.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelFilter.Location = new System.Drawing.Point(230, 65);
            this.linkLabelFilter.Name = "linkLabelFilter";
            this.linkLabelFilter.Size = new System.Drawing.Size(29, 12);
            this.linkLabelFilter.TabIndex = 2;
            this.linkLabelFilter.TabStop = true;
            this.linkLabelFilter.Text = "筙鄈";
            this.toolTip.SetToolTip(this.linkLabelFilter, "筊鄙䰁搢惀䩐嗚爕弡崄䐇溁䋳吽碇每彝");
            this.linkLabelFilter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFilter_LinkClicked);
            // 
            // linkLabelUndo
            // 
            this.linkLabelUndo.AutoSize = true;
            this.linkLabelUndo.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelUndo.Location = new System.Drawing.Point(265, 65);
            this.linkLabelUndo.Name = "linkLabelUndo";
            this.linkLabelUndo.Size = new System.Drawing.Size(29, 12);
            this.linkLabelUndo.TabIndex = 3;
            this.linkLabelUndo.TabStop = true;
            this.linkLabelUndo.Text = "撦沉";
            this.toolTip.SetToolTip(this.linkLabelUndo, "撣沎攩暃䫵懏䥝");
            this.linkLabelUndo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUndo_LinkClicked);
            // 
            // linkLabelClose
            // 
            this.linkLabelClose.AutoSize = true;
            this.linkLabelClose.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelClose.Location = new System.Drawing.Point(265, 5);
            this.linkLabelClose.Name = "linkLabelClose";
            this.linkLabelClose.Size = new System.Drawing.Size(29, 12);
            this.linkLabelClose.TabIndex = 0;
            this.linkLabelClose.TabStop = true;
            this.linkLabelClose.Text = "共铬";
            this.linkLabelClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClose_LinkClicked);
            // 
            // timerWait
            // 
            this.timerWait.Enabled = true;
            this.timerWait.Interval = 10000;
            this.timerWait.Tick += new System.EventHandler(this.timerWait_Tick);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLogo.Image = global::FileRiver.Properties.Resources.wen16;
            this.pictureBoxLogo.Location = new System.Drawing.Point(7, 3);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxLogo.TabIndex = 4;
            this.pictureBoxLogo.TabStop = false;
            // 
            // FormNotify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::FileRiver.Properties.Resources.NotifyBackground;
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.linkLabelClose);
            this.Controls.Add(this.linkLabelUndo);
            this.Controls.Add(this.linkLabelFilter);
            this.Controls.Add(this.linkLabelView);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormNotify";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "斁俳凜倕柒簻";
            this.TopMost = true;
            this.MouseLeave += new System.EventHandler(this.FormNotify_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormNotify_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.LinkLabel linkLabelView;
        private System.Windows.Forms.LinkLabel linkLabelFilter;
        private System.Windows.Forms.LinkLabel linkLabelUndo;
        private System.Windows.Forms.LinkLabel linkLabelClose;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Timer timerWait;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
    }
}
