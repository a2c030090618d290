using System.Threading;
using Tool.Models;

namespace Tool.Common;

internal static class Cancellation
{
    /// <summary>
    /// The cancellation of the running download, made on first use.
    /// </summary>
    internal static CancellationTokenSource GetSource(DownState state) => state.Cts ??= new CancellationTokenSource();
}
