-- The scheduler's seed rows. Ids and codes, where the code names them (CommonData's enums) and where it does not:
--
-- Jobs (SCHEDULER_JOB; SaveJobDetails' fields):
--   IsActive, IsScheduled       1 yes, 0 no
--   ScheduleTypeId              1 Once, 2 Recurring (CommonData.ScheduleType)
--   OccurenceTypeId             1 Daily, 2 Weekly, 3 Monthly (CommonData.OccuranceType)
--   OccurenceIntervel           every N days, weeks or months (0 or empty: 1)
--   OccurencePeriod             weekly: the days, comma-separated CommonData.Days numbers (Monday 1 .. Sunday 7) or
--                               day names, empty: the start date's weekday; monthly: the day of the month, empty:
--                               the start date's day (the last day of shorter months)
--   OccurenceSubDayTypeId       stored and given back, not used by the schedule
--   DailyFreqTypeId             1 once a day at StartTime, 2 every DailyFreqIntervel units from StartTime to EndTime
--   DailyFreqRecurence          the unit: 1 minutes, 2 hours
--   StartDate, EndDate          the days the schedule runs (EndDate empty: no end); a job scheduled once runs at
--                               StartDate StartTime. Taken without "/" as MMddyyyy (from MM/dd/yyyy) or yyyyMMdd
--                               (from yyyy/MM/dd); given back as MM/dd/yyyy
--   StartTime, EndTime          taken as HHmmss (GetFormattedTime); given back as HH:mm:ss
--   NextRunDate, NextRunTime    worked out by the database (USP_SCH_RUNUNPROCESSEDJOBS when saved,
--                               USP_SCH_CALCULATENEXTRUNDATE when picked for running)
--   IsCompleted                 'Y' when the schedule has no run left (a job scheduled once, after it is picked), else 'N'
--   WhenToSendEmail             three flags '0'/'1': on failure, on success, when completed
--   LastStatusId                1 success, 2 failure; CurrentStatusId 3 while running, else NULL (CommonData.CurrentStatus)
--   deleted jobs                ISDELETED 1 (USP_SCH_DeleteJob), shown by USP_SCH_GetScheduledJobs only when asked
-- Steps: ActionOnSuccessId/ActionOnFailureId 1 go to the next step, 2 quit the job.
--   ProcessTypeId               a "Scheduler Process Type" option id below (= CommonData.ProcessType)
--   ProcessCategoryid           IntegrationManager: 1 Import, 2 Export (CommonData.MtProcessName); Tracking-like
--                               steps: TRK_CATEGORY id; others 0
-- Runs: Scheduler_JobHistory.RUNSTATUSID and Scheduler_JobStepStatusHistory.STATUSID 1 success, 2 failure,
--   3 created by service, 4 running (CommonData.RunStatus).
-- Output formats and destinations: the ids of CommonData.OutputFormat and CommonData.Destination (13 TEXT is also
--   written by Export.ExportResultsToFile). Date ranges: CommonData.DateRange types 1 Custom, 2 CustomRefernce.

INSERT INTO SCHEDULER_OPTIONS (OPTIONTYPE, OPTIONID, DESCRIPTION, OPTIONVALUE) VALUES
    ('Scheduler Process Type', 1, 'Tracking', 'tracking'),
    ('Scheduler Process Type', 2, 'Reports', 'reports'),
    ('Scheduler Process Type', 3, 'Procedure', 'procedure'),
    ('Scheduler Process Type', 4, 'Executable', 'executable'),
    ('Scheduler Process Type', 5, 'CrystalReports', 'crystalreports'),
    ('Scheduler Process Type', 6, 'IntegrationManager', 'IntegrationManager'),
    ('Scheduler Process Type', 7, 'SSRS', 'ssrs'),
    ('Scheduler Process Type', 8, 'SmartView', 'smartview'),
    ('Scheduler Process Type', 9, 'SmartVue', 'smartvue'),
    ('Scheduler Process Type', 10, 'ReportSmartZALSALOR', 'reportsmartvue'),
    ('Scheduler Schedule Type', 1, 'Once', NULL),
    ('Scheduler Schedule Type', 2, 'Recurring', NULL),
    ('Scheduler Occurrence Type', 1, 'Daily', NULL),
    ('Scheduler Occurrence Type', 2, 'Weekly', NULL),
    ('Scheduler Occurrence Type', 3, 'Monthly', NULL),
    ('Scheduler Daily Frequency Type', 1, 'Once', NULL),
    ('Scheduler Daily Frequency Type', 2, 'Every', NULL),
    ('Scheduler Daily Frequency Unit', 1, 'Minutes', NULL),
    ('Scheduler Daily Frequency Unit', 2, 'Hours', NULL),
    ('Scheduler Week Day', 1, 'Monday', NULL),
    ('Scheduler Week Day', 2, 'Tuesday', NULL),
    ('Scheduler Week Day', 3, 'Wednesday', NULL),
    ('Scheduler Week Day', 4, 'Thursday', NULL),
    ('Scheduler Week Day', 5, 'Friday', NULL),
    ('Scheduler Week Day', 6, 'Saturday', NULL),
    ('Scheduler Week Day', 7, 'Sunday', NULL),
    ('Scheduler Action', 1, 'Goto Next Step', NULL),
    ('Scheduler Action', 2, 'Quit the Job', NULL),
    ('Scheduler Integration Category', 1, 'Import', NULL),
    ('Scheduler Integration Category', 2, 'Export', NULL),
    ('Scheduler Run Status', 1, 'Success', NULL),
    ('Scheduler Run Status', 2, 'Failure', NULL),
    ('Scheduler Run Status', 3, 'Created By Service', NULL),
    ('Scheduler Run Status', 4, 'Running', NULL),
    ('Scheduler Current Status', 1, 'Success', NULL),
    ('Scheduler Current Status', 2, 'Failed', NULL),
    ('Scheduler Current Status', 3, 'Running', NULL);

INSERT INTO SCHEDULER_OUTPUTFORMAT (OUTPUTFORMATID, OUTPUTFORMATNAME) VALUES
    (1, 'PDF'), (2, 'HTML'), (3, 'CSV'), (4, 'JPEG'), (5, 'WORD'), (6, 'DOC'), (7, 'EXCEL'), (8, 'DISK'), (9, 'EMAIL'),
    (10, 'XLS'), (11, 'XML'), (12, 'XLSX'), (13, 'TEXT');

INSERT INTO SCHEDULER_DESTINATIONTYPE (DESTINATIONTYPEID, DESTINATIONTYPENAME) VALUES
    (1, 'Email'), (2, 'FTP'), (3, 'Print'), (4, 'Disk'), (5, 'fax');

-- Custom: the value is the word ConstructTableFieldCriteria knows; CustomRefernce: today moved by <m>m<d>d<y>y.
INSERT INTO SCHEDULER_DATERANGE (DATERANGEID, DATERANGETYPEID, DESCRIPTION, OPERATOR, DATERANGEVALUE) VALUES
    (1, 1, 'Today', 'CUSTOM', 'TODAY'),
    (2, 1, 'Yesterday', 'CUSTOM', 'YESTERDAY'),
    (3, 1, 'Last Month', 'CUSTOM', 'LAST MONTH'),
    (4, 2, 'A Week Ago', 'CUSTOMREFERENCE', '<FromDate>0m-7d0y</FromDate>'),
    (5, 2, 'A Month Ago', 'CUSTOMREFERENCE', '<FromDate>-1m0d0y</FromDate>'),
    (6, 2, 'A Year Ago', 'CUSTOMREFERENCE', '<FromDate>0m0d-1y</FromDate>');

-- What Procedure, Executable and IntegrationManager steps run. Executable paths are written with backslashes, as
-- ExecuteJobSteps splits them (the server keeps a backslash in a string as it is: NO_BACKSLASH_ESCAPES).
INSERT INTO SCHEDULER_PROCESS (PROCESSID, PROCESSTYPEID, PROCESSNAME, DESCRIPTION) VALUES
    (1, 3, 'USP_SCH_SAMPLE_PROCEDURE', 'Sample procedure: adds a row (name, value) to SCHEDULER_SAMPLE'),
    (2, 4, '\bin\true', 'A program that succeeds'),
    (3, 4, '\bin\false', 'A program that fails'),
    (4, 6, 'AgentExport', 'An integration that the outside Integration Manager runner carries out');

INSERT INTO SCHEDULER_PROCESSPARAM (PARAMID, PROCESSID, PARAMNAME, PARAMTYPE, PARAMSEQUENCE) VALUES
    (1, 1, 'aName', 'STRING', 1),
    (2, 1, 'aValue', 'STRING', 2);

-- A sample report's parameters: a searchable list of jobs, a list of run statuses, and a list of steps whose query
-- names parameter 1's field (<1>, replaced by GetComboDetails with its DBFIELDNAME).
INSERT INTO CSSIGRREPORTPARAMS (PARAMID, REPORTID, PARAMNAME, DBFIELDNAME, DISPLAYTYPEID, SEENBYUSER, DATATYPEID,
                                USEINSELECTION, MASK, USEFORSORT, WHATTOPASS, MANDATORY, ISDISPLAYED, FORMULA,
                                SUBREPORTNAME, MAXLENGTH, FILLINGQUERY, ORDERBYQUERY, SEARCHTABLENAME, SEARCHVALUEFIELD,
                                SEARCHTEXTFIELD) VALUES
    (1, 1, 'Job', 'JOBID', 3, 'Job', 1, 1, NULL, 0, 'Value', 0, 1, NULL, NULL, 0,
     'SELECT JOBID, JOBNAME FROM SCHEDULER_JOB WHERE ISDELETED = 0', 'ORDER BY JOBNAME', 'SCHEDULER_JOB', 'JOBID', 'JOBNAME'),
    (2, 1, 'Run Status', 'RUNSTATUSID', 2, 'Run Status', 1, 1, NULL, 0, 'Value', 0, 1, NULL, NULL, 0,
     'SELECT OPTIONID, DESCRIPTION FROM SCHEDULER_OPTIONS WHERE OPTIONTYPE = ''Scheduler Run Status''', 'ORDER BY OPTIONID',
     NULL, NULL, NULL),
    (3, 1, 'Step', 'STEPID', 2, 'Step', 1, 1, NULL, 0, 'Value', 0, 1, NULL, NULL, 0,
     'SELECT STEPID, STEPNAME FROM SCHEDULER_JOBSTEP WHERE <1> IS NOT NULL', 'ORDER BY STEPNAME', NULL, NULL, NULL);
