using System;

namespace Tool.Models;

/// <summary>
/// A stylesheet link found in a page or sheet.
/// </summary>
internal class CssLink
{
    internal Guid LinkGuid { get; set; }
    internal Guid PageGuid { get; set; }
    internal string PageUrl { get; set; }
    internal string LinkHref { get; set; }
    internal string LinkUrl { get; set; }
    internal int LinkType { get; set; }
    internal bool IsDownload { get; set; }
}
