/*
 * Runs saved jobs directly through SchedulerData.RunJob and checks the outcome in four places: the
 * returned string, the sample table, the job history and the job row. Each test builds a one-off
 * job with SchedulerDb.Job and Step, saves it to get its id, runs it, then queries the database.
 * The tests expect 1 for a succeeded run or step and 2 for a failed one, both as the result prefix
 * and in the status columns.
 */
using System;
using System.Data;
using PELTANIX.ZALSALOR.Scheduler.Data;
using PELTANIX.ZALSALOR.Scheduler.Types;
using Xunit;

namespace Scheduler.Tests
{
    public class RunJobTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so each test gets its own
        /// SchedulerData.
        /// </summary>
        private readonly SchedulerData scheduler = new SchedulerData();

        [Fact]
        public void RunJob_RunsProcedureAndExecutableSteps_AndRecordsTheRun()
        {
            string name = "sample-" + Guid.NewGuid().ToString("N");
            // Both steps quit the job on failure, so if the first step failed, the second would
            // not run and the sample row would be missing.
            JobDetailsType job = SchedulerDb.Job("run", DateTime.Now.AddDays(1),
                SchedulerDb.Step("insert sample", SchedulerDb.ProcedureType, 1, 1, SchedulerDb.QuitJob, name, "value one"),
                SchedulerDb.Step("run true", SchedulerDb.ExecutableType, 2, 2, SchedulerDb.QuitJob));
            long jobId = scheduler.SaveJobDetails(job, string.Empty);

            string result = scheduler.RunJob(jobId);

            Assert.StartsWith("1,", result);
            // The row is looked up by the upper-cased name because the procedure is expected to
            // store both name and value upper-cased, as the VALUE ONE check shows.
            Assert.Equal("VALUE ONE", SchedulerDb.Query("SELECT SAMPLEVALUE FROM SCHEDULER_SAMPLE WHERE SAMPLENAME = @p0", name.ToUpper()).Rows[0][0]);
            DataSet history = scheduler.GetJobHistory(jobId);
            Assert.Equal(1, Convert.ToInt32(Assert.Single(history.Tables["Job"].Select())["RUNSTATUSID"]));
            Assert.Equal(new[] { 1, 1 }, Array.ConvertAll(history.Tables["Steps"].Select(), r => Convert.ToInt32(r["STATUSID"])));
            Assert.Equal(1, Convert.ToInt32(SchedulerDb.Query("SELECT LASTSTATUSID FROM SCHEDULER_JOB WHERE JOBID = @p0", jobId).Rows[0][0]));
            // Once the run has finished, the current status reads 0 rather than the last run's
            // status.
            Assert.Equal(0, scheduler.GetJobCurrentStatus(jobId));
        }

        [Fact]
        public void RunJob_FailingStepWhoseActionIsQuit_LeavesTheJobFailed()
        {
            string name = "skipped-" + Guid.NewGuid().ToString("N");
            // Process 3 is expected to fail; with QuitJob as its failure action, the procedure
            // step must never run.
            JobDetailsType job = SchedulerDb.Job("fail", DateTime.Now.AddDays(1),
                SchedulerDb.Step("run false", SchedulerDb.ExecutableType, 3, 1, SchedulerDb.QuitJob),
                SchedulerDb.Step("insert sample", SchedulerDb.ProcedureType, 1, 2, SchedulerDb.QuitJob, name, "never"));
            long jobId = scheduler.SaveJobDetails(job, string.Empty);

            string result = scheduler.RunJob(jobId);

            Assert.StartsWith("2,", result);
            Assert.Contains("Execution Result:Failed", result);
            Assert.Equal(0, SchedulerDb.Query("SELECT * FROM SCHEDULER_SAMPLE WHERE SAMPLENAME = @p0", name.ToUpper()).Rows.Count);
            // Only the failed step has a history row, so the skipped step left no trace.
            DataRow step = Assert.Single(scheduler.GetJobHistory(jobId).Tables["Steps"].Select());
            Assert.Equal(2, Convert.ToInt32(step["STATUSID"]));
            Assert.Equal(2, Convert.ToInt32(SchedulerDb.Query("SELECT LASTSTATUSID FROM SCHEDULER_JOB WHERE JOBID = @p0", jobId).Rows[0][0]));
        }

        [Fact]
        public void RunJob_FailingStepWhoseActionIsNextStep_RunsTheNextStep_AndTheJobStillFails()
        {
            string name = "after-" + Guid.NewGuid().ToString("N");
            // NextStep as the failure action lets step two run after step one fails.
            JobDetailsType job = SchedulerDb.Job("next", DateTime.Now.AddDays(1),
                SchedulerDb.Step("run false", SchedulerDb.ExecutableType, 3, 1, SchedulerDb.NextStep),
                SchedulerDb.Step("insert sample", SchedulerDb.ProcedureType, 1, 2, SchedulerDb.QuitJob, name, "still"));
            long jobId = scheduler.SaveJobDetails(job, string.Empty);

            Assert.StartsWith("2,", scheduler.RunJob(jobId));

            Assert.Equal(1, SchedulerDb.Query("SELECT * FROM SCHEDULER_SAMPLE WHERE SAMPLENAME = @p0", name.ToUpper()).Rows.Count);
            // Step one failed (2) and step two succeeded (1), yet the result starts with 2, so one
            // failed step marks the whole run failed.
            Assert.Equal(new[] { 2, 1 }, Array.ConvertAll(scheduler.GetJobHistory(jobId).Tables["Steps"].Select(), r => Convert.ToInt32(r["STATUSID"])));
        }

        [Fact]
        public void RunJob_ProcedureParameterOfSystemDateLessADay_PassesYesterdaysDate()
        {
            string name = "date-" + Guid.NewGuid().ToString("N");
            // SYSTEMDATE-1 is expected to be replaced by the previous day's date in MM/dd/yyyy
            // form before the procedure runs.
            JobDetailsType job = SchedulerDb.Job("date", DateTime.Now.AddDays(1),
                SchedulerDb.Step("insert date", SchedulerDb.ProcedureType, 1, 1, SchedulerDb.QuitJob, name, "SYSTEMDATE-1"));
            long jobId = scheduler.SaveJobDetails(job, string.Empty);

            Assert.StartsWith("1,", scheduler.RunJob(jobId));

            Assert.Equal(DateTime.Now.AddDays(-1).ToString("MM/dd/yyyy"), SchedulerDb.Query("SELECT SAMPLEVALUE FROM SCHEDULER_SAMPLE WHERE SAMPLENAME = @p0", name.ToUpper()).Rows[0][0]);
        }
    }
}
