[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed partial class ResourceAccessor
{
    /// <summary>
    /// Built on first read of the ResourceManager property and reused by every later lookup.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceMan;

    /// <summary>
    /// Never assigned in this class, so it stays null and each lookup uses the current UI culture.
    /// </summary>
    private static global::System.Globalization.CultureInfo resourceCulture;

    /// <summary>
    /// Every member is static, so no instance is needed to reach the images.
    /// </summary>
    internal ResourceAccessor()
    {
    }

    /// <summary>
    /// The resources of ResourceAccessor.resx, loaded on first use.
    /// </summary>
    internal static global::System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (object.ReferenceEquals(resourceMan, null))
            {
                // The base name "ResourceAccessor" and this class's assembly locate the embedded
                // resources.
                resourceMan = new global::System.Resources.ResourceManager("ResourceAccessor", typeof(ResourceAccessor).Assembly);
            }
            return resourceMan;
        }
    }

    /// <summary>
    /// Shared by every accessor below, so all of them load through the same manager and culture.
    /// </summary>
    private static global::System.Drawing.Bitmap GetImage(string name)
    {
        // A missing name makes GetObject return null, which the cast passes through; an entry of
        // another type throws InvalidCastException.
        return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name, resourceCulture);
    }

    internal static global::System.Drawing.Bitmap AddFolderImage()
    {
        // Each accessor passes a fixed key string, so renaming an entry in the resources means
        // changing that string too.
        return GetImage("AddFolderImage");
    }

    internal static global::System.Drawing.Bitmap RemoveImage()
    {
        return GetImage("RemoveImage");
    }

    internal static global::System.Drawing.Bitmap ClearImage()
    {
        return GetImage("ClearImage");
    }

    internal static global::System.Drawing.Bitmap RunAgainImage()
    {
        return GetImage("RunAgainImage");
    }

    internal static global::System.Drawing.Bitmap StartMenuImage()
    {
        return GetImage("StartMenuImage");
    }

    internal static global::System.Drawing.Bitmap StopMenuImage()
    {
        return GetImage("StopMenuImage");
    }

    internal static global::System.Drawing.Bitmap ExportImage()
    {
        return GetImage("ExportImage");
    }

    internal static global::System.Drawing.Bitmap SaveOnExitImage()
    {
        return GetImage("SaveOnExitImage");
    }

    internal static global::System.Drawing.Bitmap AutoStartImage()
    {
        return GetImage("AutoStartImage");
    }

    internal static global::System.Drawing.Bitmap PlanImage()
    {
        return GetImage("PlanImage");
    }

    internal static global::System.Drawing.Bitmap StartImage()
    {
        return GetImage("StartImage");
    }

    internal static global::System.Drawing.Bitmap StopImage()
    {
        return GetImage("StopImage");
    }

    internal static global::System.Drawing.Bitmap SettingsImage()
    {
        return GetImage("SettingsImage");
    }

    internal static global::System.Drawing.Bitmap HelpImage()
    {
        return GetImage("HelpImage");
    }

    internal static global::System.Drawing.Bitmap ToolsImage()
    {
        return GetImage("ToolsImage");
    }

    internal static global::System.Drawing.Bitmap ClearFindImage()
    {
        return GetImage("ClearFindImage");
    }

    internal static global::System.Drawing.Bitmap ScheduleImage()
    {
        return GetImage("ScheduleImage");
    }

    internal static global::System.Drawing.Bitmap WarningImage()
    {
        // NotificationForm shows this image as its warning icon.
        return GetImage("WarningImage");
    }

    internal static global::System.Drawing.Bitmap NoticeBackgroundImage()
    {
        // NotificationForm stretches this image over its whole background.
        return GetImage("NoticeBackgroundImage");
    }
}
