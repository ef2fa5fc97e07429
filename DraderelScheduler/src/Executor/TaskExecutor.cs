using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Draderel.Common.Logging;

namespace Draderel.Scheduler.Executor
{
    /// <summary>
    /// Queues tasks and runs them, each on its own thread. A task equal to one already queued (same
    /// class and Equals) is not queued twice; tasks of one TypeLock run one after the other.
    /// </summary>
    public class TaskExecutor
    {
        private readonly List<Task> queue = new List<Task>();
        private readonly Dictionary<Type, object> locks = new Dictionary<Type, object>();

        /// <summary>
        /// False when an equal task is queued already.
        /// </summary>
        public bool Enqueue(Task task)
        {
            lock (queue)
            {
                if (queue.Any(queued => queued.GetType() == task.GetType() && queued.Equals(task)))
                {
                    return false;
                }
                queue.Add(task);
                return true;
            }
        }

        /// <summary>
        /// Runs every queued task and waits for all; the results in queue order.
        /// </summary>
        public List<KeyValuePair<Task, int>> RunAll()
        {
            Task[] tasks;
            lock (queue)
            {
                tasks = queue.ToArray();
            }
            var results = new int[tasks.Length];
            Thread[] threads = tasks.Select((task, i) => new Thread(() => results[i] = Run(task))).ToArray();
            foreach (Thread thread in threads)
            {
                thread.Start();
            }
            foreach (Thread thread in threads)
            {
                thread.Join();
            }
            return tasks.Select((task, i) => new KeyValuePair<Task, int>(task, results[i])).ToList();
        }

        /// <summary>
        /// OnCreate, DoWork and OnDestroy under the task's lock; the task then leaves the queue. A
        /// task that throws is logged and gives -1.
        /// </summary>
        public int Run(Task task)
        {
            object typeLock = new object();
            if (task.Lock != null)
            {
                lock (locks)
                {
                    if (!locks.TryGetValue(task.Lock, out typeLock))
                    {
                        typeLock = locks[task.Lock] = new object();
                    }
                }
            }
            lock (typeLock)
            {
                try
                {
                    task.OnCreate();
                    return task.Work();
                }
                catch (Exception e)
                {
                    Log.Error("{0} failed", task.GetType().Name);
                    Log.Error(e);
                    return -1;
                }
                finally
                {
                    task.OnDestroy();
                    lock (queue)
                    {
                        queue.RemoveAll(queued => ReferenceEquals(queued, task));
                    }
                    task.DeleteJob();
                }
            }
        }
    }
}
