using System;
using DwrUtility;

namespace Tool.Common;

/// <summary>
/// Parts of the machine code.
/// </summary>
internal static class F
{
    /// <summary>前缀</summary>
    internal static string A3() => "";

    /// <summary>后缀</summary>
    internal static string A4() => "";

    /// <summary>
    /// An id from the machine's name, where the hardware gives none.
    /// </summary>
    internal static string A5() => Environment.MachineName.ToMd5();
}
