namespace Tool.Common;

internal static class Dms
{
    /// <summary>
    /// 纠正文本: drops the byte order mark that a re-decoded text keeps.
    /// </summary>
    internal static string Rcc(string content) => content?.TrimStart('\uFEFF');
}
