namespace Tool.Common;

/// <summary>
/// Texts the code keeps hidden: each returns its own name.
/// </summary>
internal static class Tw
{
    internal static string Ch => nameof(Ch);
    internal static string Jf => nameof(Jf);
}
