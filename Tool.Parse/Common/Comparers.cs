using System;
using System.Collections.Generic;

namespace Tool.Common;

/// <summary>
/// 字符串比较
/// </summary>
internal static class Comparers
{
    /// <summary>
    /// Compares addresses of sheets and pictures, whatever their case.
    /// </summary>
    internal static IEqualityComparer<string> Url { get; } = StringComparer.OrdinalIgnoreCase;
}
