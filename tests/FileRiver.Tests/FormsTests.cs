/*
 * Drives the program's Windows Forms dialogs in tests by reading their private controls through
 * reflection and raising events on them without user input. Log builds a ListView whose items
 * become ExportForm's source rows, and Column reads one column back so the tests can compare the
 * order and content of the rows. The OptionsForm tests select entries and click private buttons,
 * then check IsChanged and GetItems.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class FormsTests
{
    /// <summary>
    /// Reads a private instance field by its exact name; if the field is renamed, GetField returns
    /// null and the test fails with a NullReferenceException.
    /// </summary>
    static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    /// <summary>
    /// Each row has three subitems: a timestamp, the operation in column 1 and a path in column 2;
    /// for example, Log("b") gives one row holding "b" and "/watched/file0".
    /// </summary>
    static ListView Log(params string[] operations)
    {
        ListView log = new ListView();
        for (int i = 0; i < operations.Length; i++)
            log.Items.Add(new ListViewItem(new string[] { "2024-03-07 09:05:0" + i, operations[i], "/watched/file" + i }));
        return log;
    }

    static string[] Column(ListView list, int column)
    {
        string[] texts = new string[list.Items.Count];
        for (int i = 0; i < texts.Length; i++)
            texts[i] = list.Items[i].SubItems[column].Text;
        return texts;
    }

    [Fact]
    public void ColumnClickSortsByThatColumnAndASecondClickReverses()
    {
        ExportForm filter = new ExportForm(Log("b", "a", "c").Items);
        filter.Show();
        ListView list = Field<ListView>(filter, "fileListView");
        // OnColumnClick is protected on ListView, so reflection is the way to raise ColumnClick as
        // a header click would.
        MethodInfo click = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.Instance | BindingFlags.NonPublic);

        click.Invoke(list, new object[] { new ColumnClickEventArgs(1) });
        string[] first = Column(list, 1);
        click.Invoke(list, new object[] { new ColumnClickEventArgs(1) });
        string[] second = Column(list, 1);
        filter.Close();

        // The first click on column 1 is expected to give descending order, and the second click
        // to reverse it to ascending.
        Assert.Equal(new[] { "c", "b", "a" }, first);
        Assert.Equal(new[] { "a", "b", "c" }, second);
    }

    [Fact]
    public void OptionsFormGivesTheRestAfterARemoveAndConfirm()
    {
        OptionsForm edit = new OptionsForm(new List<string> { "/a/", "/b/", "/c/" });
        edit.Show();
        // Selects "/b/", the middle entry, so that after button2 and button4 only that entry is
        // expected to be gone.
        Field<ListBox>(edit, "exceptFolderList").SetSelected(1, true);
        Field<Button>(edit, "button2").PerformClick();
        Field<Button>(edit, "button4").PerformClick();

        Assert.True(edit.IsChanged());
        Assert.Equal(new List<string> { "/a/", "/c/" }, edit.GetItems());
    }

    [Fact]
    public void OptionsFormCancelledIsUnchanged()
    {
        OptionsForm edit = new OptionsForm(new List<string> { "/a/" });
        edit.Show();
        // Clicking button3 then button5 must leave the form reporting no change.
        Field<Button>(edit, "button3").PerformClick();
        Field<Button>(edit, "button5").PerformClick();

        Assert.False(edit.IsChanged());
    }

    [Fact]
    public void ExportFormWithAnEmptyFilterListsEveryRow()
    {
        ListView log = Log("Created", "Deleted", "Changed");

        // The form is never shown, so the constructor alone must fill the list and the status
        // label.
        ExportForm filter = new ExportForm(log.Items);

        Assert.Equal(Column(log, 2), Column(Field<ListView>(filter, "fileListView"), 2));
        Assert.Equal("3 of 3 rows shown", Field<ToolStripStatusLabel>(filter, "tlsStatusLabel").Text);
        // The source ListView still holds its three items, so building the form leaves them in
        // place.
        Assert.Equal(3, log.Items.Count);
    }
}
