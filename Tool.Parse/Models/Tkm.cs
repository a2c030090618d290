namespace Tool.Models;

/// <summary>
/// One group of Btd: the TKD of the domains that A matches, in the order of Lrt's group names.
/// </summary>
public class Tkm
{
    /// <summary>匹配域名</summary>
    public string A { get; set; }

    /// <summary>标题(T)</summary>
    public string T { get; set; }

    /// <summary>关键词(K)</summary>
    public string K { get; set; }

    /// <summary>描述(D)</summary>
    public string D { get; set; }

    /// <summary>首页网址</summary>
    public string U { get; set; }

    /// <summary>&lt;head&gt;插入</summary>
    public string H { get; set; }

    /// <summary>&lt;body&gt;插入</summary>
    public string B { get; set; }
}
