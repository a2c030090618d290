namespace Tool.Common;

internal static class Dcd
{
    /// <summary>
    /// Whether fetched text is corrected by Dms.Rcc: no correction is set up, so it is not.
    /// </summary>
    internal static bool D() => false;
}
