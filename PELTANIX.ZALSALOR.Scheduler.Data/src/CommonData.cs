/*
 * Shared data-layer helper for a scheduler, built around one class of mostly static members.
 * Settings are read from the application configuration into static fields. The class defines the
 * enums that name stored codes, and runs SQL text and stored procedures through the Enterprise
 * Library database named by mConStringName. The static IsDataBaseOracle flag switches every
 * stored-procedure call between Oracle parameters, which need an output cursor, and SQL Server
 * parameters. It also writes dated text logs with fallback files, derives output file names and
 * extensions, and calls SOAP services for connection settings and tracking data. For tracking,
 * GetUserInterfaceData runs GetConfiguredTrackingSource, which uses GetTrackingSource and
 * GetTrackingService, and ConstructTableFieldCriteria builds search text from the rows
 * GetParamValues returns.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Security.Permissions;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using PELTANIX.ZALSALOR.Scheduler.Data;
using System.Xml;
using System.Web.Services.Protocols;
namespace PELTANIX.ZALSALOR.Scheduler.Data
{
    /// <summary>
    /// Static members share process-wide state, above all IsDataBaseOracle, mConStringName and the
    /// web service base path, so a change made through one caller is seen by every other caller;
    /// instance members keep no state of their own beyond connectionType.
    /// </summary>
    public class CommonData
    {
        public const string SystemDate = "SYSTEMDATE";
        /// <summary>
        /// Static configuration fields are read once, when the class is first used, so later edits
        /// to the configuration are not seen until the process restarts; every database method here
        /// passes mConStringName to DatabaseFactory.CreateDatabase.
        /// </summary>
        public static string mConStringName = Convert.ToString(ConfigurationManager.AppSettings["DefaultConnectionString"]);
        /// <summary>
        /// Defaults to false, so SQL Server style parameters are used unless something sets this
        /// static flag; being static, one setting governs every instance and every thread.
        /// </summary>
        public static bool IsDataBaseOracle = false;
        /// <summary>
        /// USERID and DISTRIBUTIONID are copied into the USERID and DISTRIBUTIONID elements of the
        /// tracking source XML by GetConfiguredTrackingSource.
        /// </summary>
        public static string USERID = Convert.ToString(ConfigurationManager.AppSettings["USERID"]);
        public static string DISTRIBUTIONID = Convert.ToString(ConfigurationManager.AppSettings["DISTRIBUTIONID"]);
        string connectionType = string.Empty;

        /// <summary>
        ///  Constructor to set enum for database type Sql server or oracle
        /// </summary>
        ///
        public CommonData()
        {
            // Calling ToUpper on a missing ConnectionType key throws NullReferenceException, so
            // the key must exist for any instance to be built, including the one
            // LogJobExecutionInfo creates for itself.
            connectionType = ConfigurationManager.AppSettings["ConnectionType"].ToUpper();
        }

        #region "Enums"

        /// <summary>
        /// Destination enum Method
        /// </summary>
        public enum Destination
        {
            /// <summary>
            /// Values start at 1, so a default-initialised variable of this type (0) is not a named
            /// member.
            /// </summary>
            Email = 1,
            FTP = 2,
            Print = 3,
            Disk = 4,
            fax = 5
        }

        /// <summary>
        /// OutputFormat enum Method
        /// </summary>
        public enum OutputFormat
        {
            /// <summary>
            /// CheckFileExtension matches a format text against these member names without regard
            /// to case, and then uses a member name as the new extension: EXCEL becomes XLS and
            /// WORD becomes DOC, while formats such as JPEG, DISK or EMAIL leave the path
            /// unchanged.
            /// </summary>
            PDF = 1,
            HTML = 2,
            CSV = 3,
            JPEG = 4,
            WORD = 5,
            DOC = 6,
            EXCEL = 7,
            DISK = 8,
            EMAIL = 9,
            XLS = 10,
            XML = 11,
            XLSX = 12

        }

        /// <summary>
        /// DateRange enum Method
        /// </summary>
        public enum DateRange
        {
            /// <summary>
            /// Both members start with "Custom"; ConstructTableFieldCriteria matches the operator
            /// texts CUSTOM and CUSTOMREFERENCE as literal strings, not through this enum.
            /// </summary>
            Custom = 1,
            CustomRefernce = 2
        }

        /// <summary>
        /// JobStatus enum Method
        /// </summary>
        public enum JobStatus
        {
            /// <summary>
            /// Disabled is 0, unlike most enums here that start at 1, so a zero status maps to a
            /// named member.
            /// </summary>
            Disabled = 0,
            Enabled = 1
        }

        /// <summary>
        /// ordinanceType enum Method
        /// </summary>
        public enum OccuranceType
        {
            Daily = 1,
            Weekly = 2,
            Monthly = 3
        }

        /// <summary>
        /// ScheduleType enum Method
        /// </summary>
        public enum ScheduleType
        {
            /// <summary>
            /// Once and Recurring start at 1; a value of 0 has no name.
            /// </summary>
            Once = 1,
            Recurring = 2
        }

        /// <summary>
        /// ProcessType enum Method
        /// </summary>
        public enum ProcessType
        {
            tracking = 1,
            reports = 2,
            procedure = 3,
            executable = 4,
            crystalreports = 5,
            IntegrationManager = 6,
            ssrs = 7,
            smartview = 8,
            smartvue = 9,
            reportsmartvue = 10
        }

        /// <summary>
        /// RunStatus enum Method
        /// </summary>
        public enum RunStatus : int
        {
            /// <summary>
            /// RunStatus and CurrentStatus agree on Success and failure but differ on Running (4
            /// here, 3 there), so a value cannot be cast from one to the other without checking.
            /// </summary>
            Success = 1,
            Failure = 2,
            CreatedByService = 3,
            Running = 4
        }

        /// <summary>
        /// CurrentStatus enum Method
        /// </summary>
        public enum CurrentStatus
        {
            /// <summary>
            /// Running is 3 here but 4 in RunStatus.
            /// </summary>
            Success = 1,
            Failed = 2,
            Running=3
        }

        /// <summary>
        /// MtProcessName enum Method
        /// </summary>
        public enum MtProcessName
        {
            Import = 1,
            Export = 2
        }
        
        /// <summary>
        /// Days enum Method
        /// </summary>
        public enum Days
        {
            /// <summary>
            /// Monday is 1 and Sunday is 7, unlike System.DayOfWeek where Sunday is 0 and Saturday
            /// is 6, so converting between the two needs an explicit mapping.
            /// </summary>
            Monday = 1,
            Tuesday = 2,
            Wednesday = 3,
            Thursday = 4,
            Friday = 5,
            Saturday = 6,
            Sunday = 7
        }

        /// <summary>
        /// ConenctionType enum Method
        /// </summary>
        public enum ConenctionType
        {
            ORACLE = 1,
            SQLSERVER = 2
        }

        /// <summary>
        /// JobRunningStatus enum Method
        /// </summary>
        public enum JobRunningStatus
        {
            /// <summary>
            /// LogJobExecutionInfo turns the integers 1, 2 and 3 into these names when writing a
            /// log line.
            /// </summary>
            Started = 1,
            Failed = 2,
            Completed = 3
        }
        /// <summary>
        /// GetUserInterfaceData compares its categoryType text with the member names returned by
        /// ToString, such as "Default" or "Report", not with their numbers, so passing "39" is
        /// rejected.
        /// </summary>
        public enum CategoryType
        {
            Default = 39, //Search,Add,View,Edit,Report
            Search = 2,
            Add = 3,
            View = 4,
            Edit = 5,
            Report = 6,
            ReportSmartZALSALOR = 269
        }

        public enum TRK_DataType
        {
            Integer = 1,
            Double = 2,
            Decimal = 3,
            String = 4,
            DateTime = 5,
            Currency = 6,
            Guid = 7,
            NoDataType = 8
        }
        #endregion


        #region "Methods for Update ConenctionString"
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// it's becomes it''s; null gives an empty string rather than null.
        /// ConstructTableFieldCriteria applies this before building its conditions.
        /// </summary>
        public static string ReturnString(string strString)
        {
            if (strString == null)
            {
                return string.Empty;
            }
            else
            {
                return strString.Replace("'", "''");
            }

        }

        /// <summary>
        /// Only the exact empty string becomes null; whitespace such as " " is returned as is, and
        /// null stays null.
        /// </summary>
        public static string ReturnNull(string strString)
        {
            if (strString == "")
            {
                return null;
            }
            else
            {
                return strString;
            }
        }

        /// <summary>
        /// Runs the text as a command that returns no rows; CreateDatabase builds a new Database
        /// object on each call, and the affected-row count is discarded.
        /// </summary>
        public void ExecuteSQLStatement(string aSqlQuery)
        {
            Database database = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
            System.Data.Common.DbCommand dbCommand = database.GetSqlStringCommand(aSqlQuery);
            dbCommand.CommandTimeout = 0; // Allow query to execute as long as necessary
            database.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// Appends one line per call to a daily file whose name comes from JobExecutionLogFilePath
        /// with its extension removed and the yyyyMMdd stamp plus .txt added. For example,
        /// C:\Logs\Jobs.log gives C:\Logs\Jobs, then the stamp, then .txt. Start and end markers go
        /// through LogActivity, which writes to the separate logFilePath file. On any failure the
        /// error is written to a GUID-named file beside the log, and a new exception is thrown to
        /// the caller.
        /// </summary>
        public void LogJobExecutionInfo(string JobName, string JobDateTime, int RunStatus, string ErrorMessage)
        {
            StreamWriter tw;
            string WriteLogPath = string.Empty;
            string Line = string.Empty;
            CommonData objLogActivity = new CommonData();
            // Holds the literal "1", so each of the checks below is true and the LogActivity
            // markers are always written.
            string allowWriteLog = "1";

            try
            {
                if (allowWriteLog.Equals("1"))
                    objLogActivity.LogActivity("HC-Log -> SchedulerData - LogJobExecutionInfo ", "Start of LogJobExecutionInfo");

                WriteLogPath = ConfigurationManager.AppSettings["JobExecutionLogFilePath"].ToString();
                string extension = Path.GetExtension(WriteLogPath);
                // When the path has no extension, GetExtension returns an empty string, and the
                // whole path is kept as the base name.
                string Path1 = WriteLogPath.Substring(0, WriteLogPath.Length - extension.Length);
                String FileName = Path1 + System.DateTime.Now.ToString("yyyyMMdd") + ".txt";

                // Opens in append mode, so repeated calls on the same day add lines to one file
                // and the file is created on first use.
                tw = new StreamWriter(FileName, true);
                Line = "Job : " + JobName;
                Line += " Status : ";
                // A RunStatus other than 1, 2 or 3 leaves the text after "Status :" empty.
                if (RunStatus == 1)
                {
                    Line += CommonData.JobRunningStatus.Started.ToString();
                }
                else if (RunStatus == 2)
                {
                    Line += CommonData.JobRunningStatus.Failed.ToString();
                }
                else if (RunStatus == 3)
                {
                    Line += CommonData.JobRunningStatus.Completed.ToString();
                }

                Line += " DateTime : " + JobDateTime;

                if (ErrorMessage != string.Empty)
                {
                    Line += " Error Message : " + ErrorMessage;
                }
                tw.WriteLine(Line);
                tw.Close();
                if (allowWriteLog.Equals("1"))
                    objLogActivity.LogActivity("HC-Log -> SchedulerData - LogJobExecutionInfo ", "End of LogJobExecutionInfo");
            }
            catch (Exception expLogError)
            {
                if (allowWriteLog.Equals("1"))
                    objLogActivity.LogActivity("HC-Log -> SchedulerData - LogJobExecutionInfo ", "Catch block of LogActivityException");
                // If reading the configuration failed, WriteLogPath is still empty, so Path1 is
                // empty and the fallback file "_" + GUID + ".txt" is created relative to the
                // current directory.
                string extension = Path.GetExtension(WriteLogPath);
                string Path1 = WriteLogPath.Substring(0, WriteLogPath.Length - extension.Length);

                try
                {
                    tw = new StreamWriter(Path1 + "_" + System.Guid.NewGuid() + ".txt", true);
                    tw.WriteLine(String.Format("[ {0:MM/dd/yyyy HH:mm:ss} ] --> [{1} - {2}]", DateTime.Now, JobName, expLogError.Message));
                    tw.WriteLine(expLogError.Message);
                    tw.Close();
                }
                catch (Exception LogError)
                {
                    // If this second fallback write fails too, its exception leaves the catch
                    // block, and the caller gets that exception instead of the wrapped one below.
                    tw = new StreamWriter(Path1 + "_" + System.Guid.NewGuid() + ".txt", true);
                    tw.WriteLine(String.Format("[ {0:MM/dd/yyyy HH:mm:ss} ] --> [{1} - {2}]", DateTime.Now, JobName, LogError.Message));
                    tw.WriteLine(LogError.Message);
                    tw.Close();
                }

                // Only one level of inner exception is unwrapped; the rethrown exception carries
                // that level's message and keeps it as its inner exception.
                if (expLogError.InnerException != null)
                {
                    expLogError = expLogError.InnerException;
                }

                throw new Exception(expLogError.Message, expLogError);
            }
        }

        /// <summary>
        /// Writes the exception message and stack trace to the daily file built from logFilePath,
        /// in the same way as the job log. If that write fails, it makes up to four more attempts,
        /// each to a new GUID-named file in the FILEINUSELOGFILEPATH folder, labelled LogOne to
        /// LogFour. Each fallback file also records why the previous attempt failed. A failure of
        /// the last attempt, or of reading the configuration, goes back to the caller.
        /// </summary>
        public void LogActivity(string sourceRoutine, Exception expLogError)
        {
            StreamWriter tw = null;
            FileIOPermission f = null;
            string WriteLogPath = string.Empty;
            string FILEINUSELOGFILEPATH = string.Empty;
            try
            {
                WriteLogPath = ConfigurationManager.AppSettings["logFilePath"].ToString();
                FILEINUSELOGFILEPATH = ConfigurationManager.AppSettings["FILEINUSELOGFILEPATH"].ToString();
                string extension = Path.GetExtension(WriteLogPath);
                string Path1 = WriteLogPath.Substring(0, WriteLogPath.Length - extension.Length);
                string FileName = Path1 + System.DateTime.Now.ToString("yyyyMMdd") + ".txt";

                // Asserts write permission on the fallback folder under code access security, so
                // callers higher on the stack need not hold it; the assertion ends when the method
                // returns.
                f = new FileIOPermission(FileIOPermissionAccess.Write, FILEINUSELOGFILEPATH);
                f.Assert();
                // The fallback folder is created before the first write so the LogOne to LogFour
                // attempts have somewhere to go.
                if (!Directory.Exists(FILEINUSELOGFILEPATH))
                {
                    Directory.CreateDirectory(FILEINUSELOGFILEPATH);
                }

                // Only the first inner exception is logged in place of the outer one; the outer
                // message itself is not written.
                if (expLogError.InnerException != null)
                {
                    expLogError = expLogError.InnerException;
                }

                try
                {
                    tw = new StreamWriter(FileName, true);
                    tw.WriteLine(String.Format("[ {0:MM/dd/yyyy HH:mm:ss} ] --> [{1} - {2} \r\nStackTrace : {3}]", DateTime.Now, sourceRoutine, expLogError.Message, expLogError.StackTrace));
                    tw.Close();
                }
                catch (Exception expStreamWriterError) //in case log file is locked by other process or drive is full
                {
                    //log to alternate file, this will help in finding specify log file that is locked, or drive that is full
                    try
                    {
                        // Fallback names are appended directly to FILEINUSELOGFILEPATH, so that
                        // setting needs a trailing separator for the files to land inside the
                        // folder rather than beside it with the folder name as a prefix.
                        tw = new StreamWriter(FILEINUSELOGFILEPATH + System.DateTime.Now.ToString("yyyyMMdd") + " LogOne_" + System.Guid.NewGuid() + ".txt", true);
                        tw.WriteLine(String.Format("[ {0:MM/dd/yyyy HH:mm:ss} ] --> [{1} - {2} \r\nStackTrace : {3}]", DateTime.Now, sourceRoutine, expLogError.Message, expLogError.StackTrace));
                        tw.WriteLine(expStreamWriterError.Message);
                        tw.Close();
                    }
                    catch (Exception expAttemptOne) //in case it fails again, log to alternate file, maybe a different one
                    {
                        try
                        {
                            tw = new StreamWriter(FILEINUSELOGFILEPATH + System.DateTime.Now.ToString("yyyyMMdd") + " LogTwo_" + System.Guid.NewGuid() + ".txt", true);
                            tw.WriteLine(String.Format("[ {0:MM/dd/yyyy HH:mm:ss} ] --> [{1} - {2} \r\nStackTrace : {3}]", DateTime.Now, sourceRoutine, expLogError.Message, expLogError.StackTrace));
                            tw.WriteLine(expAttemptOne.Message);
                            tw.Close();
                        }
                        catch (Exception expAttemptTwo) //drive might be full in here, try a third file just in case again
                        {
                            try
                            {
                                tw = new StreamWriter(FILEINUSELOGFILEPATH + System.DateTime.Now.ToString("yyyyMMdd") + " LogThree_" + System.Guid.NewGuid() + ".txt", true);
                                tw.WriteLine(String.Format("[ {0:MM/dd/yyyy HH:mm:ss} ] --> [{1} - {2} \r\nStackTrace : {3}]", DateTime.Now, sourceRoutine, expLogError.Message, expLogError.StackTrace));
                                tw.WriteLine(expAttemptTwo.Message);
                                tw.Close();
                            }
                            catch (Exception expAttemptThree)
                            {
                                // This last attempt has no catch of its own; its failure reaches
                                // the outer catch and is passed to the caller.
                                tw = new StreamWriter(FILEINUSELOGFILEPATH + System.DateTime.Now.ToString("yyyyMMdd") + " LogFour_" + System.Guid.NewGuid() + ".txt", true);
                                tw.WriteLine(String.Format("[ {0:MM/dd/yyyy HH:mm:ss} ] --> [{1} - {2} \r\nStackTrace : {3}]", DateTime.Now, sourceRoutine, expLogError.Message, expLogError.StackTrace));
                                tw.WriteLine(expAttemptThree.Message);
                                tw.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                // Disposes the last writer assigned; disposing a writer already closed has no
                // further effect.
                if (tw != null)
                    tw.Dispose();
            }
        }

        /// <summary>
        /// Same write and fallback chain as the exception overload, but logs a plain message
        /// without a stack trace; LogJobExecutionInfo uses it for its start, end and catch markers.
        /// </summary>
        public void LogActivity(string sourceRoutine, string message)
        {
            StreamWriter tw = null;
            FileIOPermission f = null;
            string WriteLogPath = string.Empty;
            string FILEINUSELOGFILEPATH = string.Empty;
            try
            {
                WriteLogPath = ConfigurationManager.AppSettings["logFilePath"].ToString();
                FILEINUSELOGFILEPATH = ConfigurationManager.AppSettings["FILEINUSELOGFILEPATH"].ToString();
                string extension = Path.GetExtension(WriteLogPath);
                string Path1 = WriteLogPath.Substring(0, WriteLogPath.Length - extension.Length);
                string FileName = Path1 + System.DateTime.Now.ToString("yyyyMMdd") + ".txt";

                f = new FileIOPermission(FileIOPermissionAccess.Write, FILEINUSELOGFILEPATH);
                f.Assert();
                if (!Directory.Exists(FILEINUSELOGFILEPATH))
                {
                    Directory.CreateDirectory(FILEINUSELOGFILEPATH);
                }

                try
                {
                    tw = new StreamWriter(FileName, true);
                    tw.WriteLine(String.Format("[ {0:MM/dd/yyyy HH:mm:ss} ] --> [{1} - {2}]", DateTime.Now, sourceRoutine, message));
                    tw.Close();
                }
                catch (Exception expStreamWriterError) //in case log file is locked by other process or drive is full
                {
                    //log to alternate file, this will help in finding specify log file that is locked, or drive that is full
                    try
                    {
                        tw = new StreamWriter(FILEINUSELOGFILEPATH + System.DateTime.Now.ToString("yyyyMMdd") + " LogOne_" + System.Guid.NewGuid() + ".txt", true);
                        tw.WriteLine(String.Format("[ {0:MM/dd/yyyy HH:mm:ss} ] --> [{1} - {2}]", DateTime.Now, sourceRoutine, message));
                        tw.WriteLine(expStreamWriterError.Message);
                        tw.Close();
                    }
                    catch (Exception expAttemptOne) //in case it fails again, log to alternate file, maybe a different one
                    {
                        try
                        {
                            tw = new StreamWriter(FILEINUSELOGFILEPATH + System.DateTime.Now.ToString("yyyyMMdd") + " LogTwo_" + System.Guid.NewGuid() + ".txt", true);
                            tw.WriteLine(String.Format("[ {0:MM/dd/yyyy HH:mm:ss} ] --> [{1} - {2}]", DateTime.Now, sourceRoutine, message));
                            tw.WriteLine(expAttemptOne.Message);
                            tw.Close();
                        }
                        catch (Exception expAttemptTwo) //drive might be full in here, try a third file just in case again
                        {
                            try
                            {
                                tw = new StreamWriter(FILEINUSELOGFILEPATH + System.DateTime.Now.ToString("yyyyMMdd") + " LogThree_" + System.Guid.NewGuid() + ".txt", true);
                                tw.WriteLine(String.Format("[ {0:MM/dd/yyyy HH:mm:ss} ] --> [{1} - {2}]", DateTime.Now, sourceRoutine, message));
                                tw.WriteLine(expAttemptTwo.Message);
                                tw.Close();
                            }
                            catch (Exception expAttemptThree)
                            {
                                tw = new StreamWriter(FILEINUSELOGFILEPATH + System.DateTime.Now.ToString("yyyyMMdd") + " LogFour_" + System.Guid.NewGuid() + ".txt", true);
                                tw.WriteLine(String.Format("[ {0:MM/dd/yyyy HH:mm:ss} ] --> [{1} - {2}]", DateTime.Now, sourceRoutine, message));
                                tw.WriteLine(expAttemptThree.Message);
                                tw.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                if (tw != null)
                    tw.Dispose();
            }
        }

        /// <summary>
        /// Runs query text and returns a DataSet with one table per result set; a CommandTimeout of
        /// 0 lets the query run without a time limit.
        /// </summary>
        public System.Data.DataSet GetDataSet(string aSqlQuery)
        {
            Database database = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
            System.Data.Common.DbCommand dbCommand = database.GetSqlStringCommand(aSqlQuery);
            dbCommand.CommandTimeout = 0; // Allow query to execute as long as necessary
            DataSet dset = database.ExecuteDataSet(dbCommand);
            return dset;
        }

        /// <summary>
        /// Returns the first column of the first row from USP_SCH_GetCurrentDateTime called with
        /// aIsDateOnly = 0, so the value comes from the stored procedure rather than the local
        /// clock. With no rows, the Rows[0] lookup throws. The DataSet is disposed in finally
        /// whether the call succeeds or not.
        /// </summary>
        public string GetCurrnetDateTime()
        {
            DataSet dsetCurrTime = null;
            try
            {
                dsetCurrTime = new DataSet();
                string resultSetName = "USP_SCH_GetCurrentDateTime";
                Database database = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                System.Data.Common.DbCommand dbCommand = database.GetStoredProcCommand(resultSetName);
                dbCommand.CommandTimeout = 0; // Allow query to execute as long as necessary
                // Oracle procedures return rows through a REF CURSOR, so an explicit output cursor
                // parameter is added. SQL Server returns the result set directly and needs only
                // the input flag.
                if (IsDataBaseOracle)
                {
                    dbCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("aIsDateOnly", System.Data.OracleClient.OracleType.Number, 10,
                                            ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Default, 0));
                    dbCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("p_DateTimeRec", System.Data.OracleClient.OracleType.Cursor, 2000,
                       ParameterDirection.Output, true, 0, 0, string.Empty, DataRowVersion.Default, DBNull.Value));
                }
                else
                {
                    database.AddInParameter(dbCommand, "@aIsDateOnly", System.Data.DbType.Int32, 0);
                }
                dsetCurrTime = database.ExecuteDataSet(dbCommand);
                return Convert.ToString(dsetCurrTime.Tables[0].Rows[0][0]);
            }
            catch
            {
                throw;
            }
            finally { if (dsetCurrTime != null) { dsetCurrTime.Dispose(); dsetCurrTime = null; } }
        }

        /// <summary>
        /// Same as GetCurrnetDateTime but passes aIsDateOnly = 1 to the same procedure, so the
        /// string holds what the procedure returns for the date-only case.
        /// </summary>
        public string GetCurrnetDate()
        {
            DataSet dsetCurrTime = null;
            try
            {
                dsetCurrTime = new DataSet();
                string resultSetName = "USP_SCH_GetCurrentDateTime";
                Database database = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                System.Data.Common.DbCommand dbCommand = database.GetStoredProcCommand(resultSetName);
                dbCommand.CommandTimeout = 0; // Allow query to execute as long as necessary
                if (IsDataBaseOracle)
                {
                    dbCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("aIsDateOnly", System.Data.OracleClient.OracleType.Number, 10,
                                            ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Default, 1));  // Give '1' to SP to get only Date 
                    dbCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("p_DateTimeRec", System.Data.OracleClient.OracleType.Cursor, 2000,
                       ParameterDirection.Output, true, 0, 0, string.Empty, DataRowVersion.Default, DBNull.Value));
                }
                else
                {
                    database.AddInParameter(dbCommand, "@aIsDateOnly", System.Data.DbType.Int32, 1);  // Give '1' to SP to get only Date 
                }
                dsetCurrTime = database.ExecuteDataSet(dbCommand);
                return Convert.ToString(dsetCurrTime.Tables[0].Rows[0][0]);
            }
            catch
            {
                throw;
            }
            finally { if (dsetCurrTime != null) { dsetCurrTime.Dispose(); dsetCurrTime = null; } }
        }


        /// <summary>
        /// this method will get the current time from the database
        /// </summary>
        /// <returns></returns>
        public string GetCurrnetTime()
        {
            DataSet dsetCurrTime = null;
            try
            {
                dsetCurrTime = new DataSet();
                string resultSetName = "USP_SCH_GetCurrnetTime";
                Database database = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
                System.Data.Common.DbCommand dbCommand = database.GetStoredProcCommand(resultSetName);
                dbCommand.CommandTimeout = 0; // Allow query to execute as long as necessary
                if (IsDataBaseOracle)
                {
                    dbCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("aCurTime", System.Data.OracleClient.OracleType.Cursor, 2000,
                       ParameterDirection.Output, true, 0, 0, string.Empty, DataRowVersion.Default, DBNull.Value));
                }
                dsetCurrTime = database.ExecuteDataSet(dbCommand);
                return Convert.ToString(dsetCurrTime.Tables[0].Rows[0][0]);
            }
            catch
            {
                throw;
            }
            finally { if (dsetCurrTime != null) { dsetCurrTime.Dispose(); dsetCurrTime = null; } }
        }
        /// <summary>
        /// Compares the requested name with each installed printer without regard to case. On a
        /// match the caller's own text is returned unchanged, so "hp laser" matching an installed
        /// "HP Laser" returns "hp laser". With no match, the name of the default printer from a new
        /// PrintDocument is returned instead.
        /// </summary>
        public string CheckPrinterExists(string aPrinteName)
        {
            bool blnPrinterExists = false;
            foreach (string InstalledPrinter in PrinterSettings.InstalledPrinters)
            {
                if (aPrinteName.ToUpper() == InstalledPrinter.ToUpper())
                {
                    blnPrinterExists = true; break;
                }
            }
            if (blnPrinterExists == false)
            {
                PrintDocument oPrintDoc = new PrintDocument();
                aPrinteName = oPrintDoc.PrinterSettings.PrinterName;
            }
            return aPrinteName;
        }
        /// <summary>
        /// This method will modify the file extension depending on the report format
        /// </summary>
        /// <param name="PathtoChange"> file path</param>
        /// <param name="format">Report format</param>
        /// <returns></returns>
        public string CheckFileExtension(string PathtoChange, string format)
        {
            try
            {
                string extension = Path.GetExtension(PathtoChange);
                // PDF and HTML extensions come from the member name, which is already upper case,
                // so ToUpper is not needed for them.
                if (format.ToUpper() == CommonData.OutputFormat.PDF.ToString().ToUpper())
                    PathtoChange = Path.ChangeExtension(PathtoChange, CommonData.OutputFormat.PDF.ToString());
                else if (format.ToUpper() == CommonData.OutputFormat.HTML.ToString().ToUpper())
                {
                    PathtoChange = Path.ChangeExtension(PathtoChange, CommonData.OutputFormat.HTML.ToString());
                    // The HTML result depends on the disk: if no file exists at the .HTML path,
                    // the extension is changed to .HTM, so the same input can give different
                    // results over time.
                    if (!File.Exists(PathtoChange))
                    {
                        PathtoChange = Path.ChangeExtension(PathtoChange, "HTM");
                    }
                }
                else if (format.ToUpper() == CommonData.OutputFormat.EXCEL.ToString().ToUpper())
                    PathtoChange = Path.ChangeExtension(PathtoChange, CommonData.OutputFormat.XLS.ToString().ToUpper());
                else if (format.ToUpper() == CommonData.OutputFormat.XLSX.ToString().ToUpper())
                    PathtoChange = Path.ChangeExtension(PathtoChange, CommonData.OutputFormat.XLSX.ToString().ToUpper());
                else if (format.ToUpper() == CommonData.OutputFormat.XLS.ToString().ToUpper())
                    PathtoChange = Path.ChangeExtension(PathtoChange, CommonData.OutputFormat.XLS.ToString().ToUpper());
                else if (format.ToUpper() == CommonData.OutputFormat.CSV.ToString().ToUpper())
                    PathtoChange = Path.ChangeExtension(PathtoChange, CommonData.OutputFormat.CSV.ToString().ToUpper());
                else if (format.ToUpper() == CommonData.OutputFormat.WORD.ToString().ToUpper())
                    PathtoChange = Path.ChangeExtension(PathtoChange, CommonData.OutputFormat.DOC.ToString().ToUpper());
                else if (format.ToUpper() == CommonData.OutputFormat.XML.ToString().ToUpper())
                    PathtoChange = Path.ChangeExtension(PathtoChange, CommonData.OutputFormat.XML.ToString().ToUpper());

                return PathtoChange;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Builds a timestamped file name for a process. Any non-empty input is first given a
        /// trailing backslash, so the file-name part is always empty and the input is treated as a
        /// folder. For example, D:\Reports with process Daily becomes D:\Reports\Daily_ followed by
        /// the MMddyyyyhhmmssfff stamp with no extension, which CheckFileExtension can add. Empty
        /// input gives a .pdf file in the temp folder. The stamp uses the 12-hour hh, so morning
        /// and evening runs differ only in the other fields.
        /// </summary>
        public string CheckFileName(string aFilePath, string aProcessName)
        {
            string lastChar = aFilePath.Length > 0 ? aFilePath.Substring(aFilePath.Length - 1, 1) : string.Empty;
            if (lastChar != string.Empty)
                if (lastChar != "\\")
                {
                    aFilePath = aFilePath + "\\";
                }
            if (aFilePath.ToString() == string.Empty)
                aFilePath = Path.GetTempPath() + aProcessName + "_" + string.Format("{0:MMddyyyyhhmmssfff}", System.DateTime.Now) + ".pdf";
            else
                if (Path.GetFileNameWithoutExtension(aFilePath) == string.Empty)
                {
                    // GetDirectoryName returns null for a root such as C:\, and in that branch the
                    // process name is used without GetValidFileName removing characters.
                    if (Path.GetDirectoryName(aFilePath) == null)
                        aFilePath = aFilePath + aProcessName + "_" + string.Format("{0:MMddyyyyhhmmssfff}", System.DateTime.Now) + Path.GetExtension(aFilePath);
                    else
                        aFilePath = Path.GetDirectoryName(aFilePath) + "\\" + GetValidFileName(aProcessName) + "_" + string.Format("{0:MMddyyyyhhmmssfff}", System.DateTime.Now) + Path.GetExtension(aFilePath);
                }
            return aFilePath;
        }

        public static void UpdateConnectionString()
        {
        }

        /// <summary>
        /// When ConnectionFromService is "yes" (trimmed, any case), the connection string comes
        /// from the common web service. Its XML reply is turned into a DataSet and the
        /// ConnectionString column of the first row is read. Otherwise the connectionStrings entry
        /// named by mConStringName is used. An empty string is returned when neither gives a value.
        /// </summary>
        public static string GetConnectionString1()
        {
            Service.Common.CommonService objCommonService = null;
            XmlNode xn = null;
            DataSet ds = null;
            try
            {
                // GetConfigValue returns an empty string for a missing key, so ToLower never sees
                // null here.
                string IsWebService = GetConfigValue("ConnectionFromService").ToLower().Trim();
                if (IsWebService == "yes")
                {
                    objCommonService = new Service.Common.CommonService();

                    ConfigureWebService(objCommonService);

                    xn = objCommonService.GetConnectionString();

                    if (xn != null)
                    {
                        ds = GetDataSet(xn);
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            return ds.Tables[0].Rows[0]["ConnectionString"].ToString();
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    if (ConfigurationManager.ConnectionStrings[CommonData.mConStringName] != null)
                        return ConfigurationManager.ConnectionStrings[CommonData.mConStringName].ConnectionString;
                }
                return string.Empty;
            }
            catch
            {
                throw;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Get Provider Name from web.config
        /// </summary>
        /// <returns></returns>
        public static string GetProviderName()
        {
            Service.Common.CommonService objCommonService = null;
            XmlNode xn = null;
            DataSet ds = null;
            try
            {
                string IsWebService = GetConfigValue("ConnectionFromService").ToLower().Trim();
                if (IsWebService == "yes")
                {
                    objCommonService = new Service.Common.CommonService();

                    ConfigureWebService(objCommonService);

                    xn = objCommonService.GetConnectionString();
                    if (xn != null)
                    {
                        ds = GetDataSet(xn);
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            return ds.Tables[0].Rows[0]["Provider"].ToString();
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    return ConfigurationManager.ConnectionStrings[CommonData.mConStringName].ProviderName;
                }
                return string.Empty;
            }
            catch
            {
                throw;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Commits when condition is true, otherwise rolls back. It then closes the connection if
        /// it is still open and disposes the transaction, so the transaction must not be used after
        /// this call.
        /// </summary>
        internal static void EndTransaction(System.Data.Common.DbTransaction dbTransaction, bool condition)
        {
            if (condition)
                dbTransaction.Commit();
            else
                dbTransaction.Rollback();

            // The null check covers providers whose transaction no longer reports its connection
            // once committed or rolled back.
            if (dbTransaction.Connection != null)
                if (dbTransaction.Connection.State == System.Data.ConnectionState.Open)
                    dbTransaction.Connection.Close();

            dbTransaction.Dispose();
        }

        #endregion


        #region "Private methods"


        /// <summary>
        /// This method will check the filename  and replace invalid characters with blank
        /// </summary>
        /// <param name="fileName">file name to be checked</param>
        /// <returns>return valid file name if file name is not blank else return same file name</returns>
        private string GetValidFileName(string fileName)
        {
            fileName = fileName.Replace("\\", string.Empty).Replace("/", string.Empty).Replace("*", string.Empty).Replace(":", string.Empty).Replace("?", string.Empty);
            fileName = fileName.Replace("\"", string.Empty);
            fileName = fileName.Replace("<", string.Empty);
            return fileName;
        }
        #endregion

        #region "Accessing XML"
        /// <summary>
        /// A missing key gives an empty string rather than null, because GetValidString turns null
        /// into its default.
        /// </summary>
        public static string GetConfigValue(string strAppSettingKey)
        {
            try
            {
                string strResult = GetValidString(ConfigurationManager.AppSettings[strAppSettingKey]);
                return strResult;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses an empty string as the default for null or DBNull.
        /// </summary>
        public static string GetValidString(object obj)
        {
            return GetValidString(obj, "");
        }

        /// <summary>
        /// Null and DBNull.Value both give strDefaultValue, and so does an exception thrown by the
        /// object's ToString.
        /// </summary>
        public static string GetValidString(object obj, string strDefaultValue)
        {
            string strTemp;

            try
            {
                if (obj == DBNull.Value || obj == null)
                    strTemp = strDefaultValue;
                else
                    strTemp = obj.ToString();
            }
            catch
            {
                strTemp = strDefaultValue;
            }

            return strTemp;
        }
        #endregion

        #region "Service Configuration"
        /// <summary>
        /// Sends the current Windows credentials with each request. When WebServicePath is
        /// configured, the URL is the base path, then the proxy's class name, then ".asmx", so the
        /// service endpoint must carry the same name as the proxy class. A base ending in svc
        /// becomes svc/CommonService.asmx for the common service proxy. With no path configured,
        /// the proxy keeps its built-in URL.
        /// </summary>
        internal static void ConfigureWebService(SoapHttpClientProtocol webService)
        {
            webService.PreAuthenticate = true;
            webService.Credentials = System.Net.CredentialCache.DefaultCredentials;

            // The result is stored in the static WebServicePath, so the last configured value is
            // shared by every caller.
            if (GetConfigValue("WebServicePath").Length > 0)
                WebServicePath = GetConfigValue("WebServicePath");
            else
                WebServicePath = string.Empty;

            if (WebServicePath != null && WebServicePath.Length > 0)
                webService.Url = WebServicePath + webService.GetType().Name + ".asmx";
        }

        /// <summary>
        /// Backing store for WebServicePath; being static, it is shared by every caller in the
        /// process.
        /// </summary>
        static string _ServivePath = string.Empty;

        /// <summary>
        /// WebServicePath provides WebServie URL.
        /// </summary>
        internal static string WebServicePath
        {
            // Returns the stored base path, which the setter has already ended with "/" unless it
            // is empty.
            get
            {
                return _ServivePath;
            }
            set
            {
                // Adds a trailing "/" when missing so the proxy class name can be appended
                // directly; an empty value is stored as is. ConfigureWebService never passes null,
                // because GetConfigValue returns an empty string for a missing key.
                if (value != string.Empty)
                    if (value.Substring(value.Length - 1, 1) != "/")
                    {
                        value = value + "/";
                    }

                _ServivePath = value;
            }
        }


        #endregion

        /// <summary>
        /// Returns null for a null node; otherwise parses the node's trimmed outer XML into a
        /// DataSet.
        /// </summary>
        internal static DataSet GetDataSet(XmlNode xnEntity)
        {
            if (xnEntity != null)
                return GetDataSetFromXML(xnEntity.OuterXml.Trim());
            else
                return null;
        }

        /// <summary>
        /// Method to get DataSet based on Passed in Value
        /// </summary>
        internal static DataSet GetDataSetFromXML(string strEntity)
        {
            DataSet dsXml = new DataSet();

            if (strEntity != string.Empty)
            {
                Byte[] byteEntity = System.Text.Encoding.ASCII.GetBytes(strEntity.Trim());

                System.IO.MemoryStream stream = new System.IO.MemoryStream(byteEntity);
                dsXml.ReadXml(stream);

                stream.Close();
                stream.Dispose();
            }

            return dsXml;
        }
        /// <summary>
        /// Method to get Tracking Service
        /// </summary>
        /// <returns></returns>
        public static Service.Tracking.TrackingService GetTrackingService()
        {
            Service.Tracking.TrackingService trackingService = new Service.Tracking.TrackingService();

            trackingService.PreAuthenticate = true;

            trackingService.Credentials = System.Net.CredentialCache.DefaultCredentials;

            if (GetConfigValue("TrackingServicePath").Length > 0)
                trackingService.Url = GetConfigValue("TrackingServicePath") + trackingService.GetType().Name + ".asmx";

            return trackingService;
        }


        /// <summary>
        /// Escapes &amp; before &lt; and &gt;, so the ampersands produced by &amp;lt; and &amp;gt;
        /// are not escaped a second time. It also turns curly quotes into straight ones, so a&lt;b
        /// &amp; “c” becomes a&amp;lt;b &amp;amp; "c". Null and empty values are returned
        /// unchanged.
        /// </summary>
        internal static string EncodeXMLCharacters(string value)
        {
            if (value != null)
            {
                if (value.Length > 0)
                {
                    value = value.Replace("&", "&amp;");
                    value = value.Replace("<", "&lt;");
                    value = value.Replace(">", "&gt;");
                    value = value.Replace("“", "\"");
                    value = value.Replace("”", "\"");
                    value = value.Replace("‘", "'");
                    value = value.Replace("’", "'");
                }
            }
            return value;
        }

        /// <summary>
        /// Each element is found by its local name with "//", so the first matching element in the
        /// owner document is used whatever its namespace. A missing element leaves a null node and
        /// the assignment below throws NullReferenceException. Values are written through InnerXml,
        /// so every text except searchCriteria is parsed as XML markup, and a stray &lt; or &amp;
        /// in them makes the assignment throw.
        /// </summary>
        internal static void ConfigureTrackingCriteria(int categoryID, int subCategoryID, string categoryName, string subCategoryName,
                                                        string categoryTypeText, string storedProcedureName, int categoryType, int subcategoryLayoutID,
                                                        string searchCriteria, string whereQuery, XmlNode trackingCriteria, int userID)
        {
            XmlNode xnCategoryId = trackingCriteria.SelectSingleNode("//*[local-name()='CATEGORYID']");
            XmlNode xnSubCategoryId = trackingCriteria.SelectSingleNode("//*[local-name()='SUBCATEGORYID']");
            XmlNode xnCategoryName = trackingCriteria.SelectSingleNode("//*[local-name()='CATEGORYNAME']");
            XmlNode xnSubCategoryName = trackingCriteria.SelectSingleNode("//*[local-name()='SUBCATEGORYNAME']");
            XmlNode xnCategoryType = trackingCriteria.SelectSingleNode("//*[local-name()='CATEGORYTYPE']");
            XmlNode xnStoredProcedureName = trackingCriteria.SelectSingleNode("//*[local-name()='STOREDPROCEDURENAME']");
            XmlNode xnWhereQuery = trackingCriteria.SelectSingleNode("//*[local-name()='WHEREQUERY']");
            XmlNode xnSubCategLayoutId = trackingCriteria.SelectSingleNode("//*[local-name()='SUBCATEGORYLAYOUTID']");
            XmlNode xnAPPLICATIONNAME = trackingCriteria.SelectSingleNode("//*[local-name()='APPLICATIONNAME']");
            XmlNode xnUSERID = trackingCriteria.SelectSingleNode("//*[local-name()='USERID']");

            xnCategoryId.InnerXml = categoryID.ToString();
            xnCategoryName.InnerXml = categoryName;
            xnSubCategoryId.InnerXml = subCategoryID.ToString();
            xnSubCategoryName.InnerXml = subCategoryName;
            xnCategoryType.InnerXml = categoryType.ToString();
            xnStoredProcedureName.InnerXml = storedProcedureName;
            xnSubCategLayoutId.InnerXml = subcategoryLayoutID.ToString();
            xnAPPLICATIONNAME.InnerXml = CommonData.GetConfigValue("APPLICATIONNAME");
            // The WHEREQUERY element receives the escaped searchCriteria, because search text
            // commonly holds < and & that InnerXml would otherwise try to parse.
            xnWhereQuery.InnerXml = EncodeXMLCharacters(searchCriteria);
            xnUSERID.InnerXml = userID.ToString();
        }

        /// <summary>
        /// Gets a fresh copy of the tracking source from the service. It fills in the category and
        /// subcategory names, category type and the APPLICATIONNAME setting, plus the USERID and
        /// DISTRIBUTIONID values read at startup. The filled node is returned for
        /// GetUserInterfaceData to send back to the service.
        /// </summary>
        public static XmlNode GetConfiguredTrackingSource(string categoryName, string subCategoryName, string categoryType)
        {
            XmlNode xn = GetTrackingSource();

            XmlNode xnCategoryName = xn.SelectSingleNode("//*[local-name()='CATEGORYNAME']");
            XmlNode xnSubCategoryName = xn.SelectSingleNode("//*[local-name()='SUBCATEGORYNAME']");
            XmlNode xnCategoryType = xn.SelectSingleNode("//*[local-name()='CATEGORYTYPE']");
            XmlNode xnEUSERID = xn.SelectSingleNode("//*[local-name()='USERID']");
            XmlNode xnDISTRIBUTIONID = xn.SelectSingleNode("//*[local-name()='DISTRIBUTIONID']");
            XmlNode xnAPPLICATIONNAME = xn.SelectSingleNode("//*[local-name()='APPLICATIONNAME']");

            xnCategoryName.InnerXml = categoryName;
            xnSubCategoryName.InnerXml = subCategoryName;
            xnCategoryType.InnerXml = categoryType;
            xnAPPLICATIONNAME.InnerXml = CommonData.GetConfigValue("APPLICATIONNAME");
            xnEUSERID.InnerXml = CommonData.USERID;
            xnDISTRIBUTIONID.InnerXml = CommonData.DISTRIBUTIONID;

            return xn;
        }
        /// <summary>
        /// GetUserInterfaceData method
        /// </summary>
        public static DataSet GetUserInterfaceData(string categoryName, string subCategoryName, string categoryType)
        {
            if ((categoryName == null || categoryName.Trim().Length == 0)
                || (subCategoryName == null || subCategoryName.Trim().Length == 0)
                || categoryType != CommonData.CategoryType.Default.ToString() && categoryType != CommonData.CategoryType.Search.ToString()
                && categoryType != CommonData.CategoryType.Report.ToString() && categoryType != CommonData.CategoryType.ReportSmartZALSALOR.ToString())
                return null;

            XmlNode xn = CommonData.GetConfiguredTrackingSource(categoryName, subCategoryName, categoryType);

            if (xn != null)
            {
                Service.Tracking.TrackingService objTrackService = CommonData.GetTrackingService();
                // A SOAP proxy Timeout of -1 means no time limit, so a slow tracking query blocks
                // this call until the service answers.
                objTrackService.Timeout = -1;
                DataSet ds = objTrackService.GetTrackingData(xn);
                return ds;
            }
            return null;
        }
        /// <summary>
        /// Returns a deep copy made by Clone, so the edits made by GetConfiguredTrackingSource are
        /// applied to the copy, not to the node the proxy returned.
        /// </summary>
        internal static XmlNode GetTrackingSource()
        {
            Service.Tracking.TrackingService trackingService = GetTrackingService();
            XmlNode xn = trackingService.GetTrackingSource();

            return xn.Clone();
        }

        /// <summary>
        /// Returns every result set of USP_SCH_GetTRKCatSubCat for the step. On SQL Server the long
        /// step id is passed as a string-typed parameter; on Oracle it is a number plus an output
        /// cursor.
        /// </summary>
        public DataSet GetCategorySubCategory(long stepID)
        {
            string resultSetName = "USP_SCH_GetTRKCatSubCat";
            Database database = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
            System.Data.Common.DbCommand dbCommand = database.GetStoredProcCommand(resultSetName);
            dbCommand.CommandTimeout = 0; // Allow query to execute as long as necessary
            if (IsDataBaseOracle)
            {
                dbCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("aStepID", System.Data.OracleClient.OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Default, stepID));
                dbCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("aCurCategory", System.Data.OracleClient.OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, string.Empty, DataRowVersion.Default, DBNull.Value));
            }
            else
            {
                database.AddInParameter(dbCommand, "@aStepID", System.Data.DbType.String, stepID);
            }
            System.Data.DataSet ds = new DataSet();
            ds = database.ExecuteDataSet(dbCommand);
            return ds;
        }
        /// <summary>
        /// Passes aIsTrackingOrReport = 1 alongside the step id. The result is the first table, or
        /// null when the procedure returns no tables.
        /// </summary>
        public DataTable GetParamValues(long stepID)
        {
            string resultSetName = "USP_SCH_GetProcessParamValues";
            Database database = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
            System.Data.Common.DbCommand dbCommand = database.GetStoredProcCommand(resultSetName);
            dbCommand.CommandTimeout = 0; // Allow query to execute as long as necessary
            if (IsDataBaseOracle)
            {
                dbCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("aStepID", System.Data.OracleClient.OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Default, stepID));
                dbCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("aIsTrackingOrReport", System.Data.OracleClient.OracleType.Number, 10, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Default, 1));
                dbCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("aCurParamValuesInfo", System.Data.OracleClient.OracleType.Cursor, 2000, ParameterDirection.Output, true, 0, 0, string.Empty, DataRowVersion.Default, DBNull.Value));
            }
            else
            {
                database.AddInParameter(dbCommand, "@aStepID", System.Data.DbType.String, stepID);
                database.AddInParameter(dbCommand, "@aIsTrackingOrReport", System.Data.DbType.String, 1);
            }
            System.Data.DataSet ds = new DataSet();
            ds = database.ExecuteDataSet(dbCommand);
            if (ds == null || ds.Tables.Count == 0) return null;
            return ds.Tables[0];
        }

        /// <summary>
        /// Turns one table-field metadata row into one SQL condition and appends it to
        /// strBuilderSearchCriteria, followed by " AND ", so the caller must remove the final " AND
        /// ". Fields with no parameter value, a non-numeric value for a number type, or an
        /// unhandled data type add nothing.
        /// </summary>
        public void ConstructTableFieldCriteria(DataRow drTableField, StringBuilder strBuilderSearchCriteria, DataTable dtParamValues)
        {
            string completeFieldName = string.Empty;
            string paramValue = string.Empty;
            string fromDate = "<FromDate>";
            string eFromDate = "</FromDate>";

            string toDate = "<ToDate>";
            string eDate = "</ToDate>";
            string strFromDate = string.Empty;
            string strToDate = string.Empty;
            // A DBNull TABLENAME leaves the field unqualified; the other columns are read without
            // a DBNull check apart from OPERATORDESCRIPTION.
            string tableName = drTableField["TABLENAME"] != DBNull.Value ? drTableField["TABLENAME"].ToString().Trim() : string.Empty;
            string fieldName = drTableField["FIELDNAME"].ToString().Trim();
            string dataType = drTableField["DATATYPEDESCRIPTION"].ToString().Trim();
            string dataMode = drTableField["DATAMODEDESCRIPTION"].ToString().Trim();
            string operatorDesc = drTableField["OPERATORDESCRIPTION"] == DBNull.Value ? string.Empty : drTableField["OPERATORDESCRIPTION"].ToString().Trim();
            // TABLEFIELDID of the metadata row links to the PARAMID column of the parameter values
            // table.
            int paramID = Convert.ToInt32(drTableField["TABLEFIELDID"]);
            DataView dvParamValues = dtParamValues.DefaultView;
            // Setting RowFilter on DefaultView changes the shared default view of dtParamValues,
            // and the filter stays in place after this method returns; only the first matching row
            // is used.
            dvParamValues.RowFilter = string.Format("PARAMID='{0}'", paramID);
            DataTable dtSelectedTableFields = dvParamValues.ToTable();
            if (dtSelectedTableFields != null && dtSelectedTableFields.Rows.Count > 0)
                paramValue = Convert.ToString(dtSelectedTableFields.Rows[0]["ParamValue"]);
            // A non-empty value can only come from a matched row, so Rows[0] is known to exist in
            // the DATETIME branch below.
            if (paramValue != null && paramValue.Trim().Length > 0)
            {
                completeFieldName = tableName.Trim().Length > 0 ? string.Format("{0}.{1}", tableName, fieldName) : fieldName;
                // Quotes are doubled before formatting, so a value such as it's is embedded as
                // 'it''s'.
                paramValue = ReturnString(paramValue);

                switch (dataType.ToUpper())
                {
                    case "STRING":
                        switch (operatorDesc.ToUpper())
                        {
                            case "EQUAL TO":
                                completeFieldName = string.Format("{0} = '{1}'", completeFieldName, paramValue);
                                break;
                            case "NOT EQUAL TO":
                                completeFieldName = string.Format("{0} != '{1}'", completeFieldName, paramValue);
                                break;
                            case "GREATER THAN":
                                completeFieldName = string.Format("{0} > '{1}'", completeFieldName, paramValue);
                                break;
                            case "LESS THAN":
                                completeFieldName = string.Format("{0} < '{1}'", completeFieldName, paramValue);
                                break;
                            // "%LIKE" matches values ending with the text, "%LIKE%" values
                            // containing it, and any other operator, including an empty one,
                            // matches values starting with it.
                            case "%LIKE":
                                completeFieldName = string.Format("{0} LIKE '%{1}'", completeFieldName, paramValue);
                                break;
                            case "%LIKE%":
                                completeFieldName = string.Format("{0} LIKE '%{1}%'", completeFieldName, paramValue);
                                break;
                            default:
                                completeFieldName = string.Format("{0} LIKE '{1}%'", completeFieldName, paramValue);
                                break;
                        }
                        break;

                    case "INTEGER":
                        decimal numericValue;
                        // The value is only checked to be numeric; the original text, not the
                        // parsed decimal, is written into the condition.
                        if (!decimal.TryParse(paramValue, out numericValue))
                        {
                            completeFieldName = string.Empty;
                            break;
                        }
                        switch (operatorDesc.ToUpper())
                        {
                            case "EQUAL TO":
                                completeFieldName = string.Format("{0} = {1}", completeFieldName, paramValue);
                                break;
                            case "GREATER THAN":
                                completeFieldName = string.Format("{0} > {1}", completeFieldName, paramValue);
                                break;
                            case "LESS THAN":
                                completeFieldName = string.Format("{0} < {1}", completeFieldName, paramValue);
                                break;
                            case "LESS THAN OR EQUAL TO":
                                completeFieldName = string.Format("{0} <= {1}", completeFieldName, paramValue);
                                break;
                            // Operators not listed above, including NOT EQUAL TO, fall through to
                            // >=.
                            default:
                                completeFieldName = string.Format("{0} >= {1}", completeFieldName, paramValue);
                                break;
                        }
                        break;
                    case "DATETIME":
                        // Date conditions take their operator from the OPERATOR column of the
                        // parameter value row, not from OPERATORDESCRIPTION of the metadata row.
                        string strOparator = Convert.ToString(dtSelectedTableFields.Rows[0]["OPERATOR"]);
                        switch (strOparator.ToUpper())
                        {
                            case "=":
                                // Oracle needs TO_DATE with the MM/DD/YYYY mask. SQL Server gets a
                                // quoted literal and relies on the server to convert it, so the
                                // text must be in a form the server reads as a date.
                                if (IsDataBaseOracle) completeFieldName = string.Format("{0} = TO_DATE('{1}','MM/DD/YYYY')", completeFieldName, paramValue);
                                else completeFieldName = string.Format("{0} = '{1}' ", completeFieldName, paramValue);
                                break;
                            case ">":
                                if (IsDataBaseOracle) completeFieldName = string.Format("{0} > TO_DATE('{1}','MM/DD/YYYY')", completeFieldName, paramValue);
                                else completeFieldName = string.Format("{0}  > '{1}' ", completeFieldName, paramValue);
                                break;
                            case "<":
                                if (IsDataBaseOracle) completeFieldName = string.Format("{0} < TO_DATE('{1}','MM/DD/YYYY')", completeFieldName, paramValue);
                                else completeFieldName = string.Format("{0}  < '{1}' ", completeFieldName, paramValue);
                                break;
                            case "<=":
                                if (IsDataBaseOracle) completeFieldName = string.Format("{0} <= TO_DATE('{1}','MM/DD/YYYY')", completeFieldName, paramValue);
                                else completeFieldName = string.Format("{0}  <= '{1}' ", completeFieldName, paramValue);
                                break;
                            case "BETWEEN":
                                 // The BETWEEN value holds both ends in tags, for example
                                 // <FromDate>A</FromDate><ToDate>B</ToDate>, which gives BETWEEN
                                 // 'A' AND 'B'. A missing tag makes IndexOf return -1, and
                                 // Substring then throws.
                                 strFromDate = paramValue.Substring(paramValue.IndexOf(fromDate) + fromDate.Length, paramValue.IndexOf(eFromDate) - paramValue.IndexOf(fromDate) - fromDate.Length);
                                 strToDate = paramValue.Substring(paramValue.IndexOf(toDate, 1) + toDate.Length, paramValue.IndexOf(eDate) - paramValue.IndexOf(toDate) - toDate.Length);
                                if (IsDataBaseOracle)  completeFieldName = string.Format("{0} BETWEEN TO_DATE('{1}','MM/DD/YYYY') AND TO_DATE('{2}','MM/DD/YYYY') ", completeFieldName, strFromDate, strToDate);
                                else  completeFieldName = string.Format("{0} BETWEEN '{1}' AND '{2}'", completeFieldName, strFromDate, strToDate);
                               
                                break;
                            case "CUSTOM":
                                strFromDate = string.Empty;
                                strToDate = string.Empty;

                                // Only TODAY, YESTERDAY and LAST MONTH are recognised, in any
                                // case, and each yields a from and to date in MM/dd/yyyy form.
                                if (paramValue.ToUpper() == "TODAY")
                                {
                                    strFromDate = DateTime.Today.ToString("MM/dd/yyyy");
                                    strToDate = DateTime.Today.ToString("MM/dd/yyyy");
                                }
                                else if (paramValue.ToUpper() == "YESTERDAY")
                                {
                                    strFromDate = DateTime.Today.AddDays(-1).ToString("MM/dd/yyyy");
                                    strToDate = DateTime.Today.AddDays(-1).ToString("MM/dd/yyyy");
                                }
                                else if (paramValue.ToUpper() == "LAST MONTH")
                                {
                                    // AddDays(1 - Day) moves to the first of the current month and
                                    // AddMonths(-1) to the first of the previous month.
                                    // AddDays(-Day) lands on the last day of the previous month.
                                    // On day 15 of a month, today minus 14 days is day 1, minus
                                    // one month gives day 1 of the previous month, and today minus
                                    // 15 days gives that month's last day.
                                    strFromDate = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1).ToString("MM/dd/yyyy");
                                    strToDate = DateTime.Today.AddDays(-DateTime.Today.Day).ToString("MM/dd/yyyy");
                                }
                                if (strFromDate != string.Empty && strFromDate.Length > 0 && strToDate != string.Empty && strToDate.Length > 0)
                                    if (IsDataBaseOracle) completeFieldName = string.Format("{0} BETWEEN TO_DATE('{1}','MM/DD/YYYY') AND TO_DATE('{2}','MM/DD/YYYY') ", completeFieldName, strFromDate, strToDate);
                                    else completeFieldName = string.Format("{0} BETWEEN '{1}' AND '{2}'", completeFieldName, strFromDate, strToDate);
                                break;

                            case "CUSTOMREFERENCE":
                                // The value inside the FromDate tag has the form
                                // <months>m<days>d<years>y. For example, -1m0d0y gives months -1,
                                // days 0 and years 0. Days are added first, then months, then
                                // years, and the resulting date is matched with =. A value missing
                                // any of the letters m, d or y makes Substring throw.
                                string strOptionValue = paramValue.Substring(paramValue.IndexOf(fromDate) + fromDate.Length, paramValue.IndexOf(eFromDate) - paramValue.IndexOf(fromDate) - fromDate.Length);
                                int iMonths = Convert.ToInt32(strOptionValue.Substring(0, strOptionValue.IndexOf('m')));
                                int iDays = Convert.ToInt32(strOptionValue.Substring(strOptionValue.IndexOf('m') + 1, strOptionValue.IndexOf('d') - strOptionValue.IndexOf('m') - 1));
                                int iYears = Convert.ToInt32(strOptionValue.Substring(strOptionValue.IndexOf('d') + 1, strOptionValue.IndexOf('y') - strOptionValue.IndexOf('d') - 1));
                                DateTime fromDtim1 = DateTime.Today;
                                fromDtim1 = fromDtim1.AddDays(iDays);
                                fromDtim1 = fromDtim1.AddMonths(iMonths);
                                fromDtim1 = fromDtim1.AddYears(iYears);

                                paramValue = fromDtim1.ToString("MM/dd/yyyy");

                                if (IsDataBaseOracle) completeFieldName = string.Format("{0} = TO_DATE('{1}','MM/DD/YYYY')", completeFieldName, paramValue);
                                else completeFieldName = string.Format("{0} = '{1}' ", completeFieldName, paramValue);
                                break;
                            // Any other date operator, including an empty one, becomes >=.
                            default:
                                if (IsDataBaseOracle) completeFieldName = string.Format("{0} >= TO_DATE('{1}','MM/DD/YYYY')", completeFieldName, paramValue);
                                else completeFieldName = string.Format("{0}  >= '{1}' ", completeFieldName, paramValue);
                                break;
                        }
                        break;
                    case "DECIMAL":
                        goto case "INTEGER";
                    // Types other than STRING, INTEGER, DECIMAL and DATETIME, such as DOUBLE or
                    // CURRENCY, produce no condition.
                    default:
                        completeFieldName = string.Empty;
                        break;
                }
                if (completeFieldName != null && completeFieldName.Length > 0)
                    strBuilderSearchCriteria.AppendFormat("{0} AND ", completeFieldName);
            }
        }

        /// <summary>
        /// Calls USP_TRK_GET_TrackingEntityData with SQL Server parameter naming only; there is no
        /// Oracle branch. The returned reader keeps its connection open, so the caller must close
        /// or dispose it to release the connection.
        /// </summary>
        public System.Data.IDataReader GetDataReader(string xmlString)
        {
            string resultSetName = "USP_TRK_GET_TrackingEntityData";
            Database database = DatabaseFactory.CreateDatabase(CommonData.mConStringName);
            System.Data.Common.DbCommand dbCommand = database.GetStoredProcCommand(resultSetName);
            dbCommand.CommandTimeout = 0; // Allow query to execute as long as necessary
            database.AddInParameter(dbCommand, "@aXmlString", System.Data.DbType.String, xmlString);
            System.Data.IDataReader dr = database.ExecuteReader(dbCommand);
            return (System.Data.IDataReader)dr;
        }

    }
}
