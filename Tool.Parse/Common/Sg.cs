namespace Tool.Common;

/// <summary>
/// Log lines the code keeps hidden: each returns its own name.
/// </summary>
internal static class Sg
{
    internal static string Id => nameof(Id);
}
