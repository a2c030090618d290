namespace Tool.Common;

/// <summary>
/// Numbers of the licence check.
/// </summary>
internal static class Ns
{
    internal static int E => 0;
    internal static int I => 1;
    internal static int Q => 0;
    internal static int T => 2;
    internal static int U => 1;
    internal static int W => 1;
}
