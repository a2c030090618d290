using System;

namespace Tool.Models;

/// <summary>
/// An object fetched, and where it was saved.
/// </summary>
internal class DownObject : IOb
{
    internal Guid LinkUrlGuid { get; set; }
    public string ObjectUrl { get; set; }
    internal string PageUrl { get; set; }
    internal string FilePath { get; set; }
    internal string FileName { get; set; }
}
