using System;

namespace Tool.Models;

/// <summary>
/// A link found in a script, as written (Link) and resolved (ToUrl).
/// </summary>
internal class ScriptLink
{
    internal Guid PageGuid { get; set; }
    internal string PageUrl { get; set; }
    internal Guid ScriptGuid { get; set; }
    internal string ScriptUrl { get; set; }
    internal string Link { get; set; }
    internal string ToUrl { get; set; }
}
