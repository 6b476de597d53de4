/*
 * Shows a borderless, topmost popup near the primary screen's bottom-right corner with a message
 * and a file path taken from one "message|path" string. Its three action links pass the path, and
 * for some the message or the caller's list too, to FileAction and then close the popup. A
 * 10-second timer closes it unless Pin is checked or the pointer is over it; mouse movement over
 * the form stops the timer and leaving restarts it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

public sealed class NotificationForm : System.Windows.Forms.Form
{
    public NotificationForm(string text, System.Windows.Forms.ListView.ListViewItemCollection items)
    {
        InitializeComponent();
        SetText(text);
        listItems = items;
        // Uses full screen bounds: a 1920 by 1080 screen and a 300 by 74 form give (1620, 976), 30
        // pixels above the bottom edge.
        Location = new System.Drawing.Point(Screen.PrimaryScreen.Bounds.Width - this.Width, Screen.PrimaryScreen.Bounds.Height - this.Height - 30);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(NotificationForm));
        this.titleLabel = new System.Windows.Forms.Label();
        this.messageLabel = new System.Windows.Forms.Label();
        this.viewLink = new System.Windows.Forms.LinkLabel();
        this.filterLink = new System.Windows.Forms.LinkLabel();
        this.undoLink = new System.Windows.Forms.LinkLabel();
        this.closeLink = new System.Windows.Forms.LinkLabel();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.autoDismissTimer = new System.Windows.Forms.Timer(this.components);
        this.warningSign = new System.Windows.Forms.PictureBox();
        this.doNotAutoDismiss = new System.Windows.Forms.CheckBox();
        ((System.ComponentModel.ISupportInitialize)(this.warningSign)).BeginInit();
        this.SuspendLayout();
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Location = new System.Drawing.Point(23, 5);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.Size = new System.Drawing.Size(125, 12);
        this.titleLabel.TabIndex = 0;
        this.titleLabel.Text = "Permission Error occurred";
        // 
        // messageLabel
        // 
        this.messageLabel.AutoEllipsis = true;
        this.messageLabel.BackColor = System.Drawing.Color.Transparent;
        this.messageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.messageLabel.Location = new System.Drawing.Point(7, 22);
        this.messageLabel.Name = "messageLabel";
        this.messageLabel.Size = new System.Drawing.Size(287, 31);
        this.messageLabel.TabIndex = 0;
        this.messageLabel.Text = "Failed to open";
        this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // viewLink
        // 
        this.viewLink.AutoSize = true;
        this.viewLink.BackColor = System.Drawing.Color.Transparent;
        this.viewLink.Location = new System.Drawing.Point(195, 59);
        this.viewLink.Name = "viewLink";
        this.viewLink.Size = new System.Drawing.Size(29, 12);
        this.viewLink.TabIndex = 3;
        this.viewLink.TabStop = true;
        this.viewLink.Text = "Ignore\r\n";
        this.toolTip1.SetToolTip(this.viewLink, "Ignore files based on extension after");
        // Ignore opens the location of this one file path.
        this.viewLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnViewClicked);
        // 
        // filterLink
        // 
        this.filterLink.AutoSize = true;
        this.filterLink.BackColor = System.Drawing.Color.Transparent;
        this.filterLink.Location = new System.Drawing.Point(230, 59);
        this.filterLink.Name = "filterLink";
        this.filterLink.Size = new System.Drawing.Size(29, 12);
        this.filterLink.TabIndex = 4;
        this.filterLink.TabStop = true;
        this.filterLink.Text = "Broken";
        this.toolTip1.SetToolTip(this.filterLink, "Ignore files based on broken or unknown extension after");
        // Broken passes the message and path together, plus the shared list, to the log filter.
        this.filterLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnFilterClicked);
        // 
        // undoLink
        // 
        this.undoLink.AutoSize = true;
        this.undoLink.BackColor = System.Drawing.Color.Transparent;
        this.undoLink.Location = new System.Drawing.Point(265, 59);
        this.undoLink.Name = "undoLink";
        this.undoLink.Size = new System.Drawing.Size(29, 12);
        this.undoLink.TabIndex = 5;
        this.undoLink.TabStop = true;
        this.undoLink.Text = "Clear";
        this.toolTip1.SetToolTip(this.undoLink, "List all error and cancel all selection");
        // Clear undoes the message's action on this file path.
        this.undoLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnUndoClicked);
        // 
        // closeLink
        // 
        this.closeLink.AutoSize = true;
        this.closeLink.BackColor = System.Drawing.Color.Transparent;
        this.closeLink.Location = new System.Drawing.Point(265, 5);
        this.closeLink.Name = "closeLink";
        this.closeLink.Size = new System.Drawing.Size(29, 12);
        this.closeLink.TabIndex = 2;
        this.closeLink.TabStop = true;
        this.closeLink.Text = "Close";
        this.closeLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnDismiss);
        // 
        // autoDismissTimer
        // 
        this.autoDismissTimer.Enabled = true;
        this.autoDismissTimer.Interval = 10000;
        this.autoDismissTimer.Tick += new System.EventHandler(this.OnAutoDismissTick);
        // 
        // warningSign
        // 
        this.warningSign.BackColor = System.Drawing.Color.Transparent;
        this.warningSign.Image = ResourceAccessor.WarningImage();
        this.warningSign.Location = new System.Drawing.Point(7, 3);
        this.warningSign.Name = "warningSign";
        this.warningSign.Size = new System.Drawing.Size(16, 16);
        this.warningSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.warningSign.TabIndex = 4;
        this.warningSign.TabStop = false;
        // 
        // doNotAutoDismiss
        // 
        this.doNotAutoDismiss.AutoSize = true;
        this.doNotAutoDismiss.BackColor = System.Drawing.Color.Transparent;
        this.doNotAutoDismiss.Location = new System.Drawing.Point(187, 4);
        this.doNotAutoDismiss.Name = "doNotAutoDismiss";
        this.doNotAutoDismiss.Size = new System.Drawing.Size(72, 16);
        this.doNotAutoDismiss.TabIndex = 1;
        this.doNotAutoDismiss.Text = "Pin";
        this.doNotAutoDismiss.UseVisualStyleBackColor = false;
        this.doNotAutoDismiss.CheckedChanged += new System.EventHandler(this.OnCheckPinAutoDismissTimer);
        // 
        // NotificationForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackgroundImage = ResourceAccessor.NoticeBackgroundImage();
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.ClientSize = new System.Drawing.Size(300, 74);
        this.Controls.Add(this.doNotAutoDismiss);
        this.Controls.Add(this.warningSign);
        this.Controls.Add(this.closeLink);
        this.Controls.Add(this.undoLink);
        this.Controls.Add(this.filterLink);
        this.Controls.Add(this.viewLink);
        this.Controls.Add(this.messageLabel);
        this.Controls.Add(this.titleLabel);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "NotificationForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "Permission Warning";
        this.TopMost = true;
        this.MouseLeave += new System.EventHandler(this.OnMouseLeaveForm);
        this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMoveForm);
        ((System.ComponentModel.ISupportInitialize)(this.warningSign)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    public void SetText(string text)
    {
        // The text must contain a '|': without one, parts has a single element and parts[1] throws
        // IndexOutOfRangeException; anything after a second '|' is dropped.
        string[] parts = text.Split('|');
        messageText = parts[0];
        filePath = parts[1];
        messageLabel.Text = messageText + StringLookup.GetString(-1255837478) + filePath;
        // The tooltip carries the full text because AutoEllipsis may cut the label short.
        toolTip1.SetToolTip(messageLabel, messageLabel.Text);
    }

    private void OnAutoDismissTick(object sender, EventArgs e)
    {
        // Reuses the close link handler so the timer is stopped before closing. The form's
        // MouseLeave also fires when the pointer moves onto a label or link, so a notice still
        // under the pointer stays open.
        if (!Bounds.Contains(Cursor.Position))
        {
            OnDismiss(null, null);
        }
    }

    private void OnDismiss(object sender, LinkLabelLinkClickedEventArgs e)
    {
        autoDismissTimer.Enabled = false;
        Close();
    }

    private void OnViewClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        new FileAction(filePath).OpenLocation();
        Close();
    }

    private void OnUndoClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        new FileAction(filePath).Undo(messageText);
        Close();
    }

    private void OnFilterClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        FileAction action = new FileAction();
        action.ShowPaths(new string[] { messageText + StringLookup.GetString(-1255841405) + filePath }, listItems, true);
        Close();
    }

    private void OnMouseMoveForm(object sender, MouseEventArgs e)
    {
        // Any move over the form's own surface stops the countdown, so a notice being read is not
        // closed.
        autoDismissTimer.Enabled = false;
    }

    private void OnMouseLeaveForm(object sender, EventArgs e)
    {
        // Re-enabling restarts the full 10000 ms interval rather than resuming the earlier count.
        if (!doNotAutoDismiss.Checked)
        {
            autoDismissTimer.Enabled = true;
        }
    }

    private void OnCheckPinAutoDismissTimer(object sender, EventArgs e)
    {
        // Unchecking Pin restarts the timer even while the pointer is over the form.
        autoDismissTimer.Enabled = !doNotAutoDismiss.Checked;
    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Label messageLabel;
    private System.Windows.Forms.LinkLabel viewLink;
    private System.Windows.Forms.LinkLabel filterLink;
    private System.Windows.Forms.LinkLabel undoLink;
    private System.Windows.Forms.LinkLabel closeLink;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Timer autoDismissTimer;
    private System.Windows.Forms.PictureBox warningSign;
    private System.Windows.Forms.CheckBox doNotAutoDismiss;
    private System.Windows.Forms.ListView.ListViewItemCollection listItems;
    private string messageText;
    private string filePath;
}
