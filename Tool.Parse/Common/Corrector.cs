namespace Tool.Common;

internal static class Corrector
{
    /// <summary>
    /// 纠正文本: drops the byte order mark that a re-decoded text keeps.
    /// </summary>
    internal static string Correct(string content) => content?.TrimStart('\uFEFF');
}
