using System;

namespace Tool.Models;

/// <summary>
/// A script and the page it belongs to.
/// </summary>
internal class ScriptPage
{
    internal Guid PageGuid { get; set; }
    internal string PageUrl { get; set; }
    internal Guid ScriptUrlGuid { get; set; }
    internal string ObjectUrl { get; set; }
}
