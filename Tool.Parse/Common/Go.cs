namespace Tool.Common;

internal static class Go
{
    /// <summary>
    /// 默认编码
    /// </summary>
    internal static string Xy => "utf-8";
}
