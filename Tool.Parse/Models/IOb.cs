namespace Tool.Models;

/// <summary>
/// An object to fetch.
/// </summary>
internal interface IOb
{
    string ObjectUrl { get; }
}
