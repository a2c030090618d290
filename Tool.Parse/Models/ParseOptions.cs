namespace Tool.Models;

/// <summary>
/// Which kinds CssCrawler.Parse pulls out of a sheet.
/// </summary>
internal class ParseOptions
{
    internal bool Link { get; set; }
    internal bool BgImg { get; set; }
    internal bool Font { get; set; }
}
