-- The scheduler's tables, in MariaDB's SQL (the server runs with sql_mode=MSSQL and lower_case_table_names=1).
-- Loaded by scripts/db.sh load into the database zalsalorscheduler, before procedures.sql and seed.sql.
-- The ids and codes stored in these tables are listed at the top of seed.sql.

-- Jobs. Dates are stored as DATE and times as TIME; the procedures take them the way SaveJobDetails sends them
-- (dates without "/", times HHmmss) and give them back as MM/dd/yyyy and HH:mm:ss.
CREATE TABLE SCHEDULER_JOB (
    JOBID                    BIGINT AUTO_INCREMENT PRIMARY KEY,
    JOBNAME                  VARCHAR(255) NOT NULL,
    JOBDESCRIPTION           VARCHAR(4000),
    ISACTIVE                 INT NOT NULL DEFAULT 1,
    EMAILID                  VARCHAR(4000) NOT NULL DEFAULT '',
    WHENTOSENDEMAIL          VARCHAR(10) NOT NULL DEFAULT '000',
    ISSCHEDULED              INT NOT NULL DEFAULT 0,
    SCHEDULETYPEID           INT,
    OCCURRENCETYPEID         INT,
    OCCURRENCEINTERVAL       INT,
    OCCURRENCE_SUBDAY_TYPEID INT,
    OCCURRENCEPERIOD         VARCHAR(100),
    DAILYFREQUENCYTYPEID     INT,
    DAILYFREQUENCYINTERVAL   INT,
    DAILYFREQUENCYRECURRANCE INT,
    STARTDATE                DATE,
    ENDDATE                  DATE,
    STARTTIME                TIME,
    ENDTIME                  TIME,
    LASTRUNDATE              DATE,
    LASTRUNTIME              TIME,
    NEXTRUNDATE              DATE,
    NEXTRUNTIME              TIME,
    LASTSTATUSID             INT,
    CURRENTSTATUSID          INT,
    ISCOMPLETED              VARCHAR(1) NOT NULL DEFAULT 'N',
    ISDELETED                INT NOT NULL DEFAULT 0,
    RECURRENCEINFO           VARCHAR(4000),
    KEY IX_SCHEDULER_JOB_NAME (JOBNAME),
    KEY IX_SCHEDULER_JOB_NEXTRUN (NEXTRUNDATE, NEXTRUNTIME)
);

-- Steps of a job. PROCESSTYPEID is a "Scheduler Process Type" option id. PROCESSID is a SCHEDULER_PROCESS id for
-- Procedure and Executable steps, and a TRK_SUBCATEGORY id (with PROCESSCATEGORYID a TRK_CATEGORY id) for Tracking,
-- SmartView, SmartVue, ReportSmartZALSALOR, SSRS and CrystalReports steps. For IntegrationManager steps
-- PROCESSCATEGORYID is 1 (Import) or 2 (Export). PROCESSNAME is kept from SaveJobStepsInfo when no process matches.
CREATE TABLE SCHEDULER_JOBSTEP (
    STEPID            BIGINT AUTO_INCREMENT PRIMARY KEY,
    JOBID             BIGINT NOT NULL,
    STEPNAME          VARCHAR(255),
    PROCESSID         BIGINT,
    PROCESSTYPEID     INT,
    PROCESSNAME       VARCHAR(1000),
    PROCESSCATEGORYID BIGINT,
    ACTIONSUCCESSID   INT,
    ACTIONFAILUREID   INT,
    STEPSEQUENCE      INT,
    KEY IX_SCHEDULER_JOBSTEP_JOB (JOBID)
);

-- Parameter values of a step: from USP_SCH_SaveParamValues (report and tracking steps: PARAMID is the report
-- parameter or table field id) and from USP_SCH_SaveProcessParamVal (ISPROCESSPARAM = 1: PARAMID is a
-- SCHEDULER_PROCESSPARAM id, or any text when the process has no parameter list).
CREATE TABLE SCHEDULER_JOBSTEPPARAM (
    STEPPARAMID    BIGINT AUTO_INCREMENT PRIMARY KEY,
    STEPID         BIGINT NOT NULL,
    TYPEID         INT,
    PARAMID        VARCHAR(100),
    PARAMNAME      VARCHAR(255),
    PARAMVALUE     TEXT,
    OPERATOR       VARCHAR(50),
    ISSORTBY       INT,
    PARAMTYPE      VARCHAR(50),
    ISPROCESSPARAM INT NOT NULL DEFAULT 0,
    KEY IX_SCHEDULER_JOBSTEPPARAM_STEP (STEPID)
);

-- Output of a report or tracking step: its format, its destination and the destination's XML.
CREATE TABLE SCHEDULER_JOBSTEPOUTPUT (
    STEPID            BIGINT PRIMARY KEY,
    OUTPUTFORMATID    INT,
    DESTINATIONTYPEID INT,
    DESTINATIONSOURCE TEXT
);

-- One row a run, written by RunJob and RunIMJob (RUNDATE MMddyyyy, times HHmmss, as the code writes them).
CREATE TABLE Scheduler_JobHistory (
    HISTORYID   BIGINT AUTO_INCREMENT PRIMARY KEY,
    JOBID       BIGINT NOT NULL,
    RUNDATE     VARCHAR(20),
    STARTTIME   VARCHAR(20),
    ENDTIME     VARCHAR(20),
    RUNSTATUSID INT,
    RUNMESSAGE  TEXT,
    KEY IX_SCHEDULER_JOBHISTORY_JOB (JOBID)
);

-- One row a step of a run, written by ExecuteJobSteps and RunIMJob.
CREATE TABLE Scheduler_JobStepStatusHistory (
    STEPSTATUSID  BIGINT AUTO_INCREMENT PRIMARY KEY,
    HISTORYID     BIGINT,
    JOBID         BIGINT,
    STEPID        BIGINT,
    STATUSID      INT,
    STATUSMESSAGE TEXT,
    KEY IX_SCHEDULER_JOBSTEPSTATUS_HISTORY (HISTORYID),
    KEY IX_SCHEDULER_JOBSTEPSTATUS_JOB (JOBID)
);

-- Look-up lists, read by USP_SCH_GetOptions(type, description, distribution). OPTIONVALUE holds the code the
-- program compares with (for process types, the name of CommonData.ProcessType). DISTRIBUTIONID 0 is for all.
CREATE TABLE SCHEDULER_OPTIONS (
    OPTIONTYPE     VARCHAR(100) NOT NULL,
    OPTIONID       INT NOT NULL,
    DESCRIPTION    VARCHAR(255) NOT NULL,
    OPTIONVALUE    VARCHAR(100),
    DISTRIBUTIONID INT NOT NULL DEFAULT 0,
    PRIMARY KEY (OPTIONTYPE, OPTIONID, DISTRIBUTIONID)
);

-- Output formats and destinations: ids and names are those of CommonData.OutputFormat and CommonData.Destination.
CREATE TABLE SCHEDULER_OUTPUTFORMAT (
    OUTPUTFORMATID   INT PRIMARY KEY,
    OUTPUTFORMATNAME VARCHAR(50) NOT NULL
);

CREATE TABLE SCHEDULER_DESTINATIONTYPE (
    DESTINATIONTYPEID   INT PRIMARY KEY,
    DESTINATIONTYPENAME VARCHAR(50) NOT NULL
);

-- Date ranges offered for date criteria: DATERANGETYPEID is CommonData.DateRange (1 Custom, 2 CustomRefernce);
-- OPERATOR and DATERANGEVALUE are what CommonData.ConstructTableFieldCriteria reads from a step parameter.
CREATE TABLE SCHEDULER_DATERANGE (
    DATERANGEID     INT PRIMARY KEY,
    DATERANGETYPEID INT NOT NULL,
    DESCRIPTION     VARCHAR(255) NOT NULL,
    OPERATOR        VARCHAR(50) NOT NULL,
    DATERANGEVALUE  VARCHAR(255) NOT NULL
);

-- The procedures and programs that Procedure and Executable steps run (USP_SCH_GetSchedulingProcesses), and
-- their parameters in the order they are passed (USP_SCH_GetProcessParmas). PROCESSNAME is the procedure's name
-- or the program's full path written with backslashes.
CREATE TABLE SCHEDULER_PROCESS (
    PROCESSID     BIGINT AUTO_INCREMENT PRIMARY KEY,
    PROCESSTYPEID INT NOT NULL,
    PROCESSNAME   VARCHAR(1000) NOT NULL,
    DESCRIPTION   VARCHAR(4000)
);

CREATE TABLE SCHEDULER_PROCESSPARAM (
    PARAMID       BIGINT AUTO_INCREMENT PRIMARY KEY,
    PROCESSID     BIGINT NOT NULL,
    PARAMNAME     VARCHAR(255) NOT NULL,
    PARAMTYPE     VARCHAR(50),
    PARAMSEQUENCE INT NOT NULL DEFAULT 0,
    KEY IX_SCHEDULER_PROCESSPARAM_PROCESS (PROCESSID)
);

-- Rows written by the sample procedure USP_SCH_SAMPLE_PROCEDURE, which a Procedure step can run.
CREATE TABLE SCHEDULER_SAMPLE (
    SAMPLEID    BIGINT AUTO_INCREMENT PRIMARY KEY,
    SAMPLENAME  VARCHAR(255),
    SAMPLEVALUE VARCHAR(4000),
    CREATEDON   DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Report parameters (GetReportParam, GetComboDetails and mfpGetProcessValue read them by inline SQL). The
-- SEARCH* columns name the table and columns of a searchable list (USP_SCH_GetSearchbleComboItems,
-- USP_SCH_SetSearchableCombo and USP_SCH_GetSearchFieldStruct, keyed by PARAMID).
CREATE TABLE CSSIGRREPORTPARAMS (
    PARAMID          INT PRIMARY KEY,
    REPORTID         INT NOT NULL,
    PARAMNAME        VARCHAR(255),
    DBFIELDNAME      VARCHAR(255),
    DISPLAYTYPEID    INT,
    SEENBYUSER       VARCHAR(255),
    DATATYPEID       INT,
    USEINSELECTION   INT NOT NULL DEFAULT 0,
    MASK             VARCHAR(100),
    USEFORSORT       INT NOT NULL DEFAULT 0,
    WHATTOPASS       VARCHAR(255),
    MANDATORY        INT NOT NULL DEFAULT 0,
    ISDISPLAYED      INT NOT NULL DEFAULT 1,
    FORMULA          VARCHAR(1000),
    SUBREPORTNAME    VARCHAR(255),
    MAXLENGTH        INT,
    FILLINGQUERY     TEXT,
    ORDERBYQUERY     VARCHAR(1000),
    SEARCHTABLENAME  VARCHAR(255),
    SEARCHVALUEFIELD VARCHAR(255),
    SEARCHTEXTFIELD  VARCHAR(255),
    KEY IX_CSSIGRREPORTPARAMS_REPORT (REPORTID)
);

-- Tracking categories and subcategories (USP_SCH_GetCategory and USP_SCH_GetSubCategory) and the table fields of a
-- subcategory (GetReportParam and GetComboDetails read TRK_TABLEFIELD by inline SQL). Their rows, and any further
-- tracking columns and tables, come with tracking.sql.
CREATE TABLE TRK_CATEGORY (
    CATEGORYID   INT PRIMARY KEY,
    CATEGORYNAME VARCHAR(255) NOT NULL,
    DISPLAYTEXT  VARCHAR(255),
    CATEGORYTYPE VARCHAR(100),
    ISHIDDEN     INT NOT NULL DEFAULT 0
);

CREATE TABLE TRK_SUBCATEGORY (
    SUBCATEGORYID   INT PRIMARY KEY,
    CATEGORYID      INT NOT NULL,
    SUBCATEGORYNAME VARCHAR(255) NOT NULL,
    DISPLAYTEXT     VARCHAR(255),
    ISHIDDEN        INT NOT NULL DEFAULT 0,
    KEY IX_TRK_SUBCATEGORY_CATEGORY (CATEGORYID)
);

CREATE TABLE TRK_TABLEFIELD (
    TABLEFIELDID  INT PRIMARY KEY,
    SUBCATEGORYID INT NOT NULL,
    TABLENAME     VARCHAR(255),
    FIELDNAME     VARCHAR(255),
    DISPLAYTEXT   VARCHAR(255),
    DISPLAYTYPEID INT,
    SEENBYUSER    VARCHAR(255),
    DATATYPEID    INT,
    MASK          VARCHAR(100),
    OPERATOR      INT,
    SHOWINQS      INT,
    FILLINGQUERY  TEXT,
    KEY IX_TRK_TABLEFIELD_SUBCATEGORY (SUBCATEGORYID)
);

-- A job as the job screens read it (USP_SCH_GetJobDetails, USP_SCH_GetJobDetailsByName, USP_SCH_GetScheduledJobs).
CREATE VIEW V_SCH_JOBDETAILS AS
SELECT JOBID AS JobId,
       JOBNAME AS JobName,
       JOBDESCRIPTION AS JobDescription,
       ISACTIVE AS IsActive,
       EMAILID AS Emailid,
       WHENTOSENDEMAIL AS WhenToSendEmail,
       ISSCHEDULED AS IsScheduled,
       SCHEDULETYPEID AS ScheduleTypeId,
       OCCURRENCETYPEID,
       OCCURRENCEINTERVAL,
       OCCURRENCE_SUBDAY_TYPEID,
       OCCURRENCEPERIOD,
       DAILYFREQUENCYTYPEID,
       DAILYFREQUENCYINTERVAL,
       DAILYFREQUENCYRECURRANCE,
       TIME_FORMAT(STARTTIME, '%H:%i:%s') AS STARTTIME,
       TIME_FORMAT(ENDTIME, '%H:%i:%s') AS EndTime,
       DATE_FORMAT(STARTDATE, '%m/%d/%Y') AS StartDate,
       DATE_FORMAT(ENDDATE, '%m/%d/%Y') AS EndDate,
       DATE_FORMAT(LASTRUNDATE, '%m/%d/%Y') AS LastRunDate,
       TIME_FORMAT(LASTRUNTIME, '%H:%i:%s') AS LastRunTime,
       DATE_FORMAT(NEXTRUNDATE, '%m/%d/%Y') AS NextRunDate,
       TIME_FORMAT(NEXTRUNTIME, '%H:%i:%s') AS NextRunTime,
       LASTSTATUSID AS LastStatusId,
       CURRENTSTATUSID AS CurrentStatusId,
       ISCOMPLETED AS IsCompleted,
       RECURRENCEINFO AS RecurrenceInfo,
       ISDELETED AS IsDeleted
FROM SCHEDULER_JOB;
