/*
 * Deletes a directory tree depth first: files, then each subdirectory, then the directory itself.
 */
using System.IO;

internal sealed class DirectoryDeleter
{
	private string path;
	public DirectoryDeleter(string path)
	{
		this.path = path;
	}
	public void Execute()
	{
		DeleteRecursive(new DirectoryInfo(path));
	}
	private static void DeleteRecursive(DirectoryInfo directory)
	{
		FileInfo[] files = directory.GetFiles();
		for (int i = 0; i < files.Length; i++)
		{
			FileInfo file = files[i];
			file.Delete();
		}
		DirectoryInfo[] subdirectories = directory.GetDirectories();
		for (int i = 0; i < subdirectories.Length; i++)
		{
			DirectoryInfo subdirectory = subdirectories[i];
			DirectoryDeleter.DeleteRecursive(subdirectory);
		}
		// DirectoryInfo.Delete() without recursion fails unless the directory is empty, hence this
		// order.
		directory.Delete();
	}
}
