namespace Tool.MainForm
{
    /// <summary>
    /// Texts (tips, messages, mode names), which the code keeps hidden: each returns its own name.
    /// </summary>
    static class Srs
    {
        internal static string Ic => nameof(Ic);
        internal static string Ig => nameof(Ig);
        internal static string Mx => nameof(Mx);
        internal static string Jv => nameof(Jv);
        internal static string Ci => nameof(Ci);
        internal static string Ps => nameof(Ps);
        internal static string We => nameof(We);
        internal static string Kc => nameof(Kc);
        internal static string Ma => nameof(Ma);
        internal static string Mb => nameof(Mb);
        internal static string Mc => nameof(Mc);
    }
}
