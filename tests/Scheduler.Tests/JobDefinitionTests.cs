/*
 * Checks that job definitions round-trip through SchedulerData. SaveJobDetails and SaveJobInfo
 * store a job with its steps and parameters, the getters give them back and deletion removes them.
 * The next run moves on when updated or when missed runs are processed. The assembly attribute
 * runs the test classes one at a time, since they all work on the same scheduler database.
 */
using System;
using System.Collections;
using System.Data;
using PELTANIX.ZALSALOR.Scheduler.Data;
using PELTANIX.ZALSALOR.Scheduler.Types;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Scheduler.Tests
{
    public class JobDefinitionTests
    {
        private readonly SchedulerData scheduler = new SchedulerData();

        [Fact]
        public void SaveJobDetails_StoresJobStepsAndParameters_AndTheGettersGiveThemBack()
        {
            DateTime tomorrow = DateTime.Now.AddDays(1);
            JobDetailsType job = SchedulerDb.Job("definition", tomorrow,
                SchedulerDb.Step("insert sample", SchedulerDb.ProcedureType, 1, 1, SchedulerDb.QuitJob, "alpha", "beta"));

            long jobId = scheduler.SaveJobDetails(job, string.Empty);

            JobDetailsType saved = scheduler.GetJobDetails(jobId);
            Assert.Equal(job.JobName, saved.JobName);
            // NextRunDate comes back as MM/dd/yyyy text, so only the date part of tomorrow is
            // compared.
            Assert.Equal(tomorrow.ToString("MM/dd/yyyy"), saved.NextRunDate);
            JobStepsType step = (JobStepsType)Assert.Single(scheduler.GetJobSteps(jobId));
            Assert.Equal("USP_SCH_SAMPLE_PROCEDURE", step.ProcessName);
            // A parameter's value is in the third column (index 2) of the step's parameter table,
            // in the order the values were given.
            Assert.Equal(new[] { "alpha", "beta" }, new[] { step.Parameters.Tables[0].Rows[0][2], step.Parameters.Tables[0].Rows[1][2] });
            // Looking a job up by its name alone gives the id that SaveJobDetails returned.
            Assert.Equal(jobId, scheduler.GetJobInfo(new JobDetailsType { JobName = job.JobName }).JobId);
            // The name filter is followed by six empty filters; the Select keeps only this job's
            // row, so jobs of other tests don't count.
            Assert.Single(scheduler.GetScheduledJobs(job.JobName, "", "", "", "", "", "").Tables[0].Select("JOBNAME = '" + job.JobName + "'"));
            // CheckForJobName gives the count of jobs with the name: 1 after saving, 0 after
            // DeleteJob.
            Assert.Equal(1, scheduler.CheckForJobName(job.JobName));

            scheduler.DeleteJob(jobId);
            Assert.Equal(0, scheduler.CheckForJobName(job.JobName));
        }

        [Fact]
        public void SaveJobInfo_StoresTheJobByNames_AndDeleteJobInfoRemovesIt()
        {
            // An executable step built by hand, with its parameters in ParamValue rather than in
            // Parameters; reading the job back shows them in the parameter table's third column.
            JobStepsType step = new JobStepsType
            {
                StepName = "run true",
                ProcessName = "\\bin\\true",
                ProcessType = "Executable",
                ProcessTypeId = SchedulerDb.ExecutableType,
                TypeId = SchedulerDb.ExecutableType,
                StepSequence = 1,
                ActionOnSuccessId = SchedulerDb.NextStep,
                ActionOnFailureId = SchedulerDb.QuitJob,
                ParamValue = new ArrayList { new ParamValues { ParamId = "1", ParamValue = "first" } }
            };
            JobDetailsType job = SchedulerDb.Job("info", DateTime.Now.AddDays(1), step);
            job.OccurenceType = "Daily";

            // SaveJobInfo returns the job with Status "SUCCESS" and the JobId that DeleteJobInfo
            // is given below.
            JobDetailsType saved = scheduler.SaveJobInfo(job, string.Empty);

            Assert.Equal("SUCCESS", saved.Status);
            JobDetailsType read = scheduler.GetJobInfo(new JobDetailsType { JobName = job.JobName });
            JobStepsType readStep = (JobStepsType)Assert.Single(read.JobSteps);
            Assert.Equal("\\bin\\true", readStep.ProcessName);
            Assert.Equal("first", readStep.Parameters.Tables[0].Rows[0][2]);

            Assert.Equal("SUCCESS", scheduler.DeleteJobInfo(new JobDetailsType { JobName = job.JobName, JobId = saved.JobId }).Status);
            Assert.Equal(0, scheduler.CheckForJobName(job.JobName));
        }

        [Fact]
        public void UpdateNextRunDateAndExecuteUnProcessedJobs_MoveTheNextRunOn()
        {
            JobDetailsType job = SchedulerDb.Job("daily", DateTime.Now.AddHours(1));
            // With schedule type 2 the test expects each update to move the next run by exactly
            // one day.
            job.ScheduleTypeId = 2;
            long jobId = scheduler.SaveJobDetails(job, string.Empty);
            DateTime firstRun = NextRun(jobId);
            // The stored next run is the requested time, compared to the minute.
            Assert.Equal(DateTime.Now.AddHours(1).ToString("yyyyMMddHHmm"), firstRun.ToString("yyyyMMddHHmm"));

            Assert.True(scheduler.UpdateNextRunDate(jobId, "Y"));
            Assert.Equal(firstRun.AddDays(1), NextRun(jobId));

            // Puts the next run three days in the past; ExecuteUnProcessedJobs must then bring it
            // forward past now while keeping its time of day.
            SchedulerDb.Query("UPDATE SCHEDULER_JOB SET NEXTRUNDATE = CURDATE() - INTERVAL 3 DAY WHERE JOBID = @p0", jobId);
            scheduler.ExecuteUnProcessedJobs(jobId, "N");
            Assert.Equal(firstRun.TimeOfDay, NextRun(jobId).TimeOfDay);
            Assert.True(NextRun(jobId) > DateTime.Now);
        }

        private static DateTime NextRun(long jobId)
        {
            // The date and time of the next run are stored in two columns; TIMESTAMP joins them
            // into one value that compares as a DateTime.
            DataRow row = SchedulerDb.Query("SELECT TIMESTAMP(NEXTRUNDATE, NEXTRUNTIME) FROM SCHEDULER_JOB WHERE JOBID = @p0", jobId).Rows[0];
            return Convert.ToDateTime(row[0]);
        }
    }
}
