[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed partial class ResourceAccessor
{
    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    /// <summary>
    /// Only constructed from inside the assembly; the static fields back lazily loaded resources.
    /// </summary>
    internal ResourceAccessor()
    {
    }
}
