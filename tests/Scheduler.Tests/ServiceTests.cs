/*
 * Checks that the service, started as a separate Mono process, picks up a due job on its own and
 * runs it only once. RunServiceUntil keeps the process alive while it polls a condition, then
 * kills it. HistoryCount supplies that condition by counting the job's history rows.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using PELTANIX.ZALSALOR.Scheduler.Data;
using PELTANIX.ZALSALOR.Scheduler.Types;
using Xunit;

namespace Scheduler.Tests
{
    /// <summary>
    /// The started service picks the due jobs by itself.
    /// </summary>
    public class ServiceTests
    {
        internal static int HistoryCount(long jobId)
        {
            // History rows with RUNSTATUSID 4 are left out of the count.
            return SchedulerDb.Query("SELECT HISTORYID FROM Scheduler_JobHistory WHERE JOBID = @p0 AND RUNSTATUSID <> 4", jobId).Rows.Count;
        }

        /// <summary>
        /// Starts the service as its start command does, until what it is waited for is done (a minute at most).
        /// </summary>
        internal static void RunServiceUntil(Func<bool> done)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "PELTANIX.ZALSALOR.Scheduler.Service.exe")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false
            };
            // MONO_IOMAP=all makes Mono resolve file paths regardless of case and separator style.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process service = Process.Start(start))
            {
                try
                {
                    // Polls every half second for at most sixty seconds; if the limit passes, the
                    // method returns normally and the caller's assertions report the failure.
                    DateTime limit = DateTime.Now.AddSeconds(60);
                    while (!done() && DateTime.Now < limit)
                    {
                        Thread.Sleep(500);
                    }
                }
                finally
                {
                    // Killing in finally ends the service even when done throws.
                    service.Kill();
                }
            }
        }

        [Fact]
        public void StartedService_RunsADueJobOnceForItsDueTime()
        {
            string name = "service-" + Guid.NewGuid().ToString("N");
            // The job is due twenty seconds ahead, so the service must wait for that time before
            // it runs the job.
            JobDetailsType job = SchedulerDb.Job("service", DateTime.Now.AddSeconds(20),
                SchedulerDb.Step("insert sample", SchedulerDb.ProcedureType, 1, 1, SchedulerDb.QuitJob, name, "by service"));
            long jobId = new SchedulerData().SaveJobDetails(job, string.Empty);

            RunServiceUntil(() => HistoryCount(jobId) > 0);

            Assert.Equal(1, HistoryCount(jobId));
            Assert.Equal(1, SchedulerDb.Query("SELECT * FROM SCHEDULER_SAMPLE WHERE SAMPLENAME = @p0", name.ToUpper()).Rows.Count);
            // A second scheduling pass after the run must not start the job again: the history
            // count stays 1 and the job is marked completed with Y.
            new SchedulerData().ExecuteScheduledJobs();
            Thread.Sleep(2000);
            Assert.Equal(1, HistoryCount(jobId));
            Assert.Equal("Y", SchedulerDb.Query("SELECT ISCOMPLETED FROM SCHEDULER_JOB WHERE JOBID = @p0", jobId).Rows[0][0]);
        }
    }
}
