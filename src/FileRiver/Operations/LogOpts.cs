/*
 * Turns one '|'-separated log description into a coloured ListView row, and acts on that
 * description by opening its target in Explorer, undoing a rename or create after a Yes/No prompt,
 * or opening a filter window. The action type comes from field 1 of the split description, or from
 * the caller in undo. The path is whatever follows the first or last "]" in the text, and a rename
 * records "old -> new". Each instance wraps one description, which is read but never modified
 * after construction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using FileRiver.Dialogs;
using FileRiver.Properties;
using System.Drawing;

namespace FileRiver.Operations
{
    /// <summary>
    /// Implementation of the log options.
    /// </summary>
    class LogOpts
    {
        /// <summary>
        /// Gets the log item returned to Listview Control.
        /// </summary>
        public ListViewItem LogItem
        {
            // The caller must supply at least two '|'-separated fields, because field 1 is read as
            // the action type.
            get
            {
                // format the log string
                string[] logStrs = logDescrption.Split('|');
                // Any type other than the four matched labels keeps black text; the rename,
                // create, modify and delete labels take their colours from the user settings.
                System.Drawing.Color itemColor = System.Drawing.Color.Black;
                switch (logStrs[1])
                {
                    case "重命名":
                        itemColor = Settings.Default.ColorRename;
                        break;
                    case "创建":
                        itemColor = Settings.Default.ColorCreate;
                        break;
                    case "修改":
                        itemColor = Settings.Default.ColorModify;
                        break;
                    case "删除":
                        itemColor = Settings.Default.ColorDelete;
                        break;
                    default:
                        break;
                }
                // The first field becomes the item text and the remaining fields become its
                // subitems, in the order they appear in the description.
                var item = new ListViewItem(logStrs);
                item.ForeColor = itemColor;
                return item;
            }
        }

        /// <summary>
        /// Same colouring as LogItem, but field 2 is cut down to the text after the last "]", so
        /// this description needs at least three fields.
        /// </summary>
        public ListViewItem LogItemWithoutPath
        {
            get
            {
                string[] temp = logDescrption.Split('|');
                System.Drawing.Color itemColor = System.Drawing.Color.Black;
                switch (temp[1])
                {
                    case "重命名":
                        itemColor = Settings.Default.ColorRename;
                        break;
                    case "创建":
                        itemColor = Settings.Default.ColorCreate;
                        break;
                    case "修改":
                        itemColor = Settings.Default.ColorModify;
                        break;
                    case "删除":
                        itemColor = Settings.Default.ColorDelete;
                        break;
                    default:
                        break;
                }
                string fileName = temp[2];
                // For a rename, each side of " -> " is trimmed separately. For example,
                // "[a]C:\x.txt -> [b]C:\y.txt" becomes "C:\x.txt -> C:\y.txt".
                if (temp[1] == "重命名")
                {
                    // containing path info
                    string oldPath = fileName.Substring(0, fileName.IndexOf(" -> "));
                    // When a side has no "]", LastIndexOf returns -1, so Substring(0) keeps that
                    // side whole.
                    oldPath = oldPath.Substring(oldPath.LastIndexOf(@"]") + 1);
                    string newPath = fileName.Substring(fileName.IndexOf(" -> ") + 4);
                    newPath = newPath.Substring(newPath.LastIndexOf(@"]") + 1);
                    fileName = oldPath + " -> " + newPath;
                }
                else
                {
                    // rename log is different to others
                    fileName = fileName.Substring(fileName.LastIndexOf(@"]") + 1);
                }
                // Only the local split array is changed, so the stored description still holds the
                // untrimmed text.
                temp[2] = fileName;
                var item = new ListViewItem(temp);
                item.ForeColor = itemColor;
                return item;
            }
        }
        
        /// <summary>
        /// The log description being recorded.
        /// </summary>
        private string logDescrption;

        /// <summary>
        /// Construct method of class LogOpts.
        /// </summary>
        public LogOpts()
        {
            // With an empty description, LogItem and LogItemWithoutPath find only one field after
            // the split, so they cannot index field 1.
            logDescrption = "";
        }
        
        /// <summary>
        /// Construct method of class LogOpts.
        /// </summary>
        /// <param name="desc">The log description.</param>
        public LogOpts(string desc)
        {
            logDescrption = desc;
        }

        /// <summary>
        /// Get the file system object from the log description.
        /// </summary>
        public void navigate()
        {
            // This works on the whole raw description rather than on the split fields. The target
            // is the rename's new path, or else the text after the first "]".
            string fsPath = this.logDescrption;
            int arrowIndex = fsPath.IndexOf(" -> ");
            
            // log item is different
            if (arrowIndex != -1)
            {
                // For a rename, the new path is used because that is where the item should exist
                // now.
                fsPath = fsPath.Substring(fsPath.IndexOf(" -> ") + 4);
            }
            else
            {
                // log is right
                fsPath = fsPath.Substring(fsPath.IndexOf(@"]") + 1);
            }
            
            // check whether exist
            bool fdExist = Directory.Exists(fsPath);

            // action
            if (fdExist)
            {
                // open the directory in folder
                new FileNavigator(fsPath).navigate();
            }
            else if(Directory.Exists(new FileInfo(fsPath).Directory.FullName))
            {
                // When the parent folder exists, an existing file is selected in Explorer. When
                // the file is gone, the parent folder is opened instead.
                bool fExist = File.Exists(fsPath);
                if (fExist)
                    new FileNavigator(fsPath).navigateAndSelect();
                else
                    new FileNavigator(new FileInfo(fsPath).Directory.FullName).navigate();
            }
            else
            {
                // Reached only when neither the path nor its parent directory exists.
                MessageBox.Show("信不信由你，没地址：" + fsPath + "！！！", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Undo the specific action as the log description.
        /// </summary>
        public void undo(string type)
        {
            // get the log description
            string descStr = this.logDescrption;

            // the undo method
            switch (type)
            {
                // Each branch asks for confirmation first. Exceptions from parsing or moving are
                // caught and shown in an error box, so nothing propagates to the caller.
                case "重命名":
                    {
                        DialogResult dr = MessageBox.Show("您确定要撤销重命名操作吗？\n" + descStr + "。", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            try
                            {
                                // change path to old
                                string oldPath = descStr.Substring(0, descStr.IndexOf(" -> "));
                                // On the old side, only the text through the first "]" is dropped.
                                // The new side is used exactly as logged after " -> ".
                                oldPath = oldPath.Substring(oldPath.IndexOf(@"]") + 1);
                                string newPath = descStr.Substring(descStr.IndexOf(" -> ") + 4);
                                // The file check comes before the directory check, and the
                                // matching Move call puts the item back at its old path. If
                                // neither exists, the exception raised below is reported through
                                // the same catch block.
                                if (File.Exists(newPath))
                                {
                                    File.Move(newPath, oldPath);
                                }
                                else if (Directory.Exists(newPath))
                                {
                                    Directory.Move(newPath, oldPath);
                                }
                                else
                                    throw new Exception("信不信由你，没地址：" + newPath + "！！！");
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        break;
                    }
                case "创建":
                    {
                        DialogResult dr = MessageBox.Show("您确定要撤销创建操作吗？\n" + descStr + "\n" + "撤销创建将会将文件或文件夹压入文件回收站。", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            try
                            {
                                // Drops everything through the first "]" and keeps the remainder
                                // as the path to remove.
                                descStr = descStr.Substring(descStr.IndexOf(@"]") + 1);
                                if (File.Exists(descStr))
                                {
                                    File.Delete(descStr);
                                }
                                else if (Directory.Exists(descStr))
                                {
                                    // Directories go through DirDelete, which removes the files
                                    // and subfolders depth-first before removing the folder
                                    // itself.
                                    DirDelete dirDeleter = new DirDelete(descStr);
                                    dirDeleter.delete();
                                }
                                else
                                    throw new Exception("信不信由你，没地址：" + descStr + "！！！");
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        break;
                    }
                // Nothing is restored here. Confirming opens Explorer on the folder stored in the
                // RecoveryToolList setting.
                case "删除":
                    {
                        DialogResult dr = MessageBox.Show("您确定要撤销这次删除吗？\n" + descStr + "。\n撤销删除操作将会为您打开" + Application.ProductName + "文件回收站。", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            new FileNavigator(Settings.Default.RecoveryToolList).navigate();
                        }
                        break;
                    }
                // Any other type, such as modify, only shows an information box that echoes the
                // type and the description.
                default:
                    MessageBox.Show("ommited action:" + type + "\nlogDesc: " + descStr, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
        }

        /// <summary>
        /// Filter current files with key words inuput from user.
        /// </summary>
        /// <param name="keyItems">The key words(list mode).</param>
        /// <param name="sourceItems">The source item collection.</param>
        /// <param name="isKeyItemLog">Whether the keyItems is the keywords (list) or log description (single log)?</param>
        public void filter(string[] keyItems, ListView.ListViewItemCollection sourceItems, bool isKeyItemLog)
        {
            // generate string to be matched
            StringBuilder sb = new StringBuilder();
            // In log mode, each entry is a full description and contributes the parent directory
            // of its path. In plain mode, each entry is used as given. Both modes join the entries
            // with "}".
            if (isKeyItemLog)
            {
                foreach (string keyItem in keyItems)
                {
                    string item = keyItem;

                    // the log is different with the other logs
                    if (item.StartsWith("重命名"))
                    {
                        item = item.Substring(item.IndexOf(" -> ")+4);
                    }
                    else
                    {
                        item = item.Substring(item.IndexOf(@"]") +1);
                    }

                    // For a rename, the path after " -> " is used. In both cases, the folder that
                    // contains that path is appended rather than the path itself.
                    sb.Append(new FileInfo(item).Directory.FullName + @"}");
                }
            }
            else
            {
                foreach (string item in keyItems)
                {
                    sb.Append(item + @"}");
                }
            }

            // has been the display key
            sb.Remove(sb.Length - 1, 1);
            // The Remove above drops the trailing "}", so keyItems must hold at least one entry.
            // The joined keys and the caller's item collection are then passed to a modeless
            // FormFilter window.
            new FileRiver.Dialogs.FormFilter(sourceItems, sb.ToString()).Show();
        }
    }
}
