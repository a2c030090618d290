using System;

namespace Tool.Models;

/// <summary>
/// A font found in a sheet.
/// </summary>
internal class CssFont
{
    internal Guid FontGuid { get; set; }
    internal Guid PageGuid { get; set; }
    internal string PageUrl { get; set; }
    internal string FontHref { get; set; }
    internal string FontUrl { get; set; }
}
