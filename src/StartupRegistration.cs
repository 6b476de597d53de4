using Microsoft.Win32;
using System.Windows.Forms;

/// <summary>
/// Holds the program's path and registers it to run at startup.
/// </summary>
internal sealed class StartupRegistration
{
    string path;

    public StartupRegistration(string path)
    {
        this.path = path;
    }

    /// <summary>
    /// True writes the path under the current user's Run key, in a value named after the product;
    /// false removes that value. Failures propagate to the caller.
    /// </summary>
    public void SetStartup(bool enabled)
    {
        using (RegistryKey run = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
        {
            if (enabled)
            {
                run.SetValue(Application.ProductName, path);
            }
            else
            {
                run.DeleteValue(Application.ProductName, false);
            }
        }
    }
}
