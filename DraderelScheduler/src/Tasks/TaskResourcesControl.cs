using System;
using Draderel.Scheduler.Executor;

namespace Draderel.Scheduler.Tasks
{
    public class TaskResourcesControl : Task
    {
        /// <summary>
        /// Callback receiving a boolean result of a process check; it may be replaced after
        /// construction.
        /// </summary>
        public Action<bool> onCheckProcess
        {
            get;
            set;
        }

        public TaskResourcesControl(Action<bool> onCheckProcess)
        {
            this.onCheckProcess = onCheckProcess;
        }

        /// <summary>
        /// The most memory the process may hold.
        /// </summary>
        private const long MaxWorkingSet = 1L << 30;

        protected override int DoWork()
        {
            CheckProcess();
            return 0;
        }

        /// <summary>
        /// Tells onCheckProcess whether the process stays within its memory.
        /// </summary>
        private void CheckProcess()
        {
            onCheckProcess(Environment.WorkingSet < MaxWorkingSet);
        }
    }
}
