// Stand-in for the maker's DwrUtility library (not served by any registry): only the members the
// project calls, written from their callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace DwrUtility.TaskExt
{
    public class TaskMessage<T>
    {
        /// <summary>Called once before the first item.</summary>
        public Action Start { get; set; }

        /// <summary>Called after each item: its id, the item, how many had started, how many are done.</summary>
        public Action<Guid, T, int, int> Processed { get; set; }
    }

    public static class TaskExtensions
    {
        /// <summary>
        /// Runs action on each item, at most limit at once, and returns when all are done. Once the
        /// token source is cancelled no further item starts. A failing item is logged.
        /// </summary>
        public static void RunTaskLimited<T>(this List<T> list, int limit, Action<Guid, T> action,
            TaskMessage<T> message, CancellationTokenSource cts)
        {
            message?.Start?.Invoke();
            int started = 0, done = 0;
            Parallel.ForEach(list, new ParallelOptions { MaxDegreeOfParallelism = Math.Max(1, limit) }, item =>
            {
                if (cts?.IsCancellationRequested == true)
                    return;

                var id = Guid.NewGuid();
                var s = Interlocked.Increment(ref started);
                try
                {
                    action(id, item);
                }
                catch (Exception ex)
                {
                    item?.ToString().Log(ex);
                }

                message?.Processed?.Invoke(id, item, s, Interlocked.Increment(ref done));
            });
        }

        /// <summary>
        /// As RunTaskLimited; batch is handed each batchSize finished items, and with last also the
        /// finished items left over at the end.
        /// </summary>
        public static void RunTaskLimitedBatchProcessing<T>(this List<T> list, int limit, int batchSize, bool last,
            Action<T> action, Action<List<T>> batch, TaskMessage<T> message, CancellationTokenSource cts)
        {
            var finished = new List<T>();
            list.RunTaskLimited(limit, (id, item) =>
            {
                action(item);
                List<T> full = null;
                lock (finished)
                {
                    finished.Add(item);
                    if (finished.Count >= batchSize)
                    {
                        full = finished.ToList();
                        finished.Clear();
                    }
                }

                if (full != null)
                    batch(full);
            }, message, cts);

            if (last && finished.Count > 0)
                batch(finished);
        }
    }
}
