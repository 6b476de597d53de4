/*
 * Shows a filterable, sortable copy of a caller's list rows in a three-column details view. The
 * constructor records the source collection and calls OnFilterChanged, which from then on rebuilds
 * the preview from sourceItems on every change of the filter box, keeping clones of the rows that
 * match. Column clicks pass the column index to the one logSorter instance and re-sort the
 * preview. The source rows are only read and cloned, never edited.
 */
using System.Windows.Forms;

public sealed partial class ExportForm : System.Windows.Forms.Form {
    private ExportForm() {
        InitializeComponent();
    }

    public ExportForm(System.Windows.Forms.ListView.ListViewItemCollection items) : this() {
        sourceItems = items;
        // changedFlags has one entry per source row, index-aligned with sourceItems.
        changedFlags = new bool[items.Count];
        for (int index = 0; index < items.Count; index++) {
            changedFlags[index] = false;
            fileListView.Items.Add((ListViewItem)items[index].Clone());
        }
        // Runs the filter handler once so the preview is filled before the form is shown.
        OnFilterChanged(null, null);
    }

    /// <summary>
    /// The chained constructor has already built the preview, so setting the filter here relies on
    /// the text box's change event to refresh it.
    /// </summary>
    public ExportForm(System.Windows.Forms.ListView.ListViewItemCollection items, string filter) : this(items) {
        tlsFilter.Text = filter;
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// logSorter is created after the three columns are added, since it is given
    /// fileListView.Columns.Count, which is 3 at that point.
    /// </summary>
    private void InitializeComponent() {
        this.mfTools = new System.Windows.Forms.ToolStrip();
        this.tlsLabelFilter = new System.Windows.Forms.ToolStripLabel();
        this.tlsFilter = new System.Windows.Forms.ToolStripTextBox();
        this.fileListView = new System.Windows.Forms.ListView();
        this.columnHeaderTime = new System.Windows.Forms.ColumnHeader();
        this.columnHeaderOperation = new System.Windows.Forms.ColumnHeader();
        this.columnHeaderDetail = new System.Windows.Forms.ColumnHeader();
        this.statusBar = new System.Windows.Forms.StatusStrip();
        this.tlsStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.mfTools.SuspendLayout();
        this.statusBar.SuspendLayout();
        this.SuspendLayout();
        // 
        // mfTools
        // 
        this.mfTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.mfTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsLabelFilter,
            this.tlsFilter});
        this.mfTools.Location = new System.Drawing.Point(0, 0);
        this.mfTools.Name = "mfTools";
        this.mfTools.Size = new System.Drawing.Size(584, 25);
        this.mfTools.TabIndex = 0;
        // 
        // tlsLabelFilter
        // 
        this.tlsLabelFilter.Name = "tlsLabelFilter";
        this.tlsLabelFilter.Text = "Filter:";
        // 
        // tlsFilter
        // 
        this.tlsFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tlsFilter.Name = "tlsFilter";
        this.tlsFilter.Size = new System.Drawing.Size(400, 25);
        this.tlsFilter.TextChanged += new System.EventHandler(this.OnFilterChanged);
        // 
        // fileListView
        // 
        this.fileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderTime,
            this.columnHeaderOperation,
            this.columnHeaderDetail});
        this.fileListView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fileListView.FullRowSelect = true;
        this.fileListView.Name = "fileListView";
        this.fileListView.TabIndex = 1;
        this.fileListView.UseCompatibleStateImageBehavior = false;
        this.fileListView.View = System.Windows.Forms.View.Details;
        this.fileListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.OnColumnClick);
        // 
        // columnHeaderTime
        // 
        this.columnHeaderTime.Text = "Time";
        this.columnHeaderTime.Width = 120;
        // 
        // columnHeaderOperation
        // 
        this.columnHeaderOperation.Text = "Operation";
        // 
        // columnHeaderDetail
        // 
        this.columnHeaderDetail.Text = "Detail";
        this.columnHeaderDetail.Width = 380;
        // 
        // logSorter
        // 
        this.logSorter = new ListViewItemComparer(this.fileListView.Columns.Count);
        // 
        // statusBar
        // 
        this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsStatusLabel});
        this.statusBar.Name = "statusBar";
        this.statusBar.TabIndex = 2;
        // 
        // tlsStatusLabel
        // 
        this.tlsStatusLabel.Name = "tlsStatusLabel";
        this.tlsStatusLabel.Spring = true;
        this.tlsStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // ExportForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(584, 361);
        // The list goes in first so that it fills what the tool strip and status strip leave.
        this.Controls.Add(this.fileListView);
        this.Controls.Add(this.mfTools);
        this.Controls.Add(this.statusBar);
        this.Name = "ExportForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Log filter";
        this.mfTools.ResumeLayout(false);
        this.mfTools.PerformLayout();
        this.statusBar.ResumeLayout(false);
        this.statusBar.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Lists clones of the source rows that contain, ignoring case, any key of the filter box; the
    /// keys are split on the separator that FileAction.ShowPaths joins them with. An empty box
    /// lists every row.
    /// </summary>
    private void OnFilterChanged(object sender, System.EventArgs e) {
        string[] keys = new string[0];
        if (tlsFilter.Text.Length > 0) {
            // RemoveEmptyEntries drops empty pieces, so a box holding only separators yields no
            // keys and lists every row, like an empty box.
            keys = tlsFilter.Text.Split(new string[] { StringLookup.GetString(-1255836104) }, System.StringSplitOptions.RemoveEmptyEntries);
        }
        // BeginUpdate and EndUpdate hold back repainting while the list is cleared and refilled
        // one row at a time.
        fileListView.BeginUpdate();
        fileListView.Items.Clear();
        foreach (ListViewItem item in sourceItems) {
            if (keys.Length == 0 || ContainsAny(item, keys)) {
                fileListView.Items.Add((ListViewItem)item.Clone());
            }
        }
        fileListView.EndUpdate();
        // With 10 source rows of which 3 match, the status reads "3 of 10 rows shown".
        tlsStatusLabel.Text = fileListView.Items.Count + " of " + sourceItems.Count + " rows shown";
    }

    /// <summary>
    /// Tests every subitem, including SubItems[0], which holds the row's own text, against each key
    /// by ordinal case-insensitive substring search and stops at the first hit; key "err" matches a
    /// detail of "Disk ERROR".
    /// </summary>
    private static bool ContainsAny(ListViewItem item, string[] keys) {
        foreach (ListViewItem.ListViewSubItem subitem in item.SubItems) {
            foreach (string key in keys) {
                if (subitem.Text.IndexOf(key, System.StringComparison.OrdinalIgnoreCase) != -1) {
                    return true;
                }
            }
        }
        return false;
    }

    private void OnColumnClick(object sender, ColumnClickEventArgs e) {
        // The clicked column index goes to ToggleSort before the sorter is assigned and the
        // preview is sorted; sourceItems keeps its order.
        logSorter.ToggleSort(e.Column);
        fileListView.ListViewItemSorter = logSorter;
        fileListView.Sort();
    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolStripContainer toolStripContainer;
    private System.Windows.Forms.ToolStrip mfTools;
    private System.Windows.Forms.ToolStripLabel tlsLabelFilter;
    private System.Windows.Forms.ToolStripTextBox tlsFilter;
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
    private System.Windows.Forms.ColumnHeader columnHeaderTime;
    private System.Windows.Forms.ColumnHeader columnHeaderOperation;
    private System.Windows.Forms.ColumnHeader columnHeaderDetail;
    private System.Windows.Forms.ToolStripSplitButton btnFormatHistoryList;
    private System.Windows.Forms.ToolStripMenuItem formatHistoryMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem formatHistoryMenuItem2;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem durationMultipleFilesToolStripMenuItem;
    /// <summary>
    /// One instance for the form's lifetime, shared by every column click.
    /// </summary>
    private ListViewItemComparer logSorter;
    /// <summary>
    /// Held by reference, not copied; each filter pass re-reads it.
    /// </summary>
    private System.Windows.Forms.ListView.ListViewItemCollection sourceItems;
    private bool[] changedFlags;
}
