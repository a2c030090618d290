using System;
using ExCSS;

namespace Tool.Models;

/// <summary>
/// A parsed stylesheet and the address it came from.
/// </summary>
internal class ParsedSheet
{
    internal Stylesheet Doc { get; set; }
    internal Guid Guid { get; set; }
    internal string Url { get; set; }
    internal Uri Uri { get; set; }
}
