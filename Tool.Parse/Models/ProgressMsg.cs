namespace Tool.Models;

/// <summary>
/// One progress message.
/// </summary>
internal class ProgressMsg
{
    internal string Msg { get; set; }
}
