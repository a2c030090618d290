using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Common;

/// <summary>
/// Btd's groups as text and back: each group is seven lines in the order of Lrt's group names
/// (domain, title, keywords, description, home page, head insert, body insert), and one blank row
/// stands between groups.
/// </summary>
internal static class TkdText
{
    private const int Rows = 7;

    internal static string ToText(List<Tkm> list) =>
        string.Join("\r\n\r\n", (list ?? []).Select(p => string.Join("\r\n", p.A, p.T, p.K, p.D, p.U, p.H, p.B)));

    /// <summary>
    /// Reads the groups; lines missing at the end of a group are empty fields, and a group of blank
    /// lines is passed over. A group that has no domain or is not followed by a blank row is left
    /// out with an error naming its number.
    /// </summary>
    internal static List<Tkm> FromText(string text, out List<string> errors)
    {
        errors = [];
        var list = new List<Tkm>();
        var lines = (text ?? "").Split(["\r\n", "\n"], StringSplitOptions.None).Select(p => p.Trim()).ToList();
        for (int i = 0, n = 1; i < lines.Count; i += Rows + 1, n++)
        {
            var g = lines.Skip(i).Concat(Enumerable.Repeat("", Rows)).Take(Rows).ToList();
            if (g.All(p => p == ""))
                continue;

            if (g[0] == "" || (i + Rows < lines.Count && lines[i + Rows] != ""))
            {
                errors.Add(string.Format(So.Gz, n));
                continue;
            }

            list.Add(new Tkm { A = g[0], T = g[1], K = g[2], D = g[3], U = g[4], H = g[5], B = g[6] });
        }

        return list;
    }
}
