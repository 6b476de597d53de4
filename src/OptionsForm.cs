using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

public sealed partial class OptionsForm : System.Windows.Forms.Form {
    /// <summary>
    /// Each string becomes a restore entry in list order; duplicates are kept as given.
    /// </summary>
    public OptionsForm(List<string> items) {
        InitializeComponent();
        foreach (string item in items) {
            restoreOption.Items.Add(item);
        }
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private bool isChanged;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ToolStripButton btnRestoreSelect;
    private System.Windows.Forms.ToolStripButton showSaveDialogButton;
    private System.Windows.Forms.ToolStripButton btnRestoreClear;
    private System.Windows.Forms.ListBox restoreOption;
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
