using System.Collections.Generic;

namespace Tool.Models;

/// <summary>
/// What a crawl collects: A1 stylesheet links, A3 background images, A5 fonts, A9 the objects fetched.
/// </summary>
internal class D1
{
    internal List<D8> A1 { get; set; } = [];
    internal List<D12> A3 { get; set; } = [];
    internal List<D18> A5 { get; set; } = [];
    internal List<D9> A9 { get; set; } = [];
}
