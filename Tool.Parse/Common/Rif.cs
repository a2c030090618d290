namespace Tool.Common;

/// <summary>
/// What a signed licence holds: the machine code and the ticks it ends at.
/// </summary>
internal class Rif
{
    internal string McId { get; set; }
    internal long End { get; set; }
}
