namespace Tool.Models;

/// <summary>
/// 链接类型
/// </summary>
internal enum LinkType
{
    Css = 1
}
