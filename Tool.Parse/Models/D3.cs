namespace Tool.Models;

/// <summary>
/// 链接类型
/// </summary>
internal enum D3
{
    Css = 1
}
