using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace FileRiver.Operations
{
    /// <summary>
    /// Navigator the file (by syntax for windows shell).
    /// </summary>
    class FileNavigator
    {
        /// <summary>
        /// <para>The path to be navigated to.</para>
        /// </summary>
        private string path;

        /// <summary>
        /// The construct method of FileNavigator class.
        /// </summary>
        /// <param name="path">The path to be navigated to.</param>
        public FileNavigator(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// (Only for directory) Navigate to the specific directory.
        /// </summary>
        public void navigate()
        {
            // start process
            Process process = new Process();
            process.StartInfo.FileName = "explorer.exe";
            process.StartInfo.Arguments = "/root, \"" + path + "\"";
            process.Start();
        }

        /// <summary>
        /// (Only for file) Navigate to the specific file.
        /// </summary>
        public void navigateAndSelect()
        {
            // verfy whether the path is directory or file
            if (File.Exists(path))
            {
                // start process
                Process process = new Process();
                process.StartInfo.FileName = "explorer.exe";
                process.StartInfo.Arguments = "/select, \"" + path + "\"";
                process.Start();

            }
            else if (Directory.Exists(path))
            {
                // start process
                Process process = new Process();
                process.StartInfo.FileName = "explorer.exe";
                process.StartInfo.Arguments = "/root, \"" + path + "\"";
                process.Start();
            }
            else
                MessageBox.Show("The path " + path + " is invalid!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
