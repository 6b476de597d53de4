/// <summary>
/// Holds one text string and exposes nothing from it.
/// </summary>
internal sealed class TextWrapper
{
    string text;

    public TextWrapper(string text)
    {
        this.text = text;
    }
}
