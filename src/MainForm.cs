/*
 * Runs the main window of a file-watching tool. It keeps a list of folders, creates one
 * FileSystemWatcher for each folder and each file-type pattern, and records every created,
 * renamed, changed or deleted path as a new row at the top of a ListView. Watcher callbacks arrive
 * on worker threads and are filtered by CheckOperation. Control.Invoke then runs them on the UI
 * thread as OnFileEvent and ShowStatus, and OnFileEvent feeds outputEvent. The text of
 * WatchStatus_Label is the single on/off switch: assigning it raises
 * WatchStatus_Label_TextChanged, which enables or disables the watchers and opens or closes the
 * overflow and daily backup streams, and most other code reads that text to learn the current
 * state. Settings.Default holds every option, and on load and close it also holds the folder list,
 * the exclusion list and, optionally, the log rows as newline-joined text; exceptReadPathList is
 * shared with watcher threads and is changed under a lock on itself.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using FileRiver.Operations;
using FileRiver.Properties;

/// <summary> 主程序窗体 </summary>
public sealed class MainForm : Form
{
 #region 默认属性

 /// <summary>  日志自动补全 </summary>
 FileStream outputToFile;

 /// <summary> 每日备份 </summary>
 FileStream backupOutputToFile;

 /// <summary> 所有监视文件监视列表 </summary>
 List<FileSystemWatcher> watchFilepathList = new List<FileSystemWatcher>();

 /// <summary> 排除的目录列表 </summary>
 List<string> exceptReadPathList = new List<string>();

 /// <summary> 监视的文件类型列表 </summary>
 List<string> watchFileTypeList = new List<string>();

 /// <summary> 计划启动时间表 </summary>
 List<string> startPlanList = new List<string>();

 /// <summary> 计划终止时间表 </summary>
 List<string> stopPlanList = new List<string>();

 /// <summary> 当前文件高亮过滤器 </summary>
 string filterHighlight = string.Empty;

 /// <summary> 提示框 </summary>
 NotificationForm ballon;

 /// <summary> ListView重排类对象 </summary>
 ListViewItemComparer logSorter;

 /// <summary> 窗体是否已载入，载入后才响应复选框修改 </summary>
 bool isLoaded;

 /// <summary> 窗体是否可见 </summary>
 bool isVisible = true;

 /// <summary> 启动项修改是否可用（防止重入） </summary>
 bool canModifyStartup = true;

 #endregion

 /// <summary> 构造 </summary>
 public MainForm()
 {
  // Creates every control and attaches every handler. Saved settings are applied later in
  // MainForm_Load, so until the form loads the controls show the designer defaults set inside
  // Initialize.
  Initialize();
 }

 #region 高亮等

 /// <summary> 应用当前的文件高亮过滤器 </summary>
 void FilterHighlight(string filter)
 {
  // Stored first because ApplyListViewHighlight and DisplayHighlight both read filterHighlight
  // rather than taking the filter as an argument.
  filterHighlight = filter;
  // An empty filter means the search box was cleared, so the box is refilled with its prompt text
  // instead of being left blank.
  if (filter == string.Empty)
  {
   // This assignment raises textBoxFind_TextChanged, which runs a nested FilterHighlight call with
   // the prompt as a non-empty filter; that nested call makes buttonClearOutFilter visible and
   // highlights any row containing the prompt.
   textBoxFind.Text = StringLookup.GetString(-1255838597);
   // 设置提示文字会重入本方法，恢复为空的过滤器
   filterHighlight = string.Empty;
   // Selecting the prompt means the user's next keystroke replaces it instead of being appended to
   // it.
   textBoxFind.SelectAll();
   // Hidden only after the nested call, which had just shown it, so the clear button is visible
   // only while a filter typed by the user is active.
   buttonClearOutFilter.Visible = false;
  }
  else
  {
   buttonClearOutFilter.Visible = true;
  }
  // Repaints every row; with an empty filter this only resets each background to the window
  // colour.
  ApplyListViewHighlight();
 }

 /// <summary> 获取时间计划 </summary>
 void GetTimePlan()
 {
  // Both lists are rebuilt from scratch, so a plan saved in TimePlanForm replaces the earlier plan
  // instead of adding to it. A null setting leaves the list empty.
  startPlanList = new List<string>();
  if (Settings.Default.StartTimePlan != null)
   foreach (string i in Settings.Default.StartTimePlan)
    startPlanList.Add(i);
  stopPlanList = new List<string>();
  if (Settings.Default.StopTimePlan != null)
   foreach (string i in Settings.Default.StopTimePlan)
    stopPlanList.Add(i);
 }

 /// <summary> 应用列表的前景色 </summary>
 void ListViewHighlight()
 {
  // Column 1 of each row holds the action text. The row's foreground colour is chosen by comparing
  // that text with four looked-up action names, and a row matching none of them keeps its current
  // colour.
  string action;
  for (int i = 0; i < listViewFileLog.Items.Count; i++)
  {
   action = listViewFileLog.Items[i].SubItems[1].Text;
   // Each branch pairs one action name with its colour setting, so a colour picked in
   // CreateColor_Click, RnColor_Click, CnColor_Click or DnColor_Click reaches existing rows
   // through this loop.
   if (action == StringLookup.GetString(-1255838584))
    listViewFileLog.Items[i].ForeColor = Settings.Default.ColorCreate;
   else if (action == StringLookup.GetString(-1255836130))
    listViewFileLog.Items[i].ForeColor = Settings.Default.ColorRename;
   else if (action == StringLookup.GetString(-1255838569))
    listViewFileLog.Items[i].ForeColor = Settings.Default.ColorModify;
   else if (action == StringLookup.GetString(-1255838068))
    listViewFileLog.Items[i].ForeColor = Settings.Default.ColorDelete;
  }
 }

 /// <summary> 依filterHighlight的值应用项高亮（逐项） </summary>
 ListViewItem DisplayHighlight(ListViewItem item)
 {
  // With no active filter the row is returned untouched, so a newly logged row keeps the default
  // background.
  if (filterHighlight == string.Empty) return item;
  // Reset first so the result depends only on the current filter: a reused row whose columns no
  // longer match loses an old highlight.
  item.BackColor = SystemColors.Window;
  // The test is a case-insensitive substring search over every column. For the filter "log", a
  // path column "C:\Logs\a.txt" matches because "Logs" contains "log" when case is ignored.
  foreach (ListViewItem.ListViewSubItem subitem in item.SubItems)
   if (subitem.Text.IndexOf(filterHighlight, StringComparison.OrdinalIgnoreCase) != -1)
   {
    item.BackColor = Settings.Default.ColorHighlight;
    // One matching column is enough, so the remaining sub-items are not checked.
    break;
   }
  // The same item is returned so callers can wrap it inline, as outputEvent does when inserting a
  // new row.
  return item;
 }

 /// <summary> 依filterHighlight的值应用项高亮 </summary>
 void ApplyListViewHighlight()
 {
  // Applies the same rule as DisplayHighlight to every existing row. It runs when the filter text
  // changes and when a new highlight colour is picked.
  if (filterHighlight == string.Empty)
  {
   for (int i = 0; i < listViewFileLog.Items.Count; i++)
    listViewFileLog.Items[i].BackColor = SystemColors.Window;
   return;
  }
  // Each row is reset to the window colour and then highlighted if any column contains the filter,
  // ignoring case.
  for (int i = 0; i < listViewFileLog.Items.Count; i++)
  {
   listViewFileLog.Items[i].BackColor = SystemColors.Window;
   foreach (ListViewItem.ListViewSubItem item in listViewFileLog.Items[i].SubItems)
    if (item.Text.IndexOf(filterHighlight, StringComparison.OrdinalIgnoreCase) != -1)
    {
     listViewFileLog.Items[i].BackColor = Settings.Default.ColorHighlight;
     break;
    }
  }
 }

 #endregion

 #region 写日志

 /// <summary> 添加文件操作日志 </summary>
 void outputEvent(string e)
 {
  // The lock on the form instance is held for the whole entry, so two entries cannot interleave
  // their insert, command launch, backup write and trimming. The finally block releases it on
  // every path.
  System.Threading.Monitor.Enter(this);
  try
  {
   // 首先将event加入日志
   ListViewItem log = Settings.Default.ShowNoPath ? new FileAction(e).CreateCompactItem() : new FileAction(e).CreateItem();

   // Inserting at index 0 keeps the newest entry on top, which is why limitData trims from the
   // bottom. The incoming string is timestamp, separator and event text as built by OnFileEvent.
   // ShowNoPath selects the compact row form, and the highlight is applied before insertion so the
   // row appears already marked.
   listViewFileLog.Items.Insert(0, DisplayHighlight(log));

   // 然后判断是否需要执行命令
   if (Settings.Default.RunWhileOccuring)
    try
    {
     // When RunWhileOccuring is on, a new process is started for every logged entry. Any failure
     // to configure or start it is swallowed, so logging, backup and trimming still run.
     Process command = new Process();
     command.StartInfo.FileName = Settings.Default.RunWhileOccuringFile;
     // ParamTranslator expands the argument template from RunWhileOccuringArgs. It is given the
     // action column and the path column, joined by the same looked-up separator that OnFileEvent
     // puts between the timestamp and the event text.
     command.StartInfo.Arguments = ParamTranslator.convertDefaultParamsToReal(log.SubItems[1].Text + StringLookup.GetString(-1255836104) + log.SubItems[2].Text,
      Settings.Default.RunWhileOccuringArgs);
     // RunWhileOccuringMute starts the command with a hidden window.
     command.StartInfo.WindowStyle = Settings.Default.RunWhileOccuringMute ? ProcessWindowStyle.Hidden : ProcessWindowStyle.Normal;
     command.Start();
     // Dispose releases only this Process object's handle; the started program keeps running on
     // its own.
     command.Dispose();
    }
    catch { }

   // 然后判断是否自动备份，自动备份每次都向文件里写
   if (Settings.Default.AutoBackup)
   {
    // 如果本次对象与上次的一天不同，则自动更改日志路径
    if (DateTimeFormatter.CurrentDay() != Settings.Default.CurrentDay)
    {
     // 清空旧的流
     try { backupOutputToFile.Close(); }
     catch { }
     // 创建新的流
     try
     {
      // The backup folder is created on demand. The file name is built from the current year,
      // month and day joined by a looked-up separator, and a path separator is inserted only when
      // AutoBackupPath does not already end with one.
      if (!Directory.Exists(Settings.Default.AutoBackupPath)) Directory.CreateDirectory(Settings.Default.AutoBackupPath);
      // FileMode.Append keeps earlier entries when a file for the day already exists.
      // FileShare.Read lets the file be read elsewhere while this stream holds it. The final true
      // requests asynchronous I/O, which the BeginWrite call below uses.
      backupOutputToFile = new FileStream(Settings.Default.AutoBackupPath +
       (Settings.Default.AutoBackupPath.EndsWith(StringLookup.GetString(-1255834990)) ? string.Empty : StringLookup.GetString(-1255834990)) +
        DateTimeFormatter.CurrentYear() + StringLookup.GetString(-1255838558) + DateTimeFormatter.CurrentMonth() + StringLookup.GetString(-1255838558) + DateTimeFormatter.CurrentDay() + StringLookup.GetString(-1255837226),
       FileMode.Append, FileAccess.Write, FileShare.Read, 4096, true);
      // CurrentDay is recorded only after the new stream has opened, so the day comparison keeps
      // failing until a stream for the new day exists.
      Settings.Default.CurrentDay = DateTimeFormatter.CurrentDay();
     }
     catch (Exception e2)
     {
      // 无法换到新一天的备份时停止监视并提示，与开始监视时相同
      WatchStatus_Label.Text = StringLookup.GetString(-1255839206);
      // The label was set to the stopped-state text just before this message, which has already
      // run the stop branch of WatchStatus_Label_TextChanged: watchers are off and streams are
      // closed. The return skips the backup write and limitData, and the finally block still
      // releases the lock.
      MessageBox.Show(StringLookup.GetString(-1255839025) + e2.Message,
       Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      return;
     }
    }
    // 向输出流输出
    Encoding encoding = Encoding.Default;
    // Each backup line is built from the time, action and path columns placed between looked-up
    // delimiters. Every occurrence of the opening delimiter inside the path is replaced first, so
    // the written path never contains it.
    byte[] data = encoding.GetBytes(StringLookup.GetString(-1255836096) + log.SubItems[0].Text +
     StringLookup.GetString(-1255837470) + log.SubItems[1].Text +
     StringLookup.GetString(-1255837461) + log.SubItems[2].Text.Replace(StringLookup.GetString(-1255836096), StringLookup.GetString(-1255837456)) +
     StringLookup.GetString(-1255838550));
    // BeginWrite queues the bytes on the asynchronous stream without waiting for them, and Flush
    // then pushes the stream's buffer to the file.
    backupOutputToFile.BeginWrite(data, 0, data.Length, null, null);
    backupOutputToFile.Flush();
   }

   // 最后判断日志大小
   limitData();
  }
  finally
  {
   // Releases the lock taken at the top on every exit path, including the early return after a
   // failed day switch.
   System.Threading.Monitor.Exit(this);
  }
 }

 /// <summary> 处理文件事件：提示并写入日志 </summary>
 void OnFileEvent(string e)
 {
  // Events are handled only while the label shows the running-state text, the text
  // StartWatching_Click assigns. An event that was queued on the UI thread just before a stop is
  // dropped here.
  if (WatchStatus_Label.Text == StringLookup.GetString(-1255838544))
  {
   try
   {
    // Console.Beep(800, 100) plays an 800 Hz tone for 100 ms for every accepted event while
    // SoundNotify is on.
    if (Settings.Default.SoundNotify) Console.Beep(800, 100);
    if (Settings.Default.BallonNotify)
    {
     // A single NotificationForm is reused while it is still alive, and only its text is replaced.
     // Once it has been closed and disposed, a new one is created with the log items and shown.
     if (ballon != null && !ballon.IsDisposed)
      ballon.SetText(e);
     else
     {
      ballon = new NotificationForm(e, listViewFileLog.Items);
      ballon.Show();
     }
    }
    // The event is logged in timestamp-separator-text form, the same form MainForm_FormClosed uses
    // when it saves rows for reloading. The empty catch below swallows any failure in notifying or
    // logging, so later events are still handled.
    outputEvent(DateTimeFormatter.CurrentTimestamp() + StringLookup.GetString(-1255836104) + e);
   }
   catch { }
  }
 }

 /// <summary> 在状态栏显示信息 </summary>
 void ShowStatus(string e)
 {
  try
  {
   // The separator used inside event strings is replaced by another looked-up string before the
   // text is shown.
   e = e.Replace(StringLookup.GetString(-1255836104), StringLookup.GetString(-1255837478));
   // The label and its tooltip receive the same timestamped text; the tooltip shows the full
   // message when the spring-sized status label cuts it off.
   labelListTips.Text = labelListTips.ToolTipText = DateTimeFormatter.CurrentTimestamp() + StringLookup.GetString(-1255841405) + e;
  }
  catch { }
 }

 #endregion

 #region 限制

 /// <summary> 限制列表数据 </summary>
 private void limitData()
 {
  try
  {
   // A LogCount of 0 turns trimming off. Otherwise rows are removed from the bottom, which is the
   // oldest end because new rows are inserted at index 0, until the count equals LogCount. With
   // LogCount 100 and 103 rows, the loop runs three times.
   if (Settings.Default.LogCount > 0 && listViewFileLog.Items.Count > Settings.Default.LogCount)
    while (listViewFileLog.Items.Count > Settings.Default.LogCount)
    {
     // 如果开了日志自动补全，则补到文件里
     if (Settings.Default.AutoOutput)
     {
      // With AutoOutput on, each row is appended to the overflow file before it is dropped, so
      // trimmed entries are kept on disk.
      ListViewItem log = listViewFileLog.Items[listViewFileLog.Items.Count - 1];

      Encoding encoding = Encoding.Default;
      byte[] data;
      string str;
      // The ending of the overflow path, compared case-insensitively with the looked-up suffix
      // that also ends daily backup file names, selects the line format. A matching path gets the
      // delimited form used by the backup, and any other path gets a plain time, action and path
      // line.
      if (!Settings.Default.AutoOutputPath.EndsWith(StringLookup.GetString(-1255837226), true, CultureInfo.CurrentCulture))
       str = log.SubItems[0].Text + StringLookup.GetString(-1255837491) +
        log.SubItems[1].Text + StringLookup.GetString(-1255837478) +
        log.SubItems[2].Text + StringLookup.GetString(-1255836143);
      else
       str = StringLookup.GetString(-1255836096) + log.SubItems[0].Text +
        StringLookup.GetString(-1255837470) + log.SubItems[1].Text +
        StringLookup.GetString(-1255837461) + log.SubItems[2].Text.Replace(StringLookup.GetString(-1255836096), StringLookup.GetString(-1255837456)) +
        StringLookup.GetString(-1255838550);
      // Encoding.Default converts the line with the system's default code page, as the backup and
      // the saved log do.
      data = encoding.GetBytes(str);
      // outputToFile is opened by the start branch of WatchStatus_Label_TextChanged when
      // AutoOutput is on. Any exception while writing ends the loop through the empty catch, and
      // the remaining surplus rows stay in the list.
      outputToFile.BeginWrite(data, 0, data.Length, null, null);

      outputToFile.Flush();
     }
     // A row is removed only after its write has been queued, so an exception on the write leaves
     // that row in the list.
     listViewFileLog.Items.RemoveAt(listViewFileLog.Items.Count - 1);
    }
  }
  catch { }
 }

 #endregion

 #region 监视范围

 /// <summary> 应用监视的文件类型范围 </summary>
 private void ApplyRangeFilterTypes()
 {
  // 应用过滤器
  string[] param = Settings.Default.TypeFilter.Split('|');
  // TypeFilter is a '|'-separated list of FileSystemWatcher patterns. For "*.txt|*.doc" the list
  // gets two entries and every folder gets two watchers. An empty setting yields a single empty
  // pattern, which FileSystemWatcher treats as matching all files.
  watchFileTypeList.Clear();
  foreach (string n in param) watchFileTypeList.Add(n);

  // 为当前监视路径添加监视
  ApplyWatchingTypesToAll();
 }

 /// <summary> 将watchFileTypeList的值应用到已监视路径上 </summary>
 private void ApplyWatchingTypesToAll()
 {
  // Every existing watcher is switched off and disposed before the list is rebuilt, so no folder
  // keeps a watcher for a pattern that has been removed.
  foreach (FileSystemWatcher watch in watchFilepathList) { watch.EnableRaisingEvents = false; watch.Dispose(); }
  watchFilepathList.Clear();
  // The result is one watcher per folder per pattern: 3 folders and 2 patterns give 6 watchers.
  foreach (string i in ListBox1.Items)
  {
   foreach (string n in watchFileTypeList)
   {
    try
    {
     // 添加监视：在某路径上监视指定的文件类型
     FileSystemWatcher anotherWatchingType = new FileSystemWatcher(i);
     anotherWatchingType.IncludeSubdirectories = Settings.Default.SubInc;
     // New watchers copy the current state. A rebuild while running keeps watching, and a rebuild
     // while stopped stays silent until the start branch enables them.
     anotherWatchingType.EnableRaisingEvents = WatchStatus_Label.Text == StringLookup.GetString(-1255838544);
     anotherWatchingType.Filter = n;
     // These handlers run on thread-pool threads and reach the form only through UpdateLog and
     // UpdateUI.
     anotherWatchingType.Changed += new FileSystemEventHandler(this.FileOpt_FileChange);
     anotherWatchingType.Created += new FileSystemEventHandler(this.FileOpt_FileCreated);
     anotherWatchingType.Deleted += new FileSystemEventHandler(this.FileOpt_FileRemoved);
     anotherWatchingType.Renamed += new RenamedEventHandler(this.FileOpt_RenamedFile);
     watchFilepathList.Add(anotherWatchingType);
    }
    catch (Exception e)
    {
     MessageBox.Show(StringLookup.GetString(-1255838525) + e.Message,
      Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
     // On the first failure for a folder, such as a directory that no longer exists, the remaining
     // patterns for that folder are skipped and the loop moves to the next folder. The folder
     // stays in ListBox1.
     break;
    }
   }
  }
 }

 #endregion

 #region 线程调用支持

 /// <summary>
 /// Matches the single-string signature of ShowStatus and OnFileEvent, so both can be passed to
 /// Control.Invoke.
 /// </summary>
 private delegate void StatusCallback(string message);

 private delegate void MessageCallback(string message);

 /// <summary> 调用主窗体，更新状态栏（支持调用所引起的线程安全问题） </summary>
 private void UpdateUI(string s)
 {
  try
  {
   StatusCallback invokeTest = new StatusCallback(ShowStatus);
   // Invoke runs ShowStatus on the form's UI thread and blocks the calling watcher thread until it
   // finishes. Failures, such as a form handle that is already gone during shutdown, are ignored.
   Invoke(invokeTest, new object[] { s });
  }
  catch { }
 }

 /// <summary> 调用主窗体，更新日志（支持调用所引起的线程安全问题） </summary>
 private void UpdateLog(string s)
 {
  try
  {
   StatusCallback invokeTest = new StatusCallback(OnFileEvent);
   // The same marshalling for OnFileEvent, so the ListView and the log streams are touched only
   // from the UI thread.
   Invoke(invokeTest, new object[] { s });
  }
  catch { }
 }

 #endregion

 #region 自己的事件

 /// <summary> 添加存在的文件夹到文件夹列表 </summary>
 void AddNewFolder(string pathFileName)
 {
  // The folder gets the looked-up trailing separator appended when it is missing, so the duplicate
  // test compares normalised forms. A path entered with and without that trailing character counts
  // as the same folder.
  bool canAddToList = true;

  // 判断添加的路径是否已经添加过
  pathFileName = pathFileName.EndsWith(StringLookup.GetString(-1255834990)) ? pathFileName : pathFileName + StringLookup.GetString(-1255834990);

  foreach (string obj in ListBox1.Items)
  {
   // The duplicate test ignores case. A duplicate produces a message and nothing is added.
   if (pathFileName.Equals(obj, StringComparison.OrdinalIgnoreCase)) // 存在该路径
   {
    MessageBox.Show(StringLookup.GetString(-1255838486) +
     pathFileName + StringLookup.GetString(-1255834883), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
    canAddToList = false;
    break;
   }
  }

  if (canAddToList)
  {
   // Watchers are created for every current pattern first, and the folder is added to ListBox1
   // only after all of them were created. If a constructor throws, for example for a missing
   // directory, the error is shown and the folder is not listed.
   try
   {
    // 遍历所有文件类型
    foreach (string n in watchFileTypeList)
    {
     // 添加监视：在某路径上监视指定的文件类型
     FileSystemWatcher anotherWatchingType = new FileSystemWatcher(pathFileName);
     anotherWatchingType.IncludeSubdirectories = Settings.Default.SubInc;
     // Same state rule as in ApplyWatchingTypesToAll: a folder added while watching is running is
     // watched at once.
     anotherWatchingType.EnableRaisingEvents = WatchStatus_Label.Text == StringLookup.GetString(-1255838544);
     anotherWatchingType.Filter = n;
     anotherWatchingType.Changed += new FileSystemEventHandler(this.FileOpt_FileChange);
     anotherWatchingType.Created += new FileSystemEventHandler(this.FileOpt_FileCreated);
     anotherWatchingType.Deleted += new FileSystemEventHandler(this.FileOpt_FileRemoved);
     anotherWatchingType.Renamed += new RenamedEventHandler(this.FileOpt_RenamedFile);
     watchFilepathList.Add(anotherWatchingType);
    }
    // Listed after its watchers, so ListBox1 and watchFilepathList agree for folders added through
    // this method.
    ListBox1.Items.Add(pathFileName);
   }
   catch (Exception e)
   {
    MessageBox.Show(StringLookup.GetString(-1255838525) + e.Message,
     Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
   }
  }
 }

 #region Form子事件

 private void About_Click(object sender, EventArgs e)
 {
  // Shown modally, so the main window cannot be used until the dialog closes.
  new AboutForm().ShowDialog();
 }

 private void ExitAndSave_ToolbarItem_CheckedChanged(object sender, EventArgs e)
 {
  // The toolbar and menu copies of this option mirror each other. Each handler writes the setting
  // and copies its state to its twin. The twin's CheckedChanged then writes the same value back,
  // and because that value no longer differs, the chain stops there.
  Settings.Default.ExitAndSave = ExitAndSave_MenuItem.Checked = ExitAndSave_ToolbarItem.Checked;
 }

 private void ExitAndSave_MenuItem_CheckedChanged(object sender, EventArgs e)
 {
  // Twin of the toolbar handler; either item may be the one clicked.
  Settings.Default.ExitAndSave = ExitAndSave_ToolbarItem.Checked = ExitAndSave_MenuItem.Checked;
 }

 private void StartAndRun_ToolbarItem_CheckedChanged(object sender, EventArgs e)
 {
  // The same mirroring for StartAndRun, which MainForm_Load reads to start watching immediately.
  Settings.Default.StartAndRun = StartAndRun_MenuItem.Checked = StartAndRun_ToolbarItem.Checked;
 }

 private void StartAndRun_MenuItem_CheckedChanged(object sender, EventArgs e)
 {
  Settings.Default.StartAndRun = StartAndRun_ToolbarItem.Checked = StartAndRun_MenuItem.Checked;
 }

 #region Traymenu

 // 托盘事件
 private void TrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
 {
  // Double-clicking the tray icon shows or hides the window exactly like the menu item.
  OpenOrHide_Click(null, null);
 }

 /// <summary>
 /// isVisible records the intended state instead of reading Visible. Each call flips it, and it
 /// starts as true, so the first call after start-up hides the form.
 /// </summary>
 private void OpenOrHide_Click(object sender, EventArgs e)
 {
  // 1>以可见性设置
  Visible = isVisible = !isVisible;

  // 2>如果当前设置为可见，而窗体状态是最小化，则还原一下
  if (Visible && WindowState == FormWindowState.Minimized)
   WindowState = FormWindowState.Normal;
 }

 private void TrayClose_Click(object sender, EventArgs e)
 {
  // Application.Exit closes the open forms, which raises FormClosed here, so the folder list, log
  // and settings are still saved.
  Application.Exit();
 }

 #endregion

 // 文件主菜单事件
 private void OpenFolder_Click(object sender, EventArgs e)
 {
  // Only an OK result adds the folder. AddNewFolder performs the duplicate check and creates the
  // watchers.
  if (folderBrowserPath.ShowDialog() == DialogResult.OK)
   AddNewFolder(folderBrowserPath.SelectedPath);
 }

 private void DeleteFolder_Click(object sender, EventArgs e)
 {
  // Works on every selected folder at once. With nothing selected, an information message is shown
  // instead.
  if (ListBox1.SelectedItems.Count > 0)
  {
   if (MessageBox.Show(StringLookup.GetString(-1255838306),
    Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
   {
    // Every watcher whose Path equals a selected entry is stopped, disposed and removed. cnt--
    // steps back after RemoveAt so the element that moved into the freed slot is still checked:
    // with watchers A, A, B and A selected, index 0 is removed twice and B is kept. The list
    // entries are then removed one at a time, because each removal shrinks SelectedItems.
    int cnt;
    foreach (string i in ListBox1.SelectedItems)
     for (cnt = 0; cnt < watchFilepathList.Count; cnt++)
      if (watchFilepathList[cnt].Path == i)
      {
       watchFilepathList[cnt].EnableRaisingEvents = false;
       watchFilepathList[cnt].Dispose();
       watchFilepathList.RemoveAt(cnt);
       cnt--;
      }

    while (ListBox1.SelectedItems.Count > 0) ListBox1.Items.Remove(ListBox1.SelectedItems[0]);
   }
  }
  else MessageBox.Show(StringLookup.GetString(-1255835064), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
 }

 private void ClearFolder_Click(object sender, EventArgs e)
 {
  // After confirmation, both the folder list and every watcher are removed. The exclusion list and
  // the log rows are left unchanged.
  if (MessageBox.Show(StringLookup.GetString(-1255838273),
   Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
  {
   // The list is emptied before the watchers are disposed. Both happen on the UI thread, so no
   // other step sees them half-cleared.
   ListBox1.Items.Clear();
   foreach (FileSystemWatcher watch in watchFilepathList)
   {
    watch.EnableRaisingEvents = false;
    watch.Dispose();
   }
   watchFilepathList.Clear();
  }
 }

 private void DeleteItem_Click(object sender, EventArgs e)
 {
  // Removes the selected rows from the list only. Nothing is written to the overflow file for
  // them, unlike rows trimmed by limitData.
  if (listViewFileLog.SelectedItems.Count > 0)
  {
   if (MessageBox.Show(StringLookup.GetString(-1255838242),
    Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
   {
    while (listViewFileLog.SelectedItems.Count > 0) listViewFileLog.Items.Remove(listViewFileLog.SelectedItems[0]);
   }
  }
  else
  {
   MessageBox.Show(StringLookup.GetString(-1255834014), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
  }
 }

 private void ClearItem_Click(object sender, EventArgs e)
 {
  // Clearing drops every row without writing any of them to the overflow file.
  if (MessageBox.Show(StringLookup.GetString(-1255838215),
   Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
   listViewFileLog.Items.Clear();
 }

 private void StartWatching_Click(object sender, EventArgs e)
 {
  // Starting changes only the label text. The work is done in WatchStatus_Label_TextChanged, which
  // this assignment raises.
  WatchStatus_Label.Text = StringLookup.GetString(-1255838544);
 }

 private void StopWatching_Click(object sender, EventArgs e)
 {
  // Assigning the stopped-state text runs the stop branch of WatchStatus_Label_TextChanged.
  WatchStatus_Label.Text = StringLookup.GetString(-1255839206);
 }

 private void SaveLog_Click(object sender, EventArgs e)
 {
  // The chosen file is overwritten, with false meaning no append, and receives every row in list
  // order, newest first.
  if (saveFileDialog1.ShowDialog() == DialogResult.OK)
  {
   try
   {
    using (StreamWriter outputInfo = new StreamWriter(saveFileDialog1.FileName, false, Encoding.Default))
    foreach (ListViewItem log in listViewFileLog.Items)
    {
     // The file name's ending, compared case-insensitively with the same looked-up suffix that
     // limitData checks, selects between the delimited form and a plain time, action and path
     // line.
     outputInfo.WriteLine(saveFileDialog1.FileName.EndsWith(StringLookup.GetString(-1255837226), true, CultureInfo.CurrentCulture) ?
      StringLookup.GetString(-1255836096) + log.SubItems[0].Text +
       StringLookup.GetString(-1255837470) + log.SubItems[1].Text +
       StringLookup.GetString(-1255837461) + log.SubItems[2].Text.Replace(StringLookup.GetString(-1255836096), StringLookup.GetString(-1255837456)) +
       StringLookup.GetString(-1255836096) :
      log.SubItems[0].Text + StringLookup.GetString(-1255837491) +
       log.SubItems[1].Text + StringLookup.GetString(-1255837478) +
       log.SubItems[2].Text);
    }

    // On success the message names the written file; an I/O error is reported with its message
    // instead.
    MessageBox.Show(StringLookup.GetString(-1255839193) + saveFileDialog1.FileName,
     Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
   }
   catch (Exception err)
   {
    MessageBox.Show(StringLookup.GetString(-1255839176) + err.Message,
     Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
   }
  }
 }

 private void Undo_Click(object sender, EventArgs e)
 {
  // For each selected row, a FileAction is built from the path column and Undo is given the action
  // column. Rows are processed in selection order without confirmation.
  if (listViewFileLog.SelectedItems.Count > 0)
   foreach (ListViewItem Source in listViewFileLog.SelectedItems)
    new FileAction(Source.SubItems[2].Text).Undo(Source.SubItems[1].Text);
  else
   MessageBox.Show(StringLookup.GetString(-1255834014), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
 }

 /// <summary>
 /// These four options take effect only in the FileOpt_* handlers, which check them for each event.
 /// Turning one off leaves the watcher subscriptions in place.
 /// </summary>
 private void CreatedMenuItem_CheckedChanged(object sender, EventArgs e)
 {
  Settings.Default.OFCreated = SelectedMenuItem_Create.Checked;
 }

 private void RenamedMenuItem_CheckedChanged(object sender, EventArgs e)
 {
  Settings.Default.OFRenamed = SelectedMenuItem_Renamed.Checked;
 }

 private void ChangedMenuItem_CheckedChanged(object sender, EventArgs e)
 {
  Settings.Default.OFChanged = SelectedMenuItem_Change.Checked;
 }

 private void DeletedMenuItem_CheckedChanged(object sender, EventArgs e)
 {
  Settings.Default.OFDeleted = SelectedMenuItem_Delete.Checked;
 }

 private void LogComboBox_TextChanged(object sender, EventArgs e)
 {
  // 清空后正在输入新数值
  if (LogComboBox.Text == string.Empty) return;
  try
  {
   // Any non-negative integer is accepted, and 0 turns trimming off in limitData. Input such as
   // "abc" or "-5", or a number too large for an int, falls into the catch: a message is shown and
   // the box is reset to a looked-up default value.
   int i = Convert.ToInt32(LogComboBox.Text);
   if (i < 0) throw new Exception();
   Settings.Default.LogCount = i;
   // Writing the parsed number back normalises input such as "007" to "7", which raises this
   // handler once more with the same value. The new limit is applied on the next logged entry or
   // at the next stop, not immediately.
   LogComboBox.Text = i.ToString();
  }
  catch
  {
   MessageBox.Show(StringLookup.GetString(-1255839133), Application.ProductName,
    MessageBoxButtons.OK, MessageBoxIcon.Information);
   LogComboBox.Text = StringLookup.GetString(-1255839098);
  }
 }

 private void SoundMenuItem_CheckedChanged(object sender, EventArgs e)
 {
  // SoundType_Button1 in the options menu and SoundType_Button2 in the tray menu mirror each
  // other, in the same way as the other twin pairs.
  Settings.Default.SoundNotify = SoundType_Button2.Checked = SoundType_Button1.Checked;
 }

 private void SoundToolItem_CheckedChanged(object sender, EventArgs e)
 {
  Settings.Default.SoundNotify = SoundType_Button1.Checked = SoundType_Button2.Checked;
 }

 /// <summary>
 /// Each selected folder is opened through FileNavigator. With nothing selected, an information
 /// message is shown.
 /// </summary>
 private void Menu_All_Button_Click(object sender, EventArgs e)
 {
  if (ListBox1.SelectedItems.Count > 0)
   foreach (string check in ListBox1.SelectedItems)
    new FileNavigator(check).navigate();
  else
   MessageBox.Show(StringLookup.GetString(-1255835064), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
 }

 /// <summary>
 /// Attached to ListBox1's double-click, so double-clicking opens every selected folder. A
 /// double-click with nothing selected shows the no-selection message.
 /// </summary>
 private void Menu_All_Button_MouseDown(object sender, MouseEventArgs e)
 {
  Menu_All_Button_Click(sender, e);
 }

 private void Menu_Open_Button_Click(object sender, EventArgs e)
 {
  if (listViewFileLog.SelectedItems.Count > 0)
   try
   {
    // The first row that throws stops the loop and its error is shown, so rows after it are not
    // opened.
    foreach (ListViewItem history in listViewFileLog.SelectedItems)
     new FileAction(history.SubItems[2].Text).OpenLocation();
   }
   catch (Exception exceptionOnRunning)
   {
    MessageBox.Show(StringLookup.GetString(-1255834069) + exceptionOnRunning.Message,
     Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
   }
  else
   MessageBox.Show(StringLookup.GetString(-1255834014), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
 }

 private void Menu_SugSoft_Button_Click(object sender, EventArgs e)
 {
  // Opens the location held in the SuchSofts setting.
  new FileNavigator(Settings.Default.SuchSofts).navigate();
 }

 private void Menu_Cuobie_Button_Click(object sender, EventArgs e)
 {
  // Opens the location held in the Cuobie setting.
  new FileNavigator(Settings.Default.Cuobie).navigate();
 }

 private void EditExcept_Click(object sender, EventArgs e)
 {
  // OptionsForm receives the same list object that CheckOperation reads. Its result is copied back
  // only when the dialog reports a change.
  OptionsForm edit = new OptionsForm(exceptReadPathList);
  edit.ShowDialog();
  if (edit.IsChanged())
  {
   // 监视线程同时在读排除列表
   lock (exceptReadPathList)
   {
    // Clearing and refilling happen inside a single lock, so CheckOperation on a watcher thread
    // never sees a half-filled list.
    exceptReadPathList.Clear();
    foreach (string item in edit.GetItems()) exceptReadPathList.Add(item);
   }
   // Rebuilds every watcher from the current TypeFilter after the exclusions change.
   ApplyRangeFilterTypes();
  }
 }

 /// <summary> 监视状态改变：开始或停止监视 </summary>
 private void WatchStatus_Label_TextChanged(object sender, EventArgs e)
 {
  // The start branch opens the overflow stream, enables the watchers and opens the day's backup
  // file, in that order. A failure to open either file resets the label to the stopped-state text,
  // which re-enters this handler's stop branch before the start branch returns.
  if (WatchStatus_Label.Text == StringLookup.GetString(-1255838544))
  {
   // Console.Beep(1200, 400) plays a 1200 Hz tone for 400 ms on start; the stop branch uses 400 Hz
   // for the same length.
   if (Settings.Default.SoundNotifyStatusChanged) Console.Beep(1200, 400);

   try
   {
    #region 自动补完模式
    // 1> 文件日志自动补完
    if (Settings.Default.AutoOutput)
    {
     // The overflow file is opened in append mode with asynchronous I/O for limitData's BeginWrite
     // calls; FileShare.Read lets it be read while open.
     try { outputToFile = new FileStream(Settings.Default.AutoOutputPath, FileMode.Append, FileAccess.Write, FileShare.Read, 4096, true); }
     catch (Exception e1)
     {
      MessageBox.Show(StringLookup.GetString(-1255839092) + e1.Message,
       Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      // Resetting the label runs the stop branch, which disables the watchers and closes whatever
      // streams are open, before this return.
      WatchStatus_Label.Text = StringLookup.GetString(-1255839206);
      return;
     }
    }

    // 2> 本地文件变化监视
    foreach (FileSystemWatcher watch in watchFilepathList)
    {
     // A watcher that cannot be enabled, for instance because its folder was removed, is reported
     // and skipped, and the others still start.
     try { watch.EnableRaisingEvents = true; }
     catch (Exception e3)
     {
      MessageBox.Show(StringLookup.GetString(-1255838525) + e3.Message,
       Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
     }
    }

    // 3> 每日备份服务
    if (Settings.Default.AutoBackup)
    {
     try
     {
      // Same path construction as the day switch in outputEvent: the folder is created if needed,
      // and the file is named after the current date.
      if (!Directory.Exists(Settings.Default.AutoBackupPath)) Directory.CreateDirectory(Settings.Default.AutoBackupPath);
      backupOutputToFile = new FileStream(Settings.Default.AutoBackupPath +
       (Settings.Default.AutoBackupPath.EndsWith(StringLookup.GetString(-1255834990)) ? string.Empty : StringLookup.GetString(-1255834990)) +
        DateTimeFormatter.CurrentYear() + StringLookup.GetString(-1255838558) + DateTimeFormatter.CurrentMonth() + StringLookup.GetString(-1255838558) + DateTimeFormatter.CurrentDay() + StringLookup.GetString(-1255837226),
       FileMode.Append, FileAccess.Write, FileShare.Read, 4096, true);
      // Recording the day lets outputEvent detect the first entry after midnight and switch to a
      // new file.
      Settings.Default.CurrentDay = DateTimeFormatter.CurrentDay();
     }
     catch (Exception e2)
     {
      MessageBox.Show(StringLookup.GetString(-1255839025) + e2.Message,
       Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      WatchStatus_Label.Text = StringLookup.GetString(-1255839206);
      return;
     }
    }

    #endregion
   }
   catch
   {
   }

   // UpdateUI is already on the UI thread here, and Invoke on the owning thread runs ShowStatus
   // directly. The start commands in the toolbar, menu and tray are then disabled along with
   // AutoOutput_MenuItem, so the overflow option cannot change while its stream is open.
   UpdateUI(StringLookup.GetString(-1255838962));

   // 使窗体按钮有效
   AutoOutput_MenuItem.Enabled = Start_ToolbarButton.Enabled = Start_MenuItem.Enabled = TrayStart.Enabled = false;
   // The stop commands become available only while watching is running.
   Stop_ToolbarButton.Enabled = Stop_MenuItem.Enabled = TrayStop.Enabled = true;
   // The tray tooltip is the product name plus a looked-up running-state suffix.
   TrayIcon.Text = Application.ProductName + StringLookup.GetString(-1255838939);
  }
  else
  {
   // The stop branch disables the watchers but keeps them, so a later start re-enables the same
   // set.
   if (Settings.Default.SoundNotifyStatusChanged) Console.Beep(400, 400);
   // 关闭各个文件的文件监视
   foreach (FileSystemWatcher watch in watchFilepathList)
   {
    watch.EnableRaisingEvents = false;
   }

   // limitData runs while outputToFile is still open, so rows over the limit are written to the
   // overflow file before both streams are closed.
   limitData();

   // Each close has its own try, so a stream that was never opened does not prevent the other from
   // being closed.
   try { outputToFile.Close(); }
   catch { }
   try { backupOutputToFile.Close(); }
   catch { }

   UpdateUI(StringLookup.GetString(-1255838914));

   // 使窗体按钮有效
   Stop_ToolbarButton.Enabled = Stop_MenuItem.Enabled = TrayStop.Enabled = false;
   AutoOutput_MenuItem.Enabled = Start_ToolbarButton.Enabled = Start_MenuItem.Enabled = TrayStart.Enabled = true;
   TrayIcon.Text = Application.ProductName + StringLookup.GetString(-1255838891);
  }
 }

 private void AutoOutput_TextChanged(object sender, EventArgs e)
 {
  // Every edit is stored in Settings immediately. An emptied box is refilled with a default path:
  // the executable's path up to and including its last looked-up separator, followed by
  // AutoOutputDefault. If that separator is at index 6, the first 7 characters are kept. The
  // refill raises this handler again, which then only stores the new text.
  if ((Settings.Default.AutoOutputPath = AutoOutputPath.Text) == string.Empty)
  {
   Settings.Default.AutoOutputPath = AutoOutputPath.Text = Application.ExecutablePath.Substring(0,
    Application.ExecutablePath.LastIndexOf(StringLookup.GetString(-1255834990)) + 1) +
     Settings.Default.AutoOutputDefault;
   AutoOutputPath.SelectAll();
  }
 }

 private void AutoOutput_CheckedChanged(object sender, EventArgs e)
 {
  Settings.Default.AutoOutput = AutoOutput_MenuItem.Checked;
 }

 private void AutoOutput_BrowseClick(object sender, EventArgs e)
 {
  // Uses saveFileDialog1, the same dialog as SaveLog_Click, so the same filter applies.
  if (saveFileDialog1.ShowDialog() == DialogResult.OK)
   AutoOutputPath.Text = saveFileDialog1.FileName;
 }

 private void WatchStatus_Label_Click(object sender, EventArgs e)
 {
  // Clicking the status label toggles the state: the stopped-state text switches to running, and
  // any other text switches to stopped.
  if (WatchStatus_Label.Text == StringLookup.GetString(-1255839206))
  {
   WatchStatus_Label.Text = StringLookup.GetString(-1255838544);
   return;
  }
  WatchStatus_Label.Text = StringLookup.GetString(-1255839206);
 }

 private void SaveFolderList_Click(object sender, EventArgs e)
 {
  if (saveFileDialog3.ShowDialog() == DialogResult.OK)
  {
   try
   {
    // The file gets one folder per line and overwrites any existing file.
    using (StreamWriter writer = new StreamWriter(saveFileDialog3.FileName, false, Encoding.Default))
    {
     foreach (string item in ListBox1.Items) writer.WriteLine(item);
     // Exclusions are added only when there are some and the user agrees. A looked-up marker line
     // comes first and then one exclusion per line; LoadFolderList_Click reads this layout back.
     if (exceptReadPathList.Count > 0 && MessageBox.Show(StringLookup.GetString(-1255838872),
      Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
     {
      writer.WriteLine(StringLookup.GetString(-1255838831));
      foreach (string item in exceptReadPathList) writer.WriteLine(item);
     }
    }
   }
   catch (Exception err)
   {
    MessageBox.Show(StringLookup.GetString(-1255838816) + err.Message,
     Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
   }
  }
 }

 private void LoadFolderList_Click(object sender, EventArgs e)
 {
  if (openFolderListDialog.ShowDialog() == DialogResult.OK)
  {
   try
   {
    // Read with the same default encoding that SaveFolderList_Click writes with.
    StreamReader reader = new StreamReader(openFolderListDialog.FileName, Encoding.Default);
    string line;
    bool isFolder = true;
    while ((line = reader.ReadLine()) != null)
    {
     // The marker line switches every following line to exclusion entries. Lines before it are
     // folders.
     if (line == StringLookup.GetString(-1255838831))
      isFolder = false;
     else if (isFolder)
     {
      // An exact, case-sensitive match is skipped here. AddNewFolder then adds the trailing
      // separator and checks again while ignoring case.
      bool canAdd = true;
      foreach (string item in ListBox1.Items)
       if (item == line)
       {
        canAdd = false;
        break;
       }
      if (canAdd) AddNewFolder(line);
     }
     else
     {
      bool canAdd = true;
      foreach (string item in exceptReadPathList)
       if (item == line)
       {
        canAdd = false;
        break;
       }
      // An exclusion is added under the lock, unless an exactly equal entry already exists.
      if (canAdd) lock (exceptReadPathList) exceptReadPathList.Add(line);
     }
    }
    reader.Close();
   }
   catch (Exception err)
   {
    MessageBox.Show(StringLookup.GetString(-1255838771) + err.Message,
     Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
   }
  }
 }

 private void Export_Click(object sender, EventArgs e)
 {
  // ExportForm is shown without blocking the main window and receives the list's item collection
  // itself.
  new ExportForm(listViewFileLog.Items).Show();
 }

 private void ShowFolderPaths_Click(object sender, EventArgs e)
 {
  if (ListBox1.SelectedItems.Count > 0)
  {
   // The selected folder strings are copied into an array.
   string[] paths = new string[ListBox1.SelectedItems.Count];
   for (int i = 0; i < ListBox1.SelectedItems.Count; i++)
    paths[i] = ListBox1.SelectedItems[i].ToString();
   // ShowPaths receives the folders, the log items and false, whereas ShowLogPaths_Click passes
   // true for log-row entries.
   new FileAction().ShowPaths(paths, listViewFileLog.Items, false);
   return;
  }
  MessageBox.Show(StringLookup.GetString(-1255835064), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
 }

 private void ShowLogPaths_Click(object sender, EventArgs e)
 {
  if (listViewFileLog.SelectedItems.Count > 0)
  {
   string[] paths = new string[listViewFileLog.SelectedItems.Count];
   // Each entry joins the action and path columns with the same looked-up separator that
   // ShowStatus places after the timestamp.
   for (int i = 0; i < listViewFileLog.SelectedItems.Count; i++)
    paths[i] = listViewFileLog.SelectedItems[i].SubItems[1].Text + StringLookup.GetString(-1255841405) + listViewFileLog.SelectedItems[i].SubItems[2].Text;
   new FileAction().ShowPaths(paths, listViewFileLog.Items, true);
   return;
  }
  MessageBox.Show(StringLookup.GetString(-1255834014), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
 }

 private void TrayBalloonNotify_CheckedChanged(object sender, EventArgs e)
 {
  // The tray and menu balloon options mirror each other like the other twin pairs.
  Settings.Default.BallonNotify = BalloonNotify_MenuItem.Checked = TrayBalloonNotify.Checked;
 }

 private void BalloonNotify_MenuItem_CheckedChanged(object sender, EventArgs e)
 {
  Settings.Default.BallonNotify = TrayBalloonNotify.Checked = BalloonNotify_MenuItem.Checked;
 }

 /// <summary>
 /// The timer first fires after 1000 ms and then aligns itself to minute boundaries: a tick at
 /// 10:15:45 sets the next interval to (60 − 45) × 1000 = 15000 ms. currentTime is the hour and the
 /// minute, each formatted with a looked-up format string and joined by a looked-up separator. It
 /// is compared by exact string equality with each entry read directly from the settings.
 /// </summary>
 private void TimePlanTimer_Tick(object sender, EventArgs e)
 {
  // 下一次在整分钟时触发
  TimePlanTimer.Interval = (60 - DateTime.Now.Second) * 1000;

  // 设置当前时间（时：分）
  string currentTime = DateTime.Now.Hour.ToString(StringLookup.GetString(-1255841385)) + StringLookup.GetString(-1255836088) + DateTime.Now.Minute.ToString(StringLookup.GetString(-1255841385));

  // 如果现在为暂停状态：
  if (WatchStatus_Label.Text == StringLookup.GetString(-1255839206))
  {
   // 在启动计划中找到指定时间，则：自动开始监视，并退出
   if (Settings.Default.StartTimePlan != null)
    foreach (string value in Settings.Default.StartTimePlan)
     if (currentTime == value)
     {
      // Only one direction is checked on each tick: stopped watches the start times, running
      // watches the stop times, and the first match changes the label and returns. A time listed
      // in both plans starts watching when it is reached while stopped; its stop entry is not
      // acted on until that time comes round again while running.
      WatchStatus_Label.Text = StringLookup.GetString(-1255838544);
      return;
     }
  }
  else
  {
   // 相对的，在关闭计划中找到指定时间，则：自动停止监视
   if (Settings.Default.StopTimePlan != null)
    foreach (string value in Settings.Default.StopTimePlan)
     if (currentTime == value)
     {
      WatchStatus_Label.Text = StringLookup.GetString(-1255839206);
      return;
     }
  }
 }

 private void SoundType_CheckedChanged(object sender, EventArgs e)
 {
  // Only the start and stop tones depend on this option; the per-event beep uses SoundNotify.
  Settings.Default.SoundNotifyStatusChanged = SoundType_Button3.Checked;
 }

 #endregion

 #endregion

 #region Form事件

 /// <summary> 窗体载入 </summary>
 private void MainForm_Load(Object sender, EventArgs e)
 {
  // 插入列表支持
  logSorter = new ListViewItemComparer(listViewFileLog.Columns.Count);
  // The comparer is created with the number of columns and attached as the list's sorter; later
  // Sort calls use the column it currently holds.
  listViewFileLog.ListViewItemSorter = logSorter;
  // Set before isLoaded becomes true, so ShowNoPathItem_CheckedChanged ignores this change and
  // does not ask its confirmation question.
  ShowNoPathItem.Checked = Settings.Default.ShowNoPath;

  // From here on, ShowNoPathItem_CheckedChanged reacts to changes of the check mark.
  isLoaded = true;

  // Each colour menu item shows its colour as its background, and the search box also uses the
  // highlight colour.
  CreateColor.BackColor = Settings.Default.ColorCreate;
  RnColor.BackColor = Settings.Default.ColorRename;
  CnColor.BackColor = Settings.Default.ColorModify;
  DnColor.BackColor = Settings.Default.ColorDelete;
  HighlightColor.BackColor = textBoxFind.BackColor = Settings.Default.ColorHighlight;

  // The default-folder entries show looked-up text around the resolved path: the folder named by a
  // looked-up environment variable, Program Files, and the personal folder. The matching click
  // handlers add those same paths.
  DefaultCopy.Text = StringLookup.GetString(-1255838475) + System.Environment.GetEnvironmentVariable(StringLookup.GetString(-1255838460)) + StringLookup.GetString(-1255838447);
  Default86.Text = StringLookup.GetString(-1255838435) + System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + StringLookup.GetString(-1255838420);
  DefaultMine.Text = StringLookup.GetString(-1255838408) + System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + StringLookup.GetString(-1255838389);

  // The handlers are already attached, so a check mark that differs from its designer default
  // raises its handler, which writes the same value back into Settings. For RunStart_MenuItem this
  // also calls StartupRegistration with the loaded value.
  RunStart_MenuItem.Checked = Settings.Default.RunStartup;
  HideMinWhenRun.Checked = Settings.Default.HideRun;
  HideMinWhenClose.Checked = Settings.Default.HideMin;
  AutoBackupFileLogs.Checked = Settings.Default.AutoBackup;

  Help_ToolbarButton.Text = Application.ProductVersion;

  // Assigning one twin raises its handler, which copies the value to the other twin, so both end
  // up equal to the loaded setting.
  ExitAndSave_MenuItem.Checked = ExitAndSave_ToolbarItem.Checked = Settings.Default.ExitAndSave;
  StartAndRun_ToolbarItem.Checked = StartAndRun_MenuItem.Checked = Settings.Default.StartAndRun;
  BalloonNotify_MenuItem.Checked = TrayBalloonNotify.Checked = Settings.Default.BallonNotify;

  // Setting the text runs LogComboBox_TextChanged, which parses the number and stores the same
  // value again.
  LogComboBox.Text = Settings.Default.LogCount.ToString();

  SelectedMenuItem_Create.Checked = Settings.Default.OFCreated;
  SelectedMenuItem_Renamed.Checked = Settings.Default.OFRenamed;
  SelectedMenuItem_Change.Checked = Settings.Default.OFChanged;
  SelectedMenuItem_Delete.Checked = Settings.Default.OFDeleted;

  SoundType_Button1.Checked = Settings.Default.SoundNotify;
  AutoOutput_MenuItem.Checked = Settings.Default.AutoOutput;
  SoundType_Button3.Checked = Settings.Default.SoundNotifyStatusChanged;

  // Through AutoTimer_CheckedChanged this also enables or disables TimePlanTimer, so a saved plan
  // is active from load onwards.
  AutoTimer.Checked = AutoTimer_MenuItem.Checked = Settings.Default.PlanEnabled;
  // The clear-bold command is available only while bold marking of unread rows is on.
  NewLogClear_MenuItem.Enabled = BoldMarkUnread_MenuItem.Checked = Settings.Default.BoldMarkUnread;

  // When the saved path is empty, AutoOutput_TextChanged already substitutes the default beside
  // the executable, and this assignment sets the same default again. AutoBackupPath follows the
  // same rule with AutoBackupDefault.
  if ((AutoOutputPath.Text = Settings.Default.AutoOutputPath) == string.Empty)
   AutoOutputPath.Text = Application.ExecutablePath.Substring(0,
    Application.ExecutablePath.LastIndexOf(StringLookup.GetString(-1255834990)) + 1) +
     Settings.Default.AutoOutputDefault;
  if ((AutoBackupPath.Text = Settings.Default.AutoBackupPath) == string.Empty)
   AutoBackupPath.Text = Application.ExecutablePath.Substring(0,
    Application.ExecutablePath.LastIndexOf(StringLookup.GetString(-1255834990)) + 1) +
     Settings.Default.AutoBackupDefault;

  // 恢复目录列表
  StringReader fileLoader = new StringReader(Settings.Default.FolderList);
  // Each saved list is newline-joined text. Reading stops at the end or at the first empty line,
  // so the trailing newline left by AppendLine adds nothing. Folders go straight into ListBox1
  // without watchers; ApplyRangeFilterTypes creates those further down.
  string line;
  while (((line = fileLoader.ReadLine()) != null) && line != string.Empty)
   ListBox1.Items.Add(line);
  fileLoader.Close();

  // 恢复排除目录列表
  fileLoader = new StringReader(Settings.Default.Except);
  while (((line = fileLoader.ReadLine()) != null) && line != string.Empty) exceptReadPathList.Add(line);
  fileLoader.Close();

  // 恢复日志
  if (Settings.Default.ExitAndSave)
  {
   // Saved rows are rebuilt with FileAction.CreateItem in the full-path form, and no highlight is
   // applied at this point.
   fileLoader = new StringReader(Settings.Default.LogList);
   while (((line = fileLoader.ReadLine()) != null) && line != string.Empty)
    listViewFileLog.Items.Add(new FileAction(line).CreateItem());
   fileLoader.Close();

   // 重排日志保存模式下的日志列表
   logSorter.ToggleSort(0);
   // ToggleSort(0) followed by Sort orders the restored rows by the first column, the timestamp.
   listViewFileLog.Sort();
  }

  // The start-up status combines the product name and version with looked-up text.
  UpdateUI(Application.ProductName + StringLookup.GetString(-1255837478) + Application.ProductVersion + StringLookup.GetString(-1255838377));

  // Starting here happens before any watcher exists, so the start branch opens the streams but
  // enables nothing. ApplyRangeFilterTypes then creates watchers that read the running state and
  // start enabled.
  if (Settings.Default.StartAndRun) StartWatching_Click(sender, e);

  // Builds the pattern list and the watchers for every restored folder.
  ApplyRangeFilterTypes();
  // Width -2 makes the last column fill the remaining width of the list view.
  columnHeader3.Width = -2;

  // 时间计划
  GetTimePlan();
  // Clears any bold font carried by restored rows. It is called directly with null arguments,
  // which the handler does not use.
  NewLogClear_Click(null, null);
 }

 /// <summary> 窗体关闭 </summary>
 private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
 {
  // Stopping first runs the stop branch, which writes rows over the limit to the overflow file and
  // closes both streams before anything is saved.
  if (WatchStatus_Label.Text == StringLookup.GetString(-1255838544)) WatchStatus_Label.Text = StringLookup.GetString(-1255839206);

  // 保存监视目录列表
  StringBuilder temp = new StringBuilder();
  // One folder per line, the layout that MainForm_Load reads back.
  foreach (string item in ListBox1.Items) temp.AppendLine(item);
  Settings.Default.FolderList = temp.ToString();

  // 保存日志记录
  if (Settings.Default.ExitAndSave)
  {
   temp = new StringBuilder();
   // Each row is saved as timestamp, action and path joined by the separator OnFileEvent uses,
   // which is the form FileAction receives again on load.
   foreach (ListViewItem log in listViewFileLog.Items)
    temp.AppendLine(log.SubItems[0].Text + StringLookup.GetString(-1255836104) +
     log.SubItems[1].Text + StringLookup.GetString(-1255836104) +
     log.SubItems[2].Text);
   Settings.Default.LogList = temp.ToString();
  }

  // 保存排除目录列表
  temp = new StringBuilder();
  foreach (string item in exceptReadPathList) temp.AppendLine(item);
  // Exclusions are saved in the same one-per-line form as the folders.
  Settings.Default.Except = temp.ToString();

  // Persists everything changed during the session, including the values written by the many
  // CheckedChanged handlers.
  Settings.Default.Save();
 }

 /// <summary> 加粗标记未读日志 </summary>
 private void BoldMarkUnread_CheckedChanged(object sender, EventArgs e)
 {
  // Stores the option and enables the clear command only while it is on. When it is turned off,
  // existing bold marks are removed at once.
  if (!(Settings.Default.BoldMarkUnread = NewLogClear_MenuItem.Enabled = BoldMarkUnread_MenuItem.Checked)) NewLogClear_Click(null, null);
 }

 /// <summary> 清除新日志标记（全部） </summary>
 private void NewLogClear_Click(object sender, EventArgs e)
 {
  // Only rows that are already bold get a new regular font; new Font(font, style) keeps the family
  // and size.
  for (int cnt = 0; cnt < listViewFileLog.Items.Count; cnt++)
   if (listViewFileLog.Items[cnt].Font.Bold)
    listViewFileLog.Items[cnt].Font = new Font(listViewFileLog.Items[cnt].Font, FontStyle.Regular);
 }

 /// <summary> 清除新日志标记（所选） </summary>
 private void NewLogClear2_Click(object sender, EventArgs e)
 {
  // Attached to SelectedIndexChanged, so selecting rows clears their bold mark.
  for (int cnt = 0; cnt < listViewFileLog.SelectedItems.Count; cnt++)
   if (listViewFileLog.SelectedItems[cnt].Font.Bold)
    listViewFileLog.SelectedItems[cnt].Font = new Font(listViewFileLog.SelectedItems[cnt].Font, FontStyle.Regular);
 }

 #endregion

 #region 控件事件

 /// <summary> 清除查找框中的内容 </summary>
 private void buttonClearFind_Click(object sender, EventArgs e)
 {
  // Emptying the text raises textBoxFind_TextChanged and therefore FilterHighlight with an empty
  // filter, which restores the prompt and hides this button.
  textBoxFind.Text = string.Empty;
 }

 /// <summary> 重排列表 </summary>
 private void ListViewFileLog_ColumnClick(object sender, ColumnClickEventArgs e)
 {
  // ToggleSort receives the index of the clicked column, and Sort reorders the rows through
  // logSorter.
  logSorter.ToggleSort(e.Column);
  listViewFileLog.Sort();
 }

 /// <summary> 重布局文件日志列表宽度 </summary>
 private void listViewFileLog_Resize(object sender, EventArgs e)
 {
  // Keeps the last column filling the list after every resize.
  columnHeader3.Width = -2;
 }

 /// <summary> 双击日志列表，打开所在位置 </summary>
 private void listViewFileLog_MouseDoubleClick(object sender, MouseEventArgs e)
 {
  // Opens the locations of every selected row, not only the row that was double-clicked.
  if (listViewFileLog.SelectedItems.Count > 0) Menu_Open_Button_Click(null, null);
 }

 /// <summary> 打开备份目录 </summary>
 private void AutoBackup_Open_Click(object sender, EventArgs e)
 {
  new FileNavigator(AutoBackupPath.Text).navigate();
 }

 /// <summary> 打开日志补完文件 </summary>
 private void AutoOutput_Open_Click(object sender, EventArgs e)
 {
  // Process.Start passes the path to the shell, which opens the file with the program registered
  // for its type. Errors, such as a file not created yet, are shown with their message.
  try { System.Diagnostics.Process.Start(AutoOutputPath.Text); }
  catch (Exception err)
  {
   MessageBox.Show(StringLookup.GetString(-1255839697) + err.Message,
    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
  }
 }

 /// <summary> 选择高亮颜色 </summary>
 private void HighlightColor_Click(object sender, EventArgs e)
 {
  if (colorDialog.ShowDialog() == DialogResult.OK)
  {
   // The new colour is stored and applied at once to the menu swatch, the search box and every row
   // matching the filter. Focus then returns to the search box with its text selected.
   Settings.Default.ColorHighlight = HighlightColor.BackColor = textBoxFind.BackColor = colorDialog.Color;
   ApplyListViewHighlight();
   textBoxFind.SelectAll();
   textBoxFind.Focus();
  }
 }

 /// <summary> 查找框单击 </summary>
 private void textBoxFind_Click(object sender, EventArgs e)
 {
  // Selecting everything on click means typing replaces the prompt or the previous filter.
  textBoxFind.SelectAll();
 }

 /// <summary> 查找框内容改变 </summary>
 private void textBoxFind_TextChanged(object sender, EventArgs e)
 {
  // Every keystroke re-applies the filter to all rows.
  FilterHighlight(textBoxFind.Text);
 }

 /// <summary> 转到查找框 </summary>
 private void Find_Click(object sender, EventArgs e)
 {
  textBoxFind.SelectAll();
  textBoxFind.Focus();
 }

 /// <summary> 列表拖入项 </summary>
 private void ListBox1_DragEnter(object sender, DragEventArgs e)
 {
  // Only file-drop data is accepted. For other data the effect stays None and the drop is refused.
  if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.All;
 }

 /// <summary> 列表拖放项 </summary>
 private void ListBox1_DragDrop(object sender, DragEventArgs e)
 {
  if (e.Data.GetDataPresent(DataFormats.FileDrop))
  {
   // Dropped items that are not existing directories, such as files, are ignored.
   string[] names = (string[])e.Data.GetData(DataFormats.FileDrop);
   foreach (string name in names)
    if (Directory.Exists(name)) AddNewFolder(name);
  }
 }

 private void ShowNoPathItem_CheckedChanged(object sender, EventArgs e)
 {
  // Ignored until MainForm_Load has applied the settings. Turning the option on asks for
  // confirmation, and declining unchecks it, which re-enters this handler with false and stores
  // false. The option affects only rows logged afterwards, because outputEvent reads it for each
  // new row.
  if (isLoaded)
  {
   if (ShowNoPathItem.Checked && MessageBox.Show(StringLookup.GetString(-1255839658),
    Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
   {
    ShowNoPathItem.Checked = false;
    return;
   }
   Settings.Default.ShowNoPath = ShowNoPathItem.Checked;
  }
 }

 /// <summary> 将所选日志的路径加入排除列表 </summary>
 private void ExceptItem_Click(object sender, EventArgs e)
 {
  if (listViewFileLog.SelectedItems.Count > 0)
  {
   if (MessageBox.Show(StringLookup.GetString(-1255839499),
    Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
   {
    string path;
    bool canAdd;
    foreach (ListViewItem item in listViewFileLog.SelectedItems)
    {
     // Uses the path column of each selected row.
     path = item.SubItems[2].Text;
     // When the path contains the looked-up marker that FileOpt_RenamedFile puts between the old
     // and new path, only the text after the marker is kept.
     if (path.IndexOf(StringLookup.GetString(-1255836117)) != -1)
      path = path.Substring(path.IndexOf(StringLookup.GetString(-1255836117)) + 5);
     canAdd = true;
     foreach (string except in exceptReadPathList)
      if (path.Equals(except, StringComparison.OrdinalIgnoreCase))
      {
       canAdd = false;
       break;
      }
     // An entry equal to the path, ignoring case, is not added twice. Because CheckOperation
     // treats exclusions as path prefixes, excluding a folder also excludes everything beneath it.
     if (canAdd) lock (exceptReadPathList) exceptReadPathList.Add(path);
    }
   }
  }
  else
   MessageBox.Show(StringLookup.GetString(-1255834014), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
 }

 private void TimePlan_Click(object sender, EventArgs e)
 {
  TimePlanForm plan = new TimePlanForm();
  plan.ShowDialog();
  // The time plan is reloaded only when the dialog reports that it was saved.
  if (plan.IsSaved()) GetTimePlan();
 }

 private void HideMinWhenRun_Checked(object sender, EventArgs e)
 {
  Settings.Default.HideRun = HideMinWhenRun.Checked;
 }

 private void MainForm_Activated(object sender, EventArgs e)
 {
  // Runs on the first activation only. With HideRun on, the form hides itself right after it first
  // appears, and the handler then unsubscribes so later activations do nothing.
  if (Settings.Default.HideRun) OpenOrHide_Click(null, null);
  Activated -= MainForm_Activated;
 }

 private void HideMinWhenClose_CheckedChanged(object sender, EventArgs e)
 {
  Settings.Default.HideMin = HideMinWhenClose.Checked;
 }

 private void MainForm_Resize(object sender, EventArgs e)
 {
  // Minimising with HideMin on goes through OpenOrHide_Click and hides the window. The state stays
  // Minimized, and OpenOrHide_Click restores it to Normal when it shows the form again.
  if (WindowState == FormWindowState.Minimized && Settings.Default.HideMin)
   OpenOrHide_Click(null, null);
 }

 private void RunStart_CheckedChanged(object sender, EventArgs e)
 {
  // canModifyStartup blocks re-entry. When registration fails, the check mark is flipped back,
  // which raises CheckStateChanged again; the flag makes that nested call do nothing, so the
  // rollback does not retry registration.
  if (canModifyStartup)
  {
   canModifyStartup = false;
   try
   {
    new StartupRegistration(Application.ExecutablePath).SetStartup(RunStart_MenuItem.Checked);
    Settings.Default.RunStartup = RunStart_MenuItem.Checked;
   }
   catch (Exception ee)
   {
    MessageBox.Show(StringLookup.GetString(-1255838722) + ee.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
    // Restores the check mark to match the state before the failed change; the setting is not
    // written on failure.
    RunStart_MenuItem.Checked = !RunStart_MenuItem.Checked;
   }
   canModifyStartup = true;
  }
 }

 private void AutoBackup_CheckedChanged(object sender, EventArgs e)
 {
  Settings.Default.AutoBackup = AutoBackupFileLogs.Checked;
 }

 private void AutoBackup_TextChanged(object sender, EventArgs e)
 {
  if ((Settings.Default.AutoBackupPath = AutoBackupPath.Text) == string.Empty)
  {
   // Same empty-box rule as AutoOutput_TextChanged, using AutoBackupDefault beside the executable.
   Settings.Default.AutoBackupPath = AutoBackupPath.Text = Application.ExecutablePath.Substring(0,
    Application.ExecutablePath.LastIndexOf(StringLookup.GetString(-1255834990)) + 1) +
     Settings.Default.AutoBackupDefault;
   AutoBackupPath.SelectAll();
  }
 }

 private void AutoBackup_BrowseClick(object sender, EventArgs e)
 {
  // The chosen folder reaches Settings through AutoBackup_TextChanged. It takes effect for the
  // next backup file opened, at the next start or the next day switch.
  if (AutoBackupBrowse.ShowDialog() == DialogResult.OK)
   AutoBackupPath.Text = AutoBackupBrowse.SelectedPath;
 }

 private void DefaultCopy_Click(object sender, EventArgs e)
 {
  // Adds the folder named by the looked-up environment variable, the same path shown in
  // DefaultCopy's text.
  AddNewFolder(System.Environment.GetEnvironmentVariable(StringLookup.GetString(-1255838460)));
 }

 private void Default86_Click(object sender, EventArgs e)
 {
  AddNewFolder(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles));
 }

 private void DefaultMine_Click(object sender, EventArgs e)
 {
  AddNewFolder(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal));
 }

 private void CreateColor_Click(object sender, EventArgs e)
 {
  if (colorDialog.ShowDialog() == DialogResult.OK)
  {
   // Each colour pick stores the colour, updates its swatch and recolours the existing rows of
   // every action through ListViewHighlight. RnColor, CnColor and DnColor follow the same steps
   // for their own settings.
   Settings.Default.ColorCreate = CreateColor.BackColor = colorDialog.Color;
   ListViewHighlight();
  }
 }

 private void RnColor_Click(object sender, EventArgs e)
 {
  if (colorDialog.ShowDialog() == DialogResult.OK)
  {
   Settings.Default.ColorRename = RnColor.BackColor = colorDialog.Color;
   ListViewHighlight();
  }
 }

 private void CnColor_Click(object sender, EventArgs e)
 {
  if (colorDialog.ShowDialog() == DialogResult.OK)
  {
   Settings.Default.ColorModify = CnColor.BackColor = colorDialog.Color;
   ListViewHighlight();
  }
 }

 private void DnColor_Click(object sender, EventArgs e)
 {
  if (colorDialog.ShowDialog() == DialogResult.OK)
  {
   Settings.Default.ColorDelete = DnColor.BackColor = colorDialog.Color;
   ListViewHighlight();
  }
 }

 private void Menu_Copy_Button_Click(object sender, EventArgs e)
 {
  if (listViewFileLog.SelectedItems.Count > 0)
  {
   try
   {
    // Selected rows are copied as plain lines of time, action and path, using the same separators
    // as the plain overflow form in limitData.
    StringBuilder prepareToCopy = new StringBuilder();
    foreach (ListViewItem list in listViewFileLog.SelectedItems)
     prepareToCopy.AppendLine(list.SubItems[0].Text + StringLookup.GetString(-1255837491) +
      list.SubItems[1].Text + StringLookup.GetString(-1255837478) +
      list.SubItems[2].Text);
    // A clipboard failure is reported with its message instead of stopping the program.
    Clipboard.SetDataObject(prepareToCopy.ToString());
   }
   catch (Exception prepareToCopyException)
   {
    MessageBox.Show(StringLookup.GetString(-1255833985) + prepareToCopyException.Message,
     Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
   }
  }
  else
   MessageBox.Show(StringLookup.GetString(-1255834014), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
 }

 private void AutoTimer_CheckedChanged(object sender, EventArgs e)
 {
  // TimePlanTimer runs only while the plan option is on. The toolbar and menu items mirror each
  // other, and both write PlanEnabled.
  TimePlanTimer.Enabled = AutoTimer_MenuItem.Checked = Settings.Default.PlanEnabled = AutoTimer.Checked;
 }

 private void AutoTimer_MenuItem_CheckedChanged(object sender, EventArgs e)
 {
  TimePlanTimer.Enabled = AutoTimer.Checked = Settings.Default.PlanEnabled = AutoTimer_MenuItem.Checked;
 }

 #endregion

 #region 文件监视

 /// <summary> 检查是否处理文件的事件 </summary>
 bool CheckOperation(string fileOrFolder)
 {
  // Returns false to drop an event. Directories are dropped unless WatchFolder is on. A deleted
  // path no longer exists, so Directory.Exists is false for it and it is treated as a file.
  if (Directory.Exists(fileOrFolder) && !Settings.Default.WatchFolder) return false;
  if (!string.IsNullOrEmpty(Settings.Default.ExceptRegex))
  {
   // Only the last path segment is tested.
   string fileLessName = Directory.Exists(fileOrFolder) ?
    new DirectoryInfo(fileOrFolder).Name :
    new FileInfo(fileOrFolder).Name;
   // The name is excluded only when one match covers it completely, ignoring case. With
   // ExceptRegex "~.*", the name "~tmp.doc" is matched whole and dropped, while "a~tmp.doc" yields
   // the match "~tmp.doc", which is not the whole name, so it is kept.
   MatchCollection matches = Regex.Matches(fileLessName, Settings.Default.ExceptRegex, RegexOptions.IgnoreCase);
   foreach (object matchItem in matches)
    if (matchItem.ToString() == fileLessName)
     return false;
  }
  // Exclusions are case-insensitive prefixes of the full path, tested under the same lock the UI
  // thread takes when it changes the list. Excluding "C:\Temp\" drops "c:\temp\x\a.txt".
  lock (exceptReadPathList)
  foreach (string path in exceptReadPathList)
   if (path != null && fileOrFolder.StartsWith(path, StringComparison.OrdinalIgnoreCase)) return false;
  // Passing every test means the event is logged.
  return true;
 }

 /// <summary> 文件重命名事件，监视内容 </summary>
 void FileOpt_RenamedFile(object sender, RenamedEventArgs e)
 {
  // Exclusion rules are tested on the old path. The message contains the old and new paths on
  // either side of a looked-up marker, which ExceptItem_Click later splits on to exclude the new
  // path.
  if (Settings.Default.OFRenamed)
   // 旧路径已不存在，按新路径判断是否为文件夹
   if (CheckOperation(e.OldFullPath) && (Settings.Default.WatchFolder || !Directory.Exists(e.FullPath)))
   {
    string message;
    // The same message goes to the log through UpdateLog and to the status bar through UpdateUI.
    // Each Invoke blocks this watcher thread until the UI thread has handled it.
    UpdateLog(message = StringLookup.GetString(-1255838364) + e.OldFullPath + StringLookup.GetString(-1255836117) + e.FullPath);
    UpdateUI(message);
   }
 }

 /// <summary> 文件删除事件，监视内容 </summary>
 void FileOpt_FileRemoved(object sender, FileSystemEventArgs e)
 {
  // The delete, create and change handlers share one pattern: the option for that action, then
  // CheckOperation, then log and status with a looked-up action prefix in front of the full path.
  if (Settings.Default.OFDeleted)
   if (CheckOperation(e.FullPath))
   {
    string message;
    UpdateLog(message = StringLookup.GetString(-1255838345) + e.FullPath);
    UpdateUI(message);
   }
 }

 /// <summary> 文件创建事件，监视内容 </summary>
 void FileOpt_FileCreated(object sender, FileSystemEventArgs e)
 {
  // Created paths usually exist when CheckOperation runs, so a new folder is dropped here unless
  // WatchFolder is on.
  if (Settings.Default.OFCreated)
   if (CheckOperation(e.FullPath))
   {
    string message;
    UpdateLog(message = StringLookup.GetString(-1255838336) + e.FullPath);
    UpdateUI(message);
   }
 }

 /// <summary> 文件修改事件，监视内容 </summary>
 void FileOpt_FileChange(object sender, FileSystemEventArgs e)
 {
  // A single save can raise several Changed events, and each one that passes the checks becomes
  // its own log row.
  if (Settings.Default.OFChanged)
   if (CheckOperation(e.FullPath))
   {
    string message;
    UpdateLog(message = StringLookup.GetString(-1255838323) + e.FullPath);
    UpdateUI(message);
   }
 }

 #endregion

 #region Dispose

 /// <summary>
 /// Filled by Initialize with the context menus, the tray icon and the timer.
 /// </summary>
 private IContainer components = null;

 /// <summary> 释放资源 </summary>
 protected override void Dispose(bool disposing)
 {
  // Disposing components releases everything created with it, which removes the tray icon and
  // stops TimePlanTimer.
  if (disposing && components != null) components.Dispose();
  base.Dispose(disposing);
 }

 #endregion

 #region 窗体初始化代码

 /// <summary> 窗体初始化 </summary>
 private void Initialize()
 {
  // Components created with this container are disposed through Dispose, and the resource manager
  // provides the icons stored under the form's type.
  components = new System.ComponentModel.Container();
  // Used below to load the tray icon and the window icon.
  ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
  toolStripContainer1 = new ToolStripContainer();
  FileChangingState = new StatusStrip();
  labelListTips = new ToolStripStatusLabel();
  WatchStatus_Label = new ToolStripStatusLabel();
  splitContainer1 = new SplitContainer();
  groupBox3 = new GroupBox();
  ListBox1 = new ListBox();
  FolderContextMenu = new ContextMenuStrip(components);
  OpenPath_CM_Button = new ToolStripMenuItem();
  ShowPaths_CM_Button = new ToolStripMenuItem();
  groupBox4 = new GroupBox();
  listViewFileLog = new ListView();
  columnHeader1 = new ColumnHeader();
  columnHeader2 = new ColumnHeader();
  columnHeader3 = new ColumnHeader();
  LogContextMenu = new ContextMenuStrip(components);
  Command_Open_Button = new ToolStripMenuItem();
  ShowLogPaths_CM_Button = new ToolStripMenuItem();
  Menu_Copy_Button = new ToolStripMenuItem();
  Undo_CM_Button = new ToolStripMenuItem();
  ToolStripSeparator17 = new ToolStripSeparator();
  ExceptItem_CM_Button = new ToolStripMenuItem();
  Toolbar_7 = new ToolStrip();
  toolStripLabel1 = new ToolStripLabel();
  AddFolder_ToolbarButton = new ToolStripButton();
  Remove_ToolbarButton = new ToolStripButton();
  ClearFolder_ToolbarButton = new ToolStripButton();
  Toolbar_2 = new ToolStrip();
  toolStripLabel2 = new ToolStripLabel();
  DeletedItem_Item_Toolbar_Button = new ToolStripButton();
  ClearedItem_Toolbar_Button = new ToolStripButton();
  Toolbar2Separator = new ToolStripSeparator();
  Undo_ToolbarButton = new ToolStripButton();
  menuStrip1 = new MenuStrip();
  Output_Menu = new ToolStripMenuItem();
  Start_MenuItem = new ToolStripMenuItem();
  Stop_MenuItem = new ToolStripMenuItem();
  toolStripMenuItem1 = new ToolStripSeparator();
  OpenOrHide_MenuItem = new ToolStripMenuItem();
  Output_Exits_MenuItem = new ToolStripMenuItem();
  Folder_Menu = new ToolStripMenuItem();
  OpenFolder = new ToolStripMenuItem();
  DefaultFolders_MenuItem = new ToolStripMenuItem();
  DefaultCopy = new ToolStripMenuItem();
  Default86 = new ToolStripMenuItem();
  DefaultMine = new ToolStripMenuItem();
  ToolStripMenuItem5 = new ToolStripSeparator();
  DeleteFolder = new ToolStripMenuItem();
  ClearFolder = new ToolStripMenuItem();
  ToolStripMenuItem7 = new ToolStripSeparator();
  OpenFolderPath_MenuItem = new ToolStripMenuItem();
  ShowFolderPaths_MenuItem = new ToolStripMenuItem();
  ToolStripMenuItem8 = new ToolStripSeparator();
  SaveFolderList_MenuItem = new ToolStripMenuItem();
  LoadFolderList_MenuItem = new ToolStripMenuItem();
  Log_Menu = new ToolStripMenuItem();
  DeleteItem_MenuItem = new ToolStripMenuItem();
  ClearItem_MenuItem = new ToolStripMenuItem();
  SaveLogs_MenuItem = new ToolStripMenuItem();
  ShowNoPathItem = new ToolStripMenuItem();
  ToolStripSeparator12 = new ToolStripSeparator();
  OpenLocation_MenuItem = new ToolStripMenuItem();
  ShowLogPaths_MenuItem = new ToolStripMenuItem();
  CopyLog_MenuItem = new ToolStripMenuItem();
  Undo_MenuItem = new ToolStripMenuItem();
  ExceptItem_MenuItem = new ToolStripMenuItem();
  ToolStripSeparator13 = new ToolStripSeparator();
  Export_MenuItem = new ToolStripMenuItem();
  Options_Menu = new ToolStripMenuItem();
  ExitAndSave_MenuItem = new ToolStripMenuItem();
  StartAndRun_MenuItem = new ToolStripMenuItem();
  ToolStripSeparator14 = new ToolStripSeparator();
  AutoTimer_MenuItem = new ToolStripMenuItem();
  TimePlan_MenuItem = new ToolStripMenuItem();
  ToolStripSeparator18 = new ToolStripSeparator();
  OperationFilter_MenuItem = new ToolStripMenuItem();
  SelectedMenuItem_Create = new ToolStripMenuItem();
  SelectedMenuItem_Renamed = new ToolStripMenuItem();
  SelectedMenuItem_Change = new ToolStripMenuItem();
  SelectedMenuItem_Delete = new ToolStripMenuItem();
  Colors_MenuItem = new ToolStripMenuItem();
  CreateColor = new ToolStripMenuItem();
  RnColor = new ToolStripMenuItem();
  CnColor = new ToolStripMenuItem();
  DnColor = new ToolStripMenuItem();
  ColorSeparator = new ToolStripSeparator();
  HighlightColor = new ToolStripMenuItem();
  NewLogClear_Underline = new ToolStripSeparator();
  BoldMarkUnread_MenuItem = new ToolStripMenuItem();
  NewLogClear_MenuItem = new ToolStripMenuItem();
  AutoBackupFileLogs = new ToolStripMenuItem();
  AutoBackupPath = new ToolStripTextBox();
  AutoBackup_MenuItem = new ToolStripMenuItem();
  AutoBackupOpen_MenuItem = new ToolStripMenuItem();
  LogCount_MenuItem = new ToolStripMenuItem();
  LogComboBox = new ToolStripComboBox();
  AutoOutput_MenuItem = new ToolStripMenuItem();
  AutoOutputPath = new ToolStripTextBox();
  AutoOutput_Browse = new ToolStripMenuItem();
  AutoOutput_Open = new ToolStripMenuItem();
  EditExcept_MenuItem = new ToolStripMenuItem();
  SoundSeparator = new ToolStripSeparator();
  SoundType_Button1 = new ToolStripMenuItem();
  BalloonNotify_MenuItem = new ToolStripMenuItem();
  SoundType_Button3 = new ToolStripMenuItem();
  HideSeparator = new ToolStripSeparator();
  HideMinWhenRun = new ToolStripMenuItem();
  HideMinWhenClose = new ToolStripMenuItem();
  RunStart_MenuItem = new ToolStripMenuItem();
  helpToolStripMenuItem = new ToolStripMenuItem();
  About_MenuItem = new ToolStripMenuItem();
  HelpSeparator = new ToolStripSeparator();
  SugSoft_MenuItem = new ToolStripMenuItem();
  Cuobie_MenuItem = new ToolStripMenuItem();
  Toolbar_Main = new ToolStrip();
  Start_ToolbarButton = new ToolStripButton();
  Stop_ToolbarButton = new ToolStripButton();
  Settings_ToolbarButton = new ToolStripDropDownButton();
  ExitAndSave_ToolbarItem = new ToolStripMenuItem();
  StartAndRun_ToolbarItem = new ToolStripMenuItem();
  Help_ToolbarButton = new ToolStripSplitButton();
  About_ToolbarItem = new ToolStripMenuItem();
  HelpToolbarSeparator = new ToolStripSeparator();
  SugSoft_ToolbarItem = new ToolStripMenuItem();
  Cuobie_ToolbarItem = new ToolStripMenuItem();
  ToolStripSplitButtonSeparator = new ToolStripSeparator();
  Tools_ToolbarButton = new ToolStripSplitButton();
  Export_ToolbarItem = new ToolStripMenuItem();
  ShowLogPaths_ToolbarItem = new ToolStripMenuItem();
  ToolsSeparator = new ToolStripSeparator();
  Find_ToolbarItem = new ToolStripMenuItem();
  buttonClearOutFilter = new ToolStripButton();
  textBoxFind = new ToolStripTextBox();
  labelFind = new ToolStripLabel();
  Plan_ToolbarButton = new ToolStripDropDownButton();
  AutoTimer = new ToolStripMenuItem();
  TimePlan_ToolbarItem = new ToolStripMenuItem();
  TrayIcon = new NotifyIcon(components);
  TrayMenu = new ContextMenuStrip(components);
  TrayStart = new ToolStripMenuItem();
  TrayStop = new ToolStripMenuItem();
  TrayExport = new ToolStripMenuItem();
  ToolStripSeparator4 = new ToolStripSeparator();
  SoundType_Button2 = new ToolStripMenuItem();
  TrayBalloonNotify = new ToolStripMenuItem();
  TraySeparator = new ToolStripSeparator();
  Open_MainFrame = new ToolStripMenuItem();
  TrayClose = new ToolStripMenuItem();
  folderBrowserPath = new FolderBrowserDialog();
  saveFileDialog1 = new SaveFileDialog();
  saveFileDialog3 = new SaveFileDialog();
  openFolderListDialog = new OpenFileDialog();
  AutoBackupBrowse = new FolderBrowserDialog();
  colorDialog = new ColorDialog();
  TimePlanTimer = new System.Windows.Forms.Timer(components);
  // Layout is suspended on every container while children and properties are set, then resumed at
  // the end, so the form is laid out once.
  toolStripContainer1.BottomToolStripPanel.SuspendLayout();
  toolStripContainer1.ContentPanel.SuspendLayout();
  toolStripContainer1.LeftToolStripPanel.SuspendLayout();
  toolStripContainer1.RightToolStripPanel.SuspendLayout();
  toolStripContainer1.TopToolStripPanel.SuspendLayout();
  toolStripContainer1.SuspendLayout();
  FileChangingState.SuspendLayout();
  splitContainer1.Panel1.SuspendLayout();
  splitContainer1.Panel2.SuspendLayout();
  splitContainer1.SuspendLayout();
  groupBox3.SuspendLayout();
  FolderContextMenu.SuspendLayout();
  groupBox4.SuspendLayout();
  LogContextMenu.SuspendLayout();
  Toolbar_7.SuspendLayout();
  Toolbar_2.SuspendLayout();
  menuStrip1.SuspendLayout();
  Toolbar_Main.SuspendLayout();
  TrayMenu.SuspendLayout();
  this.SuspendLayout();
  // 
  // toolStripContainer1
  // 
  toolStripContainer1.BottomToolStripPanel.Controls.Add(FileChangingState);
  toolStripContainer1.ContentPanel.Controls.Add(splitContainer1);
  toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(576, 294);
  toolStripContainer1.Dock = DockStyle.Fill;
  toolStripContainer1.LeftToolStripPanel.Controls.Add(Toolbar_7);
  toolStripContainer1.Location = new System.Drawing.Point(0, 0);
  toolStripContainer1.Name = StringLookup.GetString(-1255839406);
  toolStripContainer1.RightToolStripPanel.Controls.Add(Toolbar_2);
  toolStripContainer1.Size = new System.Drawing.Size(682, 413);
  toolStripContainer1.TabIndex = 0;
  toolStripContainer1.Text = StringLookup.GetString(-1255835890);
  toolStripContainer1.TopToolStripPanel.Controls.Add(menuStrip1);
  toolStripContainer1.TopToolStripPanel.Controls.Add(Toolbar_Main);
  // 
  // FileChangingState
  // 
  FileChangingState.Dock = DockStyle.None;
  FileChangingState.Items.AddRange(new ToolStripItem[] {
           labelListTips,
           WatchStatus_Label});
  FileChangingState.Location = new System.Drawing.Point(0, 0);
  FileChangingState.Name = StringLookup.GetString(-1255839377);
  FileChangingState.RenderMode = ToolStripRenderMode.ManagerRenderMode;
  FileChangingState.ShowItemToolTips = true;
  FileChangingState.Size = new System.Drawing.Size(682, 22);
  FileChangingState.TabIndex = 0;
  // 
  // labelListTips
  // 
  labelListTips.Name = StringLookup.GetString(-1255839359);
  labelListTips.Size = new System.Drawing.Size(623, 17);
  labelListTips.Spring = true;
  labelListTips.Text = StringLookup.GetString(-1255839322);
  labelListTips.TextAlign = ContentAlignment.MiddleLeft;
  // 
  // WatchStatus_Label
  // 
  WatchStatus_Label.ForeColor = System.Drawing.Color.Blue;
  WatchStatus_Label.Name = StringLookup.GetString(-1255839305);
  WatchStatus_Label.Size = new System.Drawing.Size(44, 17);
  // The label starts with the stopped-state text. Its TextChanged handler is attached after this
  // assignment, so initialisation does not run the stop branch.
  WatchStatus_Label.Text = StringLookup.GetString(-1255839206);
  WatchStatus_Label.ToolTipText = StringLookup.GetString(-1255839265);
  // A click toggles watching, but the start and stop work happens only in the TextChanged handler
  // attached next.
  WatchStatus_Label.Click += new EventHandler(WatchStatus_Label_Click);
  WatchStatus_Label.TextChanged += new EventHandler(WatchStatus_Label_TextChanged);
  // 
  // splitContainer1
  // 
  splitContainer1.Dock = DockStyle.Fill;
  splitContainer1.Location = new System.Drawing.Point(0, 0);
  splitContainer1.Name = StringLookup.GetString(-1255839240);
  splitContainer1.Panel1.Controls.Add(groupBox3);
  splitContainer1.Panel2.Controls.Add(groupBox4);
  splitContainer1.Size = new System.Drawing.Size(576, 294);
  splitContainer1.SplitterDistance = 191;
  splitContainer1.TabIndex = 2;
  // 
  // groupBox3
  // 
  groupBox3.Controls.Add(ListBox1);
  groupBox3.Dock = DockStyle.Fill;
  groupBox3.Location = new System.Drawing.Point(0, 0);
  groupBox3.Name = StringLookup.GetString(-1255844334);
  groupBox3.Size = new System.Drawing.Size(191, 294);
  groupBox3.TabIndex = 0;
  groupBox3.TabStop = false;
  groupBox3.Text = StringLookup.GetString(-1255844316);
  // 
  // ListBox1
  // 
  ListBox1.AllowDrop = true;
  ListBox1.ContextMenuStrip = FolderContextMenu;
  ListBox1.Dock = DockStyle.Fill;
  ListBox1.FormattingEnabled = true;
  ListBox1.HorizontalScrollbar = true;
  ListBox1.ItemHeight = 12;
  ListBox1.Location = new System.Drawing.Point(3, 17);
  ListBox1.Name = StringLookup.GetString(-1255844295);
  // MultiExtended lets several folders be selected for removal, opening and path display.
  ListBox1.SelectionMode = SelectionMode.MultiExtended;
  ListBox1.Size = new System.Drawing.Size(185, 274);
  ListBox1.TabIndex = 2;
  ListBox1.DragDrop += new DragEventHandler(ListBox1_DragDrop);
  ListBox1.DragEnter += new DragEventHandler(ListBox1_DragEnter);
  // Double-clicking a folder runs the same handler as the context menu's open command.
  ListBox1.MouseDoubleClick += new MouseEventHandler(Menu_All_Button_MouseDown);
  // 
  // FolderContextMenu
  // 
  FolderContextMenu.Items.AddRange(new ToolStripItem[] {
           OpenPath_CM_Button,
           ShowPaths_CM_Button});
  FolderContextMenu.Name = StringLookup.GetString(-1255844270);
  FolderContextMenu.Size = new System.Drawing.Size(254, 48);
  // 
  // OpenPath_CM_Button
  // 
  OpenPath_CM_Button.Name = StringLookup.GetString(-1255844244);
  OpenPath_CM_Button.Size = new System.Drawing.Size(253, 22);
  OpenPath_CM_Button.Text = StringLookup.GetString(-1255844206);
  OpenPath_CM_Button.Click += new EventHandler(Menu_All_Button_Click);
  // 
  // ShowPaths_CM_Button
  // 
  ShowPaths_CM_Button.Name = StringLookup.GetString(-1255844179);
  ShowPaths_CM_Button.Size = new System.Drawing.Size(253, 22);
  ShowPaths_CM_Button.Text = StringLookup.GetString(-1255844144);
  ShowPaths_CM_Button.Click += new EventHandler(ShowFolderPaths_Click);
  // 
  // groupBox4
  // 
  groupBox4.Controls.Add(listViewFileLog);
  groupBox4.Dock = DockStyle.Fill;
  groupBox4.Location = new System.Drawing.Point(0, 0);
  groupBox4.Name = StringLookup.GetString(-1255844093);
  groupBox4.Size = new System.Drawing.Size(381, 294);
  groupBox4.TabIndex = 1;
  groupBox4.TabStop = false;
  groupBox4.Text = StringLookup.GetString(-1255844074);
  // 
  // listViewFileLog
  // 
  listViewFileLog.Columns.AddRange(new ColumnHeader[] {
           columnHeader1,
           columnHeader2,
           columnHeader3});
  listViewFileLog.ContextMenuStrip = LogContextMenu;
  listViewFileLog.Dock = DockStyle.Fill;
  // Full-row selection in Details view shows each entry as time, action and path columns.
  listViewFileLog.FullRowSelect = true;
  listViewFileLog.Location = new System.Drawing.Point(3, 17);
  listViewFileLog.Name = StringLookup.GetString(-1255835786);
  listViewFileLog.Size = new System.Drawing.Size(375, 274);
  listViewFileLog.TabIndex = 0;
  listViewFileLog.UseCompatibleStateImageBehavior = false;
  listViewFileLog.View = System.Windows.Forms.View.Details;
  listViewFileLog.ColumnClick += new ColumnClickEventHandler(ListViewFileLog_ColumnClick);
  // A change of selection clears the bold mark of the selected rows.
  listViewFileLog.SelectedIndexChanged += new EventHandler(NewLogClear2_Click);
  listViewFileLog.MouseDoubleClick += new MouseEventHandler(listViewFileLog_MouseDoubleClick);
  listViewFileLog.Resize += new EventHandler(listViewFileLog_Resize);
  // 
  // columnHeader1
  // 
  columnHeader1.Text = StringLookup.GetString(-1255835771);
  columnHeader1.Width = 120;
  // 
  // columnHeader2
  // 
  columnHeader2.Text = StringLookup.GetString(-1255835750);
  // 
  // columnHeader3
  // 
  columnHeader3.Text = StringLookup.GetString(-1255835743);
  // This designer width is replaced by Width = -2 on load and on every resize.
  columnHeader3.Width = 191;
  // 
  // LogContextMenu
  // 
  LogContextMenu.Items.AddRange(new ToolStripItem[] {
           Command_Open_Button,
           ShowLogPaths_CM_Button,
           Menu_Copy_Button,
           Undo_CM_Button,
           ToolStripSeparator17,
           ExceptItem_CM_Button});
  LogContextMenu.Name = StringLookup.GetString(-1255835728);
  LogContextMenu.Size = new System.Drawing.Size(314, 120);
  // 
  // Command_Open_Button
  // 
  Command_Open_Button.Name = StringLookup.GetString(-1255835697);
  Command_Open_Button.Size = new System.Drawing.Size(313, 22);
  Command_Open_Button.Text = StringLookup.GetString(-1255835666);
  Command_Open_Button.Click += new EventHandler(Menu_Open_Button_Click);
  // 
  // ShowLogPaths_CM_Button
  // 
  ShowLogPaths_CM_Button.Name = StringLookup.GetString(-1255844059);
  ShowLogPaths_CM_Button.Size = new System.Drawing.Size(313, 22);
  ShowLogPaths_CM_Button.Text = StringLookup.GetString(-1255844022);
  ShowLogPaths_CM_Button.Click += new EventHandler(ShowLogPaths_Click);
  // 
  // Menu_Copy_Button
  // 
  Menu_Copy_Button.Name = StringLookup.GetString(-1255836655);
  Menu_Copy_Button.Size = new System.Drawing.Size(313, 22);
  Menu_Copy_Button.Text = StringLookup.GetString(-1255836623);
  Menu_Copy_Button.Click += new EventHandler(Menu_Copy_Button_Click);
  // 
  // Undo_CM_Button
  // 
  Undo_CM_Button.Name = StringLookup.GetString(-1255836578);
  Undo_CM_Button.Size = new System.Drawing.Size(313, 22);
  Undo_CM_Button.Text = StringLookup.GetString(-1255836551);
  Undo_CM_Button.Click += new EventHandler(Undo_Click);
  // 
  // ToolStripSeparator17
  // 
  ToolStripSeparator17.Name = StringLookup.GetString(-1255843965);
  ToolStripSeparator17.Size = new System.Drawing.Size(310, 6);
  // 
  // ExceptItem_CM_Button
  // 
  ExceptItem_CM_Button.Name = StringLookup.GetString(-1255843943);
  ExceptItem_CM_Button.Size = new System.Drawing.Size(313, 22);
  ExceptItem_CM_Button.Text = StringLookup.GetString(-1255843901);
  ExceptItem_CM_Button.Click += new EventHandler(ExceptItem_Click);
  // 
  // Toolbar_7
  // 
  Toolbar_7.Dock = DockStyle.None;
  Toolbar_7.GripStyle = ToolStripGripStyle.Hidden;
  // The side toolbars show 48×48 images with the text beneath them.
  Toolbar_7.ImageScalingSize = new System.Drawing.Size(48, 48);
  Toolbar_7.Items.AddRange(new ToolStripItem[] {
           toolStripLabel1,
           AddFolder_ToolbarButton,
           Remove_ToolbarButton,
           ClearFolder_ToolbarButton});
  Toolbar_7.Location = new System.Drawing.Point(0, 0);
  Toolbar_7.Name = StringLookup.GetString(-1255843856);
  Toolbar_7.Size = new System.Drawing.Size(53, 294);
  Toolbar_7.Stretch = true;
  Toolbar_7.TabIndex = 0;
  Toolbar_7.Text = StringLookup.GetString(-1255844853);
  // 
  // toolStripLabel1
  // 
  toolStripLabel1.Name = StringLookup.GetString(-1255844840);
  toolStripLabel1.Size = new System.Drawing.Size(51, 17);
  toolStripLabel1.Text = StringLookup.GetString(-1255844808);
  // 
  // AddFolder_ToolbarButton
  // 
  AddFolder_ToolbarButton.Image = ResourceAccessor.AddFolderImage();
  AddFolder_ToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
  AddFolder_ToolbarButton.Name = StringLookup.GetString(-1255834785);
  AddFolder_ToolbarButton.Size = new System.Drawing.Size(51, 69);
  AddFolder_ToolbarButton.Text = StringLookup.GetString(-1255834754);
  AddFolder_ToolbarButton.TextImageRelation = TextImageRelation.ImageAboveText;
  AddFolder_ToolbarButton.ToolTipText = StringLookup.GetString(-1255834747);
  AddFolder_ToolbarButton.Click += new EventHandler(OpenFolder_Click);
  // 
  // Remove_ToolbarButton
  // 
  Remove_ToolbarButton.Image = ResourceAccessor.RemoveImage();
  Remove_ToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
  Remove_ToolbarButton.Name = StringLookup.GetString(-1255834722);
  Remove_ToolbarButton.Size = new System.Drawing.Size(51, 69);
  Remove_ToolbarButton.Text = StringLookup.GetString(-1255834692);
  Remove_ToolbarButton.TextImageRelation = TextImageRelation.ImageAboveText;
  Remove_ToolbarButton.ToolTipText = StringLookup.GetString(-1255834677);
  Remove_ToolbarButton.Click += new EventHandler(DeleteFolder_Click);
  // 
  // ClearFolder_ToolbarButton
  // 
  ClearFolder_ToolbarButton.Image = ResourceAccessor.ClearImage();
  ClearFolder_ToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
  ClearFolder_ToolbarButton.Name = StringLookup.GetString(-1255834654);
  ClearFolder_ToolbarButton.Size = new System.Drawing.Size(51, 69);
  ClearFolder_ToolbarButton.Text = StringLookup.GetString(-1255835645);
  ClearFolder_ToolbarButton.TextImageRelation = TextImageRelation.ImageAboveText;
  ClearFolder_ToolbarButton.ToolTipText = StringLookup.GetString(-1255835634);
  ClearFolder_ToolbarButton.Click += new EventHandler(ClearFolder_Click);
  // 
  // Toolbar_2
  // 
  Toolbar_2.Dock = DockStyle.None;
  Toolbar_2.GripStyle = ToolStripGripStyle.Hidden;
  Toolbar_2.ImageScalingSize = new System.Drawing.Size(48, 48);
  Toolbar_2.Items.AddRange(new ToolStripItem[] {
           toolStripLabel2,
           DeletedItem_Item_Toolbar_Button,
           ClearedItem_Toolbar_Button,
           Toolbar2Separator,
           Undo_ToolbarButton});
  Toolbar_2.Location = new System.Drawing.Point(0, 0);
  Toolbar_2.Name = StringLookup.GetString(-1255844795);
  Toolbar_2.Size = new System.Drawing.Size(53, 294);
  Toolbar_2.Stretch = true;
  Toolbar_2.TabIndex = 0;
  // 
  // toolStripLabel2
  // 
  toolStripLabel2.Name = StringLookup.GetString(-1255844775);
  toolStripLabel2.Size = new System.Drawing.Size(51, 17);
  toolStripLabel2.Text = StringLookup.GetString(-1255844742);
  // 
  // DeletedItem_Item_Toolbar_Button
  // 
  DeletedItem_Item_Toolbar_Button.Image = ResourceAccessor.RemoveImage();
  DeletedItem_Item_Toolbar_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
  DeletedItem_Item_Toolbar_Button.Name = StringLookup.GetString(-1255844735);
  DeletedItem_Item_Toolbar_Button.Size = new System.Drawing.Size(51, 69);
  DeletedItem_Item_Toolbar_Button.Text = StringLookup.GetString(-1255834692);
  DeletedItem_Item_Toolbar_Button.TextImageRelation = TextImageRelation.ImageAboveText;
  DeletedItem_Item_Toolbar_Button.ToolTipText = StringLookup.GetString(-1255844704);
  DeletedItem_Item_Toolbar_Button.Click += new EventHandler(DeleteItem_Click);
  // 
  // ClearedItem_Toolbar_Button
  // 
  ClearedItem_Toolbar_Button.Image = ResourceAccessor.ClearImage();
  ClearedItem_Toolbar_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
  ClearedItem_Toolbar_Button.Name = StringLookup.GetString(-1255844683);
  ClearedItem_Toolbar_Button.Size = new System.Drawing.Size(51, 69);
  ClearedItem_Toolbar_Button.Text = StringLookup.GetString(-1255835645);
  ClearedItem_Toolbar_Button.TextImageRelation = TextImageRelation.ImageAboveText;
  ClearedItem_Toolbar_Button.ToolTipText = StringLookup.GetString(-1255844649);
  ClearedItem_Toolbar_Button.Click += new EventHandler(ClearItem_Click);
  // 
  // Toolbar2Separator
  // 
  Toolbar2Separator.Name = StringLookup.GetString(-1255844626);
  Toolbar2Separator.Size = new System.Drawing.Size(51, 6);
  // 
  // Undo_ToolbarButton
  // 
  Undo_ToolbarButton.Image = ResourceAccessor.RunAgainImage();
  Undo_ToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
  Undo_ToolbarButton.Name = StringLookup.GetString(-1255844587);
  Undo_ToolbarButton.Size = new System.Drawing.Size(51, 69);
  Undo_ToolbarButton.Text = StringLookup.GetString(-1255841566);
  Undo_ToolbarButton.TextImageRelation = TextImageRelation.ImageAboveText;
  Undo_ToolbarButton.ToolTipText = StringLookup.GetString(-1255844554);
  Undo_ToolbarButton.Click += new EventHandler(Undo_Click);
  // 
  // menuStrip1
  // 
  menuStrip1.Dock = DockStyle.None;
  menuStrip1.Items.AddRange(new ToolStripItem[] {
           Output_Menu,
           Folder_Menu,
           Log_Menu,
           Options_Menu,
           helpToolStripMenuItem});
  menuStrip1.Location = new System.Drawing.Point(0, 0);
  menuStrip1.Name = StringLookup.GetString(-1255844533);
  menuStrip1.Size = new System.Drawing.Size(682, 25);
  menuStrip1.TabIndex = 0;
  menuStrip1.Text = StringLookup.GetString(-1255844513);
  // 
  // Output_Menu
  // 
  Output_Menu.DropDownItems.AddRange(new ToolStripItem[] {
           Start_MenuItem,
           Stop_MenuItem,
           toolStripMenuItem1,
           OpenOrHide_MenuItem,
           Output_Exits_MenuItem});
  Output_Menu.Name = StringLookup.GetString(-1255844504);
  Output_Menu.Size = new System.Drawing.Size(64, 21);
  Output_Menu.Text = StringLookup.GetString(-1255844466);
  // 
  // Start_MenuItem
  // 
  Start_MenuItem.Image = ResourceAccessor.StartMenuImage();
  Start_MenuItem.Name = StringLookup.GetString(-1255844451);
  // F5 starts watching from the menu.
  Start_MenuItem.ShortcutKeys = Keys.F5;
  Start_MenuItem.Size = new System.Drawing.Size(177, 22);
  Start_MenuItem.Text = StringLookup.GetString(-1255844417);
  Start_MenuItem.Click += new EventHandler(StartWatching_Click);
  // 
  // Stop_MenuItem
  // 
  Stop_MenuItem.Enabled = false;
  Stop_MenuItem.Image = ResourceAccessor.StopMenuImage();
  Stop_MenuItem.Name = StringLookup.GetString(-1255844394);
  // F6 stops watching. Stop starts disabled to match the initial stopped state, as do its toolbar
  // and tray twins.
  Stop_MenuItem.ShortcutKeys = Keys.F6;
  Stop_MenuItem.Size = new System.Drawing.Size(177, 22);
  Stop_MenuItem.Text = StringLookup.GetString(-1255844365);
  Stop_MenuItem.Click += new EventHandler(StopWatching_Click);
  // 
  // toolStripMenuItem1
  // 
  toolStripMenuItem1.Name = StringLookup.GetString(-1255845366);
  toolStripMenuItem1.Size = new System.Drawing.Size(174, 6);
  // 
  // OpenOrHide_MenuItem
  // 
  OpenOrHide_MenuItem.Name = StringLookup.GetString(-1255845330);
  OpenOrHide_MenuItem.Size = new System.Drawing.Size(177, 22);
  OpenOrHide_MenuItem.Text = StringLookup.GetString(-1255845302);
  OpenOrHide_MenuItem.Click += new EventHandler(OpenOrHide_Click);
  // 
  // Output_Exits_MenuItem
  // 
  Output_Exits_MenuItem.Name = StringLookup.GetString(-1255845273);
  Output_Exits_MenuItem.Size = new System.Drawing.Size(177, 22);
  Output_Exits_MenuItem.Text = StringLookup.GetString(-1255845245);
  // Shares TrayClose_Click, so both exit commands leave through Application.Exit.
  Output_Exits_MenuItem.Click += new EventHandler(TrayClose_Click);
  // 
  // Folder_Menu
  // 
  Folder_Menu.DropDownItems.AddRange(new ToolStripItem[] {
           OpenFolder,
           DefaultFolders_MenuItem,
           ToolStripMenuItem5,
           DeleteFolder,
           ClearFolder,
           ToolStripMenuItem7,
           OpenFolderPath_MenuItem,
           ShowFolderPaths_MenuItem,
           ToolStripMenuItem8,
           SaveFolderList_MenuItem,
           LoadFolderList_MenuItem});
  Folder_Menu.Name = StringLookup.GetString(-1255845226);
  Folder_Menu.Size = new System.Drawing.Size(70, 21);
  Folder_Menu.Text = StringLookup.GetString(-1255845199);
  // 
  // OpenFolder
  // 
  OpenFolder.Name = StringLookup.GetString(-1255845174);
  OpenFolder.Size = new System.Drawing.Size(255, 22);
  OpenFolder.Text = StringLookup.GetString(-1255845144);
  OpenFolder.Click += new EventHandler(OpenFolder_Click);
  // 
  // DefaultFolders_MenuItem
  // 
  DefaultFolders_MenuItem.DropDownItems.AddRange(new ToolStripItem[] {
           DefaultCopy,
           Default86,
           DefaultMine});
  DefaultFolders_MenuItem.Name = StringLookup.GetString(-1255845111);
  DefaultFolders_MenuItem.Size = new System.Drawing.Size(255, 22);
  DefaultFolders_MenuItem.Text = StringLookup.GetString(-1255845071);
  // 
  // DefaultCopy
  // 
  DefaultCopy.Name = StringLookup.GetString(-1255845038);
  DefaultCopy.Size = new System.Drawing.Size(119, 22);
  DefaultCopy.Text = StringLookup.GetString(-1255845001);
  DefaultCopy.Click += new EventHandler(DefaultCopy_Click);
  // 
  // Default86
  // 
  Default86.Name = StringLookup.GetString(-1255844984);
  Default86.Size = new System.Drawing.Size(119, 22);
  Default86.Text = StringLookup.GetString(-1255844938);
  Default86.Click += new EventHandler(Default86_Click);
  // 
  // DefaultMine
  // 
  DefaultMine.Name = StringLookup.GetString(-1255844917);
  DefaultMine.Size = new System.Drawing.Size(119, 22);
  DefaultMine.Text = StringLookup.GetString(-1255844883);
  DefaultMine.Click += new EventHandler(DefaultMine_Click);
  // 
  // ToolStripMenuItem5
  // 
  ToolStripMenuItem5.Name = StringLookup.GetString(-1255845882);
  ToolStripMenuItem5.Size = new System.Drawing.Size(252, 6);
  // 
  // DeleteFolder
  // 
  DeleteFolder.Name = StringLookup.GetString(-1255845838);
  DeleteFolder.Size = new System.Drawing.Size(255, 22);
  DeleteFolder.Text = StringLookup.GetString(-1255845801);
  DeleteFolder.Click += new EventHandler(DeleteFolder_Click);
  // 
  // ClearFolder
  // 
  ClearFolder.Name = StringLookup.GetString(-1255845770);
  ClearFolder.Size = new System.Drawing.Size(255, 22);
  ClearFolder.Text = StringLookup.GetString(-1255845734);
  ClearFolder.Click += new EventHandler(ClearFolder_Click);
  // 
  // ToolStripMenuItem7
  // 
  ToolStripMenuItem7.Name = StringLookup.GetString(-1255845705);
  ToolStripMenuItem7.Size = new System.Drawing.Size(252, 6);
  // 
  // OpenFolderPath_MenuItem
  // 
  OpenFolderPath_MenuItem.Name = StringLookup.GetString(-1255845672);
  OpenFolderPath_MenuItem.Size = new System.Drawing.Size(255, 22);
  OpenFolderPath_MenuItem.Text = StringLookup.GetString(-1255844206);
  OpenFolderPath_MenuItem.Click += new EventHandler(Menu_All_Button_Click);
  // 
  // ShowFolderPaths_MenuItem
  // 
  ShowFolderPaths_MenuItem.Name = StringLookup.GetString(-1255845633);
  ShowFolderPaths_MenuItem.Size = new System.Drawing.Size(255, 22);
  ShowFolderPaths_MenuItem.Text = StringLookup.GetString(-1255844144);
  ShowFolderPaths_MenuItem.Click += new EventHandler(ShowFolderPaths_Click);
  // 
  // ToolStripMenuItem8
  // 
  ToolStripMenuItem8.Name = StringLookup.GetString(-1255845597);
  ToolStripMenuItem8.Size = new System.Drawing.Size(252, 6);
  // 
  // SaveFolderList_MenuItem
  // 
  SaveFolderList_MenuItem.Name = StringLookup.GetString(-1255845558);
  SaveFolderList_MenuItem.Size = new System.Drawing.Size(255, 22);
  SaveFolderList_MenuItem.Text = StringLookup.GetString(-1255845522);
  SaveFolderList_MenuItem.Click += new EventHandler(SaveFolderList_Click);
  // 
  // LoadFolderList_MenuItem
  // 
  LoadFolderList_MenuItem.Name = StringLookup.GetString(-1255845491);
  LoadFolderList_MenuItem.Size = new System.Drawing.Size(255, 22);
  LoadFolderList_MenuItem.Text = StringLookup.GetString(-1255845450);
  LoadFolderList_MenuItem.Click += new EventHandler(LoadFolderList_Click);
  // 
  // Log_Menu
  // 
  Log_Menu.DropDownItems.AddRange(new ToolStripItem[] {
           DeleteItem_MenuItem,
           ClearItem_MenuItem,
           SaveLogs_MenuItem,
           ShowNoPathItem,
           ToolStripSeparator12,
           OpenLocation_MenuItem,
           ShowLogPaths_MenuItem,
           CopyLog_MenuItem,
           Undo_MenuItem,
           ExceptItem_MenuItem,
           ToolStripSeparator13,
           Export_MenuItem});
  Log_Menu.Name = StringLookup.GetString(-1255845419);
  Log_Menu.Size = new System.Drawing.Size(58, 21);
  Log_Menu.Text = StringLookup.GetString(-1255845391);
  // 
  // DeleteItem_MenuItem
  // 
  DeleteItem_MenuItem.Name = StringLookup.GetString(-1255842300);
  DeleteItem_MenuItem.Size = new System.Drawing.Size(316, 22);
  DeleteItem_MenuItem.Text = StringLookup.GetString(-1255842262);
  DeleteItem_MenuItem.Click += new EventHandler(DeleteItem_Click);
  // 
  // ClearItem_MenuItem
  // 
  ClearItem_MenuItem.Name = StringLookup.GetString(-1255842233);
  ClearItem_MenuItem.Size = new System.Drawing.Size(316, 22);
  ClearItem_MenuItem.Text = StringLookup.GetString(-1255842207);
  ClearItem_MenuItem.Click += new EventHandler(ClearItem_Click);
  // 
  // SaveLogs_MenuItem
  // 
  SaveLogs_MenuItem.Name = StringLookup.GetString(-1255842174);
  SaveLogs_MenuItem.Size = new System.Drawing.Size(316, 22);
  SaveLogs_MenuItem.Text = StringLookup.GetString(-1255842144);
  SaveLogs_MenuItem.Click += new EventHandler(SaveLog_Click);
  // 
  // ShowNoPathItem
  // 
  ShowNoPathItem.CheckOnClick = true;
  ShowNoPathItem.Name = StringLookup.GetString(-1255842105);
  ShowNoPathItem.Size = new System.Drawing.Size(316, 22);
  ShowNoPathItem.Text = StringLookup.GetString(-1255842075);
  ShowNoPathItem.CheckedChanged += new EventHandler(ShowNoPathItem_CheckedChanged);
  // 
  // ToolStripSeparator12
  // 
  ToolStripSeparator12.Name = StringLookup.GetString(-1255842018);
  ToolStripSeparator12.Size = new System.Drawing.Size(313, 6);
  // 
  // OpenLocation_MenuItem
  // 
  OpenLocation_MenuItem.Name = StringLookup.GetString(-1255841984);
  OpenLocation_MenuItem.Size = new System.Drawing.Size(316, 22);
  OpenLocation_MenuItem.Text = StringLookup.GetString(-1255835666);
  OpenLocation_MenuItem.Click += new EventHandler(Menu_Open_Button_Click);
  // 
  // ShowLogPaths_MenuItem
  // 
  ShowLogPaths_MenuItem.Name = StringLookup.GetString(-1255841952);
  ShowLogPaths_MenuItem.Size = new System.Drawing.Size(316, 22);
  ShowLogPaths_MenuItem.Text = StringLookup.GetString(-1255841914);
  ShowLogPaths_MenuItem.Click += new EventHandler(ShowLogPaths_Click);
  // 
  // CopyLog_MenuItem
  // 
  CopyLog_MenuItem.Name = StringLookup.GetString(-1255841857);
  // Ctrl+C copies the selected rows, Ctrl+Z runs Undo on the selected rows, and Ctrl+F opens the
  // export window.
  CopyLog_MenuItem.ShortcutKeys = Keys.C | Keys.Control;
  CopyLog_MenuItem.Size = new System.Drawing.Size(316, 22);
  CopyLog_MenuItem.Text = StringLookup.GetString(-1255836623);
  CopyLog_MenuItem.Click += new EventHandler(Menu_Copy_Button_Click);
  // 
  // Undo_MenuItem
  // 
  Undo_MenuItem.Name = StringLookup.GetString(-1255841828);
  Undo_MenuItem.ShortcutKeys = Keys.Z | Keys.Control;
  Undo_MenuItem.Size = new System.Drawing.Size(316, 22);
  Undo_MenuItem.Text = StringLookup.GetString(-1255836551);
  Undo_MenuItem.Click += new EventHandler(Undo_Click);
  // 
  // ExceptItem_MenuItem
  // 
  ExceptItem_MenuItem.Name = StringLookup.GetString(-1255841796);
  ExceptItem_MenuItem.Size = new System.Drawing.Size(316, 22);
  ExceptItem_MenuItem.Text = StringLookup.GetString(-1255843901);
  ExceptItem_MenuItem.Click += new EventHandler(ExceptItem_Click);
  // 
  // ToolStripSeparator13
  // 
  ToolStripSeparator13.Name = StringLookup.GetString(-1255842783);
  ToolStripSeparator13.Size = new System.Drawing.Size(313, 6);
  // 
  // Export_MenuItem
  // 
  Export_MenuItem.Image = ResourceAccessor.ExportImage();
  Export_MenuItem.Name = StringLookup.GetString(-1255842741);
  Export_MenuItem.ShortcutKeys = Keys.F | Keys.Control;
  Export_MenuItem.Size = new System.Drawing.Size(316, 22);
  Export_MenuItem.Text = StringLookup.GetString(-1255842715);
  Export_MenuItem.Click += new EventHandler(Export_Click);
  // 
  // Options_Menu
  // 
  Options_Menu.DropDownItems.AddRange(new ToolStripItem[] {
           ExitAndSave_MenuItem,
           StartAndRun_MenuItem,
           ToolStripSeparator14,
           AutoTimer_MenuItem,
           TimePlan_MenuItem,
           ToolStripSeparator18,
           OperationFilter_MenuItem,
           Colors_MenuItem,
           AutoBackupFileLogs,
           LogCount_MenuItem,
           EditExcept_MenuItem,
           SoundSeparator,
           SoundType_Button1,
           BalloonNotify_MenuItem,
           SoundType_Button3,
           HideSeparator,
           HideMinWhenRun,
           HideMinWhenClose,
           RunStart_MenuItem});
  Options_Menu.Name = StringLookup.GetString(-1255842682);
  Options_Menu.Size = new System.Drawing.Size(62, 21);
  Options_Menu.Text = StringLookup.GetString(-1255842655);
  // 
  // ExitAndSave_MenuItem
  // 
  ExitAndSave_MenuItem.Checked = true;
  // The designer default is checked, and MainForm_Load overwrites it with the saved ExitAndSave
  // value.
  ExitAndSave_MenuItem.CheckOnClick = true;
  ExitAndSave_MenuItem.CheckState = CheckState.Checked;
  ExitAndSave_MenuItem.Image = ResourceAccessor.SaveOnExitImage();
  ExitAndSave_MenuItem.Name = StringLookup.GetString(-1255842636);
  ExitAndSave_MenuItem.Size = new System.Drawing.Size(211, 22);
  ExitAndSave_MenuItem.Text = StringLookup.GetString(-1255842600);
  ExitAndSave_MenuItem.CheckedChanged += new EventHandler(ExitAndSave_MenuItem_CheckedChanged);
  // 
  // StartAndRun_MenuItem
  // 
  StartAndRun_MenuItem.CheckOnClick = true;
  StartAndRun_MenuItem.Image = ResourceAccessor.AutoStartImage();
  StartAndRun_MenuItem.Name = StringLookup.GetString(-1255842571);
  StartAndRun_MenuItem.Size = new System.Drawing.Size(211, 22);
  StartAndRun_MenuItem.Text = StringLookup.GetString(-1255842535);
  StartAndRun_MenuItem.CheckedChanged += new EventHandler(StartAndRun_MenuItem_CheckedChanged);
  // 
  // ToolStripSeparator14
  // 
  ToolStripSeparator14.Name = StringLookup.GetString(-1255842502);
  ToolStripSeparator14.Size = new System.Drawing.Size(208, 6);
  // 
  // AutoTimer_MenuItem
  // 
  AutoTimer_MenuItem.CheckOnClick = true;
  AutoTimer_MenuItem.Image = ResourceAccessor.PlanImage();
  AutoTimer_MenuItem.Name = StringLookup.GetString(-1255842456);
  AutoTimer_MenuItem.Size = new System.Drawing.Size(211, 22);
  AutoTimer_MenuItem.Text = StringLookup.GetString(-1255842420);
  AutoTimer_MenuItem.CheckedChanged += new EventHandler(AutoTimer_MenuItem_CheckedChanged);
  // 
  // TimePlan_MenuItem
  // 
  TimePlan_MenuItem.Name = StringLookup.GetString(-1255842387);
  TimePlan_MenuItem.Size = new System.Drawing.Size(211, 22);
  TimePlan_MenuItem.Text = StringLookup.GetString(-1255842346);
  TimePlan_MenuItem.Click += new EventHandler(TimePlan_Click);
  // 
  // ToolStripSeparator18
  // 
  ToolStripSeparator18.Name = StringLookup.GetString(-1255842309);
  ToolStripSeparator18.Size = new System.Drawing.Size(208, 6);
  // 
  // OperationFilter_MenuItem
  // 
  OperationFilter_MenuItem.DropDownItems.AddRange(new ToolStripItem[] {
           SelectedMenuItem_Create,
           SelectedMenuItem_Renamed,
           SelectedMenuItem_Change,
           SelectedMenuItem_Delete});
  OperationFilter_MenuItem.Name = StringLookup.GetString(-1255843278);
  OperationFilter_MenuItem.Size = new System.Drawing.Size(211, 22);
  OperationFilter_MenuItem.Text = StringLookup.GetString(-1255843243);
  // 
  // SelectedMenuItem_Create
  // 
  SelectedMenuItem_Create.Checked = true;
  // All four action filters start checked and are overwritten on load by the saved OF* settings.
  SelectedMenuItem_Create.CheckOnClick = true;
  SelectedMenuItem_Create.CheckState = CheckState.Checked;
  SelectedMenuItem_Create.Name = StringLookup.GetString(-1255843216);
  SelectedMenuItem_Create.Size = new System.Drawing.Size(128, 22);
  SelectedMenuItem_Create.Text = StringLookup.GetString(-1255843183);
  SelectedMenuItem_Create.CheckedChanged += new EventHandler(CreatedMenuItem_CheckedChanged);
  // 
  // SelectedMenuItem_Renamed
  // 
  SelectedMenuItem_Renamed.Checked = true;
  SelectedMenuItem_Renamed.CheckOnClick = true;
  SelectedMenuItem_Renamed.CheckState = CheckState.Checked;
  SelectedMenuItem_Renamed.Name = StringLookup.GetString(-1255843164);
  SelectedMenuItem_Renamed.Size = new System.Drawing.Size(128, 22);
  SelectedMenuItem_Renamed.Text = StringLookup.GetString(-1255843131);
  SelectedMenuItem_Renamed.CheckedChanged += new EventHandler(RenamedMenuItem_CheckedChanged);
  // 
  // SelectedMenuItem_Change
  // 
  SelectedMenuItem_Change.Checked = true;
  SelectedMenuItem_Change.CheckOnClick = true;
  SelectedMenuItem_Change.CheckState = CheckState.Checked;
  SelectedMenuItem_Change.Name = StringLookup.GetString(-1255843106);
  SelectedMenuItem_Change.Size = new System.Drawing.Size(128, 22);
  SelectedMenuItem_Change.Text = StringLookup.GetString(-1255843073);
  SelectedMenuItem_Change.CheckedChanged += new EventHandler(ChangedMenuItem_CheckedChanged);
  // 
  // SelectedMenuItem_Delete
  // 
  SelectedMenuItem_Delete.Checked = true;
  SelectedMenuItem_Delete.CheckOnClick = true;
  SelectedMenuItem_Delete.CheckState = CheckState.Checked;
  SelectedMenuItem_Delete.Name = StringLookup.GetString(-1255843054);
  SelectedMenuItem_Delete.Size = new System.Drawing.Size(128, 22);
  SelectedMenuItem_Delete.Text = StringLookup.GetString(-1255843021);
  SelectedMenuItem_Delete.CheckedChanged += new EventHandler(DeletedMenuItem_CheckedChanged);
  // 
  // Colors_MenuItem
  // 
  Colors_MenuItem.DropDownItems.AddRange(new ToolStripItem[] {
           CreateColor,
           RnColor,
           CnColor,
           DnColor,
           ColorSeparator,
           HighlightColor,
           NewLogClear_Underline,
           BoldMarkUnread_MenuItem,
           NewLogClear_MenuItem});
  Colors_MenuItem.Name = StringLookup.GetString(-1255843002);
  Colors_MenuItem.Size = new System.Drawing.Size(211, 22);
  Colors_MenuItem.Text = StringLookup.GetString(-1255842969);
  // 
  // CreateColor
  // 
  CreateColor.BackColor = System.Drawing.Color.DarkGreen;
  CreateColor.ForeColor = System.Drawing.Color.White;
  CreateColor.Name = StringLookup.GetString(-1255842946);
  CreateColor.Size = new System.Drawing.Size(269, 22);
  CreateColor.Text = StringLookup.GetString(-1255842915);
  CreateColor.Click += new EventHandler(CreateColor_Click);
  // 
  // RnColor
  // 
  RnColor.BackColor = System.Drawing.Color.DarkOrchid;
  RnColor.ForeColor = System.Drawing.Color.White;
  RnColor.Name = StringLookup.GetString(-1255842868);
  RnColor.Size = new System.Drawing.Size(269, 22);
  RnColor.Text = StringLookup.GetString(-1255842829);
  RnColor.Click += new EventHandler(RnColor_Click);
  // 
  // CnColor
  // 
  CnColor.BackColor = System.Drawing.Color.MidnightBlue;
  CnColor.ForeColor = System.Drawing.Color.White;
  CnColor.Name = StringLookup.GetString(-1255843808);
  CnColor.Size = new System.Drawing.Size(269, 22);
  CnColor.Text = StringLookup.GetString(-1255843769);
  CnColor.Click += new EventHandler(CnColor_Click);
  // 
  // DnColor
  // 
  DnColor.BackColor = System.Drawing.Color.DarkRed;
  DnColor.ForeColor = System.Drawing.Color.White;
  DnColor.Name = StringLookup.GetString(-1255843722);
  DnColor.Size = new System.Drawing.Size(269, 22);
  DnColor.Text = StringLookup.GetString(-1255843691);
  DnColor.Click += new EventHandler(DnColor_Click);
  // 
  // ColorSeparator
  // 
  ColorSeparator.Name = StringLookup.GetString(-1255843644);
  ColorSeparator.Size = new System.Drawing.Size(266, 6);
  // 
  // HighlightColor
  // 
  HighlightColor.BackColor = System.Drawing.Color.Yellow;
  HighlightColor.Name = StringLookup.GetString(-1255843609);
  HighlightColor.Size = new System.Drawing.Size(269, 22);
  HighlightColor.Text = StringLookup.GetString(-1255843575);
  HighlightColor.Click += new EventHandler(HighlightColor_Click);
  // 
  // NewLogClear_Underline
  // 
  NewLogClear_Underline.Name = StringLookup.GetString(-1255843528);
  NewLogClear_Underline.Size = new System.Drawing.Size(266, 6);
  // 
  // BoldMarkUnread_MenuItem
  // 
  BoldMarkUnread_MenuItem.CheckOnClick = true;
  // The bold font on this item previews the marking it controls.
  BoldMarkUnread_MenuItem.Font = new System.Drawing.Font(StringLookup.GetString(-1255843466), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
  BoldMarkUnread_MenuItem.Name = StringLookup.GetString(-1255843455);
  BoldMarkUnread_MenuItem.Size = new System.Drawing.Size(269, 22);
  BoldMarkUnread_MenuItem.Text = StringLookup.GetString(-1255843415);
  BoldMarkUnread_MenuItem.CheckedChanged += new EventHandler(BoldMarkUnread_CheckedChanged);
  // 
  // NewLogClear_MenuItem
  // 
  NewLogClear_MenuItem.Enabled = false;
  // Starts disabled; MainForm_Load and BoldMarkUnread_CheckedChanged enable it only while bold
  // marking is on.
  NewLogClear_MenuItem.Name = StringLookup.GetString(-1255843384);
  NewLogClear_MenuItem.Size = new System.Drawing.Size(269, 22);
  NewLogClear_MenuItem.Text = StringLookup.GetString(-1255843345);
  NewLogClear_MenuItem.Click += new EventHandler(NewLogClear_Click);
  // 
  // AutoBackupFileLogs
  // 
  AutoBackupFileLogs.Checked = true;
  AutoBackupFileLogs.CheckOnClick = true;
  AutoBackupFileLogs.CheckState = CheckState.Checked;
  AutoBackupFileLogs.DropDownItems.AddRange(new ToolStripItem[] {
           AutoBackupPath,
           AutoBackup_MenuItem,
           AutoBackupOpen_MenuItem});
  AutoBackupFileLogs.Name = StringLookup.GetString(-1255848436);
  AutoBackupFileLogs.Size = new System.Drawing.Size(211, 22);
  AutoBackupFileLogs.Text = StringLookup.GetString(-1255848398);
  AutoBackupFileLogs.CheckedChanged += new EventHandler(AutoBackup_CheckedChanged);
  // 
  // AutoBackupPath
  // 
  AutoBackupPath.BorderStyle = BorderStyle.FixedSingle;
  AutoBackupPath.Name = StringLookup.GetString(-1255848375);
  AutoBackupPath.Size = new System.Drawing.Size(180, 23);
  AutoBackupPath.ToolTipText = StringLookup.GetString(-1255848340);
  AutoBackupPath.TextChanged += new EventHandler(AutoBackup_TextChanged);
  // 
  // AutoBackup_MenuItem
  // 
  AutoBackup_MenuItem.Name = StringLookup.GetString(-1255848283);
  AutoBackup_MenuItem.Size = new System.Drawing.Size(245, 22);
  AutoBackup_MenuItem.Text = StringLookup.GetString(-1255848237);
  AutoBackup_MenuItem.Click += new EventHandler(AutoBackup_BrowseClick);
  // 
  // AutoBackupOpen_MenuItem
  // 
  AutoBackupOpen_MenuItem.Name = StringLookup.GetString(-1255848196);
  AutoBackupOpen_MenuItem.Size = new System.Drawing.Size(245, 22);
  AutoBackupOpen_MenuItem.Text = StringLookup.GetString(-1255848150);
  AutoBackupOpen_MenuItem.Click += new EventHandler(AutoBackup_Open_Click);
  // 
  // LogCount_MenuItem
  // 
  LogCount_MenuItem.DropDownItems.AddRange(new ToolStripItem[] {
           LogComboBox,
           AutoOutput_MenuItem});
  LogCount_MenuItem.Name = StringLookup.GetString(-1255848115);
  LogCount_MenuItem.Size = new System.Drawing.Size(211, 22);
  LogCount_MenuItem.Text = StringLookup.GetString(-1255848083);
  // 
  // LogComboBox
  // 
  LogComboBox.FlatStyle = FlatStyle.Flat;
  // The preset entries are looked-up strings. Picking one changes the text and runs
  // LogComboBox_TextChanged exactly as typing does.
  LogComboBox.Items.AddRange(new object[] {
           StringLookup.GetString(-1255848056),
           StringLookup.GetString(-1255848048),
           StringLookup.GetString(-1255848039),
           StringLookup.GetString(-1255848026),
           StringLookup.GetString(-1255848017),
           StringLookup.GetString(-1255848012),
           StringLookup.GetString(-1255848003),
           StringLookup.GetString(-1255847990),
           StringLookup.GetString(-1255847981),
           StringLookup.GetString(-1255847976),
           StringLookup.GetString(-1255839098),
           StringLookup.GetString(-1255847967),
           StringLookup.GetString(-1255847953)});
  LogComboBox.Name = StringLookup.GetString(-1255847942);
  LogComboBox.Size = new System.Drawing.Size(100, 25);
  LogComboBox.ToolTipText = StringLookup.GetString(-1255848934);
  LogComboBox.TextChanged += new EventHandler(LogComboBox_TextChanged);
  // 
  // AutoOutput_MenuItem
  // 
  AutoOutput_MenuItem.Checked = true;
  AutoOutput_MenuItem.CheckOnClick = true;
  AutoOutput_MenuItem.CheckState = CheckState.Checked;
  AutoOutput_MenuItem.DropDownItems.AddRange(new ToolStripItem[] {
           AutoOutputPath,
           AutoOutput_Browse,
           AutoOutput_Open});
  AutoOutput_MenuItem.Name = StringLookup.GetString(-1255848889);
  AutoOutput_MenuItem.Size = new System.Drawing.Size(262, 22);
  AutoOutput_MenuItem.Text = StringLookup.GetString(-1255848859);
  AutoOutput_MenuItem.CheckedChanged += new EventHandler(AutoOutput_CheckedChanged);
  // 
  // AutoOutputPath
  // 
  AutoOutputPath.BorderStyle = BorderStyle.FixedSingle;
  AutoOutputPath.Name = StringLookup.GetString(-1255848816);
  AutoOutputPath.Size = new System.Drawing.Size(180, 23);
  AutoOutputPath.ToolTipText = StringLookup.GetString(-1255848779);
  AutoOutputPath.TextChanged += new EventHandler(AutoOutput_TextChanged);
  // 
  // AutoOutput_Browse
  // 
  AutoOutput_Browse.Name = StringLookup.GetString(-1255848726);
  AutoOutput_Browse.Size = new System.Drawing.Size(240, 22);
  AutoOutput_Browse.Text = StringLookup.GetString(-1255848686);
  AutoOutput_Browse.Click += new EventHandler(AutoOutput_BrowseClick);
  // 
  // AutoOutput_Open
  // 
  AutoOutput_Open.Name = StringLookup.GetString(-1255848651);
  AutoOutput_Open.Size = new System.Drawing.Size(240, 22);
  AutoOutput_Open.Text = StringLookup.GetString(-1255848609);
  AutoOutput_Open.Click += new EventHandler(AutoOutput_Open_Click);
  // 
  // EditExcept_MenuItem
  // 
  EditExcept_MenuItem.Name = StringLookup.GetString(-1255848580);
  EditExcept_MenuItem.Size = new System.Drawing.Size(211, 22);
  EditExcept_MenuItem.Text = StringLookup.GetString(-1255848541);
  EditExcept_MenuItem.Click += new EventHandler(EditExcept_Click);
  // 
  // SoundSeparator
  // 
  SoundSeparator.Name = StringLookup.GetString(-1255848512);
  SoundSeparator.Size = new System.Drawing.Size(208, 6);
  // 
  // SoundType_Button1
  // 
  SoundType_Button1.Checked = true;
  SoundType_Button1.CheckOnClick = true;
  SoundType_Button1.CheckState = CheckState.Checked;
  SoundType_Button1.Name = StringLookup.GetString(-1255848458);
  SoundType_Button1.Size = new System.Drawing.Size(211, 22);
  SoundType_Button1.Text = StringLookup.GetString(-1255849451);
  SoundType_Button1.CheckedChanged += new EventHandler(SoundMenuItem_CheckedChanged);
  // 
  // BalloonNotify_MenuItem
  // 
  BalloonNotify_MenuItem.Checked = true;
  BalloonNotify_MenuItem.CheckOnClick = true;
  BalloonNotify_MenuItem.CheckState = CheckState.Checked;
  BalloonNotify_MenuItem.Name = StringLookup.GetString(-1255849420);
  BalloonNotify_MenuItem.Size = new System.Drawing.Size(211, 22);
  BalloonNotify_MenuItem.Text = StringLookup.GetString(-1255849384);
  BalloonNotify_MenuItem.CheckedChanged += new EventHandler(BalloonNotify_MenuItem_CheckedChanged);
  // 
  // SoundType_Button3
  // 
  SoundType_Button3.Checked = true;
  SoundType_Button3.CheckOnClick = true;
  SoundType_Button3.CheckState = CheckState.Checked;
  SoundType_Button3.Name = StringLookup.GetString(-1255849349);
  SoundType_Button3.Size = new System.Drawing.Size(211, 22);
  SoundType_Button3.Text = StringLookup.GetString(-1255849301);
  SoundType_Button3.CheckedChanged += new EventHandler(SoundType_CheckedChanged);
  // 
  // HideSeparator
  // 
  HideSeparator.Name = StringLookup.GetString(-1255849266);
  HideSeparator.Size = new System.Drawing.Size(208, 6);
  // 
  // HideMinWhenRun
  // 
  HideMinWhenRun.CheckOnClick = true;
  HideMinWhenRun.Name = StringLookup.GetString(-1255849223);
  HideMinWhenRun.Size = new System.Drawing.Size(211, 22);
  HideMinWhenRun.Text = StringLookup.GetString(-1255849189);
  HideMinWhenRun.CheckedChanged += new EventHandler(HideMinWhenRun_Checked);
  // 
  // HideMinWhenClose
  // 
  HideMinWhenClose.CheckOnClick = true;
  HideMinWhenClose.Name = StringLookup.GetString(-1255849164);
  HideMinWhenClose.Size = new System.Drawing.Size(211, 22);
  HideMinWhenClose.Text = StringLookup.GetString(-1255849129);
  HideMinWhenClose.CheckedChanged += new EventHandler(HideMinWhenClose_CheckedChanged);
  // 
  // RunStart_MenuItem
  // 
  RunStart_MenuItem.CheckOnClick = true;
  RunStart_MenuItem.Name = StringLookup.GetString(-1255849098);
  RunStart_MenuItem.Size = new System.Drawing.Size(211, 22);
  RunStart_MenuItem.Text = StringLookup.GetString(-1255849068);
  // Uses CheckStateChanged instead of CheckedChanged; both are raised when the check mark changes.
  RunStart_MenuItem.CheckStateChanged += new EventHandler(RunStart_CheckedChanged);
  // 
  // helpToolStripMenuItem
  // 
  helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
           About_MenuItem,
           HelpSeparator,
           SugSoft_MenuItem,
           Cuobie_MenuItem});
  helpToolStripMenuItem.Name = StringLookup.GetString(-1255849039);
  helpToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
  helpToolStripMenuItem.Text = StringLookup.GetString(-1255849011);
  // 
  // About_MenuItem
  // 
  About_MenuItem.Name = StringLookup.GetString(-1255848992);
  About_MenuItem.Size = new System.Drawing.Size(156, 22);
  About_MenuItem.Text = StringLookup.GetString(-1255849982);
  About_MenuItem.Click += new EventHandler(About_Click);
  // 
  // HelpSeparator
  // 
  HelpSeparator.Name = StringLookup.GetString(-1255849959);
  HelpSeparator.Size = new System.Drawing.Size(153, 6);
  // 
  // SugSoft_MenuItem
  // 
  SugSoft_MenuItem.Name = StringLookup.GetString(-1255849927);
  SugSoft_MenuItem.Size = new System.Drawing.Size(156, 22);
  SugSoft_MenuItem.Text = StringLookup.GetString(-1255849889);
  SugSoft_MenuItem.Click += new EventHandler(Menu_SugSoft_Button_Click);
  // 
  // Cuobie_MenuItem
  // 
  Cuobie_MenuItem.Name = StringLookup.GetString(-1255849866);
  Cuobie_MenuItem.Size = new System.Drawing.Size(156, 22);
  Cuobie_MenuItem.Text = StringLookup.GetString(-1255849837);
  Cuobie_MenuItem.Click += new EventHandler(Menu_Cuobie_Button_Click);
  // 
  // Toolbar_Main
  // 
  Toolbar_Main.Dock = DockStyle.None;
  Toolbar_Main.GripStyle = ToolStripGripStyle.Hidden;
  Toolbar_Main.ImageScalingSize = new System.Drawing.Size(48, 48);
  Toolbar_Main.Items.AddRange(new ToolStripItem[] {
           Start_ToolbarButton,
           Stop_ToolbarButton,
           Settings_ToolbarButton,
           Help_ToolbarButton,
           ToolStripSplitButtonSeparator,
           Tools_ToolbarButton,
           buttonClearOutFilter,
           textBoxFind,
           labelFind,
           Plan_ToolbarButton});
  Toolbar_Main.Location = new System.Drawing.Point(0, 25);
  Toolbar_Main.Name = StringLookup.GetString(-1255849814);
  Toolbar_Main.Size = new System.Drawing.Size(682, 72);
  Toolbar_Main.Stretch = true;
  Toolbar_Main.TabIndex = 1;
  Toolbar_Main.Text = StringLookup.GetString(-1255849794);
  // 
  // Start_ToolbarButton
  // 
  Start_ToolbarButton.Image = ResourceAccessor.StartImage();
  Start_ToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
  Start_ToolbarButton.Name = StringLookup.GetString(-1255849783);
  Start_ToolbarButton.Size = new System.Drawing.Size(60, 69);
  Start_ToolbarButton.Text = StringLookup.GetString(-1255849756);
  Start_ToolbarButton.TextImageRelation = TextImageRelation.ImageAboveText;
  Start_ToolbarButton.ToolTipText = StringLookup.GetString(-1255849737);
  Start_ToolbarButton.Click += new EventHandler(StartWatching_Click);
  // 
  // Stop_ToolbarButton
  // 
  Stop_ToolbarButton.Enabled = false;
  Stop_ToolbarButton.Image = ResourceAccessor.StopImage();
  Stop_ToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
  Stop_ToolbarButton.Name = StringLookup.GetString(-1255849704);
  Stop_ToolbarButton.Size = new System.Drawing.Size(60, 69);
  Stop_ToolbarButton.Text = StringLookup.GetString(-1255849674);
  Stop_ToolbarButton.TextImageRelation = TextImageRelation.ImageAboveText;
  Stop_ToolbarButton.ToolTipText = StringLookup.GetString(-1255849663);
  Stop_ToolbarButton.Click += new EventHandler(StopWatching_Click);
  // 
  // Settings_ToolbarButton
  // 
  Settings_ToolbarButton.DropDownItems.AddRange(new ToolStripItem[] {
           ExitAndSave_ToolbarItem,
           StartAndRun_ToolbarItem});
  Settings_ToolbarButton.Image = ResourceAccessor.SettingsImage();
  Settings_ToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
  Settings_ToolbarButton.Name = StringLookup.GetString(-1255849622);
  Settings_ToolbarButton.Size = new System.Drawing.Size(61, 69);
  Settings_ToolbarButton.Text = StringLookup.GetString(-1255849588);
  Settings_ToolbarButton.TextImageRelation = TextImageRelation.ImageAboveText;
  Settings_ToolbarButton.ToolTipText = StringLookup.GetString(-1255849573);
  // 
  // ExitAndSave_ToolbarItem
  // 
  ExitAndSave_ToolbarItem.Checked = true;
  ExitAndSave_ToolbarItem.CheckOnClick = true;
  ExitAndSave_ToolbarItem.CheckState = CheckState.Checked;
  ExitAndSave_ToolbarItem.Image = ResourceAccessor.SaveOnExitImage();
  ExitAndSave_ToolbarItem.ImageScaling = ToolStripItemImageScaling.None;
  ExitAndSave_ToolbarItem.Name = StringLookup.GetString(-1255849554);
  ExitAndSave_ToolbarItem.Size = new System.Drawing.Size(176, 22);
  ExitAndSave_ToolbarItem.Text = StringLookup.GetString(-1255849523);
  ExitAndSave_ToolbarItem.CheckedChanged += new EventHandler(ExitAndSave_ToolbarItem_CheckedChanged);
  // 
  // StartAndRun_ToolbarItem
  // 
  StartAndRun_ToolbarItem.CheckOnClick = true;
  StartAndRun_ToolbarItem.Image = ResourceAccessor.AutoStartImage();
  StartAndRun_ToolbarItem.ImageScaling = ToolStripItemImageScaling.None;
  StartAndRun_ToolbarItem.Name = StringLookup.GetString(-1255849490);
  StartAndRun_ToolbarItem.Size = new System.Drawing.Size(176, 22);
  StartAndRun_ToolbarItem.Text = StringLookup.GetString(-1255842535);
  StartAndRun_ToolbarItem.CheckedChanged += new EventHandler(StartAndRun_ToolbarItem_CheckedChanged);
  // 
  // Help_ToolbarButton
  // 
  Help_ToolbarButton.Alignment = ToolStripItemAlignment.Right;
  Help_ToolbarButton.DropDownItems.AddRange(new ToolStripItem[] {
           About_ToolbarItem,
           HelpToolbarSeparator,
           SugSoft_ToolbarItem,
           Cuobie_ToolbarItem});
  Help_ToolbarButton.Image = ResourceAccessor.HelpImage();
  Help_ToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
  Help_ToolbarButton.Name = StringLookup.GetString(-1255846387);
  Help_ToolbarButton.Size = new System.Drawing.Size(64, 69);
  Help_ToolbarButton.Text = StringLookup.GetString(-1255846355);
  Help_ToolbarButton.TextImageRelation = TextImageRelation.ImageAboveText;
  Help_ToolbarButton.ToolTipText = StringLookup.GetString(-1255846337);
  // Clicking the main part of the split button opens About, and the arrow opens the drop-down.
  Help_ToolbarButton.ButtonClick += new EventHandler(About_Click);
  // 
  // About_ToolbarItem
  // 
  About_ToolbarItem.Name = StringLookup.GetString(-1255846318);
  About_ToolbarItem.Size = new System.Drawing.Size(156, 22);
  About_ToolbarItem.Text = StringLookup.GetString(-1255849982);
  About_ToolbarItem.Click += new EventHandler(About_Click);
  // 
  // HelpToolbarSeparator
  // 
  HelpToolbarSeparator.Name = StringLookup.GetString(-1255846289);
  HelpToolbarSeparator.Size = new System.Drawing.Size(153, 6);
  // 
  // SugSoft_ToolbarItem
  // 
  SugSoft_ToolbarItem.Name = StringLookup.GetString(-1255846263);
  SugSoft_ToolbarItem.Size = new System.Drawing.Size(156, 22);
  SugSoft_ToolbarItem.Text = StringLookup.GetString(-1255849889);
  SugSoft_ToolbarItem.Click += new EventHandler(Menu_SugSoft_Button_Click);
  // 
  // Cuobie_ToolbarItem
  // 
  Cuobie_ToolbarItem.Name = StringLookup.GetString(-1255846226);
  Cuobie_ToolbarItem.Size = new System.Drawing.Size(156, 22);
  Cuobie_ToolbarItem.Text = StringLookup.GetString(-1255849837);
  Cuobie_ToolbarItem.Click += new EventHandler(Menu_Cuobie_Button_Click);
  // 
  // ToolStripSplitButtonSeparator
  // 
  ToolStripSplitButtonSeparator.Alignment = ToolStripItemAlignment.Right;
  ToolStripSplitButtonSeparator.Name = StringLookup.GetString(-1255846198);
  ToolStripSplitButtonSeparator.Size = new System.Drawing.Size(6, 72);
  // 
  // Tools_ToolbarButton
  // 
  Tools_ToolbarButton.DropDownItems.AddRange(new ToolStripItem[] {
           Export_ToolbarItem,
           ShowLogPaths_ToolbarItem,
           ToolsSeparator,
           Find_ToolbarItem});
  Tools_ToolbarButton.Image = ResourceAccessor.ToolsImage();
  Tools_ToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
  Tools_ToolbarButton.Name = StringLookup.GetString(-1255846160);
  Tools_ToolbarButton.Size = new System.Drawing.Size(64, 69);
  Tools_ToolbarButton.Text = StringLookup.GetString(-1255841638);
  Tools_ToolbarButton.TextImageRelation = TextImageRelation.ImageAboveText;
  // The main part of the Tools split button opens the export window.
  Tools_ToolbarButton.ButtonClick += new EventHandler(Export_Click);
  // 
  // Export_ToolbarItem
  // 
  Export_ToolbarItem.Name = StringLookup.GetString(-1255846127);
  Export_ToolbarItem.Size = new System.Drawing.Size(316, 22);
  Export_ToolbarItem.Text = StringLookup.GetString(-1255842715);
  Export_ToolbarItem.Click += new EventHandler(Export_Click);
  // 
  // ShowLogPaths_ToolbarItem
  // 
  ShowLogPaths_ToolbarItem.Name = StringLookup.GetString(-1255846096);
  ShowLogPaths_ToolbarItem.Size = new System.Drawing.Size(316, 22);
  ShowLogPaths_ToolbarItem.Text = StringLookup.GetString(-1255841914);
  ShowLogPaths_ToolbarItem.Click += new EventHandler(ShowLogPaths_Click);
  // 
  // ToolsSeparator
  // 
  ToolsSeparator.Name = StringLookup.GetString(-1255846058);
  ToolsSeparator.Size = new System.Drawing.Size(313, 6);
  // 
  // Find_ToolbarItem
  // 
  Find_ToolbarItem.Name = StringLookup.GetString(-1255846005);
  Find_ToolbarItem.Size = new System.Drawing.Size(316, 22);
  Find_ToolbarItem.Text = StringLookup.GetString(-1255845965);
  Find_ToolbarItem.Click += new EventHandler(Find_Click);
  // 
  // buttonClearOutFilter
  // 
  buttonClearOutFilter.Alignment = ToolStripItemAlignment.Right;
  buttonClearOutFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
  buttonClearOutFilter.Image = ResourceAccessor.ClearFindImage();
  buttonClearOutFilter.ImageScaling = ToolStripItemImageScaling.None;
  buttonClearOutFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
  buttonClearOutFilter.Name = StringLookup.GetString(-1255845940);
  buttonClearOutFilter.Size = new System.Drawing.Size(28, 69);
  buttonClearOutFilter.Text = StringLookup.GetString(-1255845906);
  // Starts hidden; FilterHighlight shows it only while the user has typed a filter.
  buttonClearOutFilter.Visible = false;
  buttonClearOutFilter.Click += new EventHandler(buttonClearFind_Click);
  // 
  // textBoxFind
  // 
  textBoxFind.Alignment = ToolStripItemAlignment.Right;
  textBoxFind.BackColor = System.Drawing.Color.Yellow;
  textBoxFind.BorderStyle = BorderStyle.FixedSingle;
  textBoxFind.Name = StringLookup.GetString(-1255845889);
  textBoxFind.Size = new System.Drawing.Size(100, 72);
  // Starts with the same prompt text that FilterHighlight restores. TextChanged is attached after
  // this assignment, so the initial filter stays empty.
  textBoxFind.Text = StringLookup.GetString(-1255838597);
  textBoxFind.ToolTipText = StringLookup.GetString(-1255846881);
  textBoxFind.Click += new EventHandler(textBoxFind_Click);
  textBoxFind.TextChanged += new EventHandler(textBoxFind_TextChanged);
  // 
  // labelFind
  // 
  labelFind.Alignment = ToolStripItemAlignment.Right;
  labelFind.Name = StringLookup.GetString(-1255846836);
  labelFind.Size = new System.Drawing.Size(99, 69);
  labelFind.Text = StringLookup.GetString(-1255846802);
  // 
  // Plan_ToolbarButton
  // 
  Plan_ToolbarButton.DropDownItems.AddRange(new ToolStripItem[] {
           AutoTimer,
           TimePlan_ToolbarItem});
  Plan_ToolbarButton.Image = ResourceAccessor.ScheduleImage();
  Plan_ToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
  Plan_ToolbarButton.Name = StringLookup.GetString(-1255846777);
  Plan_ToolbarButton.Size = new System.Drawing.Size(61, 69);
  Plan_ToolbarButton.Text = StringLookup.GetString(-1255846747);
  Plan_ToolbarButton.TextImageRelation = TextImageRelation.ImageAboveText;
  // 
  // AutoTimer
  // 
  AutoTimer.CheckOnClick = true;
  AutoTimer.Image = ResourceAccessor.PlanImage();
  AutoTimer.ImageScaling = ToolStripItemImageScaling.None;
  AutoTimer.Name = StringLookup.GetString(-1255846736);
  AutoTimer.Size = new System.Drawing.Size(199, 22);
  AutoTimer.Text = StringLookup.GetString(-1255842420);
  AutoTimer.CheckedChanged += new EventHandler(AutoTimer_CheckedChanged);
  // 
  // TimePlan_ToolbarItem
  // 
  TimePlan_ToolbarItem.Name = StringLookup.GetString(-1255846697);
  TimePlan_ToolbarItem.Size = new System.Drawing.Size(199, 22);
  TimePlan_ToolbarItem.Text = StringLookup.GetString(-1255842346);
  TimePlan_ToolbarItem.Click += new EventHandler(TimePlan_Click);
  // 
  // TrayIcon
  // 
  TrayIcon.ContextMenuStrip = TrayMenu;
  TrayIcon.Icon = (System.Drawing.Icon)resources.GetObject(StringLookup.GetString(-1255846661));
  TrayIcon.Text = StringLookup.GetString(-1255846639);
  // The tray icon is visible from start-up, so the window can be hidden and restored from the
  // tray.
  TrayIcon.Visible = true;
  TrayIcon.MouseDoubleClick += new MouseEventHandler(TrayIcon_MouseDoubleClick);
  // 
  // TrayMenu
  // 
  TrayMenu.Items.AddRange(new ToolStripItem[] {
           TrayStart,
           TrayStop,
           TrayExport,
           ToolStripSeparator4,
           SoundType_Button2,
           TrayBalloonNotify,
           TraySeparator,
           Open_MainFrame,
           TrayClose});
  TrayMenu.Name = StringLookup.GetString(-1255846610);
  TrayMenu.Size = new System.Drawing.Size(146, 170);
  // 
  // TrayStart
  // 
  TrayStart.Image = ResourceAccessor.StartMenuImage();
  TrayStart.Name = StringLookup.GetString(-1255846581);
  TrayStart.Size = new System.Drawing.Size(145, 22);
  TrayStart.Text = StringLookup.GetString(-1255844417);
  TrayStart.Click += new EventHandler(StartWatching_Click);
  // 
  // TrayStop
  // 
  TrayStop.Enabled = false;
  TrayStop.Image = ResourceAccessor.StopMenuImage();
  TrayStop.Name = StringLookup.GetString(-1255846555);
  TrayStop.Size = new System.Drawing.Size(145, 22);
  TrayStop.Text = StringLookup.GetString(-1255844365);
  TrayStop.Click += new EventHandler(StopWatching_Click);
  // 
  // TrayExport
  // 
  TrayExport.Image = ResourceAccessor.ExportImage();
  TrayExport.Name = StringLookup.GetString(-1255846522);
  TrayExport.Size = new System.Drawing.Size(145, 22);
  TrayExport.Text = StringLookup.GetString(-1255842715);
  TrayExport.Click += new EventHandler(Export_Click);
  // 
  // ToolStripSeparator4
  // 
  ToolStripSeparator4.Name = StringLookup.GetString(-1255846495);
  ToolStripSeparator4.Size = new System.Drawing.Size(142, 6);
  // 
  // SoundType_Button2
  // 
  SoundType_Button2.Checked = true;
  SoundType_Button2.CheckOnClick = true;
  SoundType_Button2.CheckState = CheckState.Checked;
  SoundType_Button2.Name = StringLookup.GetString(-1255846444);
  SoundType_Button2.Size = new System.Drawing.Size(145, 22);
  SoundType_Button2.Text = StringLookup.GetString(-1255846408);
  SoundType_Button2.CheckedChanged += new EventHandler(SoundToolItem_CheckedChanged);
  // 
  // TrayBalloonNotify
  // 
  TrayBalloonNotify.CheckOnClick = true;
  TrayBalloonNotify.Name = StringLookup.GetString(-1255847405);
  TrayBalloonNotify.Size = new System.Drawing.Size(145, 22);
  TrayBalloonNotify.Text = StringLookup.GetString(-1255847372);
  TrayBalloonNotify.CheckedChanged += new EventHandler(TrayBalloonNotify_CheckedChanged);
  // 
  // TraySeparator
  // 
  TraySeparator.Name = StringLookup.GetString(-1255847345);
  TraySeparator.Size = new System.Drawing.Size(142, 6);
  // 
  // Open_MainFrame
  // 
  Open_MainFrame.Name = StringLookup.GetString(-1255847302);
  Open_MainFrame.Size = new System.Drawing.Size(145, 22);
  Open_MainFrame.Text = StringLookup.GetString(-1255847272);
  Open_MainFrame.Click += new EventHandler(OpenOrHide_Click);
  // 
  // TrayClose
  // 
  TrayClose.Name = StringLookup.GetString(-1255847247);
  TrayClose.Size = new System.Drawing.Size(145, 22);
  TrayClose.Text = StringLookup.GetString(-1255845245);
  TrayClose.Click += new EventHandler(TrayClose_Click);
  // 
  // folderBrowserPath
  // 
  folderBrowserPath.Description = StringLookup.GetString(-1255847214);
  // 
  // saveFileDialog1
  // 
  saveFileDialog1.Filter = StringLookup.GetString(-1255836283);
  // 
  // saveFileDialog3
  // 
  saveFileDialog3.Filter = StringLookup.GetString(-1255847183);
  // 
  // openFolderListDialog
  // 
  openFolderListDialog.Filter = StringLookup.GetString(-1255847183);
  // 
  // AutoBackupBrowse
  // 
  AutoBackupBrowse.Description = StringLookup.GetString(-1255847066);
  // 
  // TimePlanTimer
  // 
  TimePlanTimer.Interval = 1000;
  // The first tick comes about a second after the timer is enabled, and each tick then realigns
  // the interval to the next full minute.
  TimePlanTimer.Tick += new EventHandler(TimePlanTimer_Tick);
  // 
  // MainForm
  // 
  this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
  this.ClientSize = new System.Drawing.Size(682, 413);
  this.Controls.Add(toolStripContainer1);
  this.Icon = (System.Drawing.Icon)resources.GetObject(StringLookup.GetString(-1255837521));
  this.MainMenuStrip = menuStrip1;
  this.Name = StringLookup.GetString(-1255847039);
  this.StartPosition = FormStartPosition.CenterScreen;
  this.Text = StringLookup.GetString(-1255847024);
  // Activated handles HideRun once, SizeChanged drives hide-on-minimise, Load applies the settings
  // and FormClosed saves them.
  this.Activated += new EventHandler(MainForm_Activated);
  this.FormClosed += new FormClosedEventHandler(MainForm_FormClosed);
  this.Load += new EventHandler(MainForm_Load);
  this.SizeChanged += new EventHandler(MainForm_Resize);
  toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
  toolStripContainer1.BottomToolStripPanel.PerformLayout();
  toolStripContainer1.ContentPanel.ResumeLayout(false);
  toolStripContainer1.LeftToolStripPanel.ResumeLayout(false);
  toolStripContainer1.LeftToolStripPanel.PerformLayout();
  toolStripContainer1.RightToolStripPanel.ResumeLayout(false);
  toolStripContainer1.RightToolStripPanel.PerformLayout();
  toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
  toolStripContainer1.TopToolStripPanel.PerformLayout();
  toolStripContainer1.ResumeLayout(false);
  toolStripContainer1.PerformLayout();
  FileChangingState.ResumeLayout(false);
  FileChangingState.PerformLayout();
  splitContainer1.Panel1.ResumeLayout(false);
  splitContainer1.Panel2.ResumeLayout(false);
  splitContainer1.ResumeLayout(false);
  groupBox3.ResumeLayout(false);
  FolderContextMenu.ResumeLayout(false);
  groupBox4.ResumeLayout(false);
  LogContextMenu.ResumeLayout(false);
  Toolbar_7.ResumeLayout(false);
  Toolbar_7.PerformLayout();
  Toolbar_2.ResumeLayout(false);
  Toolbar_2.PerformLayout();
  menuStrip1.ResumeLayout(false);
  menuStrip1.PerformLayout();
  Toolbar_Main.ResumeLayout(false);
  Toolbar_Main.PerformLayout();
  TrayMenu.ResumeLayout(false);
  this.ResumeLayout(false);
 }

 #endregion

 #region 声明

 private ToolStripContainer toolStripContainer1;
 private SplitContainer splitContainer1;
 private GroupBox groupBox3;
 private GroupBox groupBox4;
 /// <summary>
 /// Holds the watched folder paths. AddNewFolder appends the looked-up separator to entries it
 /// adds, while MainForm_Load adds saved entries as they are.
 /// </summary>
 private ListBox ListBox1;
 private ToolStrip Toolbar_2;
 private ToolStrip Toolbar_7;
 private ToolStripLabel toolStripLabel1;
 private ToolStripButton AddFolder_ToolbarButton;
 private ToolStripButton Remove_ToolbarButton;
 private ToolStripButton ClearFolder_ToolbarButton;
 private ToolStripLabel toolStripLabel2;
 private ToolStripButton DeletedItem_Item_Toolbar_Button;
 private ToolStripButton ClearedItem_Toolbar_Button;
 private ToolStripSeparator Toolbar2Separator;
 private ToolStripButton Undo_ToolbarButton;
 private StatusStrip FileChangingState;
 private ToolStripStatusLabel labelListTips;
 private ToolStripButton Start_ToolbarButton;
 private ToolStripButton Stop_ToolbarButton;
 private MenuStrip menuStrip1;
 private ToolStripMenuItem Output_Menu;
 private ToolStripMenuItem Folder_Menu;
 private ToolStripMenuItem Log_Menu;
 private ToolStripMenuItem Options_Menu;
 private ToolStripMenuItem helpToolStripMenuItem;
 private ToolStripDropDownButton Settings_ToolbarButton;
 private ToolStripSplitButton Help_ToolbarButton;
 private ToolStripMenuItem About_ToolbarItem;
 private ToolStripMenuItem About_MenuItem;
 private ToolStripMenuItem Start_MenuItem;
 private ToolStripMenuItem Stop_MenuItem;
 private ToolStripSeparator toolStripMenuItem1;
 private ToolStripMenuItem Output_Exits_MenuItem;
 private ToolStripMenuItem OpenFolder;
 private ToolStripMenuItem DeleteFolder;
 private ToolStripMenuItem ClearFolder;
 private ToolStripMenuItem DeleteItem_MenuItem;
 private ToolStripMenuItem ClearItem_MenuItem;
 private ToolStripMenuItem SaveLogs_MenuItem;
 private ToolStripSeparator ToolStripSeparator12;
 private ToolStripMenuItem Undo_MenuItem;
 private ToolStripMenuItem ExitAndSave_MenuItem;
 private ToolStripMenuItem StartAndRun_MenuItem;
 private ToolStripMenuItem ExitAndSave_ToolbarItem;
 private ToolStripMenuItem StartAndRun_ToolbarItem;
 private NotifyIcon TrayIcon;
 private ToolStripMenuItem OpenOrHide_MenuItem;
 private ContextMenuStrip TrayMenu;
 private ToolStripMenuItem Open_MainFrame;
 private ToolStripMenuItem TrayClose;
 private FolderBrowserDialog folderBrowserPath;
 /// <summary>
 /// Its Text is the watching state read throughout the form. It is assigned by the start and stop
 /// commands, by clicks on the label, by the time plan, by the file-opening failure paths and by
 /// form closing.
 /// </summary>
 private ToolStripStatusLabel WatchStatus_Label;
 private SaveFileDialog saveFileDialog1;
 private ToolStripSeparator ToolStripSeparator14;
 private ToolStripMenuItem LogCount_MenuItem;
 private ToolStripMenuItem OperationFilter_MenuItem;
 private ToolStripMenuItem SelectedMenuItem_Create;
 private ToolStripMenuItem SelectedMenuItem_Renamed;
 private ToolStripMenuItem SelectedMenuItem_Change;
 private ToolStripMenuItem SelectedMenuItem_Delete;
 private ToolStripComboBox LogComboBox;
 private ToolStripSeparator SoundSeparator;
 private ToolStripMenuItem SoundType_Button1;
 private ToolStripMenuItem SoundType_Button2;
 private ToolStripSeparator ToolStripSeparator4;
 private ContextMenuStrip FolderContextMenu;
 private ToolStripMenuItem OpenPath_CM_Button;
 private ToolStripSeparator ToolStripMenuItem7;
 private ContextMenuStrip LogContextMenu;
 private ToolStripMenuItem Command_Open_Button;
 private ToolStripMenuItem OpenFolderPath_MenuItem;
 private ToolStripMenuItem OpenLocation_MenuItem;
 private ToolStripMenuItem SugSoft_MenuItem;
 private ToolStripMenuItem Cuobie_MenuItem;
 private ToolStripSeparator HelpToolbarSeparator;
 private ToolStripMenuItem SugSoft_ToolbarItem;
 private ToolStripMenuItem Cuobie_ToolbarItem;
 private ToolStripSeparator HelpSeparator;
 private ToolStripMenuItem EditExcept_MenuItem;
 private ToolStripMenuItem TrayStart;
 private ToolStripMenuItem TrayStop;
 private ToolStripSeparator TraySeparator;
 private ToolStripMenuItem AutoOutput_MenuItem;
 private ToolStripTextBox AutoOutputPath;
 private ToolStripMenuItem AutoOutput_Browse;
 private ToolStripSeparator ToolStripMenuItem8;
 private ToolStripMenuItem SaveFolderList_MenuItem;
 private ToolStripMenuItem LoadFolderList_MenuItem;
 private SaveFileDialog saveFileDialog3;
 private OpenFileDialog openFolderListDialog;
 private ToolStripSeparator ToolStripSeparator13;
 private ToolStripMenuItem Export_MenuItem;
 private ToolStripMenuItem ShowPaths_CM_Button;
 private ToolStripMenuItem ShowLogPaths_CM_Button;
 private ToolStripMenuItem ShowFolderPaths_MenuItem;
 private ToolStripMenuItem ShowLogPaths_MenuItem;
 private ToolStripMenuItem BalloonNotify_MenuItem;
 private ToolStripMenuItem TrayBalloonNotify;
 private ToolStripMenuItem HideMinWhenRun;
 private ToolStripMenuItem HideMinWhenClose;
 private ToolStripSeparator HideSeparator;
 private ToolStripMenuItem RunStart_MenuItem;
 private ToolStrip Toolbar_Main;
 private ToolStripMenuItem AutoBackupFileLogs;
 private ToolStripTextBox AutoBackupPath;
 private ToolStripMenuItem AutoBackup_MenuItem;
 private FolderBrowserDialog AutoBackupBrowse;
 private ToolStripMenuItem DefaultFolders_MenuItem;
 private ToolStripMenuItem DefaultCopy;
 private ToolStripMenuItem Default86;
 private ToolStripSeparator ToolStripMenuItem5;
 private ToolStripMenuItem DefaultMine;
 private ToolStripMenuItem Colors_MenuItem;
 private ToolStripMenuItem CreateColor;
 private ToolStripMenuItem RnColor;
 private ToolStripMenuItem CnColor;
 private ToolStripMenuItem DnColor;
 private ColorDialog colorDialog;
 private ToolStripMenuItem Menu_Copy_Button;
 private ToolStripMenuItem CopyLog_MenuItem;
 private ToolStripMenuItem Undo_CM_Button;
 private ToolStripSplitButton Tools_ToolbarButton;
 private ToolStripMenuItem Export_ToolbarItem;
 private ToolStripMenuItem ShowLogPaths_ToolbarItem;
 private ToolStripMenuItem TrayExport;
 /// <summary>
 /// Each row has three sub-items, time, action and path, at indexes 0, 1 and 2, and every reader of
 /// the log depends on that order.
 /// </summary>
 private ListView listViewFileLog;
 private ColumnHeader columnHeader1;
 private ColumnHeader columnHeader2;
 private ColumnHeader columnHeader3;
 private ToolStripMenuItem AutoBackupOpen_MenuItem;
 private ToolStripMenuItem AutoOutput_Open;
 private ToolStripSeparator ToolStripSplitButtonSeparator;
 /// <summary>
 /// Holds either the prompt text or the user's filter, and filterHighlight mirrors only the filter.
 /// </summary>
 private ToolStripTextBox textBoxFind;
 private ToolStripLabel labelFind;
 private ToolStripSeparator ColorSeparator;
 private ToolStripMenuItem HighlightColor;
 private ToolStripSeparator ToolsSeparator;
 private ToolStripMenuItem Find_ToolbarItem;
 private ToolStripButton buttonClearOutFilter;
 private ToolStripMenuItem ShowNoPathItem;
 private ToolStripSeparator ToolStripSeparator17;
 private ToolStripMenuItem ExceptItem_CM_Button;
 private ToolStripMenuItem ExceptItem_MenuItem;
 private ToolStripDropDownButton Plan_ToolbarButton;
 private ToolStripMenuItem AutoTimer;
 private ToolStripMenuItem TimePlan_ToolbarItem;
 private ToolStripMenuItem AutoTimer_MenuItem;
 private ToolStripSeparator ToolStripSeparator18;
 private ToolStripMenuItem TimePlan_MenuItem;
 /// <summary>
 /// A Windows Forms timer, so Tick runs on the UI thread and may set the label directly.
 /// </summary>
 private System.Windows.Forms.Timer TimePlanTimer;
 private ToolStripMenuItem SoundType_Button3;
 private ToolStripSeparator NewLogClear_Underline;
 private ToolStripMenuItem BoldMarkUnread_MenuItem;
 private ToolStripMenuItem NewLogClear_MenuItem;

 #endregion
}
