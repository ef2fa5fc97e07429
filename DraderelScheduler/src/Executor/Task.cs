using Draderel.Common.Database.Unicorn;

namespace Draderel.Scheduler.Executor
{
    /// <summary>
    /// A unit of work the executor runs: OnCreate, DoWork, OnDestroy. A task made without a shop
    /// works on every shop of the installation.
    /// </summary>
    public abstract class Task
    {
        protected readonly UShop shop;

        protected Task()
        {
        }

        protected Task(UShop shop)
        {
            this.shop = shop;
        }

        /// <summary>
        /// Two tasks of one lock type never run at once. By default each task class is its own
        /// lock type; null means no lock.
        /// </summary>
        protected virtual System.Type TypeLock
        {
            get { return GetType(); }
        }

        internal System.Type Lock
        {
            get { return TypeLock; }
        }

        public virtual void OnCreate()
        {
        }

        /// <summary>
        /// The task's work; what it returns is the executor's result for it.
        /// </summary>
        protected abstract int DoWork();

        internal int Work()
        {
            return DoWork();
        }

        public virtual void OnDestroy()
        {
        }

        /// <summary>
        /// Called by the executor when the task leaves its queue.
        /// </summary>
        public virtual void DeleteJob()
        {
        }
    }
}
