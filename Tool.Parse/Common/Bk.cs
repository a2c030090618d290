namespace Tool.Common;

/// <summary>
/// Texts the code keeps hidden: each returns its own name.
/// </summary>
internal static class Bk
{
    internal static string Fa => nameof(Fa);
    internal static string Hi => nameof(Hi);
    internal static string Sf => nameof(Sf);
}
