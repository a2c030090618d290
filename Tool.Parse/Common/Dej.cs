namespace Tool.Common;

// Stand-in: Dej, Uk and B2 decode licence data that the vendor signs. There is no vendor key here,
// so nothing can be verified: GetModel always refuses, handing back an empty model that matches no
// machine and has ended.

/// <summary>
/// Decodes signed licence data.
/// </summary>
internal class Dej
{
    internal Dej(Uk key, B2 salt)
    {
    }

    internal T GetModel<T>(string data, string sign) where T : new() => new T();
}

/// <summary>
/// The vendor's key: none is held.
/// </summary>
internal class Uk;

/// <summary>
/// A salt taken from the machine code.
/// </summary>
internal class B2
{
    internal B2(char c)
    {
    }
}
