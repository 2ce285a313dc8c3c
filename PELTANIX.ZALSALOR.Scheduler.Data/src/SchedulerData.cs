/*
 * Reads and writes scheduler jobs, their ordered steps, step parameters and step output settings,
 * and runs the jobs that are due from a service loop. Stored-procedure calls choose their
 * parameter style from CommonData.IsDataBaseOracle: the Oracle path adds OracleParameter objects,
 * including ref-cursor outputs that carry result sets back, and the other path adds Enterprise
 * Library parameters by name. Saving a job writes the job row, then each step with its parameters
 * and output row, then listed step deletions and next-run recalculation, all on one transaction.
 * Execution goes from ExecuteScheduledJobs through a thread-pool ProcessJob to RunJob,
 * ExecuteJobSteps and PrepareMail, writing job and step history rows along the way. The instance
 * fields mJobId and FullFileName carry values from one of these calls to the next, so their order
 * matters.
 */
namespace PELTANIX.ZALSALOR.Scheduler.Data
{
    using System;
    using System.Configuration;
    using System.Data;
    using System.Data.Common;
    using System.Data.OracleClient;
    using System.Net.Mail;
    using System.Threading;
    using System.Text;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using PELTANIX.ZALSALOR.Scheduler.Types;
    using System.Collections;
    using System.Diagnostics;

    /// <summary>
    /// Most methods open their own Database from the connection string named by
    /// CommonData.mConStringName, so a new instance needs no setup beyond its constructor. Some SQL
    /// is built as text and run through the CommonData helper instead. Values held in instance
    /// fields between calls are the job id from the last save and the file path from the last
    /// export.
    /// </summary>
    public class SchedulerData
    {
        /// <summary>
        /// Job id handed back by the last save through the InputOutput jobId parameter.
        /// SaveJobDetails and SaveJobInfo read it right after the job row is written and pass it to
        /// every step row saved afterwards in the same call. This links the steps to the id the
        /// procedure settled on rather than to the value the caller passed in. The same id is also
        /// what the next-run recalculation receives.
        /// </summary>
        long mJobId = 0;
        /// <summary>
        /// Sender address for every mail PrepareMail sends. It is read once, from the MailFrom
        /// setting, when the instance is built.
        /// </summary>
        private string mMailFromID = string.Empty;

        /// <summary>
        /// Upper-cased value of the ConnectionType setting. GetReportParam compares it with the
        /// names of CommonData.ConenctionType to choose between the Oracle and the SQL Server form
        /// of its query text.
        /// </summary>
        string connectionType = string.Empty;
        /// <summary>
        /// Path returned by the last tracking, SmartView or ReportSmartZALSALOR export in
        /// ExecuteJobSteps, or the marker NO DATA. PrepareMail attaches it to the success mail. For
        /// the attachment to belong to the run being reported, ExecuteJobSteps must set it on this
        /// instance before PrepareMail reads it.
        /// </summary>
        string FullFileName = string.Empty;

        #region constructor
              
        /// <summary>
        /// Helper used here for activity and job-execution logging, for current date and time text,
        /// and for running SQL text built in this class. GetDataSet runs queries and
        /// ExecuteSQLStatement runs commands.
        /// </summary>
        CommonData mObjCommonData = new CommonData();

        /// <summary>
        /// Holds "1" only when the HC_DetailedLog setting is exactly "1". Any other value, or a
        /// missing setting, gives "0". Every HC-Log line in this class tests it, so detailed
        /// logging is switched on and off from configuration alone.
        /// </summary>
        public string hc_DetailedLog = ConfigurationManager.AppSettings["HC_DetailedLog"] != null &&
            Convert.ToString(ConfigurationManager.AppSettings["HC_DetailedLog"]).Equals("1") ? "1" : "0";

        /// <summary>
        /// Both settings are read when the instance is built. ConnectionType has ToUpper called on
        /// it directly, so construction throws when that setting is missing. A missing MailFrom
        /// only leaves the sender null.
        /// </summary>
        public SchedulerData()
        {
            mMailFromID = System.Configuration.ConfigurationManager.AppSettings["MailFrom"];
            connectionType = System.Configuration.ConfigurationManager.AppSettings["ConnectionType"].ToUpper();
        }
        #endregion

        #region Job Functions

        /// <summary>
        /// To get the Scheduled jobs which are all not in the schedule queue in Unprocessed state
        /// </summary>
        /// <param name="jobName"></param>
        /// <param name="isActive"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="isScheduled"></param>
        /// <param name="isCompleted"></param>
        /// <param name="showDeleted"></param>
        /// <returns></returns>
        public DataSet GetScheduledJobs(string jobName, string isActive, string startDate, string endDate, string isScheduled, string isCompleted, string showDeleted)
        {
            string strSql = string.Empty;
            try
            {
                // The same procedure serves every filter combination. The seven filter values go
                // to it as strings in the format it expects, and this method does no date or flag
                // parsing of its own.
                string ProcName = "USP_SCH_GetScheduledJobs";
                // DatabaseFactory resolves the named connection string to a provider-specific
                // Database. All later calls in this method (command creation, parameters and
                // execution) go through that object.
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                // A CommandTimeout of 0 lifts the ADO.NET time limit, as the other commands in
                // this class do. A long procedure therefore runs to completion instead of being
                // cut off after the default wait.
                dbcmd.CommandTimeout = 0;

                // Oracle procedures return rows through a ref-cursor output parameter, so
                // aCurJobInfo must be added for any rows to come back. SQL Server returns a plain
                // result set and needs no output parameter.
                if (CommonData.IsDataBaseOracle)
                {
                    // Only the job name passes through CommonData.ReturnString; the other six
                    // filters are sent exactly as the caller gave them.
                    dbcmd.Parameters.Add(new OracleParameter("aJobName", OracleType.VarChar, 2000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnString(jobName)));
                    dbcmd.Parameters.Add(new OracleParameter("aIsActive", OracleType.VarChar, 2000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, isActive));
                    dbcmd.Parameters.Add(new OracleParameter("aStartDate", OracleType.VarChar, 2000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, startDate));
                    dbcmd.Parameters.Add(new OracleParameter("aEndDate", OracleType.VarChar, 2000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, endDate));
                    dbcmd.Parameters.Add(new OracleParameter("aIsScheduled", OracleType.VarChar, 2000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, isScheduled));
                    dbcmd.Parameters.Add(new OracleParameter("aIsCompleted", OracleType.VarChar, 2000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, isCompleted));
                    dbcmd.Parameters.Add(new OracleParameter("aShowDeleted", OracleType.VarChar, 2000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, showDeleted));
                    dbcmd.Parameters.Add(new OracleParameter("aCurJobInfo", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, Convert.DBNull));
                }
                else
                {
                    // The SQL Server parameter names carry the @ prefix and match the Oracle names
                    // otherwise, so a procedure change has to be made to both parameter lists.
                    DBGeneric.AddInParameter(dbcmd, "@aJobName", DbType.String, CommonData.ReturnString(jobName));
                    DBGeneric.AddInParameter(dbcmd, "@aIsActive", DbType.String, isActive);
                    DBGeneric.AddInParameter(dbcmd, "@aStartDate", DbType.String, startDate);
                    DBGeneric.AddInParameter(dbcmd, "@aEndDate", DbType.String, endDate);
                    DBGeneric.AddInParameter(dbcmd, "@aIsScheduled", DbType.String, isScheduled);
                    DBGeneric.AddInParameter(dbcmd, "@aIsCompleted", DbType.String, isCompleted);
                    DBGeneric.AddInParameter(dbcmd, "@aShowDeleted", DbType.String, showDeleted);
                }
                
                //The table mappings collection is used by Enterprise Library to map the name of the returned table with what the generated strongly typed dataset is expecting.

                IDataAdapter DA = DBGeneric.GetDataAdapter();

                ((DbDataAdapter)DA).MissingSchemaAction = MissingSchemaAction.AddWithKey;
                
                // LoadDataSet fills a data set named JOBLIST and maps the first returned table to
                // the name JOB. Callers can then read DS.Tables["JOB"] as well as Tables[0].
                DataSet DS = new DataSet("JOBLIST");
               
                //Pass dbcmd, the strongly typed dataset object, table mapping array
                DBGeneric.LoadDataSet(dbcmd, DS, new string[]{"JOB"});

                return DS;
            }
            catch (Exception ex)
            {
                // The failure is logged only when detailed logging is on, and it is rethrown in
                // both cases, so the caller always sees it.
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - GetScheduledJobsEx : ", ex);
                throw ex;
            }
        }

        /// <summary>
        /// To Delete the selected job
        /// </summary>
        /// <param name="jobId"></param>
        public void DeleteJob(long jobId)
        {

            try
            {
                // Deletion is left wholly to USP_SCH_DeleteJob. Whether steps, parameters and
                // history go with the job depends on that procedure, not on code here.
                string ProcName = "USP_SCH_DeleteJob";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;

                if (CommonData.IsDataBaseOracle)
                {
                    // The job id is bound as a 10-digit Oracle number, while SQL Server receives
                    // it as Int64.
                    dbcmd.Parameters.Add(new OracleParameter("aJobID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobId));
                }
                else
                    DBGeneric.AddInParameter(dbcmd, "@aJobID", DbType.Int64, jobId);
                
                // No affected-row count is read. Deleting an id that does not exist therefore ends
                // without error unless the procedure itself raises one.
                DBGeneric.ExecuteNonQuery(dbcmd);
                
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace for the caller after the optional
                // log entry.
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - DeleteJobEx : ", ex);
                throw;
            }
            
        }

        /// <summary>
        /// To get the completed job details for a selected Job
        /// </summary>
        /// <param name="jobId"></param>
        /// <returns></returns>
        public JobDetailsType GetJobDetails(long jobId)
        {
            JobDetailsType jobDetailsType = null;

            try
            {
                DataSet DS;
                // Builds one JobDetailsType from the job row, then attaches the job's steps from a
                // second procedure.
                string ProcName = "USP_SCH_GetJobDetails";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;

                if (CommonData.IsDataBaseOracle)
                {
                    dbcmd.Parameters.Add(new OracleParameter("aJobID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobId));
                    dbcmd.Parameters.Add(new OracleParameter("aCurJobDetails", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, Convert.DBNull));
                }
                else
                    DBGeneric.AddInParameter(dbcmd, "@aJobID", DbType.Int64, jobId);
                
                DataSet DsJobDetails = new DataSet();
                
                DBGeneric.LoadDataSet(dbcmd, DsJobDetails, "JOBDETAILS");

                DS = DBGeneric.ExecuteDataSet(dbcmd);
                
                // ReadJobDetailsEntity returns null when no job row comes back. The JobSteps
                // assignment on the next line therefore needs the job to exist; for an unknown id
                // it ends in an exception that is logged and rethrown below.
                jobDetailsType = ReadJobDetailsEntity(DS);

                // Steps come from a separate call. A job without steps gets null here rather than
                // an empty list, because ReadJobSteps returns null for an empty result.
                jobDetailsType.JobSteps = GetJobSteps(jobId);

                return jobDetailsType;
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - GetJobDetailsEx : ", ex);
                throw;
            }
            finally
            { }
        }
                
        /// <summary>
        /// To get the job steps for selected job
        /// </summary>
        /// <param name="jobId"></param>
        /// <returns></returns>
        public ArrayList GetJobSteps(long jobId)
        {
            ArrayList arrayList = null;
          
            try
            {
                // The list built here is replaced by the result of ReadJobSteps. Callers therefore
                // receive either a filled list or null, never an empty list.
                arrayList = new System.Collections.ArrayList();

                DataSet Ds;

                // Returns the job's steps, each enriched with its parameter list and, for
                // report-like types, its output settings.
                string ProcName = "USP_SCH_GETJOBSTEPS";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);

                dbcmd.CommandTimeout = 0;

                if (CommonData.IsDataBaseOracle)
                {
                    dbcmd.Parameters.Add(new OracleParameter("aJobID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobId));
                    // On Oracle the step rows come back through the aCurStepInfo cursor.
                    dbcmd.Parameters.Add(new OracleParameter("aCurStepInfo", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, Convert.DBNull));
                }
                else
                    DBGeneric.AddInParameter(dbcmd, "@aJobID", DbType.Int64, jobId);
                
                Ds = DBGeneric.ExecuteDataSet(dbcmd);
                // ReadJobSteps runs more queries for each step: one for its parameters and, for
                // report-like types, one for its output settings. A job with n steps therefore
                // costs between n+1 and 2n+1 procedure calls here.
                arrayList = ReadJobSteps(Ds);

                return arrayList;
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - GetJobStepsEx : ", ex);
                throw;
            }
        }

        /// <summary>
        /// To Read the Job Details entity
        /// </summary>
        /// <param name="dstReader"></param>
        /// <returns></returns>
        private JobDetailsType ReadJobDetailsEntity(DataSet dstReader)
        {
            
            try
            {
                // A null data set, a data set with no tables and an empty first table all give
                // null instead of an exception. Callers check for null rather than catching an
                // error.
                if (dstReader != null && dstReader.Tables.Count > 0 && dstReader.Tables[0].Rows.Count > 0)
                {
                    JobDetailsType jDetailsType = null;
                    // Each row builds a fresh JobDetailsType. When several rows come back, the
                    // object filled from the final row is the one returned.
                    foreach (DataRow dr in dstReader.Tables[0].Rows)
                    {
                        jDetailsType = new JobDetailsType();

                        // Each column is copied only when it is not DBNull, so absent values keep
                        // the defaults of JobDetailsType. Numeric columns go through Convert,
                        // which accepts whatever numeric CLR type the provider returns. Text
                        // columns are cast directly and so must come back from the procedure as
                        // strings.
                        if (dr["JobId"] != System.DBNull.Value)
                        {
                            jDetailsType.JobId = Convert.ToInt64(dr["JobId"]);
                        }

                        if (dr["JobName"] != System.DBNull.Value)
                        {
                            jDetailsType.JobName = (string)dr["JobName"];
                        }

                        if (dr["JobDescription"] != System.DBNull.Value)
                        {
                            jDetailsType.JobDescription = (string)dr["JobDescription"];
                        }

                        if (dr["IsActive"] != System.DBNull.Value)
                        {
                            // Flags such as IsActive and IsScheduled become ints. IsCompleted,
                            // further down, is read as a string, so the flags are not all of one
                            // type.
                            jDetailsType.IsActive = Convert.ToInt32(dr["IsActive"]);
                        }

                        if (dr["Emailid"] != System.DBNull.Value)
                        {
                            jDetailsType.EmailId = (string)dr["Emailid"];
                        }

                        if (dr["WhenToSendEmail"] != System.DBNull.Value)
                        {
                            jDetailsType.WhenToSendEmail = (string)dr["WhenToSendEmail"];
                        }

                        if (dr["IsScheduled"] != System.DBNull.Value)
                        {
                            jDetailsType.IsScheduled = Convert.ToInt32(dr["IsScheduled"]);
                        }

                        if (dr["ScheduleTypeId"] != System.DBNull.Value)
                        {
                            jDetailsType.ScheduleTypeId = Convert.ToInt32(dr["ScheduleTypeId"]);
                        }

                        if (dr["OCCURRENCETYPEID"] != System.DBNull.Value)
                        {
                            jDetailsType.OccurenceTypeId = Convert.ToInt32(dr["OCCURRENCETYPEID"]);
                        }

                        if (dr["OCCURRENCEINTERVAL"] != System.DBNull.Value)
                        {
                            jDetailsType.OccurenceIntervel = Convert.ToInt32(dr["OCCURRENCEINTERVAL"]);
                        }

                        if (dr["OCCURRENCE_SUBDAY_TYPEID"] != System.DBNull.Value)
                        {
                            jDetailsType.OccurenceSubDayTypeId = Convert.ToInt32(dr["OCCURRENCE_SUBDAY_TYPEID"]);
                        }

                        if (dr["OCCURRENCEPERIOD"] != System.DBNull.Value)
                        {
                            // OccurencePeriod is read through ToString, so the column can be
                            // numeric or text without a cast error.
                            jDetailsType.OccurencePeriod = dr["OCCURRENCEPERIOD"].ToString();
                        }

                        if (dr["DAILYFREQUENCYTYPEID"] != System.DBNull.Value)
                        {
                            jDetailsType.DailyFreqTypeId = Convert.ToInt32(dr["DAILYFREQUENCYTYPEID"]);
                        }

                        if (dr["DAILYFREQUENCYINTERVAL"] != System.DBNull.Value)
                        {
                            jDetailsType.DailyFreqIntervel = Convert.ToInt32(dr["DAILYFREQUENCYINTERVAL"]);
                        }

                        if (dr["DAILYFREQUENCYRECURRANCE"] != System.DBNull.Value)
                        {
                            jDetailsType.DailyFreqRecurence = Convert.ToInt32(dr["DAILYFREQUENCYRECURRANCE"]);
                        }

                        // DataRow lookups by name ignore case when no two columns differ only by
                        // case. STARTTIME and StartTime, and StartDate and Startdate, therefore
                        // reach the same column.
                        if (dr["STARTTIME"] != System.DBNull.Value)
                        {
                            jDetailsType.StartTime = (string)dr["StartTime"];
                        }

                        if (dr["EndTime"] != System.DBNull.Value)
                        {
                            jDetailsType.EndTime = (string)dr["EndTime"];
                        }

                        if (dr["StartDate"] != System.DBNull.Value)
                        {
                            jDetailsType.StartDate = (string)dr["Startdate"];
                        }

                        if (dr["EndDate"] != System.DBNull.Value)
                        {
                            jDetailsType.EndDate = (string)dr["EndDate"];
                        }

                        if (dr["LastRunDate"] != System.DBNull.Value)
                        {
                            jDetailsType.LastRunDate = (string)dr["LastRunDate"];
                        }

                        if (dr["LastRunTime"] != System.DBNull.Value)
                        {
                            jDetailsType.LastRunTime = (string)dr["LastRunTime"];
                        }

                        if (dr["NextRunDate"] != System.DBNull.Value)
                        {
                            jDetailsType.NextRunDate = (string)dr["NextRunDate"];
                        }

                        if (dr["NextRunTime"] != System.DBNull.Value)
                        {
                            jDetailsType.NextRunTime = (string)dr["NextRunTime"];
                        }

                        if (dr["LastStatusId"] != System.DBNull.Value)
                        {
                            jDetailsType.LastStatusId = Convert.ToInt32(dr["LastStatusId"]);
                        }

                        if (dr["CurrentStatusId"] != System.DBNull.Value)
                        {
                            jDetailsType.CurrentStatusid = Convert.ToInt32(dr["CurrentStatusId"]);
                        }

                        if (dr["IsCompleted"] != System.DBNull.Value)
                        {
                            // IsCompleted stays a string. PrepareMail compares the completion flag
                            // with Y, and SaveJobInfo sends this property back unchanged.
                            jDetailsType.IsCompleted = (string)dr["IsCompleted"];
                        }

                        if (dr["NextRunDate"] != System.DBNull.Value)
                        {
                            jDetailsType.NextRunDate = (string)dr["NextRunDate"];
                        }

                        if (dr["NextRunTime"] != System.DBNull.Value)
                        {
                            jDetailsType.NextRunTime = (string)dr["NextRunTime"];
                        }

                        if (dr["RecurrenceInfo"] != System.DBNull.Value)
                        {
                            jDetailsType.RecurrenceInfo = (string)dr["RecurrenceInfo"];
                        }


                    }
                    // Only the object from the final row leaves the loop.
                    return jDetailsType;

                }
                // Reached when there was nothing to read.
                return null;
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ReadJobDetailsEntityEx : ", ex);
                throw;
            }
        }

        /// <summary>
        /// To Read the job step entity
        /// </summary>
        /// <param name="dstJobSteps"></param>
        /// <returns></returns>
        private ArrayList ReadJobSteps(DataSet dstJobSteps)
        {
            string strSql = string.Empty;
            DataSet tmpDataSet = null;
            JobStepsType jobStepsType = null;
            ArrayList arrayList = null;
            int stepTypeID = 0;
            string SQLSProc = string.Empty;

            try
            {
                // Same guard as ReadJobDetailsEntity: missing data gives null, and the list is
                // created only when there is at least one row.
                if (dstJobSteps != null && dstJobSteps.Tables.Count > 0 && dstJobSteps.Tables[0].Rows.Count > 0)
                {
                    arrayList = new System.Collections.ArrayList();
                    foreach (DataRow dr in dstJobSteps.Tables[0].Rows)
                    {
                        // A new JobStepsType and a new temporary data set per row keep values from
                        // one step out of the next.
                        jobStepsType = new JobStepsType();
                        tmpDataSet = new DataSet();

                        // StepId must be filled before the parameter query below, which binds
                        // jobStepsType.StepId; a DBNull StepId would leave it at its default.
                        if (dr["StepId"] != System.DBNull.Value)
                        {
                            jobStepsType.StepId = Convert.ToInt64(dr["StepId"]);
                        }
                        if (dr["PROCESSCATEGORYID"] != System.DBNull.Value)
                        {
                            jobStepsType.ProcessCategoryid = Convert.ToInt64(dr["PROCESSCATEGORYID"]);
                        }
                        //If the process is SSRS, Tracking, SmartView or VTF report get the params
                        //else just assign 0
                        if (dr["ProcessType"].ToString().ToUpper() == CommonData.ProcessType.crystalreports.ToString().ToUpper() ||
                            dr["ProcessType"].ToString().ToUpper() == CommonData.ProcessType.ssrs.ToString().ToUpper() ||
                            dr["ProcessType"].ToString().ToUpper() == CommonData.ProcessType.tracking.ToString().ToUpper() ||
                            dr["ProcessType"].ToString().ToUpper() == CommonData.ProcessType.smartview.ToString().ToUpper() ||
                            dr["ProcessType"].ToString().ToUpper() == CommonData.ProcessType.reportsmartvue.ToString().ToUpper() ||
                            dr["ProcessType"].ToString().ToUpper() == CommonData.ProcessType.smartvue.ToString().ToUpper() ||
                            (dr["ProcessType"].ToString().ToUpper() == CommonData.ProcessType.IntegrationManager.ToString().ToUpper() && dr["INTEGRATIONTYPE"].ToString().ToUpper() == "E"))
                        {
                            // Report-like process types, and IntegrationManager steps whose
                            // INTEGRATIONTYPE is E, send stepTypeID 1 as aIsTrackingOrReport,
                            // which tells the procedure which kind of parameter list to return for
                            // the step. The ProcessType text is upper-cased on both sides, so case
                            // in the database does not matter.
                            jobStepsType.TypeId = 2;
                            stepTypeID = 1;
                        }
                        else
                        {
                            strSql = string.Empty;
                            // Any other type sends 0, including IntegrationManager steps with an
                            // INTEGRATIONTYPE other than E.
                            jobStepsType.TypeId = 0;
                            stepTypeID = 0;
                        }

                        // The parameter lookup runs for every step, whichever branch was taken.
                        // Parameters is therefore set on every step returned, and later code reads
                        // Parameters.Tables[0] without a null check.
                        SQLSProc = "USP_SCH_GetProcessParamValues";

                        // A Database object and command are created per step inside the loop, so
                        // each step's queries are independent of the others.
                        Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                        DbCommand dbcmd = DBGeneric.GetStoredProcCommand(SQLSProc);

                        dbcmd.CommandTimeout = 0;

                        if (CommonData.IsDataBaseOracle)
                        {
                            // On Oracle the step id and flag go in as 10-digit numbers and the
                            // parameter rows come back through aCurParamValuesInfo.
                            dbcmd.Parameters.Add(new OracleParameter("aStepID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobStepsType.StepId));
                            dbcmd.Parameters.Add(new OracleParameter("aIsTrackingOrReport", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, stepTypeID));
                            dbcmd.Parameters.Add(new OracleParameter("aCurParamValuesInfo", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, Convert.DBNull));
                        }
                        else
                        {
                            DBGeneric.AddInParameter(dbcmd, "@aStepID", DbType.Int64, jobStepsType.StepId);
                            DBGeneric.AddInParameter(dbcmd, "@aIsTrackingOrReport", DbType.Int16, stepTypeID);
                        }

                        IDataAdapter DA = DBGeneric.GetDataAdapter();

                        ((DbDataAdapter)DA).MissingSchemaAction = MissingSchemaAction.AddWithKey;

                        // INSTANTIATE NEW CSSIGRPARAMVALUELIST
                        tmpDataSet = new DataSet("PARAMVALUELIST");

                        // ADD THE TABLE MAPPING INFORMATION
                        DBGeneric.LoadDataSet(dbcmd, tmpDataSet, new string[] { "PARAMVALUE" });

                        // The PARAMVALUELIST data set with its PARAMVALUE table becomes the step's
                        // parameter list. SaveJobDetails and ExecuteJobSteps read its first table.
                        // RunIMJob and ExecuteJobSteps also read some columns by position (0, 1,
                        // 2, 3, 5), so the column order the procedure returns is part of the
                        // contract.
                        jobStepsType.Parameters = tmpDataSet;

                        // TypeId comes from the typeid column, or 0 when that is null.
                        // SaveJobDetails later compares this number with values of
                        // CommonData.ProcessType to decide which procedure saves the step's
                        // parameters.
                        if (dr["typeid"] != System.DBNull.Value)
                        {
                            jobStepsType.TypeId = Convert.ToInt32(dr["typeid"]);
                        }
                        else
                        {
                            jobStepsType.TypeId = 0;
                        }

                        //If the process is SSRS, Tracking, SmartView, Smart ZALSALOR or VTF report get the output details
                        if (dr["ProcessType"].ToString().ToUpper() == CommonData.ProcessType.crystalreports.ToString().ToUpper() ||
                            dr["ProcessType"].ToString().ToUpper() == CommonData.ProcessType.ssrs.ToString().ToUpper() ||
                            dr["ProcessType"].ToString().ToUpper() == CommonData.ProcessType.tracking.ToString().ToUpper() ||
                            dr["ProcessType"].ToString().ToUpper() == CommonData.ProcessType.smartview.ToString().ToUpper() ||
                            dr["ProcessType"].ToString().ToUpper() == CommonData.ProcessType.reportsmartvue.ToString().ToUpper() ||
                            dr["ProcessType"].ToString().ToUpper() == CommonData.ProcessType.smartvue.ToString().ToUpper())
                        {
                            // Output format and destination are loaded only for these report-like
                            // types. IntegrationManager steps are not in this list even when they
                            // export, so their output fields keep their defaults.
                            SQLSProc = "USP_SCH_GetStepOutPutDetails";

                            dbcmd = DBGeneric.GetStoredProcCommand(SQLSProc);
                            dbcmd.CommandTimeout = 0;

                            if (CommonData.IsDataBaseOracle)
                            {
                                // The step id is bound as an Oracle number on both lookups; only
                                // the declared size differs.
                                dbcmd.Parameters.Add(new OracleParameter("aStepID", OracleType.Number, 2000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobStepsType.StepId));
                                dbcmd.Parameters.Add(new OracleParameter("aCurStepOutPut", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, Convert.DBNull));
                            }
                            else
                            {
                                DBGeneric.AddInParameter(dbcmd, "@aStepID", DbType.Int64, jobStepsType.StepId);
                            }

                            DA = DBGeneric.GetDataAdapter();

                            ((DbDataAdapter)DA).MissingSchemaAction = MissingSchemaAction.AddWithKey;

                            // A data set named OUTTPUTVALUELIST with table OUTTPUTVALUE holds the
                            // output query result; these names must match what other code expects
                            // if it reads them.
                            tmpDataSet = new DataSet("OUTTPUTVALUELIST");

                            DBGeneric.LoadDataSet(dbcmd, tmpDataSet, new string[] { "OUTTPUTVALUE" });

                            // Only the first output row is used. With no rows the output fields
                            // keep their defaults, and SaveJobDetails then writes those defaults
                            // back on the next save.
                            if (tmpDataSet.Tables.Count > 0 && tmpDataSet.Tables[0].Rows.Count > 0)
                            {
                                // Output ids go through Convert.ToInt64, so a DBNull in
                                // OUTPUTFORMATID or DESTINATIONTYPEID throws here, while the name
                                // columns tolerate DBNull through ToString.
                                jobStepsType.OutPutFormat = Convert.ToInt64(tmpDataSet.Tables[0].Rows[0]["OUTPUTFORMATID"]);
                                jobStepsType.OutputFormatName = tmpDataSet.Tables[0].Rows[0]["OUTPUTFORMATNAME"].ToString();
                                jobStepsType.Destination = Convert.ToInt64(tmpDataSet.Tables[0].Rows[0]["DESTINATIONTYPEID"]);
                                jobStepsType.DestinationTypeName = tmpDataSet.Tables[0].Rows[0]["DESTINATIONTYPENAME"].ToString();
                                jobStepsType.Source = tmpDataSet.Tables[0].Rows[0]["DESTINATIONSOURCE"].ToString();
                            }
                        }

                        if (dr["StepName"] != System.DBNull.Value)
                        {
                            jobStepsType.StepName = (string)dr["StepName"];
                        }

                        if (dr["JobId"] != System.DBNull.Value)
                        {
                            jobStepsType.JobId = Convert.ToInt64(dr["JobId"]);
                        }

                        if (dr["ProcessTypeId"] != System.DBNull.Value)
                        {
                            // ProcessTypeId is read through Convert.ToInt32 and then widened to
                            // Int64, so a value outside the int range throws here even though the
                            // property is a long.
                            jobStepsType.ProcessTypeId = (Int64)Convert.ToInt32(dr["ProcessTypeId"]);
                        }

                        // ProcessType is first taken from the ProcessType column. Further down it
                        // is replaced by INTEGRATIONTYPE whenever that column has a value.
                        // RunIMJob depends on the replaced value when it tests ProcessType for E
                        // to pick the export format.
                        if (dr["ProcessType"] != System.DBNull.Value)
                        {
                            jobStepsType.ProcessType = (string)dr["ProcessType"];
                        }

                        // Ids 1 and 2 get display text for going on or stopping; any other id
                        // leaves the text unset. ExecuteJobSteps acts on the ids, not on this
                        // text, stopping the run when the id is 2.
                        if (dr["ActionSuccessId"] != System.DBNull.Value)
                        {
                            jobStepsType.ActionOnSuccessId = Convert.ToInt32(dr["ActionSuccessId"]);
                            if (jobStepsType.ActionOnSuccessId == 1)
                            {
                                jobStepsType.ActionOnSuccess = "Goto Next Step";
                            }//if
                            else if (jobStepsType.ActionOnSuccessId == 2)
                            {
                                jobStepsType.ActionOnSuccess = "Quit the Job";
                            }//else
                        }

                        // Same mapping for the failure action. In ExecuteJobSteps an
                        // ActionOnFailureId of 2 ends the run after the failed step; any other id
                        // moves on.
                        if (dr["ActionFailureId"] != System.DBNull.Value)
                        {
                            jobStepsType.ActionOnFailureId = Convert.ToInt32(dr["ActionFailureId"]);

                            if (jobStepsType.ActionOnFailureId == 1)
                            {
                                jobStepsType.ActionOnFailure = "Goto Next Step";
                            }//if
                            else if (jobStepsType.ActionOnFailureId == 2)
                            {
                                jobStepsType.ActionOnFailure = "Quit the Job";
                            }//else
                        }

                        // SourceFileType receives the process name. SaveJobDetails compares it
                        // with the exact text Stored Procedure to treat IntegrationManager import
                        // steps as parameterised the report way. RunIMJob passes it on as the last
                        // field of each step entry.
                        if (dr["ProcessName"] != System.DBNull.Value)
                        {
                            jobStepsType.SourceFileType = (string)dr["ProcessName"];
                        }

                        if (dr["ProcessId"] != System.DBNull.Value)
                        {
                            jobStepsType.ProcessId = (Int64)Convert.ToInt32(dr["ProcessId"]);
                        }

                        if (dr["ProcessName"] != System.DBNull.Value)
                        {
                            jobStepsType.ProcessName = (string)dr["ProcessName"];
                        }

                        // INTEGRATIONNAME, when present, replaces the ProcessName set just above.
                        // Integration steps therefore carry the integration's name, and the order
                        // of these two assignments decides which value wins.
                        if (dr["INTEGRATIONNAME"] != System.DBNull.Value)
                        {
                            jobStepsType.ProcessName = (string)dr["INTEGRATIONNAME"];
                        }

                        if (dr["INTEGRATIONTYPE"] != System.DBNull.Value)
                        {
                            jobStepsType.ProcessType = (string)dr["INTEGRATIONTYPE"];
                        }

                        // StepSequence is stored on the step but not used to sort. The list keeps
                        // the row order of the procedure's result.
                        if (dr["StepSequence"] != System.DBNull.Value)
                        {
                            jobStepsType.StepSequence = Convert.ToInt32(dr["StepSequence"]);
                        }

                        // Steps are added in row order, and ExecuteJobSteps and RunIMJob walk the
                        // list in that same order.
                        arrayList.Add(jobStepsType);

                    }

                    return arrayList;
                }
                // Reached only when the step query returned nothing, so callers must handle a null
                // list.
                return null;
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ReadJobStepsEx : ", ex);
                throw;
            }
        }


        /// <summary>
        /// To save the job details
        /// </summary>
        /// <param name="jobDetails"></param>
        /// <param name="deletedSteps"></param>
        /// <returns></returns>
#pragma warning disable 612, 618
        public long SaveJobDetails(JobDetailsType jobDetails, string deletedSteps)
        {
            StringBuilder strSql = null;
            ArrayList arrayList = null;
            string[] splitvalue = null;
            string strParam = string.Empty;
            string ProcName = string.Empty;
            strSql = new StringBuilder();

            // Order of work: the job row; then, for each step, the step row, a delete of its old
            // parameters and output, its parameters again, and its output row; then listed step
            // deletions and, for scheduled jobs, next-run recalculation. Everything runs on one
            // transaction, so a failure at any point leaves the stored job as it was before the
            // call.
            ProcName = "USP_SCH_SaveJobDetails";
            Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
            DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
            dbcmd.CommandTimeout = 0;

            if (CommonData.IsDataBaseOracle)
            {
                // ajobId is InputOutput. The caller's JobId goes in and the id the procedure
                // settles on comes back; it is read after execution, below.
                dbcmd.Parameters.Add(new OracleParameter("ajobId", OracleType.Number, 10, ParameterDirection.InputOutput, true, 0, 0, "", DataRowVersion.Default, jobDetails.JobId));
                dbcmd.Parameters.Add(new OracleParameter("aJobName", OracleType.VarChar, 100, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnString(jobDetails.JobName)));
                dbcmd.Parameters.Add(new OracleParameter("aJobDescription", OracleType.VarChar, 2000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnString(jobDetails.JobDescription)));
                dbcmd.Parameters.Add(new OracleParameter("aIsActive", OracleType.Number, 2, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobDetails.IsActive));
                dbcmd.Parameters.Add(new OracleParameter("aEmailId", OracleType.VarChar, 2000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnString(jobDetails.EmailId)));
                dbcmd.Parameters.Add(new OracleParameter("aWhenToSendEmail", OracleType.VarChar, 2000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobDetails.WhenToSendEmail));
                dbcmd.Parameters.Add(new OracleParameter("aIsScheduled", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobDetails.IsScheduled));
                dbcmd.Parameters.Add(new OracleParameter("aScheduleTypeId", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobDetails.ScheduleTypeId));
                dbcmd.Parameters.Add(new OracleParameter("aOccurenceTypeId", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobDetails.OccurenceTypeId));
                dbcmd.Parameters.Add(new OracleParameter("aOccurenceIntervel", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobDetails.OccurenceIntervel));
                dbcmd.Parameters.Add(new OracleParameter("aOccurenceSubDayTypeId", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobDetails.OccurenceSubDayTypeId));
                // OccurencePeriod is limited to 10 characters on the Oracle path, while the other
                // text parameters allow up to 2000.
                dbcmd.Parameters.Add(new OracleParameter("aOccurencePeriod", OracleType.VarChar, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobDetails.OccurencePeriod));
                dbcmd.Parameters.Add(new OracleParameter("aDailyFreqTypeId", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobDetails.DailyFreqTypeId));
                dbcmd.Parameters.Add(new OracleParameter("aDailyFreqIntervel", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobDetails.DailyFreqIntervel));
                dbcmd.Parameters.Add(new OracleParameter("aDailyFreqRecurence", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobDetails.DailyFreqRecurence));
                // Times go through GetFormattedTime and are sent as HHMMSS text. For example,
                // 2:05:09 PM is sent as 140509 and 12:15:00 AM as 001500.
                dbcmd.Parameters.Add(new OracleParameter("aStartTime", OracleType.VarChar, 20, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, GetFormattedTime(jobDetails.StartTime)));
                dbcmd.Parameters.Add(new OracleParameter("aEndTime", OracleType.VarChar, 20, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, GetFormattedTime(jobDetails.EndTime)));
                // ReturnString runs first and the slashes are then removed from its result, so a
                // slash-separated date is sent as its digits only.
                dbcmd.Parameters.Add(new OracleParameter("aStartDate", OracleType.VarChar, 20, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnString(jobDetails.StartDate).Replace("/", string.Empty)));
                dbcmd.Parameters.Add(new OracleParameter("aEndDate", OracleType.VarChar, 20, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnString(jobDetails.EndDate).Replace("/", string.Empty)));
                dbcmd.Parameters.Add(new OracleParameter("aNextRunDate", OracleType.VarChar, 20, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnString(jobDetails.NextRunDate).Replace("/", string.Empty)));
                dbcmd.Parameters.Add(new OracleParameter("aNextRunTime", OracleType.VarChar, 20, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, GetFormattedTime(jobDetails.NextRunTime)));
                dbcmd.Parameters.Add(new OracleParameter("aLastRunDate", OracleType.VarChar, 20, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnString(jobDetails.LastRunDate).Replace("/", string.Empty)));
                dbcmd.Parameters.Add(new OracleParameter("aLastRunTime", OracleType.VarChar, 20, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, GetFormattedTime(jobDetails.LastRunTime)));
                dbcmd.Parameters.Add(new OracleParameter("aIsCompleted", OracleType.VarChar, 20, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, 'N'));
                dbcmd.Parameters.Add(new OracleParameter("aRecurrenceInfo", OracleType.VarChar, 2000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnString(jobDetails.RecurrenceInfo)));
            }
            else
            {
                // On SQL Server the job id is added through AddParameter so that it can be
                // InputOutput; the remaining values are plain in-parameters.
                DBGeneric.AddParameter(dbcmd, "@ajobId", DbType.Int64, ParameterDirection.InputOutput, string.Empty, DataRowVersion.Current, jobDetails.JobId);
                DBGeneric.AddInParameter(dbcmd, "@aJobName", DbType.String, CommonData.ReturnString(jobDetails.JobName));
                DBGeneric.AddInParameter(dbcmd, "@aJobDescription", DbType.String, CommonData.ReturnString(jobDetails.JobDescription));
                DBGeneric.AddInParameter(dbcmd, "@aIsActive", DbType.Int32, jobDetails.IsActive);
                DBGeneric.AddInParameter(dbcmd, "@aEmailId", DbType.String, jobDetails.EmailId);
                DBGeneric.AddInParameter(dbcmd, "@aWhenToSendEmail", DbType.String, jobDetails.WhenToSendEmail);
                DBGeneric.AddInParameter(dbcmd, "@aIsScheduled", DbType.Int32, jobDetails.IsScheduled);
                DBGeneric.AddInParameter(dbcmd, "@aScheduleTypeId", DbType.Int32, jobDetails.ScheduleTypeId);
                DBGeneric.AddInParameter(dbcmd, "@aOccurenceTypeId", DbType.Int32, jobDetails.OccurenceTypeId);
                DBGeneric.AddInParameter(dbcmd, "@aOccurenceIntervel", DbType.Int32, jobDetails.OccurenceIntervel);
                DBGeneric.AddInParameter(dbcmd, "@aOccurenceSubDayTypeId", DbType.Int32, jobDetails.OccurenceSubDayTypeId);
                DBGeneric.AddInParameter(dbcmd, "@aOccurencePeriod", DbType.String, jobDetails.OccurencePeriod);
                DBGeneric.AddInParameter(dbcmd, "@aDailyFreqTypeId", DbType.Int32, jobDetails.DailyFreqTypeId);
                DBGeneric.AddInParameter(dbcmd, "@aDailyFreqIntervel", DbType.Int32, jobDetails.DailyFreqIntervel);
                DBGeneric.AddInParameter(dbcmd, "@aDailyFreqRecurence", DbType.Int32, jobDetails.DailyFreqRecurence);
                DBGeneric.AddInParameter(dbcmd, "@aStartTime", DbType.String, GetFormattedTime(jobDetails.StartTime));
                DBGeneric.AddInParameter(dbcmd, "@aEndTime", DbType.String, GetFormattedTime(jobDetails.EndTime));
                DBGeneric.AddInParameter(dbcmd, "@aStartDate", DbType.String, CommonData.ReturnString(jobDetails.StartDate).Replace("/", string.Empty));
                DBGeneric.AddInParameter(dbcmd, "@aEndDate", DbType.String, CommonData.ReturnString(jobDetails.EndDate).Replace("/", string.Empty));
                DBGeneric.AddInParameter(dbcmd, "@aNextRunDate", DbType.String, CommonData.ReturnString(jobDetails.NextRunDate).Replace("/", string.Empty));
                DBGeneric.AddInParameter(dbcmd, "@aNextRunTime", DbType.String, GetFormattedTime(jobDetails.NextRunTime));
                DBGeneric.AddInParameter(dbcmd, "@aLastRunDate", DbType.String, CommonData.ReturnString(jobDetails.LastRunDate).Replace("/", string.Empty));
                DBGeneric.AddInParameter(dbcmd, "@aLastRunTime", DbType.String, GetFormattedTime(jobDetails.LastRunTime));
                DBGeneric.AddInParameter(dbcmd, "@aIsCompleted", DbType.String, jobDetails.IsCompleted);
                DBGeneric.AddInParameter(dbcmd, "@aRecurrenceInfo", DbType.String, CommonData.ReturnString(jobDetails.RecurrenceInfo));
            }

            DbConnection connection = null;
            DbTransaction tran = null;

            // The using block closes the connection after commit or rollback. Every
            // ExecuteNonQuery below passes tran, so all commands share this one connection and
            // transaction.
            using (connection = DBGeneric.CreateConnection())
            {
                try
                {
                    connection.Open();
                    // The transaction starts only after the connection opens. If opening fails,
                    // tran stays null and the catch below skips rollback.
                    tran = connection.BeginTransaction();

                    // Must run before the output parameter is read, because the procedure fills in
                    // the id only during execution.
                    DBGeneric.ExecuteNonQuery(dbcmd, tran);

                    if (CommonData.IsDataBaseOracle)
                    {
                        // The new id is kept in mJobId so the step rows and the recalculation
                        // below use it.
                        object value = DBGeneric.GetParameterValue(dbcmd, "aJobID");
                        mJobId = Convert.ToInt64(value);
                    }
                    else
                    {
                        object resultValue = DBGeneric.GetParameterValue(dbcmd, "@aJobID");
                        mJobId = Convert.ToInt64(resultValue);
                    }

                    // A null JobSteps list skips all step work, but deletions and scheduling below
                    // still run.
                    if (jobDetails.JobSteps != null)
                    {
                        arrayList = jobDetails.JobSteps;
                        for (int i = 0; i < arrayList.Count; i++)
                        {
                            JobStepsType jobStepsType = (JobStepsType)arrayList[i];

                            // stepId starts as the caller's value and is replaced by the
                            // InputOutput result. Parameters and output for a step therefore use
                            // the id the procedure returned, which for a new step may differ from
                            // the id the caller passed in.
                            long stepId = jobStepsType.StepId;

                            // Each database call in the loop builds a fresh command, so parameters
                            // from one call never leak into the next.
                            dbcmd = DBGeneric.GetStoredProcCommand("USP_SCH_SaveJobSteps");
                            dbcmd.CommandTimeout = 0;

                            if (CommonData.IsDataBaseOracle)
                            {
                                dbcmd.Parameters.Add(new OracleParameter("aStepID", OracleType.Number, 10, ParameterDirection.InputOutput, true, 0, 0, "", DataRowVersion.Default, jobStepsType.StepId));
                                dbcmd.Parameters.Add(new OracleParameter("aStepName", OracleType.VarChar, 100, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnString(jobStepsType.StepName)));
                                // The step is tied to mJobId, the id read back from the job row
                                // just above, not to jobDetails.JobId.
                                dbcmd.Parameters.Add(new OracleParameter("aJobID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, mJobId));
                                dbcmd.Parameters.Add(new OracleParameter("aProcessID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobStepsType.ProcessId));
                                dbcmd.Parameters.Add(new OracleParameter("aProcessTypeID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobStepsType.ProcessTypeId));
                                dbcmd.Parameters.Add(new OracleParameter("aActionOnSucessID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobStepsType.ActionOnSuccessId));
                                dbcmd.Parameters.Add(new OracleParameter("aActionOnFailureId", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobStepsType.ActionOnFailureId));
                                dbcmd.Parameters.Add(new OracleParameter("aStepSequence", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobStepsType.StepSequence));
                                dbcmd.Parameters.Add(new OracleParameter("aProcessCategoryid", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobStepsType.ProcessCategoryid));
                            }
                            else
                            {
                                DBGeneric.AddParameter(dbcmd, "@aStepID", DbType.Int64, ParameterDirection.InputOutput, string.Empty, DataRowVersion.Current, jobStepsType.StepId);
                                DBGeneric.AddInParameter(dbcmd, "@aStepName", DbType.String, CommonData.ReturnString(jobStepsType.StepName));
                                DBGeneric.AddInParameter(dbcmd, "@aJobID", DbType.Int64, mJobId);
                                DBGeneric.AddInParameter(dbcmd, "@aProcessID", DbType.Int32, jobStepsType.ProcessId);
                                DBGeneric.AddInParameter(dbcmd, "@aProcessTypeID", DbType.Int32, jobStepsType.ProcessTypeId);
                                DBGeneric.AddInParameter(dbcmd, "@aActionOnSucessID", DbType.Int32, jobStepsType.ActionOnSuccessId);
                                DBGeneric.AddInParameter(dbcmd, "@aActionOnFailureId", DbType.Int32, jobStepsType.ActionOnFailureId);
                                DBGeneric.AddInParameter(dbcmd, "@aStepSequence", DbType.Int32, jobStepsType.StepSequence);
                                DBGeneric.AddInParameter(dbcmd, "@aProcessCategoryid", DbType.Int32, jobStepsType.ProcessCategoryid);
                            }

                            // Runs on the shared transaction, so if a later step fails, this step
                            // row is rolled back with the rest.
                            DBGeneric.ExecuteNonQuery(dbcmd, tran);

                            if (CommonData.IsDataBaseOracle)
                            {
                                object value = DBGeneric.GetParameterValue(dbcmd, "aStepID");
                                stepId = Convert.ToInt64(value);
                            }
                            else
                            {
                                object resultValue = DBGeneric.GetParameterValue(dbcmd, "@aStepID");
                                stepId = Convert.ToInt64(resultValue);
                            }

                            // A flag of 1 sends parameters to USP_SCH_SaveParamValues with
                            // operator and sort data and also saves an output row. A flag of 0
                            // sends them to USP_SCH_SaveProcessParamVal with only id and value. It
                            // is 1 for report, tracking, SmartView and similar types, and for
                            // IntegrationManager steps whose category is Export.
                            int isTrackOrReportOrOthers = 0;
                            //If the process is report, tracking or VTF report delete the params
                            if (jobStepsType.TypeId == Convert.ToInt32(CommonData.ProcessType.reports) ||
                                jobStepsType.TypeId == Convert.ToInt32(CommonData.ProcessType.tracking) ||
                                jobStepsType.TypeId == Convert.ToInt32(CommonData.ProcessType.smartview) ||
                                jobStepsType.TypeId == Convert.ToInt32(CommonData.ProcessType.reportsmartvue) ||
                                jobStepsType.TypeId == Convert.ToInt32(CommonData.ProcessType.smartvue) ||
                                (jobStepsType.TypeId == Convert.ToInt32(CommonData.ProcessType.IntegrationManager) && jobStepsType.ProcessCategoryid == Convert.ToInt32(CommonData.MtProcessName.Export)))
                            {
                                isTrackOrReportOrOthers = 1;
                            }

                            // IntegrationManager import steps whose SourceFileType is exactly
                            // Stored Procedure (the comparison is case-sensitive) are treated the
                            // same way.
                            if (jobStepsType.TypeId == Convert.ToInt32(CommonData.ProcessType.IntegrationManager) && jobStepsType.ProcessCategoryid == Convert.ToInt32(CommonData.MtProcessName.Import) && jobStepsType.SourceFileType == "Stored Procedure")
                            {
                                isTrackOrReportOrOthers = 1;
                            }

                            //Delete params
                            dbcmd = DBGeneric.GetStoredProcCommand("USP_SCH_DelStpParamNStpOutput");
                            // The step's old parameters and output are deleted before the current
                            // ones are inserted. A save therefore replaces the stored list rather
                            // than adding to it, and the flag tells the procedure which kind to
                            // delete.
                            dbcmd.CommandTimeout = 0;

                            if (CommonData.IsDataBaseOracle)
                            {
                                // Both values are bound as numbers; the flag is passed as 0 or 1.
                                dbcmd.Parameters.Add(new OracleParameter("aStepID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, stepId));
                                dbcmd.Parameters.Add(new OracleParameter("aIsTrackingOrReport", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, isTrackOrReportOrOthers));
                            }
                            else
                            {
                                DBGeneric.AddParameter(dbcmd, "@aStepID", DbType.Int64, ParameterDirection.Input, string.Empty, DataRowVersion.Current, stepId);
                                DBGeneric.AddParameter(dbcmd, "@aIsTrackingOrReport", DbType.Int64, ParameterDirection.Input, string.Empty, DataRowVersion.Current, isTrackOrReportOrOthers);
                            }
                            DBGeneric.ExecuteNonQuery(dbcmd, tran);

                            DataSet ds = jobStepsType.Parameters;
                            // Parameters come from the first table of the step's Parameters data
                            // set. A null set, no tables or no rows saves nothing, which leaves
                            // the step with no parameters after the delete above.
                            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                // An import step whose first parameter name contains @ is switched
                                // to flag 1 here. This happens after the delete call, so it
                                // changes only which save procedure each row goes to and whether
                                // the output row is written.
                                if (jobStepsType.TypeId == Convert.ToInt32(CommonData.ProcessType.IntegrationManager) && jobStepsType.ProcessCategoryid == Convert.ToInt32(CommonData.MtProcessName.Import) && ds.Tables[0].Rows[0]["ParamName"].ToString().Contains("@"))
                                {
                                    isTrackOrReportOrOthers = 1;
                                }

                                DataTable dt = ds.Tables[0];
                                // One procedure call per parameter row, all on the same
                                // transaction.
                                for (int k = 0; k < dt.Rows.Count; k++)
                                {
                                    string paramValue = string.Empty;

                                    // The flag is tested per row but does not change inside the
                                    // loop, so all rows of one step go to the same procedure.
                                    if (isTrackOrReportOrOthers == 1)
                                    {
                                        if (dt.Rows[k][2] != System.DBNull.Value)
                                        {
                                            paramValue = dt.Rows[k]["ParamValue"].ToString();
                                        }

                                        dbcmd = DBGeneric.GetStoredProcCommand("USP_SCH_SaveParamValues");

                                        dbcmd.CommandTimeout = 0;

                                        if (CommonData.IsDataBaseOracle)
                                        {
                                            dbcmd.Parameters.Add(new OracleParameter("aTypeID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobStepsType.TypeId));
                                            dbcmd.Parameters.Add(new OracleParameter("aParamid", OracleType.VarChar, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, Convert.ToString(dt.Rows[k]["ParamId"])));
                                            dbcmd.Parameters.Add(new OracleParameter("aStepID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, stepId));
                                            // Parameter value and operator go through
                                            // ReturnString; IsSortby goes through ReturnNull.
                                            dbcmd.Parameters.Add(new OracleParameter("aParamValue", OracleType.VarChar, 2000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnString(dt.Rows[k]["ParamValue"].ToString())));
                                            dbcmd.Parameters.Add(new OracleParameter("aOperator", OracleType.VarChar, 20, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnString(dt.Rows[k]["Operator"].ToString())));
                                            dbcmd.Parameters.Add(new OracleParameter("aIsSortby", OracleType.Number, 20, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnNull(dt.Rows[k]["IsSortby"].ToString())));
                                        }
                                        else
                                        {
                                            // Only the SQL Server call also passes ParamType and
                                            // ParamName, which the Oracle call does not send.
                                            DBGeneric.AddParameter(dbcmd, "@aTypeID", DbType.Int32, ParameterDirection.Input, string.Empty, DataRowVersion.Current, jobStepsType.TypeId);
                                            DBGeneric.AddParameter(dbcmd, "@aParamid", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, Convert.ToString(dt.Rows[k]["ParamId"]));
                                            DBGeneric.AddParameter(dbcmd, "@aStepID", DbType.Int64, ParameterDirection.Input, string.Empty, DataRowVersion.Current, stepId);
                                            DBGeneric.AddParameter(dbcmd, "@aParamValue", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, CommonData.ReturnString(dt.Rows[k]["ParamValue"].ToString()));
                                            DBGeneric.AddParameter(dbcmd, "@aOperator", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, CommonData.ReturnString(dt.Rows[k]["Operator"].ToString()));
                                            DBGeneric.AddParameter(dbcmd, "@aIsSortby", DbType.Int32, ParameterDirection.Input, string.Empty, DataRowVersion.Current, CommonData.ReturnNull(dt.Rows[k]["IsSortby"].ToString()));
                                            DBGeneric.AddParameter(dbcmd, "@aParamType", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, CommonData.ReturnNull(dt.Rows[k]["ParamType"].ToString()));
                                            DBGeneric.AddParameter(dbcmd, "@aParamName", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, CommonData.ReturnNull(dt.Rows[k]["ParamName"].ToString()));
                                        }

                                        DBGeneric.ExecuteNonQuery(dbcmd, tran);

                                    }
                                    else
                                    {
                                        // When column 2 is DBNull, paramValue stays empty and that
                                        // empty text is what ReturnString receives for the save.
                                        if (dt.Rows[k][2] != System.DBNull.Value)
                                        {
                                            paramValue = Convert.ToString(dt.Rows[k]["ParamValue"]);
                                        }

                                        // Plain process parameters store only parameter id, step
                                        // id and value.
                                        dbcmd = DBGeneric.GetStoredProcCommand("USP_SCH_SaveProcessParamVal");
                                        dbcmd.CommandTimeout = 0;

                                        if (CommonData.IsDataBaseOracle)
                                        {
                                            dbcmd.Parameters.Add(new OracleParameter("aParamID", OracleType.VarChar, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, Convert.ToString(dt.Rows[k]["ParamId"])));
                                            dbcmd.Parameters.Add(new OracleParameter("aStepID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, stepId));
                                            dbcmd.Parameters.Add(new OracleParameter("aParamValue", OracleType.VarChar, 4000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnString(paramValue)));
                                        }
                                        else
                                        {
                                            DBGeneric.AddParameter(dbcmd, "@aParamID", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, Convert.ToString(dt.Rows[k]["ParamId"]));
                                            DBGeneric.AddParameter(dbcmd, "@aStepID", DbType.Int64, ParameterDirection.Input, string.Empty, DataRowVersion.Current, stepId);
                                            DBGeneric.AddParameter(dbcmd, "@aParamValue", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, CommonData.ReturnString(paramValue));
                                        }

                                        DBGeneric.ExecuteNonQuery(dbcmd, tran);
                                    }
                                }
                            }

                            // Output format, destination type id and destination source are
                            // written for flagged steps. These values come from what ReadJobSteps
                            // loaded or from whatever the editing caller set.
                            if (isTrackOrReportOrOthers == 1)
                            {
                                dbcmd = DBGeneric.GetStoredProcCommand("USP_SCH_SaveJobStepOutput");
                                dbcmd.CommandTimeout = 0;

                                if (CommonData.IsDataBaseOracle)
                                {
                                    dbcmd.Parameters.Add(new OracleParameter("aStepID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, stepId));
                                    dbcmd.Parameters.Add(new OracleParameter("aOutputFormatID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobStepsType.OutPutFormat));
                                    dbcmd.Parameters.Add(new OracleParameter("aDestinationTypeID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobStepsType.Destination));
                                    dbcmd.Parameters.Add(new OracleParameter("aDestinationSource", OracleType.VarChar, 2000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnString(jobStepsType.Source)));
                                }
                                else
                                {
                                    DBGeneric.AddParameter(dbcmd, "@aStepID", DbType.Int32, ParameterDirection.Input, string.Empty, DataRowVersion.Current, stepId);
                                    DBGeneric.AddParameter(dbcmd, "@aOutputFormatID", DbType.Int32, ParameterDirection.Input, string.Empty, DataRowVersion.Current, jobStepsType.OutPutFormat);
                                    DBGeneric.AddParameter(dbcmd, "@aDestinationTypeID", DbType.Int32, ParameterDirection.Input, string.Empty, DataRowVersion.Current, jobStepsType.Destination);
                                    DBGeneric.AddParameter(dbcmd, "@aDestinationSource", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, CommonData.ReturnString(jobStepsType.Source));
                                }

                                DBGeneric.ExecuteNonQuery(dbcmd, tran);
                            }

                        }//for
                    }//end if

                    //Deletion of job steps
                    if (deletedSteps.Trim() != string.Empty)
                    {
                        // deletedSteps is passed as one string of step ids for the procedure to
                        // split. A blank or whitespace-only string skips the call, and the value
                        // must not be null because Trim is called on it.
                        dbcmd = DBGeneric.GetStoredProcCommand("USP_SCH_DelStepInfo");
                        dbcmd.CommandTimeout = 0;

                        if (CommonData.IsDataBaseOracle)
                            dbcmd.Parameters.Add(new OracleParameter("aStepIds", OracleType.VarChar, 1000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, deletedSteps));
                        else
                            DBGeneric.AddParameter(dbcmd, "@aStepIds", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, deletedSteps);

                        DBGeneric.ExecuteNonQuery(dbcmd, tran);
                    }


                    //Update the NextRunDate and Time for the schedules
                    if (jobDetails.IsScheduled == 1)
                    {

                        // Only scheduled jobs (IsScheduled equal to 1) get their next run
                        // recalculated. The call runs inside the same transaction, so it sees the
                        // job and step rows written above before they are committed.
                        dbcmd = DBGeneric.GetStoredProcCommand("USP_SCH_RUNUNPROCESSEDJOBS");
                        dbcmd.CommandTimeout = 0;

                        if (CommonData.IsDataBaseOracle)
                        {
                            dbcmd.Parameters.Add(new OracleParameter("aJobID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, mJobId));
                            // N is passed as aUpdateLastRunDate, so only the next run is
                            // recalculated here, not the last-run date.
                            dbcmd.Parameters.Add(new OracleParameter("aUpdateLastRunDate", OracleType.VarChar, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, "N"));

                        }
                        else
                        {
                            DBGeneric.AddParameter(dbcmd, "@aJobID", DbType.Int64, ParameterDirection.Input, string.Empty, DataRowVersion.Current, mJobId);
                            DBGeneric.AddParameter(dbcmd, "@aUpdateLastRunDate", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, "N");
                        }
                        DBGeneric.ExecuteNonQuery(dbcmd, tran);

                    }

                    // CommonData.EndTransaction with true commits. The id returned is the one read
                    // from the job procedure.
                    CommonData.EndTransaction(tran, true);

                    return mJobId;
                }
                catch (Exception exp)
                {
                    if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - SaveJobDetailsEx : ", exp);
                    // tran is null when the failure came before BeginTransaction, so rollback
                    // through EndTransaction with false happens only when a transaction exists.
                    // The exception is rethrown either way.
                    if (tran != null)
                        CommonData.EndTransaction(tran, false);

                    throw;
                }
            }
        }
#pragma warning restore 612, 618

        /// <summary>
        /// Runs the same save sequence as SaveJobDetails, but by names and object lists. It also
        /// sends OccurenceType, ProcessName, ProcessType, ProcessCategory, OutputFormatName and
        /// DestinationTypeName, and reads each step's parameters from its ParamValue list of
        /// ParamValues objects instead of a data set. It reports the outcome on the JobDetailsType
        /// it returns, through Status and Response, as well as by exceptions.
        /// </summary>
        public JobDetailsType SaveJobInfo(JobDetailsType jobDetails, string deletedSteps)
        {
            StringBuilder strSql = null;
            ArrayList arrayList = null;
            ArrayList arrayparavalue = null;
            string strParam = string.Empty;
            string ProcName = string.Empty;

            strSql = new StringBuilder();

            // USP_SCH_SaveJobInfo receives both the occurrence type name and its id, so the
            // procedure can work from either.
            ProcName = "USP_SCH_SaveJobInfo";
            Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
            DbCommand dbcmd = DBGeneric.GetStoredProcCommand    (ProcName);

            dbcmd.CommandTimeout = 0;

            if (CommonData.IsDataBaseOracle)
            {
            }
            else
            {
                DBGeneric.AddParameter(dbcmd, "@ajobId", DbType.Int64, ParameterDirection.InputOutput, string.Empty, DataRowVersion.Current, jobDetails.JobId);
                DBGeneric.AddInParameter(dbcmd, "@aJobName", DbType.String, CommonData.ReturnString(jobDetails.JobName));
                DBGeneric.AddInParameter(dbcmd, "@aJobDescription", DbType.String, CommonData.ReturnString(jobDetails.JobDescription));
                DBGeneric.AddInParameter(dbcmd, "@aIsActive", DbType.Int32, jobDetails.IsActive);
                DBGeneric.AddInParameter(dbcmd, "@aEmailId", DbType.String, jobDetails.EmailId);
                DBGeneric.AddInParameter(dbcmd, "@aWhenToSendEmail", DbType.String, jobDetails.WhenToSendEmail);
                DBGeneric.AddInParameter(dbcmd, "@aIsScheduled", DbType.Int32, jobDetails.IsScheduled);
                DBGeneric.AddInParameter(dbcmd, "@aScheduleTypeId", DbType.Int32, jobDetails.ScheduleTypeId);
                DBGeneric.AddInParameter(dbcmd, "@aOccurenceType", DbType.String, jobDetails.OccurenceType);
                DBGeneric.AddInParameter(dbcmd, "@aOccurenceTypeID", DbType.Int32, jobDetails.OccurenceTypeId);
                DBGeneric.AddInParameter(dbcmd, "@aOccurenceIntervel", DbType.Int32, jobDetails.OccurenceIntervel);
                DBGeneric.AddInParameter(dbcmd, "@aOccurenceSubDayTypeId", DbType.Int32, jobDetails.OccurenceSubDayTypeId);
                DBGeneric.AddInParameter(dbcmd, "@aOccurencePeriod", DbType.String, jobDetails.OccurencePeriod);
                DBGeneric.AddInParameter(dbcmd, "@aDailyFreqTypeId", DbType.Int32, jobDetails.DailyFreqTypeId);
                DBGeneric.AddInParameter(dbcmd, "@aDailyFreqIntervel", DbType.Int32, jobDetails.DailyFreqIntervel);
                DBGeneric.AddInParameter(dbcmd, "@aDailyFreqRecurence", DbType.Int32, jobDetails.DailyFreqRecurence);
                DBGeneric.AddInParameter(dbcmd, "@aStartTime", DbType.String, GetFormattedTime(jobDetails.StartTime));
                DBGeneric.AddInParameter(dbcmd, "@aEndTime", DbType.String, GetFormattedTime(jobDetails.EndTime));
                DBGeneric.AddInParameter(dbcmd, "@aStartDate", DbType.String, CommonData.ReturnString(jobDetails.StartDate).Replace("/", string.Empty));
                DBGeneric.AddInParameter(dbcmd, "@aEndDate", DbType.String, CommonData.ReturnString(jobDetails.EndDate).Replace("/", string.Empty));
                DBGeneric.AddInParameter(dbcmd, "@aNextRunDate", DbType.String, CommonData.ReturnString(jobDetails.NextRunDate).Replace("/", string.Empty));
                DBGeneric.AddInParameter(dbcmd, "@aNextRunTime", DbType.String, GetFormattedTime(jobDetails.NextRunTime));
                DBGeneric.AddInParameter(dbcmd, "@aLastRunDate", DbType.String, CommonData.ReturnString(jobDetails.LastRunDate).Replace("/", string.Empty));
                DBGeneric.AddInParameter(dbcmd, "@aLastRunTime", DbType.String, GetFormattedTime(jobDetails.LastRunTime));
                DBGeneric.AddInParameter(dbcmd, "@aIsCompleted", DbType.String, jobDetails.IsCompleted);
                DBGeneric.AddInParameter(dbcmd, "@aRecurrenceInfo", DbType.String, CommonData.ReturnString(jobDetails.RecurrenceInfo));
            }

            DbConnection connection = null;
            DbTransaction tran = null;

            using (connection = DBGeneric.CreateConnection())
            {
                try
                {
                    connection.Open();
                    tran = connection.BeginTransaction();

                    // The job row is written first so its id can be read back into mJobId before
                    // any step is saved.
                    DBGeneric.ExecuteNonQuery(dbcmd, tran);

                    if (CommonData.IsDataBaseOracle)
                    {
                        object value = DBGeneric.GetParameterValue(dbcmd, "aJobID");
                        mJobId = Convert.ToInt64(value);
                    }
                    else
                    {
                        object resultValue = DBGeneric.GetParameterValue(dbcmd, "@aJobID");
                        mJobId = Convert.ToInt64(resultValue);
                    }

                    if (jobDetails.JobSteps != null)
                    {
                        arrayList = jobDetails.JobSteps;
                        for (int i = 0; i < arrayList.Count; i++)
                        {
                            JobStepsType jobStepsType = (JobStepsType)arrayList[i];

                            long stepId = jobStepsType.StepId;

                            // USP_SCH_SaveJobStepsInfo receives the step's process and category
                            // names alongside their ids.
                            dbcmd = DBGeneric.GetStoredProcCommand("USP_SCH_SaveJobStepsInfo");
                            dbcmd.CommandTimeout = 0;

                            if (CommonData.IsDataBaseOracle)
                            {
                            }
                            else
                            {
                                DBGeneric.AddParameter(dbcmd, "@aStepID", DbType.Int64, ParameterDirection.InputOutput, string.Empty, DataRowVersion.Current, jobStepsType.StepId);
                                DBGeneric.AddInParameter(dbcmd, "@aStepName", DbType.String, CommonData.ReturnString(jobStepsType.StepName));
                                DBGeneric.AddInParameter(dbcmd, "@aJobID", DbType.Int64, mJobId);
                                DBGeneric.AddInParameter(dbcmd, "@aProcessID", DbType.Int32, jobStepsType.ProcessId);
                                DBGeneric.AddInParameter(dbcmd, "@aProcessName", DbType.String, jobStepsType.ProcessName);
                                DBGeneric.AddInParameter(dbcmd, "@aProcessType", DbType.String, jobStepsType.ProcessType);
                                DBGeneric.AddInParameter(dbcmd, "@aProcessTypeID", DbType.Int32, jobStepsType.ProcessTypeId);
                                DBGeneric.AddInParameter(dbcmd, "@aActionOnSucessID", DbType.Int32, jobStepsType.ActionOnSuccessId);
                                DBGeneric.AddInParameter(dbcmd, "@aActionOnFailureId", DbType.Int32, jobStepsType.ActionOnFailureId);
                                DBGeneric.AddInParameter(dbcmd, "@aStepSequence", DbType.Int32, jobStepsType.StepSequence);
                                DBGeneric.AddInParameter(dbcmd, "@aProcessCategory", DbType.String, jobStepsType.ProcessCategory);
                                DBGeneric.AddInParameter(dbcmd, "@aProcessCategoryID", DbType.Int32, jobStepsType.ProcessCategoryid);
                            }

                            DBGeneric.ExecuteNonQuery(dbcmd, tran);

                            if (CommonData.IsDataBaseOracle)
                            {
                            }
                            else
                            {
                                object resultValue = DBGeneric.GetParameterValue(dbcmd, "@aStepID");
                                // The step id comes back through the InputOutput parameter, as in
                                // SaveJobDetails, and is used for the parameter and output rows
                                // below.
                                stepId = Convert.ToInt64(resultValue);
                            }

                            // The flag here covers SSRS steps and does not cover
                            // IntegrationManager steps, unlike SaveJobDetails. The same step type
                            // can therefore have its parameters saved by different procedures
                            // depending on which save method is called.
                            int isTrackOrReportOrOthers = 0;
                            //If the process is report, tracking or VTF report delete the params
                            if (jobStepsType.TypeId == Convert.ToInt32(CommonData.ProcessType.reports) ||
                                jobStepsType.TypeId == Convert.ToInt32(CommonData.ProcessType.tracking) ||
                                jobStepsType.TypeId == Convert.ToInt32(CommonData.ProcessType.smartview) ||
                                jobStepsType.TypeId == Convert.ToInt32(CommonData.ProcessType.reportsmartvue) ||
                                jobStepsType.TypeId == Convert.ToInt32(CommonData.ProcessType.smartvue) ||
                                jobStepsType.TypeId == Convert.ToInt32(CommonData.ProcessType.ssrs))
                            {
                                isTrackOrReportOrOthers = 1;
                            }

                            //Delete params
                            dbcmd = DBGeneric.GetStoredProcCommand("USP_SCH_DelStpParamNStpOutput");
                            dbcmd.CommandTimeout = 0;

                            if (CommonData.IsDataBaseOracle)
                            {
                            }
                            else
                            {
                                DBGeneric.AddParameter(dbcmd, "@aStepID", DbType.Int64, ParameterDirection.Input, string.Empty, DataRowVersion.Current, stepId);
                                DBGeneric.AddParameter(dbcmd, "@aIsTrackingOrReport", DbType.Int64, ParameterDirection.Input, string.Empty, DataRowVersion.Current, isTrackOrReportOrOthers);
                            }
                            try
                            {
                                DBGeneric.ExecuteNonQuery(dbcmd, tran);
                            }
                            catch (Exception)
                            {
                                tran.Rollback();
                            }

                            // A null ParamValue list saves no parameters for the step.
                            if (jobStepsType.ParamValue != null)
                            {
                                arrayparavalue = jobStepsType.ParamValue;
                                for (int k = 0; k < arrayparavalue.Count; k++)
                                {
                                    ParamValues paramv = (ParamValues)arrayparavalue[k];
                                    string paramValue = string.Empty;

                                    // Flag 1 rows go to USP_SCH_SaveParamValues with the operator
                                    // and an IsSortby of 0. Flag 0 rows go to
                                    // USP_SCH_SaveProcessParamVal with id and value only.
                                    if (isTrackOrReportOrOthers == 1)
                                    {
                                        if (paramv.ParamValue != "")
                                        {
                                            paramValue = paramv.ParamValue.ToString();
                                        }

                                        dbcmd = DBGeneric.GetStoredProcCommand("USP_SCH_SaveParamValues");

                                        dbcmd.CommandTimeout = 0;

                                        if (CommonData.IsDataBaseOracle)
                                        {
                                        }
                                        else
                                        {
                                            DBGeneric.AddParameter(dbcmd, "@aTypeID", DbType.Int32, ParameterDirection.Input, string.Empty, DataRowVersion.Current, jobStepsType.TypeId);
                                            DBGeneric.AddParameter(dbcmd, "@aParamid", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, Convert.ToString(paramv.ParamId));
                                            DBGeneric.AddParameter(dbcmd, "@aStepID", DbType.Int64, ParameterDirection.Input, string.Empty, DataRowVersion.Current, stepId);
                                            DBGeneric.AddParameter(dbcmd, "@aParamValue", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, CommonData.ReturnString(paramv.ParamValue));
                                            DBGeneric.AddParameter(dbcmd, "@aOperator", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, CommonData.ReturnString(paramv.Operator));
                                            // IsSortby is always sent as 0 on this path, unlike
                                            // SaveJobDetails, which reads it from the parameter
                                            // row.
                                            DBGeneric.AddParameter(dbcmd, "@aIsSortby", DbType.Int32, ParameterDirection.Input, string.Empty, DataRowVersion.Current, 0);
                                        }

                                        DBGeneric.ExecuteNonQuery(dbcmd, tran);
                                    }
                                    else
                                    {
                                        // The ParamValue test compares with "" only, so a null
                                        // ParamValue passes it and then throws on ToString;
                                        // callers should supply empty strings rather than nulls.
                                        if (paramv.ParamValue != "")
                                        {
                                            paramValue = paramv.ParamValue.ToString();
                                        }

                                        dbcmd = DBGeneric.GetStoredProcCommand("USP_SCH_SaveProcessParamVal");
                                        dbcmd.CommandTimeout = 0;

                                        if (CommonData.IsDataBaseOracle)
                                        {
                                        }
                                        else
                                        {
                                            DBGeneric.AddParameter(dbcmd, "@aParamID", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, Convert.ToString(paramv.ParamId));
                                            DBGeneric.AddParameter(dbcmd, "@aStepID", DbType.Int64, ParameterDirection.Input, string.Empty, DataRowVersion.Current, stepId);
                                            DBGeneric.AddParameter(dbcmd, "@aParamValue", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, CommonData.ReturnString(paramValue));
                                        }

                                        DBGeneric.ExecuteNonQuery(dbcmd, tran);
                                    }
                                }
                            }

                            // Output is saved by names through USP_SCH_SaveJobStepOutputInfo,
                            // together with the step's process type.
                            if (isTrackOrReportOrOthers == 1)
                            {
                                dbcmd = DBGeneric.GetStoredProcCommand("USP_SCH_SaveJobStepOutputInfo");
                                dbcmd.CommandTimeout = 0;

                                if (CommonData.IsDataBaseOracle)
                                {
                                }
                                else
                                {
                                    DBGeneric.AddParameter(dbcmd, "@aStepID", DbType.Int32, ParameterDirection.Input, string.Empty, DataRowVersion.Current, stepId);
                                    DBGeneric.AddParameter(dbcmd, "@aProcessType", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, jobStepsType.ProcessType);
                                    DBGeneric.AddParameter(dbcmd, "@aOutputFormatName", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, jobStepsType.OutputFormatName);
                                    DBGeneric.AddParameter(dbcmd, "@aDestinationTypeName", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, jobStepsType.DestinationTypeName);
                                    DBGeneric.AddParameter(dbcmd, "@aDestinationSource", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, CommonData.ReturnString(jobStepsType.Source));
                                }

                                DBGeneric.ExecuteNonQuery(dbcmd, tran);
                            }

                        }//for
                    }//end if

                    //Deletion of job steps
                    if (deletedSteps.Trim() != string.Empty)
                    {
                        // Same deletion rule as in SaveJobDetails: blank skips the call, and null
                        // throws on Trim.
                        dbcmd = DBGeneric.GetStoredProcCommand("USP_SCH_DelStepInfo");
                        dbcmd.CommandTimeout = 0;

                        if (CommonData.IsDataBaseOracle)
                            dbcmd.Parameters.Add(new OracleParameter("aStepIds", OracleType.VarChar, 1000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, deletedSteps));
                        else
                            DBGeneric.AddParameter(dbcmd, "@aStepIds", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, deletedSteps);

                        DBGeneric.ExecuteNonQuery(dbcmd, tran);
                    }


                    //Update the NextRunDate and Time for the schedules
                    if (jobDetails.IsScheduled == 1)
                    {

                        // Recalculates the next run for scheduled jobs inside the transaction,
                        // with N for aUpdateLastRunDate.
                        dbcmd = DBGeneric.GetStoredProcCommand("USP_SCH_RUNUNPROCESSEDJOBS");
                        dbcmd.CommandTimeout = 0;

                        if (CommonData.IsDataBaseOracle)
                        {
                        }
                        else
                        {
                            DBGeneric.AddParameter(dbcmd, "@aJobID", DbType.Int64, ParameterDirection.Input, string.Empty, DataRowVersion.Current, mJobId);
                            DBGeneric.AddParameter(dbcmd, "@aUpdateLastRunDate", DbType.String, ParameterDirection.Input, string.Empty, DataRowVersion.Current, "N");
                        }
                        DBGeneric.ExecuteNonQuery(dbcmd, tran);

                    }

                    // Commits before the object is updated, so SUCCESS is set only after the data
                    // is stored.
                    CommonData.EndTransaction(tran, true);

                    // Return the saved job details back to the caller
                    jobDetails.JobId = mJobId;
                    // The object the caller passed in is updated and returned, so the caller's own
                    // reference also shows the new id and SUCCESS.
                    jobDetails.Status = "SUCCESS";    
                    jobDetails.Response = "";
                    return jobDetails;
                }
                catch (Exception exp)
                {
                    // Status and Response are set before the rethrow, so a caller still holding
                    // the object can read the message even though the exception propagates.
                    jobDetails.Status = "FAILURE";    
                    jobDetails.Response =  exp.Message;
                    if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - SaveJobInfoEx : ", exp);
                    if (tran != null)
                        CommonData.EndTransaction(tran, false);

                    // Rethrown after rollback, so the caller both gets the exception and sees
                    // FAILURE on the object.
                    throw;
                }
            }
        }

        /// <summary>
        /// Looks the job up by id and name, then loads steps for the id that came back rather than
        /// the id passed in.
        /// </summary>
        public JobDetailsType GetJobInfo(JobDetailsType jobDetails)
        {
            try
            {
                DataSet DS;
                // USP_SCH_GetJobDetailsByName receives both JobId and JobName, so the procedure
                // decides which of the two wins.
                string ProcName = "USP_SCH_GetJobDetailsByName";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;

                if (CommonData.IsDataBaseOracle)
                {
                }
                else
                {
                    DBGeneric.AddInParameter(dbcmd, "@aJobID", DbType.Int64, jobDetails.JobId);
                    DBGeneric.AddInParameter(dbcmd, "@aJobName", DbType.String, jobDetails.JobName);
                }

                DataSet DsJobDetails = new DataSet();

                DBGeneric.LoadDataSet(dbcmd, DsJobDetails, "JOBDETAILS");

                DS = DBGeneric.ExecuteDataSet(dbcmd);

                // ReadJobDetailsEntity builds a new object, so the Status and Response of the
                // argument are not carried over. The local variable now points to the new object,
                // and the caller's object is left unchanged.
                jobDetails = ReadJobDetailsEntity(DS);

                // Steps are loaded with the id read from the database.
                jobDetails.JobSteps = GetJobSteps(jobDetails.JobId);
                // Success is reported on the new object, which is the one returned.
                jobDetails.Status = "SUCCESS";
                jobDetails.Response = "";
                return jobDetails;
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - getJobDetailsInfoEx : ", ex);
                // On failure, Status and Response are set on whatever jobDetails holds at that
                // moment before the rethrow.
                jobDetails.Status = "FAILURE";
                jobDetails.Response = ex.Message;
                throw;
            }
            finally
            { }
        }
        

        /// <summary>
        /// Deletes a job by name and reports the outcome on the object passed in.
        /// </summary>
        public JobDetailsType DeleteJobInfo(JobDetailsType jobDetails)
        {
            try
            {
                // USP_SCH_DeleteJobByName receives the name on both databases; only SQL Server
                // also receives the job id.
                string ProcName = "USP_SCH_DeleteJobByName";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;

                if (CommonData.IsDataBaseOracle)
                {
                    dbcmd.Parameters.Add(new OracleParameter("aJobName", OracleType.VarChar, 100, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobDetails.JobName));
                }
                else
                {
                    DBGeneric.AddInParameter(dbcmd, "@aJobName", DbType.String, jobDetails.JobName);
                    DBGeneric.AddInParameter(dbcmd, "@aJobID", DbType.Int64, jobDetails.JobId);
                }

                // No affected-row count is read, so SUCCESS is set whenever the procedure runs
                // without raising an error.
                DBGeneric.ExecuteNonQuery(dbcmd);
                jobDetails.Status = "SUCCESS";
                jobDetails.Response = "";
                return jobDetails;
            }
            catch (Exception ex)
            {
                // Status and Response are set before the rethrow, so the caller's object carries
                // the failure message as well.
                jobDetails.Status = "FAILURE";
                jobDetails.Response = ex.Message;
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - deleteJobInfoEx : ", ex);
                throw;
            }

        }

        public int CheckForJobName(string jobName)
        {
            int isExists = 0;
            try
            {
                // Returns the first value of the name check as an int.
                string ProcName = "USP_SCH_ChechForJobName";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;

                if (CommonData.IsDataBaseOracle)
                {
                }
                else
                    DBGeneric.AddInParameter(dbcmd, "@aJobName", DbType.String, jobName);

                // ExecuteScalar returns the first column of the first row. Convert.ToInt32 turns a
                // null result (no rows) into 0, while a DBNull value throws.
                isExists = Convert.ToInt32(DBGeneric.ExecuteScalar(dbcmd));

                return isExists;
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - jobNameEx : ", ex);
                throw;
            }
        }

        public DataTable GetSchedulingProcesses(string type)
        {
            try
            {
                string ProcName = "USP_SCH_GetSchedulingProcesses";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;

                if (CommonData.IsDataBaseOracle)
                {
                    // The type goes through ReturnString; the processes come back on Oracle
                    // through the aSchProcessInfo cursor.
                    dbcmd.Parameters.Add(new OracleParameter("aType", OracleType.VarChar, 200, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnString(type)));
                    dbcmd.Parameters.Add(new OracleParameter("aSchProcessInfo", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, DBNull.Value));
                }
                else
                    DBGeneric.AddInParameter(dbcmd, "@aType", DbType.String, CommonData.ReturnString(type));

                DataSet DS = DBGeneric.ExecuteDataSet(dbcmd);
                
                // Only the first table is returned, so any further result sets from the procedure
                // are dropped.
                return DS.Tables[0];
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - GetSchedulingProcessesEx : ", ex);
                throw;
            }
        }
        #endregion

        #region Job Step Process Param Combo box

        /// <summary>
        /// To get the Combo items for selected Field
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="aStrtype"></param>
        /// <returns></returns>
        public DataSet GetComboDetails(int Id, string aStrtype)
        {
            string strsql = string.Empty;
            try
            {
                // For reports, the fill query and its ORDER BY text are read from
                // CSSIGRREPORTPARAMS for a displayed parameter. Reading dt.Rows[0] requires that
                // row to exist.
                if (aStrtype == "reports")
                {
                    strsql = "SELECT fillingquery, orderbyquery from CSSIGRREPORTPARAMS where isdisplayed <> 0 and  paramid =" + Id + "";
                    DataTable dt = mObjCommonData.GetDataSet(strsql).Tables[0];

                    // Both parts are read as text, and a DBNull part becomes an empty string
                    // through ToString.
                    string mStrFillingQuerry = dt.Rows[0]["fillingquery"].ToString();
                    string mOrderByQuery = dt.Rows[0]["orderbyquery"].ToString();

                    // The two parts are joined with one space, and then every <n> placeholder in
                    // the combined text is expanded.
                    string strQry = mStrFillingQuerry + " " + mOrderByQuery;

                    int lintSTart = 0;
                    int lintEnd = 0;


                    string mStrLike = string.Empty;
                    string mStrProcessName = string.Empty;
                    string strwhat = string.Empty;
                    string strwhat1 = string.Empty;
                    string SControlformula = string.Empty;


                    char Ch1Start = '<';

                    char Ch1End = '>';


                    // Each index is one past its bracket, so lintSTart points at the first
                    // character inside <...> and lintEnd at the first character after >. For "x =
                    // <12>" with < at 4 and > at 7, lintSTart is 5 and lintEnd is 8, the inner
                    // text is Substring(5, 2), which is 12, and the whole placeholder is
                    // Substring(4, 4), which is <12>.
                    lintSTart = strQry.IndexOf(Ch1Start, 0) + 1;
                    lintEnd = strQry.IndexOf(Ch1End, 0) + 1;


                    // IndexOf returns -1 when nothing is found, which becomes 0 after the +1, so
                    // the loop ends as soon as either bracket is missing.
                    while (lintSTart > 0 & lintEnd > 0)
                    {
                        // Placeholders whose inner text is blank are left in place and skipped.
                        if (Convert.ToString(strQry.Substring(lintSTart + (Ch1Start.ToString().Length - 1), (lintEnd) - (lintSTart + Ch1Start.ToString().Length))).Trim(' ') != "")
                        {
                            strwhat = strQry.Substring(lintSTart + (Ch1Start.ToString().Length - 1), (lintEnd) - (lintSTart + Ch1Start.ToString().Length));

                            //Check for the previous charactor is prefixed with % or % corresponding to LIKE statement
                            if (mStrLike != "")
                            {
                                if (Convert.ToString(strQry.Substring(lintSTart - 1, (lintEnd + Ch1End.ToString().Length) - lintSTart)).ToUpper() == Convert.ToString("<LikeString>").ToUpper())
                                {
                                    strQry = strQry.Replace(strQry.Substring(lintSTart - 1, (lintEnd + Ch1End.ToString().Length) - lintSTart), mStrLike);
                                    mStrLike = "";
                                }
                            }
                            else
                            {
                                // Each <n> is replaced by the dbfieldname of parameter n from
                                // mfpGetProcessValue. string.Replace changes every copy of that
                                // placeholder at once, and the inner text must parse as a long or
                                // Convert throws.
                                strQry = strQry.Replace(strQry.Substring(lintSTart - 1, (lintEnd + Ch1End.ToString().Length) - lintSTart), mfpGetProcessValue(Convert.ToInt64(strwhat)));
                            }
                        }

                        // The search goes on from the previous positions in the text as it now
                        // stands after replacement, so the next < found is at or after the old
                        // start.
                        lintSTart = strQry.IndexOf(Ch1Start, lintSTart) + 1;
                        lintEnd = strQry.IndexOf(Ch1End, lintEnd) + 1;
                    }

                    strwhat = string.Empty;

                    // The expanded text runs as-is through the helper, and its result set is
                    // returned.
                    return mObjCommonData.GetDataSet(strQry);
                }
                else if (aStrtype == "tracking" || aStrtype == "smartview" || aStrtype == "smartvue")
                {
                    // For tracking, SmartView and SmartVue, the fill query is read from
                    // TRK_TABLEFIELD for the field id, and its first row must exist.
                    strsql = "SELECT fillingquery from TRK_TABLEFIELD where tablefieldid =" + Id + "";
                    DataTable dt = mObjCommonData.GetDataSet(strsql).Tables[0];
                    string mStrFillingQuerry = dt.Rows[0]["fillingquery"].ToString();

                    // Every <VALUE> (case-sensitive) is replaced by 1 before the query runs.
                    mStrFillingQuerry = mStrFillingQuerry.Replace("<VALUE>",  "1");

                    return mObjCommonData.GetDataSet(mStrFillingQuerry);
                }
                else
                {
                    // Any other type gets null rather than an empty data set.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Logs and rethrows, so the caller sees failures of either query.
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - GetComboDetailsEx : ", ex);
                throw;
            }
        }

        private string mfpGetProcessValue(long aLngParamID)
        {
            DataSet mDataSet = new DataSet();
            string mStrSql = string.Empty;
            // Looks up the database field name that replaces the placeholder for this parameter
            // id.
            mStrSql = "SELECT dbfieldname from CSSIGRREPORTPARAMS WHERE paramid = " + aLngParamID;
            mDataSet = mObjCommonData.GetDataSet(mStrSql);

            // Returns the first column of the first row as text. An id with no row throws
            // IndexOutOfRangeException, which GetComboDetails logs and rethrows.
            return mDataSet.Tables[0].Rows[0][0].ToString();
        }
        #endregion

        /// <summary>
        /// To get the Date range information
        /// </summary>
        /// <returns></returns>
        public DataSet GetDateRanges()
        {
            // This method has no try/catch, so failures reach the caller without a log entry.
            string ProcName = "USP_SCH_GetDateRanges";
            Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
            DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
            dbcmd.CommandTimeout = 0;

            // Oracle needs the aCurDateRangeInfo cursor, and SQL Server takes no parameters at
            // all.
            if (CommonData.IsDataBaseOracle)
            {
                dbcmd.Parameters.Add(new OracleParameter("aCurDateRangeInfo", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, DBNull.Value));
            }

            DataSet dsDaterange = DBGeneric.ExecuteDataSet(dbcmd);

            return dsDaterange;
        }

        /// <summary>
        /// To get the list details for user defined item field
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="aStrLike"></param>
        /// <returns></returns>
        public DataSet GetSearchableComboDetails(int Id, string aStrLike)
        {
            string mStrSql = string.Empty;
            string mStrTableName = string.Empty;
            string mStrValue = string.Empty;
            string mStrText = string.Empty;
            DataSet mDatasetSearchableCombo = null;
            int lintValueCount = 0;

            try
            {
                // aStrLike is passed unchanged as the search string, so any wildcard handling is
                // left to the procedure.
                string ProcName = "USP_SCH_GetSearchbleComboItems";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;

                if (CommonData.IsDataBaseOracle)
                {
                    dbcmd.Parameters.Add(new OracleParameter("aTableFieldID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, Id));
                    // The table field id is bound as a 10-digit Oracle number, and the search text
                    // can be up to 2000 characters.
                    dbcmd.Parameters.Add(new OracleParameter("aSearchString", OracleType.VarChar, 2000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, aStrLike));
                    dbcmd.Parameters.Add(new OracleParameter("aCurSearchResults", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, Convert.DBNull));
                }
                else
                {
                    DBGeneric.AddInParameter(dbcmd, "@aTableFieldID", DbType.Int64, Id);
                    DBGeneric.AddInParameter(dbcmd, "@aSearchString", DbType.String, aStrLike);
                }

                mDatasetSearchableCombo = DBGeneric.ExecuteDataSet(dbcmd);

                return mDatasetSearchableCombo;
            }
            catch
            {
                // Rethrows without logging, unlike most methods here.
                throw;
            }
        }

        /// <summary>
        /// To assign the searchable list value
        /// </summary>
        /// <param name="aId"></param>
        /// <param name="aParamid"></param>
        /// <param name="aType"></param>
        /// <returns></returns>
        public DataSet AssignSearchableComboDetails(string aId, string aParamid, string aType)
        {
            string mStrSql = string.Empty;
            string mStrTableName = string.Empty;
            string mStrValue = string.Empty;
            string mStrText = string.Empty;
            DataSet mDatasetSearchableCombo = null;

            try
            {
                // Only the reports type is handled; other types get null.
                if (aType == "reports")
                {
                    string ProcName = "USP_SCH_SetSearchableCombo";
                    Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                    DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                    dbcmd.CommandTimeout = 0;

                    if (CommonData.IsDataBaseOracle)
                    {
                        // aParamid is a string but is bound as a number (Int64, or an Oracle
                        // number), so it must hold only digits for the conversion at execution
                        // time.
                        dbcmd.Parameters.Add(new OracleParameter("aTableFieldID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, aParamid));
                        dbcmd.Parameters.Add(new OracleParameter("aValue", OracleType.VarChar, 2000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, aId));
                        dbcmd.Parameters.Add(new OracleParameter("aCurSearchResults", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, Convert.DBNull));
                    }
                    else
                    {
                        DBGeneric.AddInParameter(dbcmd, "@aTableFieldID", DbType.Int64, aParamid);
                        DBGeneric.AddInParameter(dbcmd, "@aValue", DbType.String, aId);
                    }

                    mDatasetSearchableCombo = DBGeneric.ExecuteDataSet(dbcmd);

                    return mDatasetSearchableCombo;
                }

                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// To get the search field details
        /// </summary>
        /// <param name="aParamID"></param>
        /// <returns></returns>
        public DataSet GetSearchFieldStructure(string aParamID)
        {
            // Returns the structure of a search field keyed by aParamID, which is bound as a
            // number and so must hold digits.
            string ProcName = "USP_SCH_GetSearchFieldStruct";

            try
            {
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;

                if (CommonData.IsDataBaseOracle)
                {
                    // The cursor parameter carries the result back on Oracle.
                    dbcmd.Parameters.Add(new OracleParameter("aTableFieldID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, aParamID));
                    dbcmd.Parameters.Add(new OracleParameter("aCurSearchResults", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, Convert.DBNull));
                }
                else
                {
                    DBGeneric.AddInParameter(dbcmd, "@aTableFieldID", DbType.Int64, aParamID);
                }

                DataSet dsSearchStruct = DBGeneric.ExecuteDataSet(dbcmd);
                return dsSearchStruct;
            }
            catch
            {
                throw;
            }
        }

        public DataSet GetProcessParameters(int procId)
        {
            try
            {
                // Returns the parameter definitions of one process.
                string ProcName = "USP_SCH_GetProcessParmas";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);

                dbcmd.CommandTimeout = 0;

                if (CommonData.IsDataBaseOracle)
                {
                    dbcmd.Parameters.Add(new OracleParameter("aProcID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, procId));
                    dbcmd.Parameters.Add(new OracleParameter("aCurProcParamInfo", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, DBNull.Value));
                }
                else
                    DBGeneric.AddInParameter(dbcmd, "@aProcID", DbType.Int32, procId);

                // The full data set is returned, not only its first table.
                DataSet DS = DBGeneric.ExecuteDataSet(dbcmd);

                return DS;
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - GetProcessParametersEx : ", ex);
                throw;
            }
        }



        public DataTable GetOptions(string aType, string aDescription, long aDistributionID)
        {
            try
            {

                // The rest of this class uses this lookup to resolve process type ids:
                // GetOptions("Scheduler Process Type", name, 0).Rows[0][0] gives the id of the
                // named type, which ExecuteJobSteps and RunIMJob compare with ProcessTypeId. Only
                // the first table is returned.
                string ProcName = "USP_SCH_GetOptions";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;

                if (CommonData.IsDataBaseOracle)
                {
                    dbcmd.Parameters.Add(new OracleParameter("aType", OracleType.VarChar, 200, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnString(aType)));
                    dbcmd.Parameters.Add(new OracleParameter("aDescription", OracleType.VarChar, 2000, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnString(aDescription)));
                    dbcmd.Parameters.Add(new OracleParameter("adistributionID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, aDistributionID));
                    dbcmd.Parameters.Add(new OracleParameter("aCurOptionInfo", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, DBNull.Value));
                }
                else
                {
                    DBGeneric.AddInParameter(dbcmd, "@aType", DbType.String, CommonData.ReturnString(aType));
                    DBGeneric.AddInParameter(dbcmd, "@aDescription", DbType.String, CommonData.ReturnString(aDescription));
                    // aDistributionID is bound as Int32 here and as a 10-digit number on Oracle.
                    DBGeneric.AddInParameter(dbcmd, "@adistributionID", DbType.Int32, aDistributionID);
                }


                DataSet DS = DBGeneric.ExecuteDataSet(dbcmd);

                return DS.Tables[0];
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - GetOptionsEx : ", ex);
                throw;
            }
        }

        /// <summary>
        /// To get the File Format
        /// </summary>
        /// <param name="aType"></param>
        /// <returns></returns>
        public DataTable GetSchedulerFileFormat(string aType)
        {
            try
            {
                // Returns file formats for the given type text.
                string  ProcName = "USP_SCH_GetSchedulerFileFormat";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;

                if (CommonData.IsDataBaseOracle)
                {
                    dbcmd.Parameters.Add(new OracleParameter("aType", OracleType.VarChar, 200, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, CommonData.ReturnString(aType)));
                    dbcmd.Parameters.Add(new OracleParameter("aCurFIleFormat", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, DBNull.Value));
                }
                else
                {
                    DBGeneric.AddInParameter(dbcmd, "@aType", DbType.String, CommonData.ReturnString(aType));
                }

                DataSet DS = DBGeneric.ExecuteDataSet(dbcmd);

                // Only the first table is returned.
                return DS.Tables[0];
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// To get the destination type 
        /// </summary>
        /// <returns></returns>
        public DataTable GetSchedulerDestination()
        {
            string mStrSql = string.Empty;

            try
            {
                // Destinations are read through the same procedure as file formats, keyed by the
                // type text Scheduler Destination.
                return GetSchedulerFileFormat("Scheduler Destination");
            }

            catch
            {
                throw;
            }
        }

        /// <summary>
        /// To get the process name
        /// </summary>
        /// <param name="aType"></param>
        /// <returns></returns>
        public DataTable GetProcessName(string aType)
        {
            string mStrsql = string.Empty;
            string mStrSql3 = string.Empty;
            try
            {
                // Returns categories of the given type.
                string ProcName = "USP_SCH_GetCategory";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;

                // aShowHidden defaults to 0, so hidden items are left out unless configuration
                // says otherwise.
                int aShowHidden = 0;

                // It becomes 1 only when ShowHiddenTrackingItems is yes, in any letter case.
                if (CommonData.GetConfigValue("ShowHiddenTrackingItems").ToLower() == "yes")
                    aShowHidden = 1;

                if (CommonData.IsDataBaseOracle)
                {
                    dbcmd.Parameters.Add(new OracleParameter("aCategoryType", OracleType.VarChar, 100, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, aType));
                    dbcmd.Parameters.Add(new OracleParameter("aShowHidden", OracleType.Number, 100, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, aShowHidden));
                    dbcmd.Parameters.Add(new OracleParameter("aCategoryCur", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, DBNull.Value));
                }
                else
                {
                    DBGeneric.AddInParameter(dbcmd, "@aCategoryType", DbType.String, aType);
                    DBGeneric.AddInParameter(dbcmd, "@aShowHidden", DbType.Int32, aShowHidden);
                }

                DataSet DS = DBGeneric.ExecuteDataSet(dbcmd);

                // Only the first table is returned.
                return DS.Tables[0];
            }
            catch (Exception ex)
            {
                // Rethrows without a log entry.
                throw ex;
            }
        }

        /// <summary>
        /// To get the process category
        /// </summary>
        /// <param name="aType"></param>
        /// <param name="aDescription"></param>
        /// <param name="aValue"></param>
        /// <returns></returns>
        public DataTable GetProcessCategory(string aType, string aDescription, string aValue) 
        {
            string mStrsql = string.Empty;
            string mStrSql3 = string.Empty;
            try
            {
                // Returns subcategories for a category type and name.
                string ProcName = "USP_SCH_GetSubCategory";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;

                // Same hidden-item rule as GetProcessName.
                int aShowHidden = 0;

                if (CommonData.GetConfigValue("ShowHiddenTrackingItems").ToLower() == "yes")
                    aShowHidden = 1;

                if (CommonData.IsDataBaseOracle)
                {
                    dbcmd.Parameters.Add(new OracleParameter("aCategoryType", OracleType.VarChar, 100, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, aType));
                    // aDescription is sent as the category name.
                    dbcmd.Parameters.Add(new OracleParameter("aCategoryName", OracleType.VarChar, 100, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, aDescription));
                    dbcmd.Parameters.Add(new OracleParameter("aShowHidden", OracleType.Number, 100, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, aShowHidden));
                    dbcmd.Parameters.Add(new OracleParameter("aCurSubcategory", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, DBNull.Value));
                }
                else
                {
                    DBGeneric.AddInParameter(dbcmd, "@aCategoryType", DbType.String, aType);
                    DBGeneric.AddInParameter(dbcmd, "@aCategoryName", DbType.String, aDescription);
                    DBGeneric.AddInParameter(dbcmd, "@aShowHidden", DbType.Int32, aShowHidden);
                }

                DataSet DS = DBGeneric.ExecuteDataSet(dbcmd);

                // Only the first table is returned.
                return DS.Tables[0];
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// To get the report params
        /// </summary>
        /// <param name="aType"></param>
        /// <param name="aId"></param>
        /// <returns></returns>
        public DataTable GetReportParam(string aType, int aId)
        {
            string mStrsql = string.Empty;
            string mStrSql3 = string.Empty;
            try
            {
                // Report parameters are read straight from CSSIGRREPORTPARAMS; displayed
                // parameters with a display type and a selection other than 4 are kept, ordered by
                // the first column.
                if (aType != string.Empty && aType.ToUpper() == "REPORTS")
                {
                    // The query text differs by connectionType, which the constructor read from
                    // configuration.
                    if (connectionType == CommonData.ConenctionType.ORACLE.ToString())
                    {
                        mStrsql = "SELECT paramid As ParamID, displaytypeid AS DisplayID, SEENBYUSER ,datatypeid As DataID, useinselection As Use, mask  as Mask, paramid, UseForSort, WhatToPass, Mandatory,IsDisplayed, Formula,SubReportName,MaxLength FROM CSSIGRREPORTPARAMS WHERE displaytypeid is not null and useinselection <> 4 and  ISDISPLAYED  <> 0  and  reportid = " + aId + " order by 1 ";
                    }
                    else if (connectionType == CommonData.ConenctionType.SQLSERVER.ToString())
                    {
                        // [Use] is bracketed because USE is a reserved word in T-SQL; the Oracle
                        // text leaves the alias bare.
                        mStrsql = "SELECT paramid As ParamID, displaytypeid AS DisplayID, SEENBYUSER ,datatypeid As DataID, useinselection As [Use], mask  as Mask, paramid, UseForSort, WhatToPass, Mandatory,IsDisplayed, Formula,SubReportName,MaxLength FROM CSSIGRREPORTPARAMS WHERE displaytypeid is not null and useinselection <> 4 and  ISDISPLAYED  <> 0  and  reportid = " + aId + " order by 1 ";
                    }
                }
                else if (aType != string.Empty && (aType.ToUpper() == "TRACKING" || aType.ToUpper() == "SMARTVIEW" || aType.ToUpper() == "REPORTSMARTVUE" || aType.ToUpper() == "SMARTVUE"))
                {
                    if (connectionType == CommonData.ConenctionType.ORACLE.ToString())
                    {
                        // Tracking, SmartView, ReportSmartVue and SmartVue fields come from
                        // TRK_TABLEFIELD. Constants fill the columns a table field lacks (Use,
                        // UseForSort, WhatToPass and the rest), so callers can read either result
                        // by the same column names; only this form adds Operator.
                        mStrsql = "SELECT displaytypeid As DisplayID, SEENBYUSER ,datatypeid as DataID, 0 As Use,mask as Mask, tablefieldid as paramid, 0 as  UseForSort, '' as WhatToPass, CASE WHEN displaytypeid = 11 AND datatypeid = 2 THEN 1 ELSE 0 END  as Mandatory, Nvl(Operator, 0) as Operator,  0 as IsDisplayed, '' as Formula,'' as SubReportName,0 as MaxLength FROM TRK_TABLEFIELD where showinqs is not null and subcategoryid = ";
                        mStrsql += aId + " order by tablefieldid";
                    }
                    else if (connectionType == CommonData.ConenctionType.SQLSERVER.ToString())
                    {
                        // Same columns as the Oracle form, with isnull in place of Nvl and [Use]
                        // bracketed.
                        mStrsql = "SELECT displaytypeid As DisplayID, SEENBYUSER ,datatypeid as DataID, 0 As [Use],mask as Mask, tablefieldid as paramid, 0 as  UseForSort, '' as WhatToPass, CASE WHEN displaytypeid = 11 AND datatypeid = 2 THEN 1 ELSE 0 END  as Mandatory, isnull(Operator, 0) as Operator,  0 as IsDisplayed, '' as Formula,'' as SubReportName,0 as MaxLength FROM TRK_TABLEFIELD where showinqs is not null and subcategoryid = ";
                        mStrsql += aId + " order by tablefieldid";
                    }
                }
                // Runs whichever text was built, and only the first table is returned.
                return mObjCommonData.GetDataSet(mStrsql).Tables[0];
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Turns h:mm:ss AM/PM or hh:mm:ss text into HHMMSS text for storage in the save methods.
        /// </summary>
        public string GetFormattedTime(string time)
        {
            string strSubType = string.Empty;
            string strHr = string.Empty;
            string strMin = string.Empty;
            string strSec = string.Empty;
            int temp32 = 0;
            // Both null and empty input skip the conversion.
            if (time != string.Empty && time != null)
            {
                int length = time.Length;
                // The last two characters decide between AM and PM. A 24-hour value without a
                // suffix takes the AM path, so 14:30:00 gives 143000.
                strSubType = time.Substring(time.Length - 2, 2);

                // Length 10 means a one-digit hour, as in 9:05:30 AM, so the hour is padded to 09
                // and minutes and seconds start one position earlier.
                if (length == 10)
                {
                    strHr = "0" + time.Substring(0, 1);
                    strMin = time.Substring(2, 2);
                    strSec = time.Substring(5, 2);
                }
                else
                {
                    // Any other length is read as a two-digit hour at fixed positions 0, 3 and 6,
                    // which needs at least eight characters.
                    strHr = time.Substring(0, 2);
                    strMin = time.Substring(3, 2);
                    strSec = time.Substring(6, 2);
                }
                // PM adds 12 to hours below 12, so 9:05:30 PM gives 210530, while 12:30:00 PM
                // stays 123000.
                if (strSubType == "PM")
                {
                    // The hour text parses as an int, and the result after the addition is always
                    // two digits, from 12 to 23.
                    temp32 = Convert.ToInt16(strHr);
                    if (temp32 < 12)
                    {
                        temp32 = temp32 + 12;
                    }
                    strHr = temp32.ToString();
                }
                else
                {
                    // 12 AM becomes 00, so 12:15:00 AM gives 001500.
                    if (strHr == "12")
                    {
                        strHr = "00";
                    }
                }

                // Hours, minutes and seconds are joined with no separators.
                return strHr + strMin + strSec;
            }
            // Null or empty input gives an empty string.
            return string.Empty;
        }

        /// <summary>
        /// Builds today's date as MMDDYYYY text.
        /// </summary>
        public string GetFormattedCurrentDate()
        {
            string strMon = string.Empty;
            string strDate = string.Empty;

            // Month and day are padded to two digits, so month 3 and day 7 give 0307, followed by
            // the four-digit year.
            if (DateTime.Now.Month < 10)
            {
                strMon = "0" + DateTime.Now.Month;
            }
            else
            {
                strMon = DateTime.Now.Month.ToString();
            }

            if (DateTime.Now.Day < 10)
            {
                strDate = "0" + DateTime.Now.Day;

            }
            else
            {
                strDate = DateTime.Now.Day.ToString();
            }
            // The year is appended unpadded.
            return strMon + strDate + DateTime.Now.Year.ToString();

        }

        #region Executing Scheduled Jobs

        public DataSet GetJobHistory(long jobId)
        {
            DataSet DS = null;

            try
            {
                DS = new DataSet();
                // Returns a job's run history and its step history.
                string ProcName = "USP_SCH_GetJobHistory";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;

                if (CommonData.IsDataBaseOracle)
                {
                    dbcmd.Parameters.Add(new OracleParameter("aJobID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobId));
                    // Oracle returns both result sets through two cursors, in the order they are
                    // added here.
                    dbcmd.Parameters.Add(new OracleParameter("aCurJobHistory", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, Convert.DBNull));
                    dbcmd.Parameters.Add(new OracleParameter("aCurJobStepHistory", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, Convert.DBNull));
                }
                else
                {
                    DBGeneric.AddInParameter(dbcmd, "@aJobID", DbType.Int64, jobId);
                }

                IDataAdapter DA = DBGeneric.GetDataAdapter();

                ((DbDataAdapter)DA).MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The two result sets are mapped to the table names Job and Steps, in the order
                // the procedure returns them.
                DBGeneric.LoadDataSet(dbcmd, DS, new string[] { "Job", "Steps" });
                return DS;
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - GetJobHistoryEx : ", ex);
                throw;
            }
            finally
            { }
        }

#pragma warning disable 612, 618
        public bool UpdateNextRunDate(long aJobID, string aUpdateLastRunDate)
        {
            int returnValue = 0;
            try
            {
                // Recalculates the next run date, and optionally the last run date, for one job.
                string ProcName = "USP_SCH_CALCULATENEXTRUNDATE";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;

                if (CommonData.IsDataBaseOracle)
                {
                    dbcmd.Parameters.Add(new OracleParameter("aJobID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, aJobID));
                    dbcmd.Parameters.Add(new OracleParameter("aUpdateLastRunDate", OracleType.VarChar, 200, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, aUpdateLastRunDate));
                }
                else
                {
                    DBGeneric.AddInParameter(dbcmd, "@aJobID", DbType.String, aJobID);
                    DBGeneric.AddInParameter(dbcmd, "@aUpdateLastRunDate", DbType.String, aUpdateLastRunDate);
                }

                // The procedure's affected-row count becomes the result.
                returnValue = DBGeneric.ExecuteNonQuery(dbcmd);

                // Convert.ToBoolean gives true for any count other than 0, including -1, which
                // ADO.NET reports when no row count is available.
                return Convert.ToBoolean(returnValue);
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - UpdateNextRunDateEx : ", ex);
                throw;
            }
        }
#pragma warning restore 612, 618

        /// <summary>
        /// To get the jobs which will run in the next 'n' minutes provided in the appsetting
        /// called by the service
        /// </summary>
        /// <returns></returns>
        private DataSet GetJobsForExecution()
        {
            try
            {
                // i is the look-ahead window, in minutes, from DurationForJobSelection.
                // Convert.ToInt32 turns a missing setting into 0 and throws on non-numeric text.
                int i;
                //The number of minutes for which unprocessed jobs can be picked
                i = Convert.ToInt32(ConfigurationManager.AppSettings["DurationForJobSelection"]);
                // Used only by ExecuteScheduledJobs in this class.
                string ProcName = "USP_SCH_GetJobsForExecution";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;

                if (CommonData.IsDataBaseOracle)
                {
                    // The window goes in as a number, and the due jobs come back through aCurJobs.
                    dbcmd.Parameters.Add(new OracleParameter("aIntDuration", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, i));
                    dbcmd.Parameters.Add(new OracleParameter("aCurJobs", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, DBNull.Value));
                }
                else
                    DBGeneric.AddInParameter(dbcmd, "@aIntDuration", DbType.Int32, i);

                // The whole data set is returned, and ExecuteScheduledJobs reads its first table.
                DataSet DS = DBGeneric.ExecuteDataSet(dbcmd);


                return DS;
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - GetJobsForExecutionEx : ", ex);
                throw;
            }

        }

        public string GetIMJobsForExecution()
        {
            try
            {
                int i;
                //The number of minutes for which unprocessed jobs can be picked
                i = Convert.ToInt32(ConfigurationManager.AppSettings["DurationForJobSelection"]);
                // Same window setting as GetJobsForExecution, but for IM jobs.
                string ProcName = "USP_SCH_IM_GetJobsForExecution";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;

                if (CommonData.IsDataBaseOracle)
                {
                    dbcmd.Parameters.Add(new OracleParameter("aIntDuration", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, i));
                    dbcmd.Parameters.Add(new OracleParameter("aCurJobs", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, DBNull.Value));
                }
                else
                    DBGeneric.AddInParameter(dbcmd, "@aIntDuration", DbType.Int32, i);

                DataSet DS = DBGeneric.ExecuteDataSet(dbcmd);

                // Only the first cell of the first row reaches the caller as text. With no rows,
                // the caller gets an empty string.
                if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
                    return DS.Tables[0].Rows[0][0].ToString();
                else
                    return string.Empty;
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - GetIMJobsForExecutionEx : ", ex);
                throw;
            }
        }

        public void ExecuteScheduledJobs()
        {
            JobDetails jobDetail;
            DataSet jobDataSet = null;

            try
            {
                jobDataSet = new DataSet();
                // The data set created on the line before is replaced by the query result.
                jobDataSet = GetJobsForExecution();

                // Tables[0] is read without a table-count check, so the query must return at least
                // one table.
                if (jobDataSet != null && jobDataSet.Tables[0].Rows.Count > 0)
                {
                    // The count is always logged, whatever the detailed-log setting.
                    mObjCommonData.LogActivity("ExecuteScheduledJobs From Service: Total Jobs Picked = ", jobDataSet.Tables[0].Rows.Count.ToString());
                    
                    foreach (DataRow dr in jobDataSet.Tables[0].Rows)
                    {
                        jobDetail = new JobDetails();

                        // Column 0 is read as the job id and column 1 as the job name, so the
                        // procedure's column order is part of the contract.
                        jobDetail.JobID = Convert.ToInt64(dr[0].ToString());                        

                        mObjCommonData.LogActivity("ExecuteScheduledJobs From Service: JobID Processed = ", dr[0].ToString() + " JobName = " + dr[1].ToString());
                        jobDetail.JobName = dr[1].ToString();

                        // Each job runs on a thread-pool thread. This method returns after
                        // queueing, without waiting for any job, and the JobDetails object carries
                        // the id and name so the worker no longer needs the data set.
                        ThreadPool.QueueUserWorkItem(ProcessJob, jobDetail);
                        // Clearing the local reference does not affect the object already handed
                        // to the queued work item.
                        jobDetail = null;
                    }
                }
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ExecuteScheduledJobsEx : ", ex);
                mObjCommonData.LogActivity("ExecuteScheduledJobs", ex);
                throw;
            }
            finally
            {
                // Disposing here does not affect queued work, because each JobDetails holds its
                // own copy of the id and name.
                if (jobDataSet != null)
                {
                    jobDataSet.Dispose();
                    jobDataSet = null;
                }
            }
        }

        public void ProcessIMJob(long pJobID, int runStatus, string runStatusString)
        {
            try
            {
                // Logs the IM job id and the run status values it was called with when detailed
                // logging is on.
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ProcessIMJob Called  ", "IM JobId:" + Convert.ToString(pJobID) + " runStatus:" + runStatus + " runStatusString:" + runStatusString);

                string pIsCompleted;

                // Reads the job's completion flag through USP_SCH_IsJobCompleted.
                string ProcName = "USP_SCH_IsJobCompleted";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;

                if (CommonData.IsDataBaseOracle)
                {
                    dbcmd.Parameters.Add(new OracleParameter("aJobID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, pJobID));
                    dbcmd.Parameters.Add(new OracleParameter("aCurJobStatus", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, DBNull.Value));
                }

                else
                    DBGeneric.AddInParameter(dbcmd, "@aJobID", DbType.Int32, pJobID);

                DataSet DS = DBGeneric.ExecuteDataSet(dbcmd);

                // The flag is the first cell of the first row, and that row must exist.
                pIsCompleted = Convert.ToString(DS.Tables[0].Rows[0][0]);
            }
            catch (Exception exp)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ProcessIMJobEx : ", exp);
                throw exp;
            }
        }

        private void ProcessJob(object startInfo)
        {
            // startInfo is the JobDetails queued by ExecuteScheduledJobs.
            JobDetails jobDetail = startInfo as JobDetails;
            string pIsCompleted = string.Empty;
            try
            {
                int IsRunSuccessful = 0;
                string RunStatusString = string.Empty;
                // Id and name are copied into locals, and only these are used from here on.
                long jobId = jobDetail.JobID;
                string jobName = jobDetail.JobName;
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ProcessJob - " + jobId + ", Job Name = " + jobName, "Before RunJob");

                // LogJobExecutionInfo is called with 1 before the run and with 3 after the mail
                // step, bracketing this job's processing in the execution log.
                mObjCommonData.LogJobExecutionInfo(jobName, mObjCommonData.GetCurrnetDateTime(), 1, string.Empty);
                // RunJob returns status text of the form status,report, or null when it failed.
                RunStatusString = RunJob(jobId);

                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ProcessJob - " + jobId + ", Job Name = " + jobName, "After RunJob");
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ProcessJob - runStatusString: ", RunStatusString);

                // LOGINFO must be true or false when present; a missing setting reads as false.
                if (Convert.ToBoolean(ConfigurationManager.AppSettings["LOGINFO"])) mObjCommonData.LogActivity("ProcessJob From Service: ", "RunJob method " + jobId + ", Job Name = " + jobName);

                // The text before the first comma is the status digit, so 1,\nStep Name:Load gives
                // 1. A null from RunJob makes this line throw, which the catch below logs, so no
                // mail goes out for that run.
                IsRunSuccessful = Convert.ToInt32(RunStatusString.Substring(0, RunStatusString.IndexOf(',')));

                if (Convert.ToBoolean(ConfigurationManager.AppSettings["LOGINFO"])) mObjCommonData.LogActivity("ProcessJob From Service: ", "RunJob Method is called, JobID = " + jobId + ", Job Name = " + jobName + ", Run Status String = " + RunStatusString);

                // The completion flag is read after the run, and its first cell is passed to
                // PrepareMail as aIsCompleted.
                string ProcName = "USP_SCH_IsJobCompleted";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;

                if (CommonData.IsDataBaseOracle)
                {
                    dbcmd.Parameters.Add(new OracleParameter("aJobID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobId));
                    dbcmd.Parameters.Add(new OracleParameter("aCurJobStatus", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, DBNull.Value));
                }

                else
                    DBGeneric.AddInParameter(dbcmd, "@aJobID", DbType.Int32, jobId);

                DataSet DS = DBGeneric.ExecuteDataSet(dbcmd);


                pIsCompleted = Convert.ToString(DS.Tables[0].Rows[0][0]);
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ProcessJob - pIsCompleted: ", pIsCompleted);

                if (Convert.ToBoolean(ConfigurationManager.AppSettings["LOGINFO"])) mObjCommonData.LogActivity("ProcessJob From Service: ", "IsJobCompleted SP, JobID = " + jobId + ", Job Name = " + jobName + ", IsJobCompleted Status = " + pIsCompleted);

                if (Convert.ToBoolean(ConfigurationManager.AppSettings["LOGINFO"])) mObjCommonData.LogActivity("ProcessJob From Service: ", "PrepareMail Method is called, JobID = " + jobId + ", Job Name = " + jobName);
                // Everything after the first comma, meaning the step report, becomes the mail's
                // message text. Commas inside step names do not matter because only the first
                // comma splits.
                PrepareMail(jobId, IsRunSuccessful, pIsCompleted, RunStatusString.Substring(RunStatusString.IndexOf(',') + 1));

                // Reached only when the run, the flag lookup and the mail step all completed
                // without an exception.
                mObjCommonData.LogJobExecutionInfo(jobName, mObjCommonData.GetCurrnetDateTime(), 3, string.Empty);

            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, because an unhandled exception on a
                // thread-pool thread ends the process and with it every other queued job.
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ProcessJobEx : ", ex);
                mObjCommonData.LogActivity("ProcessJob", ex);

            }

        }

#pragma warning disable 612, 618
        public string RunJob(Int64 jobId)
        {
            // Runs one job's steps and records the run in the history tables.
            ArrayList stepsArrayList = null;
            string runStatus = string.Empty;
            string strSql = string.Empty;
            string startTime = string.Empty;
            string endTime = string.Empty;
            int succesId = 1;
            string runStatusString = string.Empty;
            // runStatusString = Successful/Failure + executionstatus
            string currentDate = string.Empty;
            // historyId links the step status rows written by ExecuteJobSteps to this run's
            // history row.
            long historyId = 0;

            try
            {
                historyId = 0;

                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - RunJob Started- Job Id:", Convert.ToString(jobId));

                // Steps are loaded before anything is written, so a failure here leaves no history
                // row.
                stepsArrayList = GetJobSteps(jobId);
                
                // The start time is kept as text with its colons removed.
                startTime = mObjCommonData.GetCurrnetTime().Replace(":", string.Empty);

                // currentstatusid 3 is written before any step runs, and it is set back to null
                // when a result of 1 or 2 is recorded below.
                strSql = "Update scheduler_job set currentstatusid=" + 3 + " where jobid=" + jobId + "";
                
                mObjCommonData.ExecuteSQLStatement(strSql);

                // Today's date goes into the history row with its slashes removed.
                currentDate = mObjCommonData.GetCurrnetDate().Replace("/", string.Empty);

                if (CommonData.IsDataBaseOracle)
                {
                    // Oracle takes the history id from SCHEDULER_JOBHISTORY_SEQ first, then
                    // inserts the row with that id.
                    strSql = "Select SCHEDULER_JOBHISTORY_SEQ.NextVal from dual";
                    
                    historyId = Convert.ToInt64(mObjCommonData.GetDataSet(strSql).Tables[0].Rows[0][0]);

                    strSql = "Insert into Scheduler_JobHistory(historyid,JobId,RunDate,StartTime,EndTime,RunStatusId,RunMessage) Values('";
                    // The new row carries status 4 and the message Job Running until it is updated
                    // below.
                    strSql = strSql + historyId + "','" + jobId + "','" + currentDate + "','" + startTime + "','" + string.Empty + "','" + 4 + "','Job Running')";
                    mObjCommonData.ExecuteSQLStatement(strSql);
                }
                else
                {
                    strSql = string.Empty;
                    // SQL Server inserts first and then reads max(historyid) for this job to learn
                    // the id it was given.
                    strSql = "Insert into Scheduler_JobHistory(JobId,RunDate,StartTime,EndTime,RunStatusId,RunMessage) Values('";
                    strSql = strSql + jobId + "','" + currentDate + "','" + startTime + "','" + string.Empty + "','" + 4 + "','Job Running')";
                    mObjCommonData.ExecuteSQLStatement(strSql);

                    strSql = string.Empty;
                    strSql = "select max(historyid) from Scheduler_JobHistory where jobid=" + jobId;
                    
                    historyId = Convert.ToInt64(mObjCommonData.GetDataSet(strSql).Tables[0].Rows[0][0]);
                }

                //Calling ExecuteJobSteps method to execute different steps with in a job
                runStatusString = ExecuteJobSteps(stepsArrayList, historyId);

                // The digit before the first comma is the run's status, 1 or 2.
                succesId = Convert.ToInt32(runStatusString.Substring(0, runStatusString.IndexOf(',')));

                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - RunJob -Job Id:", Convert.ToString(jobId) + " Run Status string:" + runStatusString);

                if (Convert.ToBoolean(ConfigurationManager.AppSettings["LOGINFO"])) mObjCommonData.LogActivity("RunJob From Service: ", "ExecuteJobSteps Method is called, JobID = " + jobId + ", Run Status String = " + runStatusString + ", Run StatusId = " + succesId);
                // The end time is taken after every step has finished.
                endTime = mObjCommonData.GetCurrnetTime().Replace(":", string.Empty);

                // ExecuteJobSteps returns only 1 or 2, so each run that gets this far moves its
                // history row away from status 4 and clears currentstatusid.
                if (succesId == 1)
                {

                    strSql = "Update Scheduler_JobHistory set endtime='" + endTime + "',runstatusid='" + succesId + "',RunMessage='Job Executed Successfully' where historyid=" + historyId + "";
                    
                    mObjCommonData.ExecuteSQLStatement(strSql);

                    strSql = "Update scheduler_job set laststatusid = 1, currentstatusid = null where jobid=" + jobId + "";
                    
                    mObjCommonData.ExecuteSQLStatement(strSql);
                }
                else if (succesId == 2)
                {

                    // A failed run records status 2 with the message Job Failed; step-level
                    // reasons are in the step history rows.
                    strSql = "Update Scheduler_JobHistory set endtime='" + endTime + "',runstatusid='" + succesId + "',RunMessage='Job Failed' where historyid=" + historyId + "";
                    
                    mObjCommonData.ExecuteSQLStatement(strSql);

                    strSql = "Update scheduler_job set laststatusid = 2 , currentstatusid = null where jobid=" + jobId + "";
                    
                    mObjCommonData.ExecuteSQLStatement(strSql);
                }

                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - RunJob End- Job Id:", Convert.ToString(jobId));

                // The full status text goes back to ProcessJob for parsing and mail.
                return runStatusString;
            }
            catch (Exception ex)
            {
                // Any failure is logged with the job id.
                mObjCommonData.LogActivity("RunJob from Service: Exception in RunJob method, JobID = " + jobId, ex);
                // Null is returned instead of rethrowing, so callers must check for it before
                // parsing.
                return null;
            }
        }
#pragma warning restore 612, 618

        public string RunIMJob(Int64 jobId)
        {
            // Builds a text description of a job's IntegrationManager steps for an outside runner,
            // without running them or writing history.
            ArrayList stepsArrayList = null;
            string runStatus = String.Empty;
            string strSql = String.Empty;

            if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - RunIMJob Start  ", "IM JobId:" + Convert.ToString(jobId));
            try
            {
                // A job with no steps gives null here; the Count below then throws, and the method
                // returns null through its catch.
                stepsArrayList = GetJobSteps(jobId);

                string strRunStatus = "";

                // Steps are described in list order.
                for (int i = 0; i < stepsArrayList.Count; i++)
                {
                    JobStepsType jobStepsType;
                    jobStepsType = (JobStepsType)stepsArrayList[i];
                    // Parameters.Tables[0] is read for every step before the type check, so each
                    // step needs a loaded parameter set; ReadJobSteps provides one.
                    DataTable dtblParams = jobStepsType.Parameters.Tables[0];

                    // The IntegrationManager type id is looked up through GetOptions once for each
                    // step.
                    if (jobStepsType.ProcessTypeId == Convert.ToInt32(GetOptions("Scheduler Process Type", "IntegrationManager", 0).Rows[0][0].ToString()))
                    {
                        strRunStatus = string.Empty;

                        string strProcessName = jobStepsType.ProcessName;
                        dtblParams = jobStepsType.Parameters.Tables[0];
                        string strParameters = string.Empty;

                        if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - RunIMJob  Process Type: IntegrationManager", " & Process Name: " + strProcessName);
                        


                        if (dtblParams.Rows.Count > 0)
                        {
                            // ProcessType E (taken from INTEGRATIONTYPE in ReadJobSteps) selects
                            // the export parameter format.
                            if (jobStepsType.ProcessType == "E")
                            {
                                #region Export

                                // With one row whose columns 0, 2, 3 and 5 hold 7, abc, Equal and
                                // string, the text is
                                // <ROOT><PARAMETERLIST><PARAMETERS><PARAMID>7</PARAMID><PARAMVALUE>ABC</PARAMVALUE><OPERATORTYPE>Equal</OPERATORTYPE><PARAMTYPE>STRING</PARAMTYPE></PARAMETERS></PARAMETERLIST></ROOT>.
                                strParameters = "<ROOT><PARAMETERLIST>";
                                for (int a = 0; a < dtblParams.Rows.Count; a++)
                                {
                                    string paramIDValue = dtblParams.Rows[a][0].ToString();
                                    string paramValueValue = dtblParams.Rows[a][2].ToString().ToUpper();
                                    string operatorValue = dtblParams.Rows[a][3].ToString(); // "Equal" or "NotEqual"
                                    // Value and type are upper-cased, while the operator keeps its
                                    // case.
                                    string paramType = dtblParams.Rows[a][5].ToString().ToUpper(); // "NUMERIC" or "STRING"

                                    strParameters += string.Format("<PARAMETERS><PARAMID>{0}</PARAMID><PARAMVALUE>{1}</PARAMVALUE><OPERATORTYPE>{2}</OPERATORTYPE><PARAMTYPE>{3}</PARAMTYPE></PARAMETERS>",
                                                paramIDValue, paramValueValue, operatorValue, paramType);
                                }
                                strParameters += "</PARAMETERLIST></ROOT>";
                                #endregion
                            }
                            else
                            {
                                #region Import
                                //Forming Xml string with Step parameters
                                if (dtblParams.Columns.Contains("FileType"))
                                {
                                    #region SP Parameters

                                    // Only the first row's FileType decides the format. When it is
                                    // not stored procedure (in any case), strParameters stays
                                    // empty for this step.
                                    if (dtblParams.Rows[0]["FileType"].ToString().ToLower() == "stored procedure")
                                    {
                                        // isXML switches the outer wrapper once any parameter name
                                        // mentions xml.
                                        int isXML = 0;
                                        for (int a = 0; a < dtblParams.Rows.Count; a++)
                                        {

                                            string ParamName = dtblParams.Rows[a]["ParamName"].ToString();//Column(1) of resultset
                                            string paramValueValue = dtblParams.Rows[a]["PARAMVALUE"].ToString().ToUpper(); // Column 2                                      

                                            // With parameters @From=a and @To=b and no xml name,
                                            // the result is
                                            // <ROOT><PARAMETER><From>A</From><To>B</To></PARAMETER></ROOT>.
                                            if (ParamName.ToLower().Contains("xmlstring") || ParamName.ToLower().Contains("xml")) { isXML = 1; }
                                            // Every @ is removed, so element names use the bare
                                            // parameter name.
                                            if (ParamName.ToLower().Contains("@")) { ParamName = ParamName.Replace("@", ""); }
                                            strParameters = strParameters + "<" + ParamName + ">" + paramValueValue + "</" + ParamName + ">";
                                        }
                                        // The wrapper is chosen after all rows are read, so a
                                        // single xml-named parameter changes the wrapper for the
                                        // whole step.
                                        if (isXML == 1)
                                        { strParameters = "<IMROOT>" + strParameters + "</IMROOT>"; }
                                        else
                                        { strParameters = "<ROOT><PARAMETER>" + strParameters + "</PARAMETER></ROOT>"; }
                                    }
                                    #endregion    
                                }
                                else
                                {
                                    #region Previous Code
                                    // Without a FileType column, the column 2 values are
                                    // upper-cased and joined with ~.
                                    for (int a = 0; a < dtblParams.Rows.Count; a++)
                                    {
                                        string paramValueValue = dtblParams.Rows[a][2].ToString().ToUpper();

                                        // Each new value goes in front, so rows a, b and c give
                                        // C~B~A.
                                        if (strParameters == string.Empty)
                                            strParameters = paramValueValue;
                                        else
                                            strParameters = paramValueValue + "~" + strParameters;
                                    }
                                    #endregion
                                }
                                #endregion

                            }


                        }

                        // Each IM step becomes seven fields joined by semicolons: step name,
                        // process name, parameter text, process type, success id, failure id and
                        // source file type.
                        strRunStatus = jobStepsType.StepName + ";" +  strProcessName + ";" + strParameters + ";" + jobStepsType.ProcessType  + ";" + jobStepsType.ActionOnSuccessId.ToString() + ";" + jobStepsType.ActionOnFailureId.ToString() + ";" + jobStepsType.SourceFileType;
                    }
                    else
                        strRunStatus = "NOT_IM_TASK";
                    // Steps are joined with #, and each non-IM step contributes NOT_IM_TASK.
                    // Entries keep step order, so an IM step followed by a procedure step gives
                    // its seven fields, then #NOT_IM_TASK.
                    if (runStatus == string.Empty)
                        runStatus = strRunStatus;
                    else
                        runStatus = runStatus + "#" + strRunStatus;
                }

                                 

                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ExecuteScheduledJobs - RunIMJob  End ", " runStatusString: " + strRunStatus);
                // The log shows only the last step's entry, while the full text is returned.
                return runStatus;
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - RunIMJobEx1 : ", ex);
                mObjCommonData.LogActivity("RunJob", ex);
                // Any failure, including a job with no steps or no IntegrationManager type in
                // GetOptions, is logged and gives null.
                return null;
            }
        }

        /// <summary>
        /// to update the job step status.
        /// </summary>
        /// <param name="jobId"></param>
        /// <returns></returns>
        public string RunIMJob(Int64 jobId, string runStatus, string stepName)
        {
            // Records the result an outside IM runner reports for one named step as a new history
            // run.
            string runStausString = string.Empty;
            string strSql = string.Empty;
            string endTime = string.Empty;
            int succesId = 1;
            string runStatusString = string.Empty;
            string currentDate = string.Empty;
            long historyId = 0;
            long stepId = 0;

            ArrayList stepsArrayList = null;
            // The step lookup runs before the try block, so its failures, including a job without
            // steps, reach the caller as exceptions rather than a null result.
            stepsArrayList = GetJobSteps(jobId);

            JobStepsType jobStepsType;

            // Every step is checked, and the IntegrationManager type id is looked up once per
            // step.
            for (int i = 0; i < stepsArrayList.Count; i++)
            {
                jobStepsType = (JobStepsType)stepsArrayList[i];

                if (jobStepsType.ProcessTypeId == Convert.ToInt32(GetOptions("Scheduler Process Type", "IntegrationManager", 0).Rows[0][0].ToString()))
                {
                    // The step is matched by name, ignoring case and surrounding spaces, among IM
                    // steps only. With no match stepId stays 0, and with duplicate names the last
                    // one wins; the id is written into the step history below.
                    if (jobStepsType.StepName.ToUpper().Trim() == stepName.ToUpper().Trim())
                        stepId = jobStepsType.StepId;
                }
            }
           

            try
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - RunIMJob Start  ", "IM JobId:" + Convert.ToString(jobId) + " & runStatus:" + runStatusString);

                historyId = 0;

                // The start and end of this history row are both taken now, so the row records
                // when the result arrived, not how long the IM run took.
                string startTime = mObjCommonData.GetCurrnetTime().Replace(":", string.Empty);

                // The job is marked with currentstatusid 3 before the history row is written, as
                // in RunJob.
                strSql = "Update scheduler_job set currentstatusid=" + 3 + " where jobid=" + jobId + "";

                mObjCommonData.ExecuteSQLStatement(strSql);

                currentDate = mObjCommonData.GetCurrnetDate().Replace("/", string.Empty);

                if (CommonData.IsDataBaseOracle)
                {
                    // Oracle takes the history id from the sequence before inserting.
                    strSql = "Select SCHEDULER_JOBHISTORY_SEQ.NextVal from dual";

                    historyId = Convert.ToInt64(mObjCommonData.GetDataSet(strSql).Tables[0].Rows[0][0]);

                    strSql = "Insert into Scheduler_JobHistory(historyid,JobId,RunDate,StartTime,EndTime,RunStatusId,RunMessage) Values('";
                    // On Oracle the row's message is runStatus with single quotes doubled and null
                    // treated as empty.
                    strSql = strSql + historyId + "','" + jobId + "','" + currentDate + "','" + startTime + "','" + string.Empty + "','" + 4 + "','" + (runStatus ?? string.Empty).Replace("'", "''") + "')";
                    mObjCommonData.ExecuteSQLStatement(strSql);
                }
                else
                {
                    strSql = string.Empty;
                    // SQL Server inserts Job Running and then reads max(historyid) for the job.
                    strSql = "Insert into Scheduler_JobHistory(JobId,RunDate,StartTime,EndTime,RunStatusId,RunMessage) Values('";
                    strSql = strSql + jobId + "','" + currentDate + "','" + startTime + "','" + string.Empty + "','" + 4 + "','Job Running')";
                    mObjCommonData.ExecuteSQLStatement(strSql);

                    strSql = string.Empty;
                    strSql = "select max(historyid) from Scheduler_JobHistory where jobid=" + jobId;

                    historyId = Convert.ToInt64(mObjCommonData.GetDataSet(strSql).Tables[0].Rows[0][0]);
                }

                // "1" is returned whenever the rows are written, whatever runStatus says. The
                // outcome of the IM run is recorded only in the database.
                runStausString = "1";

                endTime = mObjCommonData.GetCurrnetTime().Replace(":", string.Empty);

                // SUCCESS in any letter case counts as success; every other value is treated as a
                // failure.
                if (runStatus.ToUpper() == "SUCCESS")
                {

                    // Success writes status 1 to the history row, the job and the step row.
                    strSql = "Update Scheduler_JobHistory set endtime='" + endTime + "',runstatusid='" + succesId + "',RunMessage='Job Executed Successfully' where historyid=" + historyId + "";

                    mObjCommonData.ExecuteSQLStatement(strSql);

                    strSql = "Update scheduler_job set laststatusid = 1, currentstatusid = null where jobid=" + jobId + "";

                    mObjCommonData.ExecuteSQLStatement(strSql);

                    //succesful
                    string execResult = string.Empty;
                    execResult += "\n  Execution Result:Successful";

                    // The step row uses stepId from the name match, which is 0 when no step
                    // matched.
                    strSql = "Insert into Scheduler_JobStepStatusHistory(historyId,JobId,StepId,StatusId,StatusMessage) Values";
                    strSql = strSql + "('" + historyId + "','" + jobId + "','" + stepId + "','" + 1 + "','Executed Successfully')";
                    mObjCommonData.ExecuteSQLStatement(strSql);

                }
                else
                {
                    // Known failure codes are turned into readable messages; unknown codes are
                    // stored as given.
                    if (runStatus.ToUpper() == "INTEGRATION_OR_TARGET_ENTITY_IS_INACTIVE")
                    {
                        runStatus = "Integration or Target Entity is Inactive either in Import or Export Integration.";
                    }
                    else if (runStatus.ToUpper() == "NO_FILES_FOUND")
                    {
                        runStatus = "No files found.";
                    }
                    else if (runStatus.ToUpper() == "FILE_IS_EMPTY")
                    {
                        runStatus = "File is empty.";
                    }
                    else if (runStatus.ToUpper() == "INVALID_INTEGRATION")
                    {
                        runStatus = "Integration doesn't have any File Prefix.";
                    }
                    else if (runStatus.ToUpper() == "INVALID_DIRECTORY")
                    {
                        runStatus = "Given path doesn't exist.";
                    }
                    else if (runStatus.ToUpper() == "FAILURE")
                    {
                        runStatus = "Job execution failed.";
                    }

                    // The message has its single quotes doubled so it fits inside the SQL text
                    // literal.
                    strSql = "Update Scheduler_JobHistory set endtime='" + endTime + "',runstatusid='2',RunMessage='" + runStatus.Replace("'", "''") + "' where historyid=" + historyId + "";

                    mObjCommonData.ExecuteSQLStatement(strSql);

                    strSql = "Update scheduler_job set laststatusid = 2, currentstatusid = null where jobid=" + jobId + "";

                    mObjCommonData.ExecuteSQLStatement(strSql);


                    //failed
                    string execResult = string.Empty;
                    execResult += "\n  Execution Result:Failed";

                    // The failed step row stores the translated message.
                    strSql = "Insert into Scheduler_JobStepStatusHistory(historyId,JobId,StepId,StatusId,StatusMessage) Values";
                    // The message goes through CommonData.ReturnString before it is placed in the
                    // statement.
                    strSql = strSql + "('" + historyId + "','" + jobId + "','" + stepId + "','" + 2 + "','" + CommonData.ReturnString(runStatus) + "')";
                    mObjCommonData.ExecuteSQLStatement(strSql);

                }


                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - RunIMJob End  ", "IM JobId:" + Convert.ToString(jobId) + " & runStatus:" + runStausString);



                // Returned only after all history rows are written.
                return runStausString;
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - RunIMJobEx2 : ", ex);
                mObjCommonData.LogActivity("RunJob", ex);
                // Failures inside the try block are logged and give null.
                return null;
            }
        }

        public void PrepareMail(long jobId, int status, string aIsCompleted, string pMessageString)
        {
            // Sends up to three mails per address, chosen by the job's WhenToSendEmail flags and
            // the run result.
            char[] WhenToSend = null;
            string[] MailIdList = null;
            string[] Emailid = null;
            string strBody = string.Empty;
            JobDetailsType jobDetailsType = null;
            string strSql = string.Empty;
            DataTable dt;
            string attachmentFileName = string.Empty;

            try
            {
                // Known result codes are swapped for text from settings such as FILE_SUCCESS,
                // FILE_PROCESSED and FILE_NOFOUND. Other text, such as the step report from
                // ProcessJob, passes through unchanged.
                if (pMessageString == "SUCCESS")
                    pMessageString = ConfigurationManager.AppSettings["FILE_SUCCESS"];
                else if (pMessageString == "FILE_ALREADY_PROCESSED" || pMessageString == "FILE_PROCESS_INPROGRESS")
                    pMessageString = ConfigurationManager.AppSettings["FILE_PROCESSED"];
                else if (pMessageString == "MULTIPLE_FILES_FOUND")
                    pMessageString = ConfigurationManager.AppSettings["FILE_MULTIPLEFOUND"];
                else if (pMessageString == "NO_FILES_FOUND")
                    pMessageString = ConfigurationManager.AppSettings["FILE_NOFOUND"];
                else if (pMessageString == "INVALID_INTEGRATION")
                    pMessageString = ConfigurationManager.AppSettings["INVALID_INTEGRATION"];
                else if (pMessageString == "INVALID_DIRECTORY")
                    pMessageString = ConfigurationManager.AppSettings["INVALID_DIRECTORY"];

                jobDetailsType = new JobDetailsType();
                // GetJobDetails reloads the job and its steps, which gives the mail list and the
                // WhenToSendEmail flags.
                jobDetailsType = GetJobDetails(jobId);

                // WhenToSendEmail holds three characters, and each 1 turns on one mail: position 0
                // on failure (status 2), position 1 on success (status 1), position 2 when
                // aIsCompleted is Y. With 110, a failed run and a successful run both send mail
                // but completion does not, and 000 or an empty value sends nothing.
                if (jobDetailsType.WhenToSendEmail != string.Empty && jobDetailsType.WhenToSendEmail != "000")
                {
                    if (jobDetailsType.EmailId != string.Empty)
                    {
                        // Addresses are split on semicolons. Blank entries, such as the one after
                        // a trailing semicolon, are skipped when sending.
                        MailIdList = jobDetailsType.EmailId.Split(';');
                    }

                    // The job name is read from the first row of a join with the steps, so the
                    // name lookup needs the job to have at least one step.
                    strSql = "SELECT sj.jobname, sjs.stepname FROM SCHEDULER_JOB sj inner join SCHEDULER_JOBSTEP  sjs ON sj.jobid = sjs.jobid "
                              + "  WHERE sj.jobid = " + jobId;

                    dt = mObjCommonData.GetDataSet(strSql).Tables[0];

                    // The flags are read by position from the character array.
                    WhenToSend = jobDetailsType.WhenToSendEmail.ToCharArray();

                    // The failure mail goes out only when the failure flag is set and the run's
                    // status is 2.
                    if (WhenToSend[0] == '1' && status == 2)  // When job has failed
                    {
                        strBody = "JobName: " + dt.Rows[0]["jobname"].ToString() + "\n";
                        strBody += "Execution Result: ";
                        if (status == 2)
                        {
                            strBody += "Execution Failed\n";
                        }
                        strBody += "Step Execution Details:\n";
                        strBody = strBody + "    " + pMessageString + "\n";
                        strBody += "Note:Please see the job history for more details..\n";


                        // One message per address, each sent through a separate SendMail call.
                        for (int AddressCount = 0; AddressCount < MailIdList.Length; AddressCount++)
                        {
                            if (MailIdList[AddressCount].Trim() != string.Empty)
                                SendMail(mMailFromID, MailIdList[AddressCount], "Execution Result of job  " + dt.Rows[0]["jobname"].ToString(), strBody);
                        }


                    }

                    // The success mail goes out only when the success flag is set and the status
                    // is 1.
                    if (WhenToSend[1] == '1' && status == 1)  // When job is success
                    {
                        // Only the success mail carries an attachment, taken from FullFileName as
                        // left by the last export in ExecuteJobSteps on this instance. SendMail
                        // drops the attachment when this is empty or NO DATA.
                        attachmentFileName = FullFileName;
                        strBody = "JobName: " + dt.Rows[0]["jobname"].ToString() + "\n";
                        strBody += "Execution Result: ";
                        strBody += "Execution Successful\n";
                        strBody += "Step Execution Details:\n";
                        strBody = strBody + "   " + pMessageString + "\n";
                        strBody += "Note:Please see the job history for more details..";

                        for (int AddressCount = 0; AddressCount < MailIdList.Length; AddressCount++)
                        {
                            if (MailIdList[AddressCount].Trim() != string.Empty)
                                SendMail(mMailFromID, MailIdList[AddressCount], "Execution Result of job  " + dt.Rows[0]["jobname"].ToString(), strBody, attachmentFileName);
                        }

                    }

                    // The completion mail is independent of the status, so a run can send both a
                    // result mail and a completion mail.
                    if (WhenToSend[2] == '1' && aIsCompleted == "Y")
                    {
                        strBody = "JobName:" + dt.Rows[0]["jobname"].ToString() + "\n";
                        strBody += "Scheduled Job Process Is Completed\n";
                        strBody = strBody + "   " + pMessageString + "\n";
                        strBody += "Note:Please see the job history for more details..";

                        for (int AddressCount = 0; AddressCount < MailIdList.Length; AddressCount++)
                        {
                            if (MailIdList[AddressCount].Trim() != string.Empty)
                                SendMail(mMailFromID, MailIdList[AddressCount], "Execution Result of job  " + dt.Rows[0]["jobname"].ToString(), strBody);
                        }

                    }

                }//This if is to check whether the WhentoSendEmail is not empty string and not "000"
            }
            catch (Exception exp)
            {
                mObjCommonData.LogActivity("PrepareMail From Service: Exception in PrepareMail Method, JobID = " + jobId, exp);
                // Failures are logged with the job id and rethrown to ProcessJob, which logs them
                // again.
                throw exp;
            }
        }

        public void SendMail(string fromAddress, string toAddress, string subject, string messageBody, string attachmentFilename = "")
        {
            MailMessage mailMessage = null;
            string mailServer = string.Empty;
            SmtpClient mailClient = null;
            string isAttachment = string.Empty;
            try
            {
                // IsAttachment must be exactly Yes (the comparison is case-sensitive) for any file
                // to be attached.
                isAttachment = CommonData.GetConfigValue("IsAttachment");
                // MailMessage takes the sender, one recipient, the subject and a plain-text body.
                mailMessage = new MailMessage(fromAddress, toAddress, subject, messageBody);

                // An attachment is added only when the file name is non-empty and is not the NO
                // DATA marker.
                if (attachmentFilename != string.Empty && isAttachment == "Yes" && attachmentFilename != "NO DATA")
                    mailMessage.Attachments.Add(new Attachment(attachmentFilename));


                // SMTPServer names the host that SmtpClient connects to.
                mailServer = ConfigurationManager.AppSettings["SMTPServer"];

                // The client is created only for a non-blank server name.
                if (mailServer.Trim() != string.Empty)
                {
                    mailClient = new SmtpClient(mailServer);
                }



                // Sends synchronously, so the calling worker waits for the SMTP exchange to
                // finish.
                mailClient.Send(mailMessage);

            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - SendMailEx : ", ex);
                throw ex;
            }
            finally
            {
                // Message and client are disposed in finally; disposing the message also releases
                // the attachment's file handle.
                if (mailMessage != null) mailMessage.Dispose();
                if (mailClient != null) mailClient.Dispose();
            }

        }

        /// <summary>
        /// To execute the various steps involved with in a job
        /// </summary>
        /// <param name="alJobSteps"></param>
        /// <returns></returns>
#pragma warning disable 612, 618
        private string ExecuteJobSteps(ArrayList alJobSteps, long aJobHistoryId)
        {
            string strSql = string.Empty;
            string stepExecResult = string.Empty;
            string reportParameters = string.Empty;
            DataTable dt = null;
            string procName = string.Empty;
            string organization = string.Empty;
            string compound = string.Empty;
            string execCmd = string.Empty;
            // status starts at 1. Any failed step sets it to 2 and nothing sets it back, so one
            // failure marks the whole run failed even when later steps succeed.
            int status = 1;
            JobStepsType jobSteps = null;
            string runStatusString = string.Empty;
            string execResult = string.Empty;
            string dynamicQuery = string.Empty;
            string whatToPassPrivilege = string.Empty;


            try
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ExecuteJobSteps Start ", "");

                // Steps run in list order; break ends the run early, and continue moves to the
                // next step.
                for (int II = 0; II < alJobSteps.Count; II++)
                {
                    jobSteps = (JobStepsType)alJobSteps[II];
                    // Reads each step's parameter table up front, so every step needs a loaded
                    // Parameters set.
                    dt = jobSteps.Parameters.Tables[0];

                    // Each step adds a Step Name line to the report, followed by the result lines
                    // from its branch.
                    runStatusString = runStatusString + "\nStep Name:" + jobSteps.StepName;

                    // Each branch compares ProcessTypeId with an id looked up through GetOptions
                    // by type name. The ids therefore come from the database rather than from
                    // constants, and each comparison is a separate query.
                    if (jobSteps.ProcessTypeId == Convert.ToInt32(GetOptions("Scheduler Process Type", "IntegrationManager", 0).Rows[0][0].ToString()))
                    {
                        #region ExecuteIMProcess

                        execCmd = string.Empty;
                        procName = jobSteps.ProcessName;
                        dt = jobSteps.Parameters.Tables[0];
                        strSql = string.Empty;

                        if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ExecuteJobSteps - Process Type: ", "IntegrationManager & Process Name" + procName);

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string paramIDValue = dt.Rows[i][1].ToString();
                            string paramValueValue = dt.Rows[i][2].ToString().ToUpper();

                            if (strSql == string.Empty)
                                strSql = paramValueValue;
                            else
                                strSql = strSql + "~" + paramValueValue;
                        }//end of for

                        execCmd = jobSteps.ProcessType + "#" + procName + ";" + strSql + ";";
                        #endregion
                    }
                    else if (jobSteps.ProcessTypeId == Convert.ToInt32(GetOptions("Scheduler Process Type", "Procedure", 0).Rows[0][0].ToString()))
                    {
                        #region ExecuteProcedure
                        execCmd = string.Empty;
                        procName = jobSteps.ProcessName;
                        dt = jobSteps.Parameters.Tables[0];
                        strSql = string.Empty;
                        if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ExecuteJobSteps - Process Type: ", "Procedure & Process Name: " + procName);

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string paramIDValue = dt.Rows[i][1].ToString();
                            // Procedure arguments are upper-cased before use.
                            string paramValueValue = dt.Rows[i][2].ToString().ToUpper();

                            // field with system date is to be converted to date type
                            int found = -1;
                            // A value containing SYSTEMDATE is treated as a date expression and
                            // evaluated by the database.
                            found = (paramValueValue).IndexOf("SYSTEMDATE");
                            if (found >= 0)
                            {

                                if (CommonData.IsDataBaseOracle)
                                {
                                    // On Oracle, SYSTEMDATE-1 becomes SELECT
                                    // to_char(SYSDATE-1,'MM/DD/YYYY') from dual, and the result
                                    // replaces the value.
                                    paramValueValue = mObjCommonData.GetDataSet("SELECT to_char(" + paramValueValue.Replace("SYSTEMDATE", "SYSDATE") + ",'MM/DD/YYYY') from dual").Tables[0].Rows[0][0].ToString();
                                }
                                else
                                {
                                    // On SQL Server the expression uses getdate() and style 101,
                                    // which also gives mm/dd/yyyy.
                                    paramValueValue = mObjCommonData.GetDataSet("SELECT convert( varchar ," + paramValueValue.Replace("SYSTEMDATE", "getdate()") + ",101)").Tables[0].Rows[0][0].ToString();
                                }
                            }

                            // Each value is quoted with its single quotes doubled and followed by
                            // a comma, so X and O'K give 'X','O''K',.
                            strSql = strSql + "'" + paramValueValue.Replace("'", "''") + "',";
                        }   // end of for

                        if (CommonData.IsDataBaseOracle)
                        {
                            // On Oracle the call is wrapped in an anonymous block, so procedure P
                            // with those values runs as BEGIN P('X','O''K'); END;.
                            execCmd = "BEGIN " + procName;
                            if (strSql != string.Empty)
                            {
                                execCmd = execCmd + "(" + strSql.Substring(0, strSql.Length - 1) + ")";
                            }

                            execCmd += "; END;";
                        }
                        else
                        {
                            // On SQL Server the procedure name is followed by the arguments, as in
                            // P 'X','O''K'.
                            execCmd = procName;
                            if (strSql != string.Empty)
                            {
                                execCmd = execCmd + " " + strSql.Substring(0, strSql.Length - 1);
                            }
                        }

                        try
                        {
                            // A failure here is caught by the handler below, so it is recorded
                            // against this step without ending the whole run by default.
                            mObjCommonData.ExecuteSQLStatement(execCmd);
                        }
                        catch (Exception exp)
                        {

                            if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ExecuteJobSteps - Procedure -ProcessEx : ", exp);
                            runStatusString = runStatusString + "\n  Execution Result:Failed";
                            runStatusString = runStatusString + "\n  Reason :" + exp.Message;

                            // ActionOnFailureId 2 stops the run after recording the failure; any
                            // other value moves on to the next step.
                            if (jobSteps.ActionOnFailureId == 2)
                            {
                                strSql = string.Empty;
                                strSql = "Insert into Scheduler_JobStepStatusHistory(historyid,JobId,StepId,StatusId,StatusMessage) Values";
                                strSql = strSql + "('" + aJobHistoryId + "','" + jobSteps.JobId + "','" + jobSteps.StepId + "','" + 2 + "','" + CommonData.ReturnString(exp.Message) + "')";
                                mObjCommonData.ExecuteSQLStatement(strSql);

                                // The break leaves the loop with status 2, so the remaining steps
                                // are not run.
                                status = 2;
                                break;
                            }
                            else
                            {
                                strSql = string.Empty;
                                strSql = "Insert into Scheduler_JobStepStatusHistory(historyid,JobId,StepId,StatusId,StatusMessage) Values";
                                strSql = strSql + "('" + aJobHistoryId + "','" + jobSteps.JobId + "','" + jobSteps.StepId + "','" + 2 + "','" + CommonData.ReturnString(exp.Message) + "')";
                                mObjCommonData.ExecuteSQLStatement(strSql); status = 2;
                                continue;
                            }

                        }

                        // A success line is added to the report and a status-1 step row is
                        // written.
                        runStatusString = runStatusString + "\n  Execution Result:Successful";

                        strSql = "Insert into Scheduler_JobStepStatusHistory(historyId,JobId,StepId,StatusId,StatusMessage) Values";
                        strSql = strSql + "('" + aJobHistoryId + "','" + jobSteps.JobId + "','" + jobSteps.StepId + "','" + 1 + "','Executed Successfully')";
                        mObjCommonData.ExecuteSQLStatement(strSql);

                        // ActionOnSuccessId 2 stops the run after a success; 1 or any other id
                        // goes on to the next step, as the loop would anyway.
                        if (jobSteps.ActionOnSuccessId == 2)
                        {
                            break;
                        }
                        else if (jobSteps.ActionOnSuccessId == 1)
                        {
                            continue;
                        }
                        #endregion

                    }

                    else if (jobSteps.ProcessTypeId == Convert.ToInt32(GetOptions("Scheduler Process Type", "Executable", 0).Rows[0][0].ToString()))
                    {
                        #region ExecuteExecutable
                        strSql = string.Empty;
                        procName = jobSteps.ProcessName;
                        dt = jobSteps.Parameters.Tables[0];
                        reportParameters = string.Empty;
                        if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ExecuteJobSteps - Process Type: ", "Executable & Process Name: " + procName);

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Each argument is wrapped in double quotes and separated by a space,
                            // so values a and b c give "a" "b c".
                            if (reportParameters != string.Empty)
                                reportParameters = reportParameters + " \"" + dt.Rows[i][2].ToString() + "\"";
                            else
                            {
                                reportParameters = "\"" + dt.Rows[i][2].ToString() + "\"";
                            }
                        }
                        // The path is split at the last backslash, so dir\tool.exe gives working
                        // directory dir and file tool.exe. A path without a backslash throws
                        // outside the inner try and ends the whole run.
                        string workingDirectory = procName.Substring(0, procName.LastIndexOf('\\'));
                        string processName1 = procName.Substring(procName.LastIndexOf('\\') + 1);
                        procName = workingDirectory;

                        // The program starts in its own folder with the joined arguments.
                        System.Diagnostics.Process Proc = new System.Diagnostics.Process();
                        Proc.StartInfo.WorkingDirectory = procName;
                        Proc.StartInfo.FileName = processName1;
                        Proc.StartInfo.Arguments = reportParameters;
                        // CreateNoWindow false lets the program open its console window.
                        Proc.StartInfo.CreateNoWindow = false;

                        try
                        {
                            Proc.Start();
                            // WaitForExit blocks this worker thread until the program ends.
                            Proc.WaitForExit();
                            // A non-zero exit code is turned into an exception, so it follows the
                            // same failure path as an error when starting the program.
                            if (Proc.ExitCode != 0)
                            {
                                throw new ApplicationException("Error occurred during loading the data.");
                            }
                        }
                        catch (Exception exp)
                        {
                            if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ExecuteJobSteps - Executable -ExecuteEx: ", exp);
                            runStatusString = runStatusString + "\n  Execution Result:Failed";
                            runStatusString = runStatusString + "\n  Reason :" + exp.Message;

                            strSql = string.Empty;

                            // Same stop-or-continue rule as for procedures.
                            if (jobSteps.ActionOnFailureId == 2)
                            {
                                strSql = "Insert into Scheduler_JobStepStatusHistory(HistoryId,JobId,StepId,StatusId,StatusMessage) Values";
                                strSql = strSql + "('" + aJobHistoryId + "','" + jobSteps.JobId + "','" + jobSteps.StepId + "','" + 2 + "','" + CommonData.ReturnString(exp.Message) + "')";
                                mObjCommonData.ExecuteSQLStatement(strSql);

                                status = 2;
                                break;
                            }
                            else
                            {
                                strSql = "Insert into Scheduler_JobStepStatusHistory(historyid,JobId,StepId,StatusId,StatusMessage) Values";
                                strSql = strSql + "('" + aJobHistoryId + "','" + jobSteps.JobId + "','" + jobSteps.StepId + "','" + 2 + "','" + CommonData.ReturnString(exp.Message) + "')";
                                mObjCommonData.ExecuteSQLStatement(strSql); status = 2;
                                continue;
                            }

                        }

                        // Success is recorded only after a zero exit code.
                        runStatusString = runStatusString + "\n  Execution Result:Successful";
                        strSql = "Insert into Scheduler_JobStepStatusHistory(historyid,JobId,StepId,StatusId,StatusMessage) Values";
                        strSql = strSql + "('" + aJobHistoryId + "','" + jobSteps.JobId + "','" + jobSteps.StepId + "','" + 1 + "','Executed Successfully')";
                        mObjCommonData.ExecuteSQLStatement(strSql);

                        if (jobSteps.ActionOnSuccessId == 2)
                        {
                            break;
                        }
                        else if (jobSteps.ActionOnSuccessId == 1)
                        {
                            continue;
                        }
                        #endregion
                    }

                    else if (jobSteps.ProcessTypeId == Convert.ToInt32(GetOptions("Scheduler Process Type", "Tracking", 0).Rows[0][0].ToString()) || jobSteps.ProcessTypeId == Convert.ToInt32(GetOptions("Scheduler Process Type", "SmartView", 0).Rows[0][0].ToString()) || jobSteps.ProcessTypeId == Convert.ToInt32(GetOptions("Scheduler Process Type", "ReportSmartZALSALOR", 0).Rows[0][0].ToString()) || jobSteps.ProcessTypeId == Convert.ToInt32(GetOptions("Scheduler Process Type", "SSRS", 0).Rows[0][0].ToString()))
                    {
                        #region ExecuteTracking
                        strSql = string.Empty;
                        reportParameters = string.Empty;
                        try
                        {
                            // SSRS steps are handed to ExportPrintReports.ExportReport;
                            // FullFileName is not changed on this path.
                            if (jobSteps.ProcessType.ToUpper() == CommonData.ProcessType.ssrs.ToString().ToUpper())
                            {
                                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ExecuteJobSteps - Process Type: ", "SSRS & Process Name: " + jobSteps.ProcessName);

                                ExportPrintReports exportPrintReports = new ExportPrintReports();

                                exportPrintReports.ExportReport(jobSteps);
                            }
                            else if (jobSteps.ProcessType.ToUpper() == CommonData.ProcessType.tracking.ToString().ToUpper() || jobSteps.ProcessType.ToUpper() == CommonData.ProcessType.smartview.ToString().ToUpper() || jobSteps.ProcessType.ToUpper() == CommonData.ProcessType.reportsmartvue.ToString().ToUpper())
                            {
                                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ExecuteJobSteps - Process Type: ", "Tracking (or) SmartView & Process Name: " + jobSteps.ProcessName);

                                // ExportResults returns the written file's path, which is kept in
                                // FullFileName for PrepareMail's attachment. The check below and
                                // SendMail both treat the value NO DATA as meaning no file.
                                Export export = new Export();

                                //file path is returned as output from the export class
                                FullFileName = export.ExportResults(jobSteps);
                            }
                        }
                        catch (Exception exp)
                        {
                            if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ExecuteJobSteps - Tracking,SmartView,SSRS -ExecuteEx : ", exp);
                            mObjCommonData.LogActivity("ExecuteJobSteps from Service: Exception when processing 'Tracking', 'SmartView' or 'SSRS' Scheduler Process Types", exp);

                            runStatusString = runStatusString + "\n  Execution Result:Failed";
                            runStatusString = runStatusString + "\n  Reason :" + exp.Message;

                            strSql = string.Empty;

                            if (jobSteps.ActionOnFailureId == 2)
                            {
                                strSql = "Insert into Scheduler_JobStepStatusHistory(HistoryId,JobId,StepId,StatusId,StatusMessage) Values";
                                strSql = strSql + "('" + aJobHistoryId + "','" + jobSteps.JobId + "','" + jobSteps.StepId + "','" + 2 + "','" + CommonData.ReturnString(exp.Message) + "')";
                                mObjCommonData.ExecuteSQLStatement(strSql);

                                status = 2;
                                break;
                            }
                            else
                            {
                                strSql = "Insert into Scheduler_JobStepStatusHistory(historyid,JobId,StepId,StatusId,StatusMessage) Values";
                                strSql = strSql + "('" + aJobHistoryId + "','" + jobSteps.JobId + "','" + jobSteps.StepId + "','" + 2 + "','" + CommonData.ReturnString(exp.Message) + "')";
                                mObjCommonData.ExecuteSQLStatement(strSql);
                                status = 2;
                                continue;
                            }

                        }

                        // A NO DATA result still counts as success; only the step history message
                        // differs.
                        if (FullFileName != "NO DATA")
                        {
                            runStatusString = runStatusString + "\n  Execution Result:Successful";

                            strSql = "Insert into Scheduler_JobStepStatusHistory(historyid,JobId,StepId,StatusId,StatusMessage) Values";
                            strSql = strSql + "('" + aJobHistoryId + "','" + jobSteps.JobId + "','" + jobSteps.StepId + "','" + 1 + "','Executed Successfully')";
                            mObjCommonData.ExecuteSQLStatement(strSql);
                        }
                        else
                        {
                            string doNotSendFileMsg = string.Empty;

                            // The message comes from DoNotSendExtractWhenNoDataMsg when that
                            // setting is non-empty, and is NO DATA otherwise.
                            if (ConfigurationManager.AppSettings["DoNotSendExtractWhenNoDataMsg"] != null && Convert.ToString(ConfigurationManager.AppSettings["DoNotSendExtractWhenNoDataMsg"]).ToLower() != "")
                            {
                                doNotSendFileMsg = ConfigurationManager.AppSettings["DoNotSendExtractWhenNoDataMsg"].ToString();
                            }
                            else
                                doNotSendFileMsg = "NO DATA";

                            // The report line reads Successful in both cases.
                            runStatusString = runStatusString + "\n  Execution Result:Successful";

                            strSql = "Insert into Scheduler_JobStepStatusHistory(historyid,JobId,StepId,StatusId,StatusMessage) Values";
                            strSql = strSql + "('" + aJobHistoryId + "','" + jobSteps.JobId + "','" + jobSteps.StepId + "','" + 1 + "','" + doNotSendFileMsg.Replace("'", "''") + "')";
                            mObjCommonData.ExecuteSQLStatement(strSql);

                        }

                        // Same success action rule as the other branches.
                        if (jobSteps.ActionOnSuccessId == 2)
                        {
                            break;
                        }
                        else if (jobSteps.ActionOnSuccessId == 1)
                        {
                            continue;
                        }
                        #endregion
                    }
                    else if (jobSteps.ProcessTypeId == Convert.ToInt32(GetOptions("Scheduler Process Type", "CrystalReports", 0).Rows[0][0].ToString()))
                    {
                        #region ExecuteCrystalReports
                        strSql = string.Empty;
                        reportParameters = string.Empty;
                        try
                        {
                            if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ExecuteJobSteps - Process Type: ", "CrystalReports & Process Name: " + jobSteps.ProcessName);

                            // Crystal Reports steps are exported through ExportGRNetReport.
                            ExportPrintReports exportPrintReports = new ExportPrintReports();

                            //export the independent report
                            exportPrintReports.ExportGRNetReport(jobSteps);
                        }

                        catch (Exception exp)
                        {
                            if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ExecuteJobSteps - CrystalReports -ExecuteEx : ", exp);

                            runStatusString = runStatusString + "\n  Execution Result:Failed";
                            runStatusString = runStatusString + "\n  Reason :" + exp.Message;

                            strSql = string.Empty;

                            if (jobSteps.ActionOnFailureId == 2)
                            {
                                strSql = "Insert into Scheduler_JobStepStatusHistory(HistoryId,JobId,StepId,StatusId,StatusMessage) Values";
                                strSql = strSql + "('" + aJobHistoryId + "','" + jobSteps.JobId + "','" + jobSteps.StepId + "','" + 2 + "','" + CommonData.ReturnString(exp.Message) + "')";
                                mObjCommonData.ExecuteSQLStatement(strSql);

                                status = 2;
                                break;
                            }
                            else
                            {
                                strSql = "Insert into Scheduler_JobStepStatusHistory(historyid,JobId,StepId,StatusId,StatusMessage) Values";
                                strSql = strSql + "('" + aJobHistoryId + "','" + jobSteps.JobId + "','" + jobSteps.StepId + "','" + 2 + "','" + CommonData.ReturnString(exp.Message) + "')";
                                mObjCommonData.ExecuteSQLStatement(strSql); status = 2;
                                continue;
                            }

                        }
                        // Success is recorded after the export returns.
                        runStatusString = runStatusString + "\n  Execution Result:Successful";
                        strSql = "Insert into Scheduler_JobStepStatusHistory(historyid,JobId,StepId,StatusId,StatusMessage) Values";
                        strSql = strSql + "('" + aJobHistoryId + "','" + jobSteps.JobId + "','" + jobSteps.StepId + "','" + 1 + "','Executed Successfully')";
                        mObjCommonData.ExecuteSQLStatement(strSql);

                        if (jobSteps.ActionOnSuccessId == 2)
                        {
                            break;
                        }
                        else if (jobSteps.ActionOnSuccessId == 1)
                        {
                            continue;
                        }
                        #endregion
                    }
                }
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ExecuteJobSteps End ", "");

                // The result is status, a comma, then the report, for example 1,\nStep Name:Load\n
                // Execution Result:Successful. Callers split at the first comma.
                return status.ToString() + "," + runStatusString;
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ExecuteJobStepsEx : ", ex);
                // The outer catch handles failures outside the per-step handlers, such as a
                // process type missing from GetOptions or a path without a backslash. It logs the
                // inner exception's message when there is one and rethrows, and step rows already
                // written stay in place.
                mObjCommonData.LogActivity("ExecuteJobSteps from Service: Exception in ExecuteJobSteps method", ex.InnerException != null ? ex.InnerException.Message : ex.Message);
                throw;
            }
            finally
            { }
        }
#pragma warning restore 612, 618

        /// <summary>
        /// Method to update the NextRunDate for the scheduled jobs which have not
        /// been executed for any reason
        /// </summary>
        /// <param name="aJobID"></param>
        /// <param name="aUpdateLastRunDate"></param>
        public void ExecuteUnProcessedJobs(long aJobID, string aUpdateLastRunDate)
        {
            // Logs the job id and flag when detailed logging is on.
            if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ExecuteUnProcessedJobs :", "JobId - " + Convert.ToString(aJobID) + "UpdateLastRunDate -" + aUpdateLastRunDate);
            string strSql = string.Empty;
            try
            {
                // The call is built as text: job 5 with flag N gives BEGIN
                // USP_SCH_RUNUNPROCESSEDJOBS(5,'N'); END; on Oracle and USP_SCH_RUNUNPROCESSEDJOBS
                // 5,'N' on SQL Server. A null flag becomes empty, and single quotes are doubled.
                if (CommonData.IsDataBaseOracle)
                    strSql = "BEGIN USP_SCH_RUNUNPROCESSEDJOBS(" + aJobID.ToString() + ",'" + (aUpdateLastRunDate ?? string.Empty).Replace("'", "''") + "'); END;";
                else
                    strSql = "USP_SCH_RUNUNPROCESSEDJOBS " + aJobID.ToString() + ",'" + (aUpdateLastRunDate ?? string.Empty).Replace("'", "''") + "'";

                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ExecuteUnProcessedJobs QueryString: ", strSql);
                // Runs through the helper, not through the Database object, and no transaction is
                // involved.
                mObjCommonData.ExecuteSQLStatement(strSql);
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - ExecuteUnProcessedJobsEx : ", ex);
                throw;
            }

        }

        #endregion

        #region Tracking Methods

        public DataSet GetTrackingUIData(string aCategory, string aSubCategory, string aCategoryType)
        {
            // Returns the table fields and their properties for a tracking category, subcategory
            // and type.
            string ProcName = "USP_SCH_TRK_GET_TrackingData";
            Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
            DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
            dbcmd.CommandTimeout = 0;


            // Oracle returns two cursors, one for the fields and one for their properties.
            if (CommonData.IsDataBaseOracle)
            {
                dbcmd.Parameters.Add(new OracleParameter("aCategoryName", OracleType.VarChar, 100, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, aCategory));
                dbcmd.Parameters.Add(new OracleParameter("aSubCategoryName", OracleType.VarChar, 100, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, aSubCategory));
                dbcmd.Parameters.Add(new OracleParameter("aCategoryType", OracleType.VarChar, 100, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, aCategoryType));
                dbcmd.Parameters.Add(new OracleParameter("cur_TableFIelds", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, Convert.DBNull));
                dbcmd.Parameters.Add(new OracleParameter("cur_TableFIeldProp", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, Convert.DBNull));


            }

            else
            {
                DBGeneric.AddInParameter(dbcmd, "@aCategoryName", DbType.String, aCategory);
                DBGeneric.AddInParameter(dbcmd, "@aSubCategoryName", DbType.String, aSubCategory);
                DBGeneric.AddInParameter(dbcmd, "@aCategoryType", DbType.String, aCategoryType);
            }

            DataSet dataset = new DataSet();
            // The empty data set created on the line before is replaced by the result. The method
            // has no try/catch, so failures reach the caller unlogged.
            dataset = DBGeneric.ExecuteDataSet(dbcmd);
            return dataset;
        }

        /// <summary>
        /// To get the list data from the tracking service
        /// </summary>
        /// <param name="strSource"></param>
        /// <param name="strSourceType"></param>
        /// <returns></returns>
        public DataSet GetListControlData(string strSource, string strSourceType)
        {
            DataSet returnDS = null;
            try
            {
                // The list data comes from the tracking web service created by CommonData, not
                // from the database.
                PELTANIX.ZALSALOR.Scheduler.Data.Service.Tracking.TrackingService ts = CommonData.GetTrackingService();
                ts.Timeout = -1;
                // The timeout is set just before the call.
                returnDS = ts.GetListData(strSource, strSourceType);
            }
            catch (Exception ex)
            {
                // Failures are logged only when detailed logging is on, and they are never
                // rethrown.
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - GetListControlDataEx : ", ex);
            }

            // Null means the call failed, so callers must check for it.
            return returnDS;

        }
        #endregion

        #region Check For Job Current Status
        public int GetJobCurrentStatus(Int64 jobID)
        {
            int returnValue = 0;
            string strSql = string.Empty;
            try
            {

                // Returns the job's current status code.
                string ProcName = "USP_SCH_GetJobCurrentStatus";
                Database DBGeneric = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                DbCommand dbcmd = DBGeneric.GetStoredProcCommand(ProcName);
                dbcmd.CommandTimeout = 0;


                if (CommonData.IsDataBaseOracle)
                {
                    dbcmd.Parameters.Add(new OracleParameter("ajobID", OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, jobID));
                    dbcmd.Parameters.Add(new OracleParameter("aCurJobStatus", OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, Convert.DBNull));
                }

                else
                {
                    DBGeneric.AddInParameter(dbcmd, "@ajobID", DbType.String, jobID);
                }

                DataSet DS = new DataSet();
                DS = DBGeneric.ExecuteDataSet(dbcmd);
                // With no data the result stays 0; otherwise it is the first cell as an int.
                if (DS != null && DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
                    returnValue = Convert.ToInt32(DS.Tables[0].Rows[0][0]);
                return returnValue;
            }
            catch (Exception ex)
            {
                if (hc_DetailedLog.Equals("1")) mObjCommonData.LogActivity("HC-Log -> SchedulerData - GetJobCurrentStatusEx : ", ex);
                throw;
            }
        }
        #endregion

        #region Send Mail For Manual Run

        public void SendMailForMannualRun(long jobID, int Status, string messageBody)
        {
            // Mail for a manual run goes out only when SendMailForManualRun is yes, in any letter
            // case.
            if (ConfigurationManager.AppSettings["SendMailForManualRun"] != null && Convert.ToString(ConfigurationManager.AppSettings["SendMailForManualRun"]).ToLower() == "yes")
            {
                // ISCOMPLETED is read straight from SCHEDULER_JOB for the job, and that row must
                // exist.
                string isCompleted = "";

                //To check isCompleted Flag
                isCompleted = mObjCommonData.GetDataSet("SELECT ISCOMPLETED FROM SCHEDULER_JOB WHERE JOBID =" + jobID).Tables[0].Rows[0][0].ToString();

                // The same mail rules as a scheduled run apply, through PrepareMail.
                PrepareMail(jobID, Status, isCompleted, messageBody);
            }
        }

        #endregion

        #region Enums
        /// <summary>
        /// Each member has an explicit number, so reordering the members does not change their
        /// values.
        /// </summary>
        public enum Destination : int
        {
            Email = 1,
            FTP = 2,
            Print = 3,
            Disk = 4,
            fax = 5
        }

        /// <summary>
        /// Explicit numbers here as well, from 1 to 9.
        /// </summary>
        public enum OutputFormat : int
        {
            PDF = 1,
            HTML = 2,
            CSV = 3,
            JPEG = 4,
            WORD = 5,
            DOC = 6,
            EXCEL = 7,
            DISK = 8,
            EMAIL = 9
        }
        #endregion

        /// <summary>
        /// Carries a job's id and name into the thread-pool work item, because QueueUserWorkItem
        /// passes a single state object to ProcessJob.
        /// </summary>
        private class JobDetails
        {
            public long JobID;
            public string JobName;
        }
    }
}
