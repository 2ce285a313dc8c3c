/*
 * Drives one Integration Manager job through the SchedulerData calls an outside runner makes. It
 * saves a due job, lists it, fetches its command string and reports two outcomes. After each
 * outcome the test reads back the status rows it left through LastRun.
 */
using System;
using System.Data;
using PELTANIX.ZALSALOR.Scheduler.Data;
using PELTANIX.ZALSALOR.Scheduler.Types;
using Xunit;

namespace Scheduler.Tests
{
    /// <summary>
    /// Integration Manager jobs, which an outside runner carries out through these calls.
    /// </summary>
    public class IntegrationManagerTests
    {
        private readonly SchedulerData scheduler = new SchedulerData();

        private static DataRow LastRun(long jobId)
        {
            // Joins the job's newest history row to its step status and to the job's own last
            // status, so one row carries all three status ids; the test converts them to int so
            // the comparison does not depend on the column types.
            return SchedulerDb.Query("SELECT h.RUNSTATUSID, s.STATUSID, j.LASTSTATUSID FROM Scheduler_JobHistory h "
                + "JOIN Scheduler_JobStepStatusHistory s ON s.HISTORYID = h.HISTORYID JOIN SCHEDULER_JOB j ON j.JOBID = h.JOBID "
                + "WHERE h.JOBID = @p0 ORDER BY h.HISTORYID DESC LIMIT 1", jobId).Rows[0];
        }

        [Fact]
        public void IMJob_IsListedWhenDue_GivesItsCommand_AndRecordsEachOutcome()
        {
            JobStepsType step = SchedulerDb.Step("export agents", 6, 4, 1, SchedulerDb.QuitJob);
            step.ProcessCategoryid = 2;
            step.Parameters.Tables[0].Rows.Add("7", null, "agents", "Equal", null, "String");
            JobDetailsType job = SchedulerDb.Job("im", DateTime.Now.AddSeconds(20), step);
            long jobId = scheduler.SaveJobDetails(job, string.Empty);

            // Listing a due job takes it off the list: the second call must not give it again.
            Assert.Contains(jobId.ToString(), scheduler.GetIMJobsForExecution().Split(','));
            Assert.DoesNotContain(jobId.ToString(), scheduler.GetIMJobsForExecution().Split(','));

            // The command is semicolon-separated, starting with the step name, the process and the
            // parameter XML; the value "agents" comes back upper-cased as AGENTS and the data type
            // as STRING.
            Assert.Equal("export agents;AgentExport;<ROOT><PARAMETERLIST><PARAMETERS><PARAMID>7</PARAMID><PARAMVALUE>AGENTS</PARAMVALUE>"
                + "<OPERATORTYPE>Equal</OPERATORTYPE><PARAMTYPE>STRING</PARAMTYPE></PARAMETERS></PARAMETERLIST></ROOT>;E;1;2;AgentExport",
                scheduler.RunIMJob(jobId));

            // SUCCESS returns "1" and records status 1 in the history, the step status and the
            // job's last status; NO_FILES_FOUND below records 2 in all three.
            Assert.Equal("1", scheduler.RunIMJob(jobId, "SUCCESS", "export agents"));
            Assert.Equal(new object[] { 1, 1, 1 }, Array.ConvertAll(LastRun(jobId).ItemArray, v => (object)Convert.ToInt32(v)));
            scheduler.RunIMJob(jobId, "NO_FILES_FOUND", "export agents");
            Assert.Equal(new object[] { 2, 2, 2 }, Array.ConvertAll(LastRun(jobId).ItemArray, v => (object)Convert.ToInt32(v)));
            scheduler.ProcessIMJob(jobId, 2, "NO_FILES_FOUND");
        }
    }
}
