/*
 * Edits two lists of hour:minute times, one for starts and one for stops, kept in
 * FileRiver.Properties.Settings. Load copies both stored collections into the lists; each add
 * handler parses and range-checks the masked text, rejects a time already in either list, then
 * adds it. Set Timers replaces both setting collections with ones built from the lists and sets
 * saved, which the caller reads through IsSaved; Discard or any other close leaves it false.
 * Settings.Save is not called here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Security.Cryptography;

public sealed class TimePlanForm : System.Windows.Forms.Form {
        public TimePlanForm()
        {
            // The lists stay empty until Load fires, because they are filled in OnLoadTimeEvents,
            // not here.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both ListBoxes are Sorted, so times appear in string order, which with the two-digit
        /// "00:00" mask is also time order: "09:05" comes before "13:00".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimePlanForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.addTimeList = new System.Windows.Forms.Button();
            this.addTimeListInputMask = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.clearTimeList = new System.Windows.Forms.Button();
            this.removeTimeList = new System.Windows.Forms.Button();
            this.timeList = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.addStopTimeList = new System.Windows.Forms.Button();
            this.timeMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.clearStopTimeList = new System.Windows.Forms.Button();
            this.removeStopTimeList = new System.Windows.Forms.Button();
            this.stopTimeList = new System.Windows.Forms.ListBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.addTimeList);
            this.groupBox1.Controls.Add(this.addTimeListInputMask);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.clearTimeList);
            this.groupBox1.Controls.Add(this.removeTimeList);
            this.groupBox1.Controls.Add(this.timeList);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(127, 240);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Config start timers";
            // 
            // addTimeList
            // 
            this.addTimeList.Location = new System.Drawing.Point(7, 211);
            this.addTimeList.Name = StringLookup.GetString(-1255841325);
            this.addTimeList.Size = new System.Drawing.Size(114, 23);
            this.addTimeList.TabIndex = 5;
            this.addTimeList.Text = StringLookup.GetString(-1255841297);
            this.addTimeList.UseVisualStyleBackColor = true;
            this.addTimeList.Click += new System.EventHandler(this.OnAddStartTime);
            // 
            // addTimeListInputMask
            // 
            this.addTimeListInputMask.Location = new System.Drawing.Point(48, 184);
            this.addTimeListInputMask.Mask = "00:00";
            this.addTimeListInputMask.Name = "addTimeListInputMask";
            this.addTimeListInputMask.Size = new System.Drawing.Size(73, 21);
            this.addTimeListInputMask.TabIndex = 4;
            this.addTimeListInputMask.Text = StringLookup.GetString(-1255841400);
            this.addTimeListInputMask.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.addTimeListInputMask.ValidatingType = typeof(System.DateTime);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 187);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = " 12:30";
            // 
            // clearTimeList
            // 
            this.clearTimeList.Location = new System.Drawing.Point(67, 150);
            this.clearTimeList.Name = "clearTimeList";
            this.clearTimeList.Size = new System.Drawing.Size(54, 23);
            this.clearTimeList.TabIndex = 3;
            this.clearTimeList.Text = "Clear";
            this.clearTimeList.UseVisualStyleBackColor = true;
            this.clearTimeList.Click += new System.EventHandler(this.OnClearStartTimeList);
            // 
            // removeTimeList
            // 
            this.removeTimeList.Location = new System.Drawing.Point(7, 150);
            this.removeTimeList.Name = StringLookup.GetString(-1255838096);
            this.removeTimeList.Size = new System.Drawing.Size(54, 23);
            this.removeTimeList.TabIndex = 2;
            this.removeTimeList.Text = StringLookup.GetString(-1255838068);
            this.removeTimeList.UseVisualStyleBackColor = true;
            this.removeTimeList.Click += new System.EventHandler(this.OnRemoveStartTime);
            // 
            // timeList
            // 
            this.timeList.FormattingEnabled = true;
            this.timeList.HorizontalScrollbar = true;
            this.timeList.ItemHeight = 12;
            this.timeList.Location = new System.Drawing.Point(7, 20);
            this.timeList.Name = "timeList";
            this.timeList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.timeList.Size = new System.Drawing.Size(114, 124);
            this.timeList.Sorted = true;
            this.timeList.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.addStopTimeList);
            this.groupBox2.Controls.Add(this.timeMaskedTextBox);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.clearStopTimeList);
            this.groupBox2.Controls.Add(this.removeStopTimeList);
            this.groupBox2.Controls.Add(this.stopTimeList);
            this.groupBox2.Location = new System.Drawing.Point(145, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(127, 240);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Config end timers";
            // 
            // addStopTimeList
            // 
            this.addStopTimeList.Location = new System.Drawing.Point(6, 211);
            this.addStopTimeList.Name = StringLookup.GetString(-1255837988);
            this.addStopTimeList.Size = new System.Drawing.Size(114, 23);
            this.addStopTimeList.TabIndex = 5;
            this.addStopTimeList.Text = StringLookup.GetString(-1255837964);
            this.addStopTimeList.UseVisualStyleBackColor = true;
            this.addStopTimeList.Click += new System.EventHandler(this.OnAddStopTime);
            // 
            // timeMaskedTextBox
            // 
            this.timeMaskedTextBox.Location = new System.Drawing.Point(47, 184);
            this.timeMaskedTextBox.Mask = "00:00";
            this.timeMaskedTextBox.Name = "timeMaskedTextBox";
            this.timeMaskedTextBox.Size = new System.Drawing.Size(73, 21);
            this.timeMaskedTextBox.TabIndex = 4;
            this.timeMaskedTextBox.Text = StringLookup.GetString(-1255841400);
            this.timeMaskedTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.timeMaskedTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 187);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = " 12:30";
            // 
            // clearStopTimeList
            // 
            this.clearStopTimeList.Location = new System.Drawing.Point(66, 150);
            this.clearStopTimeList.Name = StringLookup.GetString(-1255837881);
            this.clearStopTimeList.Size = new System.Drawing.Size(54, 23);
            this.clearStopTimeList.TabIndex = 3;
            this.clearStopTimeList.Text = "Clear";
            this.clearStopTimeList.UseVisualStyleBackColor = true;
            this.clearStopTimeList.Click += new System.EventHandler(this.OnClearStopTimeList);
            // 
            // removeStopTimeList
            // 
            this.removeStopTimeList.Location = new System.Drawing.Point(6, 150);
            this.removeStopTimeList.Name = StringLookup.GetString(-1255837859);
            this.removeStopTimeList.Size = new System.Drawing.Size(54, 23);
            this.removeStopTimeList.TabIndex = 2;
            this.removeStopTimeList.Text = StringLookup.GetString(-1255838068);
            this.removeStopTimeList.UseVisualStyleBackColor = true;
            this.removeStopTimeList.Click += new System.EventHandler(this.OnRemoveStopTime);
            // 
            // stopTimeList
            // 
            this.stopTimeList.FormattingEnabled = true;
            this.stopTimeList.HorizontalScrollbar = true;
            this.stopTimeList.ItemHeight = 12;
            this.stopTimeList.Location = new System.Drawing.Point(6, 20);
            this.stopTimeList.Name = StringLookup.GetString(-1255837832);
            this.stopTimeList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.stopTimeList.Size = new System.Drawing.Size(114, 124);
            this.stopTimeList.Sorted = true;
            this.stopTimeList.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(116, 258);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "&Set Timers";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OnSetTimerEvent);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(197, 258);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "&Discard";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.OnCloseForm);
            // 
            // TimerEventDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(284, 293);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TimerEventDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Timer Event Dialog";
            this.Load += new System.EventHandler(this.OnLoadTimeEvents);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// True only after Set Timers has run.
        /// </summary>
        public bool IsSaved()
        {
            return saved;
        }

        private void OnRemoveStartTime(object sender, EventArgs e)
        {
            while (timeList.SelectedItems.Count > 0)
            {
                // Removes the lowest selected index each pass, because each removal shifts the
                // indices after it.
                timeList.Items.RemoveAt(timeList.SelectedIndex);
            }
        }

        private void OnClearStartTimeList(object sender, EventArgs e)
        {
            // Answering No leaves the list untouched.
            if (MessageBox.Show(StringLookup.GetString(-1255837772), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                timeList.Items.Clear();
            }
        }

        private void OnAddStartTime(object sender, EventArgs e)
        {
            // The mask keeps ':' as a literal in Text; "07:45" splits into "07" and "45" and
            // passes, while "25:10" fails the hour range.
            string[] parts = addTimeListInputMask.Text.Split(':');
            int hour;
            int minute;
            bool invalid = parts.Length != 2;
            if (!int.TryParse(parts[0], out hour))
            {
                invalid = true;
            }
            if (!int.TryParse(parts[1], out minute))
            {
                invalid = true;
            }
            // Accepts hour 0..23 and minute 0..59, the times the time-plan check can meet.
            if (invalid || hour < 0 || hour > 23 || minute < 0 || minute > 59)
            {
                // On rejection the entry is selected and focused so the user can retype straight
                // away.
                MessageBox.Show(StringLookup.GetString(-1255837735), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                addTimeListInputMask.SelectAll();
                addTimeListInputMask.Focus();
                return;
            }
            // A time may sit in only one of the two lists: it is compared by exact text first with
            // the start list, then the stop list, each with its own message.
            foreach (string item in timeList.Items)
            {
                if (item == addTimeListInputMask.Text)
                {
                    MessageBox.Show(StringLookup.GetString(-1255837712), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    addTimeListInputMask.SelectAll();
                    addTimeListInputMask.Focus();
                    return;
                }
            }
            foreach (string item in stopTimeList.Items)
            {
                if (item == addTimeListInputMask.Text)
                {
                    MessageBox.Show(StringLookup.GetString(-1255838689), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    addTimeListInputMask.SelectAll();
                    addTimeListInputMask.Focus();
                    return;
                }
            }
            // Sorted places the new time in order; the box is then reset and reselected for the
            // next entry.
            timeList.Items.Add(addTimeListInputMask.Text);
            addTimeListInputMask.Text = StringLookup.GetString(-1255838646);
            addTimeListInputMask.SelectAll();
            addTimeListInputMask.Focus();
        }

        private void OnRemoveStopTime(object sender, EventArgs e)
        {
            // Same lowest-index-first removal as OnRemoveStartTime.
            while (stopTimeList.SelectedItems.Count > 0)
            {
                stopTimeList.Items.RemoveAt(stopTimeList.SelectedIndex);
            }
        }

        private void OnClearStopTimeList(object sender, EventArgs e)
        {
            if (MessageBox.Show(StringLookup.GetString(-1255838634), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                stopTimeList.Items.Clear();
            }
        }

        /// <summary>
        /// Same parsing, range check and duplicate checks as OnAddStartTime, with the same
        /// messages, but reading timeMaskedTextBox and adding to stopTimeList; a rule changed in
        /// one handler needs the same change in the other.
        /// </summary>
        private void OnAddStopTime(object sender, EventArgs e)
        {
            string[] parts = timeMaskedTextBox.Text.Split(':');
            int hour;
            int minute;
            bool invalid = parts.Length != 2;
            if (!int.TryParse(parts[0], out hour))
            {
                invalid = true;
            }
            if (!int.TryParse(parts[1], out minute))
            {
                invalid = true;
            }
            if (invalid || hour < 0 || hour > 23 || minute < 0 || minute > 59)
            {
                MessageBox.Show(StringLookup.GetString(-1255837735), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                timeMaskedTextBox.SelectAll();
                timeMaskedTextBox.Focus();
                return;
            }
            foreach (string item in timeList.Items)
            {
                if (item == timeMaskedTextBox.Text)
                {
                    MessageBox.Show(StringLookup.GetString(-1255837712), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    timeMaskedTextBox.SelectAll();
                    timeMaskedTextBox.Focus();
                    return;
                }
            }
            foreach (string item in stopTimeList.Items)
            {
                if (item == timeMaskedTextBox.Text)
                {
                    MessageBox.Show(StringLookup.GetString(-1255838689), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    timeMaskedTextBox.SelectAll();
                    timeMaskedTextBox.Focus();
                    return;
                }
            }
            stopTimeList.Items.Add(timeMaskedTextBox.Text);
            timeMaskedTextBox.Text = StringLookup.GetString(-1255838646);
            timeMaskedTextBox.SelectAll();
            timeMaskedTextBox.Focus();
        }

        private void OnSetTimerEvent(object sender, EventArgs e)
        {
            // New collections replace the stored ones instead of being cleared, so an empty list
            // is stored as an empty collection rather than null.
            FileRiver.Properties.Settings.Default.StartTimePlan = new System.Collections.Specialized.StringCollection();
            foreach (string time in timeList.Items)
            {
                FileRiver.Properties.Settings.Default.StartTimePlan.Add(time);
            }
            FileRiver.Properties.Settings.Default.StopTimePlan = new System.Collections.Specialized.StringCollection();
            foreach (string time in stopTimeList.Items)
            {
                FileRiver.Properties.Settings.Default.StopTimePlan.Add(time);
            }
            // Set before Close so IsSaved already reads true when the dialog returns.
            saved = true;
            Close();
        }

        private void OnCloseForm(object sender, EventArgs e)
        {
            // Also reached by Esc, since cancelButton is the form's CancelButton.
            saved = false;
            Close();
        }

        private void OnLoadTimeEvents(object sender, EventArgs e)
        {
            // The null checks cover settings never assigned; OnSetTimerEvent always stores
            // non-null collections.
            if (FileRiver.Properties.Settings.Default.StartTimePlan != null)
            {
                foreach (string time in FileRiver.Properties.Settings.Default.StartTimePlan)
                {
                    // Stored times go in without revalidation, and the Sorted list puts them in
                    // string order.
                    timeList.Items.Add(time);
                }
            }
            if (FileRiver.Properties.Settings.Default.StopTimePlan != null)
            {
                foreach (string time in FileRiver.Properties.Settings.Default.StopTimePlan)
                {
                    stopTimeList.Items.Add(time);
                }
            }
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button removeTimeList;
        private System.Windows.Forms.ListBox timeList;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button clearTimeList;
        private System.Windows.Forms.MaskedTextBox addTimeListInputMask;
        private System.Windows.Forms.Button addTimeList;
        private System.Windows.Forms.Button addStopTimeList;
        private System.Windows.Forms.MaskedTextBox timeMaskedTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button clearStopTimeList;
        private System.Windows.Forms.Button removeStopTimeList;
        private System.Windows.Forms.ListBox stopTimeList;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        /// <summary>
        /// Starts false; only OnSetTimerEvent sets it true.
        /// </summary>
        private bool saved;
}
