namespace Tool.Models;

/// <summary>
/// Which kinds Chd.Gu pulls out of a sheet.
/// </summary>
internal class Cdp
{
    internal bool Link { get; set; }
    internal bool BgImg { get; set; }
    internal bool Font { get; set; }
}
