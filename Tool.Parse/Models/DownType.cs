namespace Tool.Models;

/// <summary>
/// 下载的文件类型
/// </summary>
internal enum DownType
{
    Css
}
