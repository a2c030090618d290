using System.Collections.Generic;
using System.Threading;
using Tool.Common;

namespace Tool.Models;

/// <summary>
/// The running download: its cancellation, and the addresses it leaves out.
/// </summary>
internal class DownState
{
    internal CancellationTokenSource Cts { get; set; }
    internal HashSet<string> Exp { get; } = new(Comparers.Url);
}
