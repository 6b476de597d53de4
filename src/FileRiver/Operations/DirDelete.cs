using System.IO;

namespace FileRiver.Operations
{
    /// <summary>
    /// Delete a directory with all its content.
    /// </summary>
    internal class DirDelete
    {
        /// <summary>
        /// The path to be deleted.
        /// </summary>
        private string path;
        
        /// <summary>
        /// The construct method of DirDelete class.
        /// </summary>
        /// <param name="path">The path to be deleted.</param>
        public DirDelete(string path)
        {
            this.path = path;
        }
        
        /// <summary>
        /// Delete the directory.
        /// </summary>
        public void delete()
        {
            delDir(new DirectoryInfo(path));
        }
        
        /// <summary>
        /// Delete the specific directory (will be called recursively).
        /// </summary>
        /// <param name="dir">The source directory to be deleted.</param>
        private static void delDir(DirectoryInfo dir)
        {
            // delete the current directory (recursively)
            foreach (FileInfo file in dir.GetFiles())
                file.Delete();
            foreach (DirectoryInfo childDir in dir.GetDirectories())
                delDir(childDir);
            dir.Delete();
        }
    }
}
