using System;

namespace Tool.Models;

/// <summary>
/// A background image found in a sheet.
/// </summary>
internal class CssBgImg
{
    internal Guid BgImgGuid { get; set; }
    internal Guid PageGuid { get; set; }
    internal string PageUrl { get; set; }
    internal string BgImgHref { get; set; }
    internal string BgImgUrl { get; set; }
    internal int BgImgType { get; set; }
}
