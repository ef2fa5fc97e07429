using System;

namespace Draderel.Licence
{
    /// <summary>
    /// When the scheduler's tasks last ran: row Id 1 of the unicorn table ApplicationCron.
    /// </summary>
    public class ApplicationCron
    {
        public int Id { get; set; }
        public DateTime? SchedulerTaskDetectChangeCache { get; set; }
        public DateTime? SchedulerTaskDetectChangeCache_End { get; set; }
    }
}
