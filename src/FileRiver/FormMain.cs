/*
 * Runs the main window of a folder watcher. It keeps one FileSystemWatcher for each pair of
 * watched folder and type pattern, and turns their events into rows of a log list view, which it
 * colours, highlights and trims. Event text from other threads goes through the LogText and
 * StatusText setters, which use Invoke to reach the form's thread. setLogText may then beep or
 * show a notification window before insertLog adds the row. insertLog can also start a configured
 * program and append a line to a per-day backup log, and removeOldLog then cuts the list to the
 * configured size, optionally writing the dropped rows to an output stream.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using FileRiver.Dialogs;
using FileRiver.Operations;
using FileRiver.Properties;

namespace FileRiver
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Status-bar text meaning "watching". New watchers are enabled, and events are logged,
		/// only while the status label holds exactly this text.
		/// </summary>
		private const string WATCHED = "正在监视";

		/// <summary>
		/// Status text meaning "not watched". insertLog sets it when the daily backup log cannot be
		/// opened.
		/// </summary>
		private const string NOT_WATCHED = "未监视";

		private const string BAK_EXCEPT = "{except}";

		/// <summary>
		/// Write-only. It stores the key and then recomputes the back colour of every row. An empty
		/// key puts the prompt text back in the box, selected so that typing replaces it, and hides
		/// the clear button.
		/// </summary>
		private string HighLightKey
		{
			set
			{
				this.highlightKey = value;
				bool flag = value == "";
				if (flag)
				{
					this.toolStripTextBoxHighlight.Text = "输入高亮关键词";
					this.toolStripTextBoxHighlight.SelectAll();
					this.toolStripButtonEmptyKey.Visible = false;
				}
				else
				{
					this.toolStripButtonEmptyKey.Visible = true;
				}
				// Must come after the field is stored, because reHighlightItems reads
				// highlightKey.
				this.reHighlightItems();
			}
		}

		/// <summary>
		/// Written by removeOldLog for each dropped row while AutoOutput is on. If the write
		/// throws, removeOldLog's catch ends the trimming for that call.
		/// </summary>
		private FileStream outputStream;

		/// <summary>
		/// Daily backup log. insertLog closes and reopens it whenever the day of month differs from
		/// Settings.Default.CurrentDay.
		/// </summary>
		private FileStream logStream;

		/// <summary>
		/// Reused notification window. setLogText creates a new one only when none exists or the
		/// last one was disposed.
		/// </summary>
		private FormNotify formNotify;

		/// <summary>
		/// Rebuilt from scratch by setMonitors, with one entry for each folder and pattern pair
		/// whose watcher could be created.
		/// </summary>
		private List<FileSystemWatcher> monitors = new List<FileSystemWatcher>();

		private List<string> except = new List<string>();

		/// <summary>
		/// Patterns split from TypeFilter on '|'. Each one becomes the Filter of one watcher per
		/// folder.
		/// </summary>
		private List<string> filters = new List<string>();

		private ListViewItemComparer logSorter;

		/// <summary>
		/// An empty string means no highlighting. Matching is ordinal and ignores case.
		/// </summary>
		private string highlightKey = "";

		private bool visible = true;

		private bool canSetRunStartup = true;

		private bool canCheckShowNoPath;

		private IContainer components;

		private ToolStripContainer toolStripContainerMain;

		private SplitContainer splitContainerH;

		private GroupBox groupBoxFolders;

		private GroupBox groupBoxLogs;

		private ListBox listBoxFolders;

		private ToolStrip toolStripLogs;

		private ToolStrip toolStripFloders;

		private ToolStripLabel toolStripLabelFolderTools;

		private ToolStripButton toolStripButtonFolderAdd;

		private ToolStripButton toolStripButtonFolderRemove;

		private ToolStripButton toolStripButtonFolderEmpty;

		private ToolStripLabel toolStripLabelLogTools;

		private ToolStripButton toolStripButtonLogRemove;

		private ToolStripButton toolStripButtonLogEmpty;

		private ToolStripSeparator toolStripSeparatorLogEmptyAndLogUndo;

		private ToolStripButton toolStripButtonLogUndo;

		private StatusStrip statusStripMain;

		private ToolStripStatusLabel toolStripStatusLabelStatus;

		private ToolStripButton toolStripButtonStart;

		private ToolStripButton toolStripButtonStop;

		private MenuStrip menuStripMain;

		private ToolStripMenuItem toolStripMenuItemOperations;

		private ToolStripMenuItem toolStripMenuItemFolders;

		private ToolStripMenuItem toolStripMenuItemLogs;

		private ToolStripMenuItem toolStripMenuItemOptions;

		private ToolStripMenuItem toolStripMenuItemHelp;

		private ToolStripDropDownButton toolStripDropDownButtonSettings;

		private ToolStripSplitButton toolStripSplitButtonAbout;

		private ToolStripMenuItem toolStripMenuItemAbout;

		private ToolStripMenuItem toolStripMenuItemAboutM;

		private ToolStripMenuItem toolStripMenuItemStartM;

		private ToolStripMenuItem toolStripMenuItemStopM;

		private ToolStripSeparator toolStripSeparatorStopAndExit;

		private ToolStripMenuItem toolStripMenuItemExit;

		private ToolStripMenuItem toolStripMenuItemFolderAddM;

		private ToolStripMenuItem toolStripMenuItemFolderRemoveM;

		private ToolStripMenuItem toolStripMenuItemFolderEmptyM;

		private ToolStripMenuItem toolStripMenuItemLogRemoveM;

		private ToolStripMenuItem toolStripMenuItemEmptyM;

		private ToolStripMenuItem toolStripMenuItemLogOutputM;

		private ToolStripSeparator toolStripSeparatorOutputAndUndo;

		private ToolStripMenuItem toolStripMenuItemLogUndoM;

		private ToolStripMenuItem toolStripMenuItemExitAndSaveM;

		private ToolStripMenuItem toolStripMenuItemStartAndRunM;

		private ToolStripMenuItem toolStripMenuItemExitAndSave;

		private ToolStripMenuItem toolStripMenuItemStartAndRun;

		private NotifyIcon notifyIconMain;

		private ToolStripMenuItem toolStripMenuItemHide;

		private ContextMenuStrip contextMenuStripNotify;

		private ToolStripMenuItem toolStripMenuItemShowOrHide;

		private ToolStripMenuItem toolStripMenuItemExitC;

		private FolderBrowserDialog folderBrowserDialogFolderAdd;

		private ToolStripStatusLabel toolStripStatusLabelWatcherStatus;

		private SaveFileDialog saveFileDialogHistoryOutput;

		private ToolStripSeparator toolStripSeparatorStartAndRunAndLogCount;

		private ToolStripMenuItem toolStripMenuItemLogCount;

		private ToolStripMenuItem toolStripMenuItemOperationFilter;

		private ToolStripMenuItem toolStripMenuItemOFCreated;

		private ToolStripMenuItem toolStripMenuItemOFRenamed;

		private ToolStripMenuItem toolStripMenuItemOFChanged;

		private ToolStripMenuItem toolStripMenuItemOFDeleted;

		private ToolStripComboBox toolStripComboBoxLogCount;

		private ToolStripSeparator toolStripSeparatorDirSettingsAndSoundNotify;

		private ToolStripMenuItem toolStripMenuItemSoundNotify;

		private ToolStripMenuItem toolStripMenuItemSoundNotifyC;

		private ToolStripSeparator toolStripSeparatorSoundNotifyAndShowAndStart;

		private ContextMenuStrip contextMenuStripFolders;

		private ToolStripMenuItem toolStripMenuItemOpenFolder;

		private ToolStripSeparator toolStripSeparatorClearAndOpen;

		private ContextMenuStrip contextMenuStripLogs;

		private ToolStripMenuItem toolStripMenuItemOpenLog;

		private ToolStripMenuItem toolStripMenuItemOpenFolderM;

		private ToolStripMenuItem toolStripMenuItemOpenLogM;

		private ToolStripMenuItem toolStripMenuItemSuchSoftsM;

		private ToolStripMenuItem toolStripMenuItemCupiM;

		private ToolStripSeparator toolStripSeparatorAbout;

		private ToolStripMenuItem toolStripMenuItemSuchSofts;

		private ToolStripMenuItem toolStripMenuItemCupi;

		private ToolStripSeparator toolStripSeparatorAbountM;

		private ToolStripMenuItem toolStripMenuItemDirSettings;

		private ToolStripMenuItem toolStripMenuItemStartC;

		private ToolStripMenuItem toolStripMenuItemStopC;

		private ToolStripSeparator toolStripSeparatorStartAndShowOrHide;

		private ToolStripMenuItem toolStripMenuItemAutoOutput;

		private ToolStripTextBox toolStripTextBoxAutoOutputPath;

		private ToolStripMenuItem toolStripMenuItemBrowseOutputFile;

		private ToolStripSeparator toolStripSeparatorBrowseAndInput;

		private ToolStripMenuItem toolStripMenuItemInputFolders;

		private ToolStripMenuItem toolStripMenuItemOutputFolders;

		private SaveFileDialog saveFileDialogOutputFolders;

		private OpenFileDialog openFileDialogInputFolders;

		private ToolStripSeparator toolStripSeparatorUndoAndFilter;

		private ToolStripMenuItem toolStripMenuItemFilter;

		private ToolStripMenuItem toolStripMenuItemFolderFiter;

		private ToolStripMenuItem toolStripMenuItemLogFilter;

		private ToolStripMenuItem toolStripMenuItemFolderFiterM;

		private ToolStripMenuItem toolStripMenuItemLogFilterM;

		private ToolStripMenuItem toolStripMenuItemBallonNotify;

		private ToolStripMenuItem toolStripMenuItemBallonNotifyC;

		private ToolStripMenuItem toolStripMenuItemHidRun;

		private ToolStripMenuItem toolStripMenuItemHideMin;

		private ToolStripSeparator toolStripSeparatorBallonNotifyAndHideRun;

		private ToolStripMenuItem toolStripMenuItemRunStartup;

		private ToolStrip toolStripMain;

		private ToolStripMenuItem toolStripMenuItemAutoBackup;

		private ToolStripTextBox toolStripTextBoxBackupFolder;

		private ToolStripMenuItem toolStripMenuItemBrowseBackupFolder;

		private FolderBrowserDialog folderBrowserDialogLogOutput;

		private ToolStripMenuItem toolStripMenuItemAddSystemFolders;

		private ToolStripMenuItem toolStripMenuItemWindowsFolder;

		private ToolStripMenuItem toolStripMenuItemProgramFilesFolder;

		private ToolStripSeparator toolStripSeparatorAddAndRemoveFolders;

		private ToolStripMenuItem toolStripMenuItemPersonalFolder;

		private ToolStripMenuItem toolStripMenuItemAutoColor;

		private ToolStripMenuItem toolStripMenuItemColorCreate;

		private ToolStripMenuItem toolStripMenuItemColorRename;

		private ToolStripMenuItem toolStripMenuItemColorModify;

		private ToolStripMenuItem toolStripMenuItemColorDelete;

		private ColorDialog colorDialogAutoColor;

		private ToolStripMenuItem toolStripMenuItemCopyLogs;

		private ToolStripMenuItem toolStripMenuItemCopyLogsM;

		private ToolStripMenuItem toolStripMenuItemLogUndo;

		private ToolStripSplitButton toolStripSplitButtonFilter;

		private ToolStripMenuItem toolStripMenuItemFilterT;

		private ToolStripMenuItem toolStripMenuItemLogFilterT;

		private ToolStripMenuItem toolStripMenuItemFilterN;

		private ListView listViewLogs;

		private ColumnHeader columnHeaderTime;

		private ColumnHeader columnHeaderOperations;

		private ColumnHeader columnHeaderDetails;

		private ToolStripMenuItem toolStripMenuItemViewAutoBackFolder;

		private ToolStripMenuItem toolStripMenuItemViewOutputFile;

		private ToolStripSeparator toolStripSeparatorHighlightAndAbout;

		private ToolStripTextBox toolStripTextBoxHighlight;

		private ToolStripLabel toolStripLabelHighlight;

		private ToolStripSeparator toolStripSeparatorColors;

		private ToolStripMenuItem toolStripMenuItemColorHighlight;

		private ToolStripSeparator toolStripSeparatorLogFilterAndHighlightFilterT;

		private ToolStripMenuItem toolStripMenuItemHighlightFilterT;

		private ToolStripButton toolStripButtonEmptyKey;

		private ToolStripMenuItem toolStripMenuItemShowNoPath;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem toolStripMenuItemLogFileExceptC;

		private ToolStripMenuItem toolStripMenuItemLogFileExcept;

		public FormMain()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Sets each row's fore colour from the operation name in its second column (create,
		/// rename, modify or delete), using the matching colour in Settings. Rows with any other
		/// text keep their current colour.
		/// </summary>
		private void recolorLogs()
		{
			for (int i = 0; i < this.listViewLogs.Items.Count; i++)
			{
				string text = this.listViewLogs.Items[i].SubItems[1].Text;
				string operation = text;
				if (operation != null)
				{
					if (!(operation == "创建"))
					{
						if (!(operation == "重命名"))
						{
							if (!(operation == "修改"))
							{
								if (operation == "删除")
								{
									this.listViewLogs.Items[i].ForeColor = Settings.Default.ColorDelete;
								}
							}
							else
							{
								this.listViewLogs.Items[i].ForeColor = Settings.Default.ColorModify;
							}
						}
						else
						{
							this.listViewLogs.Items[i].ForeColor = Settings.Default.ColorRename;
						}
					}
					else
					{
						this.listViewLogs.Items[i].ForeColor = Settings.Default.ColorCreate;
					}
				}
			}
		}

		/// <summary>
		/// Prepares one new row before it is inserted. With an empty key, the item is returned
		/// untouched. Otherwise its back colour is reset to the window colour and switched to the
		/// highlight colour if any column contains the key. The same instance that came in is
		/// returned.
		/// </summary>
		private ListViewItem highlightItem(ListViewItem item)
		{
			bool flag = this.highlightKey == "";
			ListViewItem result;
			if (flag)
			{
				result = item;
			}
			else
			{
				item.BackColor = SystemColors.Window;
				foreach (ListViewItem.ListViewSubItem listViewSubItem in item.SubItems)
				{
					// One match is enough, hence the break. For example, key "tmp" matches a
					// details column "C:\TMP\a.txt", because case is ignored.
					bool flag2 = listViewSubItem.Text.IndexOf(this.highlightKey, StringComparison.OrdinalIgnoreCase) != -1;
					if (flag2)
					{
						item.BackColor = Settings.Default.ColorHighlight;
						break;
					}
				}
				result = item;
			}
			return result;
		}

		/// <summary>
		/// Applies the same test as highlightItem to every existing row. The empty-key branch must
		/// clear every back colour, since rows may still carry the previous highlight.
		/// </summary>
		private void reHighlightItems()
		{
			bool flag = this.highlightKey == "";
			if (flag)
			{
				for (int i = 0; i < this.listViewLogs.Items.Count; i++)
				{
					this.listViewLogs.Items[i].BackColor = SystemColors.Window;
				}
			}
			else
			{
				for (int j = 0; j < this.listViewLogs.Items.Count; j++)
				{
					this.listViewLogs.Items[j].BackColor = SystemColors.Window;
					foreach (ListViewItem.ListViewSubItem listViewSubItem in this.listViewLogs.Items[j].SubItems)
					{
						bool flag2 = listViewSubItem.Text.IndexOf(this.highlightKey, StringComparison.OrdinalIgnoreCase) != -1;
						if (flag2)
						{
							this.listViewLogs.Items[j].BackColor = Settings.Default.ColorHighlight;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Takes a line made of a timestamp and event text. It builds a row through LogOpts, with
		/// or without the path according to ShowNoPath, and inserts it at index 0, so the newest
		/// row is always on top. It then may start the configured program, may append to the daily
		/// backup, and finally trims the list.
		/// </summary>
		private void insertLog(string item)
		{
			lock (this)
			{
				// This same row instance is inserted and is also read below for the program
				// arguments and the backup line.
				ListViewItem listViewItem = Settings.Default.ShowNoPath ? new LogOpts(item).LogItemWithoutPath : new LogOpts(item).LogItem;
				this.listViewLogs.Items.Insert(0, this.highlightItem(listViewItem));
				bool runWhileOccuring = Settings.Default.RunWhileOccuring;
				if (runWhileOccuring)
				{
					try
					{
						Process process = new Process();
						process.StartInfo.FileName = Settings.Default.RunWhileOccuringFile;
						// The operation and details columns are joined by '!' and handed to
						// ParamTranslator together with the configured argument template.
						process.StartInfo.Arguments = ParamTranslator.convertDefaultParamsToReal(listViewItem.SubItems[1].Text + "!" + listViewItem.SubItems[2].Text, Settings.Default.RunWhileOccuringArgs);
						process.StartInfo.WindowStyle = (Settings.Default.RunWhileOccuringMute ? ProcessWindowStyle.Hidden : ProcessWindowStyle.Normal);
						process.Start();
						// Dispose releases only this Process object, not the started program. Any
						// failure to start is swallowed, so logging goes on.
						process.Dispose();
					}
					catch
					{
					}
				}
				bool autoBackup = Settings.Default.AutoBackup;
				if (autoBackup)
				{
					// Only the day of month is compared with the stored CurrentDay. A different
					// value opens a new backup log before writing.
					bool flag = DateTime.Now.Day != Settings.Default.CurrentDay;
					if (flag)
					{
						try
						{
							// Wrapped separately so that a stream that is null or already closed
							// does not stop the reopen below.
							this.logStream.Close();
						}
						catch
						{
						}
						try
						{
							bool flag2 = !Directory.Exists(Settings.Default.AutoBackupPath);
							if (flag2)
							{
								Directory.CreateDirectory(Settings.Default.AutoBackupPath);
							}
							// The name is Year-Month-Day.log without zero padding, and a backslash
							// is added only when the path lacks one. The stream opens in append
							// mode, shares reads, and is opened asynchronously so that BeginWrite
							// below runs in the background.
							this.logStream = new FileStream(Settings.Default.AutoBackupPath + (Settings.Default.AutoBackupPath.EndsWith("\\") ? "" : "\\") + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString() + ".log", FileMode.Append, FileAccess.Write, FileShare.Read, 4096, true);
							// Stored only after the open succeeds, so a failed open is tried again
							// on the next event.
							Settings.Default.CurrentDay = DateTime.Now.Day;
						}
						catch (Exception ex)
						{
							// On failure, watching is shown as stopped, which makes setLogText
							// ignore later events. The error is shown, the list is still trimmed,
							// and the backup line for this event is skipped.
							this.toolStripStatusLabelWatcherStatus.Text = NOT_WATCHED;
							MessageBox.Show("" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							this.removeOldLog();
							return;
						}
					}
					// The line has the form '#' + time + space + operation + '.' + details, with
					// every '#' replaced by " 和 " (and), ending in "!undo". removeOldLog writes
					// the same form for .log output paths. Bytes use the platform's default
					// encoding.
					byte[] bytes = Encoding.Default.GetBytes("#" + listViewItem.SubItems[0].Text + " " + listViewItem.SubItems[1].Text + "." + listViewItem.SubItems[2].Text.Replace("#", " 和 ") + "!undo" + Environment.NewLine);
					// The write starts asynchronously with no callback, and Flush is called right
					// after it.
					this.logStream.BeginWrite(bytes, 0, bytes.Length, null, null);
					this.logStream.Flush();
				}
				this.removeOldLog();
			}
		}

		/// <summary>
		/// Rebuilds filters from TypeFilter and then rebuilds all watchers, so the change takes
		/// effect. For example, "*.txt|*.doc" gives two patterns, while an empty TypeFilter gives a
		/// single empty pattern.
		/// </summary>
		private void setFilters()
		{
			string text = Settings.Default.TypeFilter;
			string[] array = text.Split(new char[]
			{
				'|'
			});
			this.filters.Clear();
			string[] array2 = array;
			for (int i = 0; i < array2.Length; i++)
			{
				string item = array2[i];
				this.filters.Add(item);
			}
			this.setMonitors();
		}

		/// <summary>
		/// Stops and disposes every existing watcher before creating new ones, so no old watcher
		/// keeps raising events. N folders and M patterns give up to N×M watchers; for example, 2
		/// folders with "*.txt|*.log" give 4. New watchers start enabled only if the status label
		/// reads watching at that moment.
		/// </summary>
		private void setMonitors()
		{
			foreach (FileSystemWatcher fileSystemWatcher in this.monitors)
			{
				fileSystemWatcher.EnableRaisingEvents = false;
				fileSystemWatcher.Dispose();
			}
			this.monitors.Clear();
			foreach (string text in this.listBoxFolders.Items)
			{
				foreach (string text2 in this.filters)
				{
					try
					{
						// The constructor throws for a folder that does not exist. The error is
						// shown, and break skips only that folder's remaining patterns while the
						// outer loop goes on.
						FileSystemWatcher fileSystemWatcher2 = new FileSystemWatcher(text);
						fileSystemWatcher2.IncludeSubdirectories = Settings.Default.SubInc;
						fileSystemWatcher2.EnableRaisingEvents = (this.toolStripStatusLabelWatcherStatus.Text == "正在监视");
						fileSystemWatcher2.Filter = text2;
						fileSystemWatcher2.Changed += new FileSystemEventHandler(this.watcher_Changed);
						fileSystemWatcher2.Created += new FileSystemEventHandler(this.watcher_Created);
						fileSystemWatcher2.Deleted += new FileSystemEventHandler(this.watcher_Deleted);
						fileSystemWatcher2.Renamed += new RenamedEventHandler(this.watcher_Renamed);
						this.monitors.Add(fileSystemWatcher2);
					}
					catch (Exception ex)
					{
						MessageBox.Show("" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Can be set from any thread. Invoke runs setStatusText on the form's thread and waits for
		/// it to finish. Exceptions, such as when the form is already disposed as an event arrives,
		/// are dropped.
		/// </summary>
		private string StatusText
		{
			set
			{
				try
				{
					// The SetLogText delegate type is reused here because setStatusText also takes
					// one string.
					base.Invoke(new FormMain.SetLogText(this.setStatusText), new object[]
					{
						value
					});
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Entry point for event text from watcher threads. It reaches setLogText on the form's
		/// thread in the same way StatusText reaches setStatusText.
		/// </summary>
		private string LogText
		{
			set
			{
				try
				{
					base.Invoke(new FormMain.SetLogText(this.setLogText), new object[]
					{
						value
					});
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// A LogCount of zero or less means no limit. Otherwise, rows are taken from the bottom,
		/// which holds the oldest because inserts go to the top, until the count fits. For example,
		/// LogCount 100 with 103 rows removes three.
		/// </summary>
		private void removeOldLog()
		{
			try
			{
				bool flag = Settings.Default.LogCount <= 0;
				if (!flag)
				{
					while (this.listViewLogs.Items.Count > Settings.Default.LogCount)
					{
						bool autoOutput = Settings.Default.AutoOutput;
						if (autoOutput)
						{
							ListViewItem listViewItem = this.listViewLogs.Items[this.listViewLogs.Items.Count - 1];
							string text = listViewItem.SubItems[0].Text + "→" + listViewItem.SubItems[1].Text + ":" + listViewItem.SubItems[2].Text + Environment.NewLine;
							// The format depends on the output path's extension, checked without
							// regard to case. A .log path gets the backup form with "!undo", and
							// any other path gets time → operation : details.
							bool flag2 = Settings.Default.AutoOutputPath.EndsWith(".log", true, CultureInfo.CurrentCulture);
							if (flag2)
							{
								text = "#" + listViewItem.SubItems[0].Text + " " + listViewItem.SubItems[1].Text + "." + listViewItem.SubItems[2].Text.Replace("#", " 和 ") + "!undo" + Environment.NewLine;
							}
							byte[] bytes = Encoding.Default.GetBytes(text);
							this.outputStream.BeginWrite(bytes, 0, bytes.Length, null, null);
							this.outputStream.Flush();
						}
						// The row is removed only after its output write has started, so a
						// throwing write leaves it in the list.
						this.listViewLogs.Items.RemoveAt(this.listViewLogs.Items.Count - 1);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Drops the event entirely unless the status label reads watching. The beep and the
		/// notification come before the row is inserted. A new notification window is given the
		/// live Items collection rather than a copy of it.
		/// </summary>
		private void setLogText(string text)
		{
			bool flag = this.toolStripStatusLabelWatcherStatus.Text == "正在监视";
			if (flag)
			{
				try
				{
					bool soundNotify = Settings.Default.SoundNotify;
					if (soundNotify)
					{
						Console.Beep();
					}
					bool ballonNotify = Settings.Default.BallonNotify;
					if (ballonNotify)
					{
						bool flag2 = this.formNotify != null && !this.formNotify.IsDisposed;
						if (flag2)
						{
							// An open notification window only has its text replaced, so repeated
							// events do not stack windows.
							this.formNotify.Info = text;
						}
						else
						{
							this.formNotify = new FormNotify(text, this.listViewLogs.Items);
							this.formNotify.Show();
						}
					}
					// The line handed to insertLog is the current time and the text separated by a
					// full-width space.
					this.insertLog(DateTime.Now.ToString() + "　" + text);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Turns full-width spaces into normal ones and puts the time and a full-width semicolon in
		/// front. The result goes into both the label text and its tooltip. Any failure is ignored,
		/// so a bad status update never stops the caller.
		/// </summary>
		private void setStatusText(string text)
		{
			try
			{
				text = text.Replace("　", " ");
				this.toolStripStatusLabelStatus.Text = (this.toolStripStatusLabelStatus.ToolTipText = DateTime.Now.ToString() + "；" + text);
			}
			catch
			{
			}
		}
	}
}
