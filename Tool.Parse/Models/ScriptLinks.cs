using System.Collections.Generic;

namespace Tool.Models;

/// <summary>
/// Links found in script text and resolved, by kind.
/// </summary>
internal class ScriptLinks
{
    internal List<ScriptLink> Picture { get; } = [];
    internal List<ScriptLink> Js { get; } = [];
    internal List<ScriptLink> Css { get; } = [];
    internal List<ScriptLink> Page { get; } = [];
}
