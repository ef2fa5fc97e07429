/*
 * Starts the scheduler. It queues five tasks of different classes on one TaskExecutor, runs them
 * all at once and logs each task's class name with the value it returned.
 */
using Draderel.Common.Logging;
using Draderel.Scheduler.Executor;
using Draderel.Scheduler.Tasks;
using Draderel.Scheduler.Tasks.Tasks;

namespace Draderel.Scheduler
{
    public static class Program
    {
        /// <summary>
        /// Runs each of the five tasks once through the executor and logs what each returned.
        /// </summary>
        public static void Main()
        {
            Log.Identity("DraderelScheduler");
            var executor = new TaskExecutor();
            executor.Enqueue(new TaskDetectChangeCache(true, true));
            executor.Enqueue(new TaskDetectGhosts());
            executor.Enqueue(new TaskDetectUntrackedArtikel(0, 1, true));
            executor.Enqueue(new TaskResourcesControl(ok => Log.Info("TaskResourcesControl: process within its resources: {0}", ok)));
            executor.Enqueue(new TaskUploadEan());
            // RunAll starts each queued task on its own thread and returns only when all have
            // finished, with the results in queue order. A task that threw shows up here as -1,
            // because Run catches and logs the exception.
            foreach (var result in executor.RunAll())
            {
                Log.Info("{0} returned {1}", result.Key.GetType().Name, result.Value);
            }
        }
    }
}
