namespace Tool.Models;

/// <summary>
/// One progress message.
/// </summary>
internal class D22
{
    internal string Msg { get; set; }
}
