namespace Tool.Common;

internal static class Correction
{
    /// <summary>
    /// Whether fetched text is corrected by Corrector.Correct: no correction is set up, so it is not.
    /// </summary>
    internal static bool IsOn() => false;
}
