using System.Threading;
using Tool.Models;

namespace Tool.Common;

internal static class Cte
{
    /// <summary>
    /// The cancellation of the running download, made on first use.
    /// </summary>
    internal static CancellationTokenSource Gts(Dym dym) => dym.Cts ??= new CancellationTokenSource();
}
