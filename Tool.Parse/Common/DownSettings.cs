namespace Tool.Common;

/// <summary>
/// 下载设置
/// </summary>
internal static class DownSettings
{
    /// <summary>
    /// 下载线程数
    /// </summary>
    internal static int Threads() => 5;
}
