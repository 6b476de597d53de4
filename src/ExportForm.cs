using System.Windows.Forms;

public sealed partial class ExportForm : System.Windows.Forms.Form {
    private ExportForm() {
        InitializeComponent();
    }

    /// <summary>
    /// Each row starts unchanged and the list shows clones, so edits here never touch the caller's
    /// items.
    /// </summary>
    public ExportForm(System.Windows.Forms.ListView.ListViewItemCollection items) : this() {
        sourceItems = items;
        // One flag per source item, index-aligned with sourceItems and the cloned list rows.
        changedFlags = new bool[items.Count];
        for (int index = 0; index < items.Count; index++) {
            changedFlags[index] = false;
            fileListView.Items.Add((ListViewItem)items[index].Clone());
        }
        // Runs the format handler once so the preview is filled before the form is shown.
        OnFilenameFormatChanged(null, null);
    }

    /// <summary>
    /// The chained constructor has already built the preview, so setting the format here relies on
    /// the text box's change event to refresh it.
    /// </summary>
    public ExportForm(System.Windows.Forms.ListView.ListViewItemCollection items, string format) : this(items) {
        tlsFilenameFormat.Text = format;
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolStripContainer toolStripContainer;
    private System.Windows.Forms.ToolStrip mfTools;
    private System.Windows.Forms.ToolStripLabel tlsLabelFilenameFormat;
    private System.Windows.Forms.ToolStripTextBox tlsFilenameFormat;
    private System.Windows.Forms.ToolStripSeparator tlsSeparator1;
    private System.Windows.Forms.ToolStripButton btnAdd;
    private System.Windows.Forms.ToolStripButton btnRemove;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripDropDownButton tlsButtonFormatList;
    private System.Windows.Forms.ToolStripMenuItem btnLoadFormat;
    private System.Windows.Forms.ToolStripMenuItem btnSaveFormat;
    private System.Windows.Forms.StatusStrip statusBar;
    private System.Windows.Forms.ToolStripStatusLabel tlsStatusLabel;
    private System.Windows.Forms.SaveFileDialog saveFormatFileDialog;
    private System.Windows.Forms.ContextMenuStrip previewContextMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem btnPreviewCopyNameToClipboard;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    private System.Windows.Forms.ToolStripMenuItem tlsMenuCopy;
    private System.Windows.Forms.ToolStripMenuItem tlsMenuList;
    private System.Windows.Forms.ListView fileListView;
    private System.Windows.Forms.ColumnHeader columnHeaderOriginal;
    private System.Windows.Forms.ColumnHeader columnChangedFilename;
    private System.Windows.Forms.ColumnHeader columnHeaderFullName;
    private System.Windows.Forms.ToolStripSplitButton btnFormatHistoryList;
    private System.Windows.Forms.ToolStripMenuItem formatHistoryMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem formatHistoryMenuItem2;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem durationMultipleFilesToolStripMenuItem;
    private ItemBuffer itemBuffer;
    private System.Windows.Forms.ListView.ListViewItemCollection sourceItems;
    private bool[] changedFlags;
}
