/*
 * Runs the scheduler as a console loop: one ExecuteScheduledJobs pass, then a wait on an event
 * that Ctrl+C sets.
 */
using System;
using System.Configuration;
using System.Threading;
using PELTANIX.ZALSALOR.Scheduler.Data;

namespace PELTANIX.ZALSALOR.Scheduler.Service
{
    /// <summary>
    /// The scheduler service: picks the due jobs at start and then every DurationForJobSelection minutes, until it is stopped.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            SchedulerData schedulerData = new SchedulerData();
            // A missing or empty setting converts to 0, so WaitOne returns at once and passes run
            // back to back.
            TimeSpan interval = TimeSpan.FromMinutes(Convert.ToInt32(ConfigurationManager.AppSettings["DurationForJobSelection"]));
            ManualResetEvent stopped = new ManualResetEvent(false);
            // Setting e.Cancel keeps the process alive, so a running pass finishes and the loop
            // ends at its next wait.
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stopped.Set(); };

            Console.WriteLine("Scheduler service started; picking jobs every " + interval.TotalMinutes + " minute(s). Ctrl+C stops it.");
            do
            {
                // A failing pass is only logged, so later passes still run.
                try
                {
                    schedulerData.ExecuteScheduledJobs();
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("ExecuteScheduledJobs: " + ex.Message);
                }
            }
            while (!stopped.WaitOne(interval));
        }
    }
}
