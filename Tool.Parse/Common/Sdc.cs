namespace Tool.Common;

/// <summary>
/// 下载设置
/// </summary>
internal static class Sdc
{
    /// <summary>
    /// 下载线程数
    /// </summary>
    internal static int A() => 5;
}
