/*
 * Checks the lookups the job screens fill their lists from against the rows the test database is
 * seeded with, and the report parameter lists that run their own queries. Column turns one column
 * of a table into strings, so a whole column can be compared at once and in order.
 */
using System;
using System.Data;
using System.Linq;
using PELTANIX.ZALSALOR.Scheduler.Data;
using PELTANIX.ZALSALOR.Scheduler.Types;
using Xunit;

namespace Scheduler.Tests
{
    public class LookupTests
    {
        private readonly SchedulerData scheduler = new SchedulerData();

        private static string[] Column(DataTable table, string column)
        {
            return table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray();
        }

        [Fact]
        public void ScreenLookUps_ReturnTheSeededRows()
        {
            Assert.Equal(new[] { "USP_SCH_SAMPLE_PROCEDURE" }, Column(scheduler.GetSchedulingProcesses("Procedure"), "PROCESSNAME"));
            // GetOptions gives the option's id in the first cell; Executable is process type 4.
            Assert.Equal(4, Convert.ToInt32(scheduler.GetOptions("Scheduler Process Type", "Executable", 0).Rows[0][0]));
            Assert.Equal("XLSX", scheduler.GetSchedulerFileFormat("Scheduler File Format").Select("OUTPUTFORMATID = 12")[0]["OUTPUTFORMATNAME"]);
            Assert.Equal("Disk", scheduler.GetSchedulerDestination().Select("DESTINATIONTYPEID = 4")[0]["DESTINATIONTYPENAME"]);
            Assert.Equal(new[] { "aName", "aValue" }, Column(scheduler.GetProcessParameters(1).Tables[0], "PARAMNAME"));
            Assert.Contains("LAST MONTH", Column(scheduler.GetDateRanges().Tables[0], "DATERANGEVALUE"));
            // GetReportParam gives different columns by category: for Reports, three parameter
            // rows; for Tracking, the subcategory's search fields.
            Assert.Equal(3, scheduler.GetReportParam("Reports", 1).Rows.Count);
        }

        [Fact]
        public void TrackingStepParameters_AreTheSubcategorysSearchFields_WithTheirOperators()
        {
            DataTable parameters = scheduler.GetReportParam("Tracking", 1);

            // SEENBYUSER holds the field's display name and paramid its id, both in field order.
            Assert.Equal(new[] { "Job Name", "Run Date" }, Column(parameters, "SEENBYUSER"));
            Assert.Equal(new[] { "1", "2" }, Column(parameters, "paramid"));
            // Operator is a flag per field as text: 1 for Job Name, 0 for Run Date.
            Assert.Equal(new[] { "1", "0" }, Column(parameters, "Operator"));
        }

        [Fact]
        public void ReportParameterLists_FillFromTheirQueries()
        {
            JobDetailsType job = SchedulerDb.Job("combo", DateTime.Now.AddDays(1));
            long jobId = scheduler.SaveJobDetails(job, string.Empty);

            // Combo list 2 gives the run status descriptions in this order; list 3 is only checked
            // to give columns.
            Assert.Equal(new[] { "Success", "Failure", "Created By Service", "Running" }, Column(scheduler.GetComboDetails(2, "reports").Tables[0], "DESCRIPTION"));
            Assert.NotEmpty(scheduler.GetComboDetails(3, "reports").Tables[0].Columns);
            // Searchable combo 1 finds jobs by name; assigning the job's id back gives its name in
            // the second column (index 1).
            Assert.Equal(new[] { job.JobName }, Column(scheduler.GetSearchableComboDetails(1, job.JobName).Tables[0], "JOBNAME"));
            Assert.Equal(job.JobName, scheduler.AssignSearchableComboDetails(jobId.ToString(), "1", "reports").Tables[0].Rows[0][1]);
            Assert.Equal(new[] { "JOBID", "JOBNAME" }, scheduler.GetSearchFieldStructure("1").Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName.ToUpper()));
        }
    }
}
