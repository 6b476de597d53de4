/*
 * Wraps one text entry and either turns it into a list view row or acts on the path it holds. The
 * row builders read the entry as '|'-separated fields, with the action name second and the path
 * third. They color the row by matching the action against four looked-up names, each tied to a
 * color setting. OpenLocation and Undo instead treat the whole entry as a path, or as an old and
 * new path around a separator. ShowPaths works only on the paths it is given and hands the joined
 * text to a new ExportForm.
 */
using FileRiver.Operations;
using FileRiver.Properties;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

internal sealed class FileAction
{
	private string entry;
	public FileAction()
	{
		this.entry = string.Empty;
	}
	public FileAction(string entry)
	{
		this.entry = entry;
	}
	/// <summary>
	/// Every field becomes a column in order; the entry needs at least two fields or array[1]
	/// throws, and an unmatched action keeps the row black.
	/// </summary>
	public ListViewItem CreateItem()
	{
		char[] separators = new char[]
		{
			'|'
		};
		string[] array = this.entry.Split(separators);
		Color color = Color.Black;
		string action = array[1];
		if (action == StringLookup.GetString(-1255838584))
		{
			color = Settings.Default.ColorCreate;
		}
		else if (action == StringLookup.GetString(-1255836130))
		{
			color = Settings.Default.ColorRename;
		}
		else if (action == StringLookup.GetString(-1255838569))
		{
			color = Settings.Default.ColorModify;
		}
		else if (action == StringLookup.GetString(-1255838068))
		{
			color = Settings.Default.ColorDelete;
		}
		ListViewItem listViewItem = new ListViewItem(array);
		if (Settings.Default.BoldMarkUnread)
		{
			listViewItem.Font = new Font(listViewItem.Font, FontStyle.Bold);
		}
		listViewItem.ForeColor = color;
		return listViewItem;
	}
	public ListViewItem CreateCompactItem()
	{
		char[] separators = new char[]
		{
			'|'
		};
		string[] array = this.entry.Split(separators);
		Color color = Color.Black;
		string action = array[1];
		if (action == StringLookup.GetString(-1255838584))
		{
			color = Settings.Default.ColorCreate;
		}
		else if (action == StringLookup.GetString(-1255836130))
		{
			color = Settings.Default.ColorRename;
		}
		else if (action == StringLookup.GetString(-1255838569))
		{
			color = Settings.Default.ColorModify;
		}
		else if (action == StringLookup.GetString(-1255838068))
		{
			color = Settings.Default.ColorDelete;
		}
		// The path column is cut to its last component; for a rename, the parts before and after
		// the separator are each cut, then rejoined around it.
		string text = array[2];
		if (array[1] == StringLookup.GetString(-1255836130))
		{
			string oldName = text.Substring(0, text.IndexOf(StringLookup.GetString(-1255836117)));
			oldName = oldName.Substring(oldName.LastIndexOf(StringLookup.GetString(-1255834990)) + 1);
			string newName = text.Substring(text.IndexOf(StringLookup.GetString(-1255836117)) + 5);
			newName = newName.Substring(newName.LastIndexOf(StringLookup.GetString(-1255834990)) + 1);
			text = oldName + StringLookup.GetString(-1255836117) + newName;
		}
		else
		{
			// When the delimiter is absent LastIndexOf gives -1, so the +1 yields 0 and the text
			// is kept whole.
			text = text.Substring(text.LastIndexOf(StringLookup.GetString(-1255834990)) + 1);
		}
		array[2] = text;
		ListViewItem listViewItem = new ListViewItem(array);
		listViewItem.ForeColor = color;
		if (Settings.Default.BoldMarkUnread)
		{
			listViewItem.Font = new Font(listViewItem.Font, FontStyle.Bold);
		}
		return listViewItem;
	}
	public void OpenLocation()
	{
		string text = this.entry;
		// With the separator present, the target starts five characters after the separator's
		// start; otherwise it is everything after the first one-character marker.
		if (text.IndexOf(StringLookup.GetString(-1255836117)) != -1)
		{
			text = text.Substring(text.IndexOf(StringLookup.GetString(-1255836117)) + 5);
		}
		else
		{
			text = text.Substring(text.IndexOf(StringLookup.GetString(-1255836104)) + 1);
		}
		// Existing directories go to navigate and existing files go to navigateAndSelect. A vanished
		// file whose folder remains sends that folder to navigate.
		if (Directory.Exists(text))
		{
			new FileNavigator(text).navigate();
			return;
		}
		// FileInfo.Directory is the parent folder; the error box appears only when that folder is
		// gone as well.
		if (Directory.Exists(new FileInfo(text).Directory.FullName))
		{
			if (File.Exists(text))
			{
				new FileNavigator(text).navigateAndSelect();
				return;
			}
			new FileNavigator(new FileInfo(text).Directory.FullName).navigate();
			return;
		}
		else
		{
			MessageBox.Show(StringLookup.GetString(-1255847623) + text + StringLookup.GetString(-1255847608), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}
	/// <summary>
	/// Only rename and create change the disk, each after a Yes answer; delete and any other action
	/// only show an information message.
	/// </summary>
	public void Undo(string action)
	{
		string text = this.entry;
		if (action == StringLookup.GetString(-1255836130))
		{
			if (MessageBox.Show(StringLookup.GetString(-1255847589) + text + StringLookup.GetString(-1255847558), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				try
				{
					string oldPath = text.Substring(0, text.IndexOf(StringLookup.GetString(-1255836117)));
					string newPath = text.Substring(text.IndexOf(StringLookup.GetString(-1255836117)) + 5);
					// A rename is undone by moving the new path back to the old one, trying a file
					// first, then a directory; if neither exists, the thrown exception lands in
					// the handler below and is shown.
					if (File.Exists(newPath))
					{
						File.Move(newPath, oldPath);
					}
					else
					{
						if (!Directory.Exists(newPath))
						{
							throw new Exception(StringLookup.GetString(-1255847623) + newPath + StringLookup.GetString(-1255847608));
						}
						Directory.Move(newPath, oldPath);
					}
					return;
				}
				catch (Exception ex)
				{
					MessageBox.Show(StringLookup.GetString(-1255847545) + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}
		}
		else
		{
			if (action == StringLookup.GetString(-1255838584))
			{
				if (MessageBox.Show(StringLookup.GetString(-1255847508) + text + StringLookup.GetString(-1255847479), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					try
					{
						if (File.Exists(text))
						{
							File.Delete(text);
						}
						else
						{
							if (!Directory.Exists(text))
							{
								throw new Exception(StringLookup.GetString(-1255847623) + text + StringLookup.GetString(-1255847608));
							}
							// A created directory is removed through DirectoryDeleter, which
							// clears its contents first.
							new DirectoryDeleter(text).Execute();
						}
						return;
					}
					catch (Exception ex2)
					{
						MessageBox.Show(StringLookup.GetString(-1255847426) + ex2.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
				}
			}
			else
			{
				if (action == StringLookup.GetString(-1255838068))
				{
					MessageBox.Show(StringLookup.GetString(-1255852511) + text + StringLookup.GetString(-1255852476), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				MessageBox.Show(StringLookup.GetString(-1255852315) + action + StringLookup.GetString(-1255837478) + text + StringLookup.GetString(-1255852290), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
	}
	/// <summary>
	/// With parentFolders, each path is reduced to its containing folder, and rename entries use
	/// the part after the separator; otherwise the paths are used as given. Duplicate folders are
	/// not merged.
	/// </summary>
	public void ShowPaths(string[] paths, ListView.ListViewItemCollection items, bool parentFolders)
	{
		System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
		if (parentFolders)
		{
			for (int i = 0; i < paths.Length; i++)
			{
				string path = paths[i];
				// Rename entries are recognised by starting with the same looked-up name that
				// picks the rename color.
				if (path.StartsWith(StringLookup.GetString(-1255836130)))
				{
					path = path.Substring(path.IndexOf(StringLookup.GetString(-1255836117)) + 5);
				}
				else
				{
					path = path.Substring(path.IndexOf(StringLookup.GetString(-1255841405)) + 1);
				}
				stringBuilder.Append(new FileInfo(path).Directory.FullName + StringLookup.GetString(-1255836104));
			}
		}
		else
		{
			for (int i = 0; i < paths.Length; i++)
			{
				stringBuilder.Append(paths[i] + StringLookup.GetString(-1255836104));
			}
		}
		// Drops the last character of the joined text before it is passed to the export window.
		stringBuilder.Remove(stringBuilder.Length - 1, 1);
		new ExportForm(items, stringBuilder.ToString()).Show();
	}
}
