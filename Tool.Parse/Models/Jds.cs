using System.Collections.Generic;

namespace Tool.Models;

/// <summary>
/// Links found in script text and resolved, by kind.
/// </summary>
internal class Jds
{
    internal List<Jdlm> Picture { get; } = [];
    internal List<Jdlm> Js { get; } = [];
    internal List<Jdlm> Css { get; } = [];
    internal List<Jdlm> Page { get; } = [];
}
