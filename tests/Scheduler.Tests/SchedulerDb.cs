using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using MySqlConnector;
using PELTANIX.ZALSALOR.Scheduler.Types;

namespace Scheduler.Tests
{
    /// <summary>
    /// Reads the scheduler's database directly, to check what the code wrote, and builds jobs the way the screens do.
    /// </summary>
    internal static class SchedulerDb
    {
        public const int ProcedureType = 3, ExecutableType = 4, TrackingType = 1, SsrsType = 7, CrystalType = 5;
        public const int NextStep = 1, QuitJob = 2;

        public static DataTable Query(string sql, params object[] values)
        {
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["ZalsalorSchedulerDB"].ConnectionString))
            using (MySqlCommand command = new MySqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                DataTable table = new DataTable();
                connection.Open();
                new MySqlDataAdapter(command).Fill(table);
                return table;
            }
        }

        /// <summary>
        /// The checkout's run folder, where the mail and FTP hosts of scripts/hosts.sh keep what they receive.
        /// </summary>
        public static string RunFolder(string name)
        {
            DirectoryInfo folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(folder.FullName, "PELTANIX.ZALSALOR.slnx")))
            {
                folder = folder.Parent;
            }
            return Path.Combine(folder.FullName, "run", name);
        }

        /// <summary>
        /// The messages that the SMTP stand-in received which contain the text.
        /// </summary>
        public static string[] MailsWith(string text)
        {
            return Directory.GetFiles(RunFolder("mail"), "*.eml").Select(File.ReadAllText).Where(m => m.Contains(text)).ToArray();
        }

        /// <summary>
        /// An active job scheduled once, at StartDate and StartTime as the screens give them (MM/dd/yyyy, HH:mm:ss).
        /// </summary>
        public static JobDetailsType Job(string name, DateTime runAt, params JobStepsType[] steps)
        {
            return new JobDetailsType
            {
                JobName = name + "-" + Guid.NewGuid().ToString("N").Substring(0, 8),
                JobDescription = "test job",
                IsActive = 1,
                IsScheduled = 1,
                ScheduleTypeId = 1,
                OccurenceTypeId = 1,
                OccurenceIntervel = 1,
                DailyFreqTypeId = 1,
                EmailId = string.Empty,
                WhenToSendEmail = "000",
                StartDate = runAt.ToString("MM/dd/yyyy"),
                StartTime = runAt.ToString("HH:mm:ss"),
                IsCompleted = "N",
                JobSteps = new ArrayList(steps)
            };
        }

        /// <summary>
        /// A step's parameter values as the screens give them: each is { parameter or table field id, value, operator }.
        /// </summary>
        public static DataSet Parameters(params string[][] values)
        {
            DataTable parameters = new DataTable("PARAMVALUE");
            foreach (string column in new[] { "ParamId", "ParamName", "ParamValue", "Operator", "IsSortby", "ParamType" })
            {
                parameters.Columns.Add(column);
            }
            foreach (string[] value in values)
            {
                parameters.Rows.Add(value[0], null, value[1], value[2], null, null);
            }
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(parameters);
            return dataSet;
        }

        /// <summary>
        /// A Procedure or Executable step of a seeded process, with its parameter values in process order.
        /// </summary>
        public static JobStepsType Step(string name, int processTypeId, long processId, int sequence, int onFailure, params string[] values)
        {
            DataTable processParameters = Query("SELECT PARAMID FROM SCHEDULER_PROCESSPARAM WHERE PROCESSID = @p0 ORDER BY PARAMID", processId);
            DataSet dataSet = Parameters(values.Select((value, i) => new[] { Convert.ToString(processParameters.Rows[i][0]), value, null }).ToArray());
            return new JobStepsType
            {
                StepName = name,
                TypeId = processTypeId,
                ProcessTypeId = processTypeId,
                ProcessId = processId,
                StepSequence = sequence,
                ActionOnSuccessId = NextStep,
                ActionOnFailureId = onFailure,
                Parameters = dataSet
            };
        }
    }
}
