/// <summary>
/// Stores the constructor's path in a private field; nothing reads it.
/// </summary>
internal sealed class PathWrapper
{
    string path;

    public PathWrapper(string path)
    {
        this.path = path;
    }
}
