/// <summary>
/// Declares no members, so instances carry no state and no behaviour.
/// </summary>
internal sealed class DefaultContext
{
}
