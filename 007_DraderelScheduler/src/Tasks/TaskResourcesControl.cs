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

        protected override int DoWork()
        {
            return 0;
        }

        private void CheckProcess()
        {
        }
    }
}
