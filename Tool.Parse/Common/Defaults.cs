using Tool.Models;

namespace Tool.Common;

internal static class Defaults
{
    /// <summary>
    /// Links, background images and fonts all pulled.
    /// </summary>
    internal static ParseOptions ParseOptions => new() { Link = true, BgImg = true, Font = true };
}
