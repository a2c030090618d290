namespace Tool.Common;

/// <summary>
/// Texts (tips, examples, help, messages), which the code keeps hidden: each returns its own name.
/// Cp is the pattern a tag name must match.
/// </summary>
internal static class So
{
    internal static string Cp => "^[a-z][a-z0-9-]*$";

    internal static string Qx => nameof(Qx);
    internal static string Xx => nameof(Xx);
    internal static string Lf => nameof(Lf);
    internal static string Np => nameof(Np);
    internal static string Fp => nameof(Fp);
    internal static string Nw => nameof(Nw);
    internal static string Jt => nameof(Jt);
    internal static string Zd => nameof(Zd);
    internal static string Nl => nameof(Nl);
    internal static string Ir => nameof(Ir);
    internal static string Vq => nameof(Vq);
    internal static string Tu => nameof(Tu);
    internal static string Nj => nameof(Nj);
    internal static string Py => nameof(Py);
    internal static string Vn => nameof(Vn);
    internal static string Gz => nameof(Gz);
}
