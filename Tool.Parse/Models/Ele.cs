namespace Tool.Models;

/// <summary>
/// 元素类型
/// </summary>
internal enum Ele
{
    Picture,
    Video,
    Css,
    Page
}
