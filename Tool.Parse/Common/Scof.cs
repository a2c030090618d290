using System;
using System.Collections.Generic;

namespace Tool.Common;

/// <summary>
/// 字符串比较
/// </summary>
internal static class Scof
{
    /// <summary>
    /// Compares addresses of sheets and pictures, whatever their case.
    /// </summary>
    internal static IEqualityComparer<string> ScCss { get; } = StringComparer.OrdinalIgnoreCase;
}
