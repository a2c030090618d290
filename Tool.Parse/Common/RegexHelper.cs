using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Common;

internal static class RegexHelper
{
    /// <summary>
    /// The links (group 1) that the pattern finds in the text, null where it finds none. ele names
    /// the kind looked for.
    /// </summary>
    internal static List<string> Matches(string content, string pattern, Ele ele)
    {
        var list = Regex.Matches(content, pattern, RegexOptions.IgnoreCase).Cast<Match>()
            .Select(p => p.Groups[1].Value).ToList();
        return list.Count == 0 ? null : list;
    }
}
