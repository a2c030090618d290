namespace Tool.Common;

/// <summary>
/// Texts the code keeps hidden: each returns its own name.
/// </summary>
internal static class Ea
{
    internal static string Jr => nameof(Jr);
}
