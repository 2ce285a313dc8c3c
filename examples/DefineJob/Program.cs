/*
 * Builds a JobDetailsType with one JobStepsType whose Parameters DataSet holds a PARAMVALUE table,
 * saves it with SchedulerData.SaveJobDetails and prints the id that call returns.
 */
using System;
using System.Collections;
using System.Data;
using PELTANIX.ZALSALOR.Scheduler.Data;
using PELTANIX.ZALSALOR.Scheduler.Types;

namespace DefineJob
{
    /// <summary>
    /// Saves a job scheduled once, a minute from now, with one Procedure step that runs the sample procedure
    /// USP_SCH_SAMPLE_PROCEDURE (process 1) with two values. The started service picks it and runs it.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The table is named PARAMVALUE because that is where JobStepsType.Parameters keeps a
            // step's saved values.
            DataTable values = new DataTable("PARAMVALUE");
            values.Columns.Add("ParamId");
            values.Columns.Add("ParamName");
            values.Columns.Add("ParamValue");
            // The columns were added without a type, so they hold strings and ParamId goes as "1"
            // and "2".
            values.Rows.Add("1", "aName", "example");
            values.Rows.Add("2", "aValue", "written by the scheduler");
            DataSet parameters = new DataSet();
            parameters.Tables.Add(values);

            // At 14:30:05 this gives 14:31:05, so the job is named "Example 143105" and StartTime
            // is "14:31:05".
            DateTime runAt = DateTime.Now.AddMinutes(1);
            // WhenToSendEmail "000" clears all three mail flags, so no mail is sent. In the step,
            // ActionOnSuccessId 1 goes on to the next step and ActionOnFailureId 2 quits the job.
            JobDetailsType job = new JobDetailsType
            {
                JobName = "Example " + runAt.ToString("HHmmss"),
                IsActive = 1,
                IsScheduled = 1,
                ScheduleTypeId = 1,
                WhenToSendEmail = "000",
                StartDate = runAt.ToString("MM/dd/yyyy"),
                StartTime = runAt.ToString("HH:mm:ss"),
                IsCompleted = "N",
                JobSteps = new ArrayList
                {
                    new JobStepsType { StepName = "Insert sample", ProcessTypeId = 3, TypeId = 3, ProcessId = 1, StepSequence = 1, ActionOnSuccessId = 1, ActionOnFailureId = 2, Parameters = parameters }
                }
            };

            long jobId = new SchedulerData().SaveJobDetails(job, string.Empty);
            Console.WriteLine("Saved job " + jobId + " (" + job.JobName + "), due at " + runAt.ToString("HH:mm:ss") + ".");
        }
    }
}
