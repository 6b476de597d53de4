/*
 * Orders ListView rows by the text of one column, ascending or descending. The per-column
 * direction flags are static, so all instances share them and each new instance resets every flag
 * to ascending.
 */
using System.Collections;
using System.Windows.Forms;

public sealed class ListViewItemComparer : IComparer
{
	private int column;
	private static bool[] descending;
	public ListViewItemComparer(int columnCount)
	{
		this.column = 0;
		ListViewItemComparer.descending = new bool[columnCount];
		for (int i = 0; i < columnCount; i++)
		{
			ListViewItemComparer.descending[i] = false;
		}
	}
	public ListViewItemComparer(int column, int columnCount) : this(columnCount)
	{
		this.column = column;
	}
	/// <summary>
	/// Selecting a column flips only that column's flag: clicking column 2 twice goes descending,
	/// then back to ascending.
	/// </summary>
	public void ToggleSort(int column)
	{
		this.column = column;
		ListViewItemComparer.descending[this.column] = !ListViewItemComparer.descending[this.column];
	}
	public int Compare(object x, object y)
	{
		if (!ListViewItemComparer.descending[this.column])
		{
			return string.Compare(((ListViewItem)x).SubItems[this.column].Text, ((ListViewItem)y).SubItems[this.column].Text);
		}
		// Descending order swaps the arguments instead of negating the result.
		return string.Compare(((ListViewItem)y).SubItems[this.column].Text, ((ListViewItem)x).SubItems[this.column].Text);
	}
}
