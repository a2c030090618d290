using System;
using System.Collections.Generic;

namespace Tool.Models;

/// <summary>
/// 全局变量. The defaults describe an unregistered copy.
/// </summary>
internal static class Gv
{
    /// <summary>注册状态, 0 未注册</summary>
    internal static int A { get; set; }

    #region 注册信息

    internal static string[] A8 { get; set; } = [];
    internal static List<Gvm> A9 { get; set; } = [];
    internal static int A10 { get; set; }
    internal static long A11 { get; set; }
    internal static bool A15 { get; set; }

    #endregion

    /// <summary>提取脚本里的链接</summary>
    internal static bool ExtractScriptLinks { get; set; } = true;
}

/// <summary>
/// One entry of the licence data.
/// </summary>
internal class Gvm
{
    internal Guid Id { get; set; }
    internal string A { get; set; }
    internal string B { get; set; }
}
