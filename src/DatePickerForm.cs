/*
 * A fixed-size dialog with a month calendar and two buttons; each button's Click handler sets
 * confirmed and closes the form, and the caller then reads IsConfirmed and GetSelectedDate.
 */
using FileRiver.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class DatePickerForm : Form
{
	private IContainer components;
	private MonthCalendar calendar;
	private Button okButton;
	private Button cancelButton;
	private bool confirmed;
	public DatePickerForm()
	{
		InitializeComponent();
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(DatePickerForm));
		this.calendar = new MonthCalendar();
		this.okButton = new Button();
		this.cancelButton = new Button();
		base.SuspendLayout();
		this.calendar.Anchor = AnchorStyles.None;
		this.calendar.Location = new Point(53, 27);
		this.calendar.Name = StringLookup.GetString(-1255847715);
		this.calendar.TabIndex = 0;
		this.okButton.Anchor = AnchorStyles.None;
		this.okButton.DialogResult = DialogResult.Cancel;
		this.okButton.Location = new Point(53, 214);
		this.okButton.Name = StringLookup.GetString(-1255847695);
		this.okButton.Size = new Size(75, 23);
		this.okButton.TabIndex = 1;
		this.okButton.Text = StringLookup.GetString(-1255847676);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new EventHandler(this.okButton_Click);
		this.cancelButton.Anchor = AnchorStyles.None;
		this.cancelButton.DialogResult = DialogResult.Cancel;
		this.cancelButton.Location = new Point(156, 214);
		this.cancelButton.Name = StringLookup.GetString(-1255840549);
		this.cancelButton.Size = new Size(75, 23);
		this.cancelButton.TabIndex = 2;
		this.cancelButton.Text = StringLookup.GetString(-1255840530);
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
		base.AcceptButton = this.okButton;
		base.AutoScaleDimensions = new SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = this.cancelButton;
		base.ClientSize = new Size(284, 264);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.calendar);
		base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
		base.Icon = (Icon)componentResourceManager.GetObject(StringLookup.GetString(-1255837521));
		base.Name = StringLookup.GetString(-1255847653);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringLookup.GetString(-1255847634);
		base.ResumeLayout(false);
	}
	public bool IsConfirmed()
	{
		return this.confirmed;
	}
	public string GetSelectedDate()
	{
		// Only SelectionStart is read; year, month and day are each formatted with a looked-up
		// format and joined by the same looked-up separator.
		return this.calendar.SelectionStart.Year.ToString(StringLookup.GetString(-1255841400)) + StringLookup.GetString(-1255841380) + this.calendar.SelectionStart.Month.ToString(StringLookup.GetString(-1255841385)) + StringLookup.GetString(-1255841380) + this.calendar.SelectionStart.Day.ToString(StringLookup.GetString(-1255841385));
	}
	private void okButton_Click(object sender, EventArgs e)
	{
		this.confirmed = true;
		base.Close();
	}
	private void cancelButton_Click(object sender, EventArgs e)
	{
		this.confirmed = false;
		base.Close();
	}
}
