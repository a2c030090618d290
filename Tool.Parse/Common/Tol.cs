namespace Tool.Common;

/// <summary>
/// Patterns of links in script text: group 1 is a quoted link ending in the kind's usual extension,
/// escaped slashes and a trailing backslash (of an escaped quote) included.
/// </summary>
internal static class Tol
{
    /// <summary>页面</summary>
    internal static string Ga => Link("html?|shtml|php|aspx?|jsp");

    /// <summary>脚本</summary>
    internal static string Gb => Link("js");

    /// <summary>样式</summary>
    internal static string Gc => Link("css");

    /// <summary>图片</summary>
    internal static string Gd => Link("png|jpe?g|gif|webp|svg|ico");

    private static string Link(string ext) => $@"[""']([^""'\s<>()]+?\.(?:{ext})\\?)[""']";
}
