/*
 * Exercises the FileRiver.Operations helpers against the real machine: the current user's
 * registry, the temp folder and the clock. Each test calls one helper and checks its visible
 * effect, and removes what it creates.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using FileRiver.Operations;
using Microsoft.Win32;
using Xunit;

public class OperationsTests
{
    [Fact]
    public void SetStartupWritesThenRemovesTheRunValue()
    {
        // This is the per-user Run key, whose values name programs that start at sign-in; writing
        // under the current user needs no elevation.
        const string runKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        // The file need not exist, because only the string stored in the registry is compared.
        string path = Path.Combine(Path.GetTempPath(), "FileRiver.exe");
        StartupRegistration startup = new StartupRegistration(path);
        // The name the program runs under, as Application.ProductName gives it inside the program.
        string product = typeof(StartupRegistration).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;

        startup.SetStartup(true);
        using (RegistryKey run = Registry.CurrentUser.OpenSubKey(runKey))
            Assert.Equal(path, run.GetValue(product));

        startup.SetStartup(false);
        using (RegistryKey run = Registry.CurrentUser.OpenSubKey(runKey))
            Assert.Null(run.GetValue(product));
        // Turning off what is already off is no failure.
        startup.SetStartup(false);
    }

    [Fact]
    public void ParamTranslatorReplacesEveryParameterForALog()
    {
        string file = Path.Combine(Path.GetTempPath(), "watched", "report.txt");
        // The four parameters are joined by '|' so the result splits back into one part per
        // parameter, in the same order, while the log string carries the file path between '#'
        // marks after the operation name.
        string result = ParamTranslator.convertDefaultParamsToReal("Created#" + file + "#", "::file::|::dir::|::atime::|::time::");

        string[] parts = result.Split('|');
        Assert.Equal("#" + file + "#", parts[0]);
        Assert.Equal("#" + Path.Combine(Path.GetTempPath(), "watched") + "#", parts[1]);
        // ::atime:: is expected as three one- or two-digit numbers separated by ';'.
        Assert.Matches(new Regex(@"^\d{1,2};\d{1,2};\d{1,2}$"), parts[2]);
        Assert.Matches(new Regex("^#.+#$"), parts[3]);
        // ::time:: must parse back to a moment no later than now and at most one minute before it.
        Assert.InRange(DateTime.Now - DateTime.Parse(parts[3].Trim('#')), TimeSpan.Zero, TimeSpan.FromMinutes(1));
    }

    [Fact]
    public void TimestampHasTheLogsFixedWidthForm()
    {
        Assert.Matches(new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}$"), DateTimeFormatter.CurrentTimestamp());
    }

    [Fact]
    public void DirectoryDeleterRemovesFilesAndSubfolders()
    {
        // A fresh GUID in the name keeps this run from colliding with folders left over from
        // earlier runs.
        string root = Path.Combine(Path.GetTempPath(), "FileRiverDelete" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(root, "sub"));
        File.WriteAllText(Path.Combine(root, "a.txt"), "a");
        File.WriteAllText(Path.Combine(root, "sub", "b.txt"), "b");

        // One nested file and one subfolder show that the deletion is recursive.
        new DirectoryDeleter(root).Execute();

        Assert.False(Directory.Exists(root));
    }
}
