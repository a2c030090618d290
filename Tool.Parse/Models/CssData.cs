using System.Collections.Generic;

namespace Tool.Models;

/// <summary>
/// What a crawl collects: stylesheet links, background images, fonts, and the objects fetched.
/// </summary>
internal class CssData
{
    internal List<CssLink> Links { get; set; } = [];
    internal List<CssBgImg> BgImgs { get; set; } = [];
    internal List<CssFont> Fonts { get; set; } = [];
    internal List<DownObject> Objects { get; set; } = [];
}
