/*
 * Edits a list of folder paths in a dialog: the caller seeds it through the constructor, the user
 * adds folders from a folder browser, removes the selected ones or clears them all, and after the
 * form closes the caller reads IsChanged and GetItems. Edits go straight into the ListBox, not
 * into the caller's list. GetItems returns the edited contents however the form was closed, so
 * only IsChanged tells OK apart from Discard.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

public sealed partial class OptionsForm : System.Windows.Forms.Form {
    /// <summary>
    /// Each string becomes an entry of the list, in order; duplicates are kept as given.
    /// </summary>
    public OptionsForm(List<string> items) {
        InitializeComponent();
        foreach (string item in items) {
            exceptFolderList.Items.Add(item);
        }
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// button4 is the AcceptButton, so Enter runs OnConfirm; button5 is the CancelButton with
    /// DialogResult.Cancel, so Esc runs OnCancel and leaves isChanged false.
    /// </summary>
    private void InitializeComponent() {
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.exceptFolderList = new System.Windows.Forms.ListBox();
        this.button1 = new System.Windows.Forms.Button();
        this.button2 = new System.Windows.Forms.Button();
        this.button3 = new System.Windows.Forms.Button();
        this.button4 = new System.Windows.Forms.Button();
        this.button5 = new System.Windows.Forms.Button();
        this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
        this.groupBox1.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.exceptFolderList);
        this.groupBox1.Controls.Add(this.button1);
        this.groupBox1.Controls.Add(this.button2);
        this.groupBox1.Controls.Add(this.button3);
        this.groupBox1.Location = new System.Drawing.Point(12, 12);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(360, 208);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Folders not logged";
        // 
        // exceptFolderList
        // 
        this.exceptFolderList.FormattingEnabled = true;
        this.exceptFolderList.HorizontalScrollbar = true;
        this.exceptFolderList.ItemHeight = 12;
        this.exceptFolderList.Location = new System.Drawing.Point(6, 20);
        this.exceptFolderList.Name = "exceptFolderList";
        this.exceptFolderList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
        this.exceptFolderList.Size = new System.Drawing.Size(267, 172);
        this.exceptFolderList.TabIndex = 1;
        // 
        // button1
        // 
        this.button1.Location = new System.Drawing.Point(279, 20);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(75, 23);
        this.button1.TabIndex = 2;
        this.button1.Text = "&Add...";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler(this.OnAddFolder);
        // 
        // button2
        // 
        this.button2.Location = new System.Drawing.Point(279, 49);
        this.button2.Name = "button2";
        this.button2.Size = new System.Drawing.Size(75, 23);
        this.button2.TabIndex = 3;
        this.button2.Text = "&Remove";
        this.button2.UseVisualStyleBackColor = true;
        this.button2.Click += new System.EventHandler(this.OnRemoveFolders);
        // 
        // button3
        // 
        this.button3.Location = new System.Drawing.Point(279, 78);
        this.button3.Name = "button3";
        this.button3.Size = new System.Drawing.Size(75, 23);
        this.button3.TabIndex = 4;
        this.button3.Text = "&Clear";
        this.button3.UseVisualStyleBackColor = true;
        this.button3.Click += new System.EventHandler(this.OnClearFolders);
        // 
        // button4
        // 
        this.button4.Location = new System.Drawing.Point(216, 226);
        this.button4.Name = "button4";
        this.button4.Size = new System.Drawing.Size(75, 23);
        this.button4.TabIndex = 5;
        this.button4.Text = "&OK";
        this.button4.UseVisualStyleBackColor = true;
        this.button4.Click += new System.EventHandler(this.OnConfirm);
        // 
        // button5
        // 
        this.button5.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.button5.Location = new System.Drawing.Point(297, 226);
        this.button5.Name = "button5";
        this.button5.Size = new System.Drawing.Size(75, 23);
        this.button5.TabIndex = 6;
        this.button5.Text = "&Discard";
        this.button5.UseVisualStyleBackColor = true;
        this.button5.Click += new System.EventHandler(this.OnCancel);
        // 
        // OptionsForm
        // 
        this.AcceptButton = this.button4;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.button5;
        this.ClientSize = new System.Drawing.Size(384, 261);
        this.Controls.Add(this.button5);
        this.Controls.Add(this.button4);
        this.Controls.Add(this.groupBox1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Name = "OptionsForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Folders not logged";
        this.groupBox1.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// True only after the user confirmed; cancelling or closing any other way leaves it false.
    /// </summary>
    public bool IsChanged() {
        return isChanged;
    }

    /// <summary>
    /// The paths now in the list, in list order.
    /// </summary>
    public List<string> GetItems() {
        List<string> items = new List<string>();
        // Each entry is cast back to string, which holds because both the constructor and
        // OnAddFolder add only strings.
        foreach (string item in exceptFolderList.Items) {
            items.Add(item);
        }
        return items;
    }

    private void OnAddFolder(object sender, System.EventArgs e) {
        // A cancelled browser adds nothing; a folder already listed is added again, since no
        // duplicate check is made.
        if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
            exceptFolderList.Items.Add(folderBrowserDialog.SelectedPath);
        }
    }

    private void OnRemoveFolders(object sender, System.EventArgs e) {
        // Removes the lowest selected index each pass, because removing an item shifts the
        // indices after it.
        while (exceptFolderList.SelectedItems.Count > 0) {
            exceptFolderList.Items.RemoveAt(exceptFolderList.SelectedIndex);
        }
    }

    private void OnClearFolders(object sender, System.EventArgs e) {
        // Clears at once without a confirmation prompt, unlike the clear buttons in TimePlanForm.
        exceptFolderList.Items.Clear();
    }

    private void OnConfirm(object sender, System.EventArgs e) {
        // The flag is set before Close so it already reads true when the caller asks after the
        // dialog returns.
        isChanged = true;
        Close();
    }

    private void OnCancel(object sender, System.EventArgs e) {
        // Closing through the title bar skips this handler, and the field keeps its default false.
        isChanged = false;
        Close();
    }

    /// <summary>
    /// Starts false; only OnConfirm sets it true.
    /// </summary>
    private bool isChanged;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ToolStripButton btnRestoreSelect;
    private System.Windows.Forms.ToolStripButton showSaveDialogButton;
    private System.Windows.Forms.ToolStripButton btnRestoreClear;
    private System.Windows.Forms.ListBox exceptFolderList;
    private System.Windows.Forms.ToolStripButton toolStripButton1;
    private System.Windows.Forms.ToolStripButton toolStripButton2;
    private System.Windows.Forms.ToolStripButton btnOpsApply;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.CheckBox keepFileTime;
    private System.Windows.Forms.Button btnOpsBrowseLogFolder;
    private System.Windows.Forms.Button btnOpsBrowseDup;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    private System.Windows.Forms.TextBox textBoxLogFolder;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Button btnOpsBrowseSaveTo;
    private System.Windows.Forms.Button btnOpsBrowseSource;
    private System.Windows.Forms.Button btnOpsBrowseRestore;
    private System.Windows.Forms.Button button3;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.CheckBox isDeepBackup;
    private System.Windows.Forms.Button button4;
    private System.Windows.Forms.TextBox textBoxDupFolder;
    private System.Windows.Forms.TextBox sourceFolderName;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Button button5;
    private System.Windows.Forms.CheckBox duplicateActionBox;
    private System.Windows.Forms.CheckBox showReadOnlyManager;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.OpenFileDialog choiceXmllistFileDialog;
    private System.Windows.Forms.OpenFileDialog openFileDialog2;
    private System.Windows.Forms.TextBox saveToFolderName;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button button2;
}
