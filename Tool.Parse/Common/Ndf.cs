using Tool.Models;

namespace Tool.Common;

internal static class Ndf
{
    /// <summary>
    /// Links, background images and fonts all pulled.
    /// </summary>
    internal static Cdp B => new() { Link = true, BgImg = true, Font = true };
}
