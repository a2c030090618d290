namespace Tool.Common;

/// <summary>
/// This machine's code and the ticks of the licence.
/// </summary>
internal class Ckx
{
    internal string McId { get; set; }
    internal long Ticks { get; set; }
}
