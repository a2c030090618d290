using System.Collections.Generic;

namespace Tool.Models;

/// <summary>
/// Links found in script text, by kind.
/// </summary>
internal class ScriptHrefs
{
    internal List<string> Picture { get; } = [];
    internal List<string> Js { get; } = [];
    internal List<string> Css { get; } = [];
    internal List<string> Page { get; } = [];
}
