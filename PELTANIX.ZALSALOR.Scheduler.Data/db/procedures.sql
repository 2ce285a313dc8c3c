-- The scheduler's stored procedures and functions, in MariaDB's SQL, for the mysql client (DELIMITER).
-- Parameter names are those the code passes, without the @. A parameter that a caller does not pass arrives as
-- NULL, so NULL stands for the default everywhere. The ids and codes are listed at the top of seed.sql.
-- The server runs with sql_mode=MSSQL (ANSI_QUOTES, PIPES_AS_CONCAT): strings are in single quotes.

DELIMITER //

-- ---------------------------------------------------------------------------------------------------------------
-- Helpers
-- ---------------------------------------------------------------------------------------------------------------

-- A date as the job screens send it, "/" already taken out by SaveJobDetails: MMddyyyy (from MM/dd/yyyy) or
-- yyyyMMdd (from yyyy/MM/dd); "-" and "/" are taken out here too, and a time part after a space is ignored.
CREATE FUNCTION UFN_SCH_ToDate(aValue VARCHAR(50)) RETURNS DATE
DETERMINISTIC
BEGIN
    DECLARE vText VARCHAR(50);
    SET vText = REPLACE(REPLACE(SUBSTRING_INDEX(TRIM(COALESCE(aValue, '')), ' ', 1), '/', ''), '-', '');
    IF LENGTH(vText) <> 8 THEN
        RETURN NULL;
    END IF;
    IF CAST(LEFT(vText, 2) AS UNSIGNED) > 12 THEN
        RETURN STR_TO_DATE(vText, '%Y%m%d');
    END IF;
    RETURN STR_TO_DATE(vText, '%m%d%Y');
END //

-- A time as SaveJobDetails sends it (HHmmss, from GetFormattedTime); HH:mm:ss and HHmm are taken too.
CREATE FUNCTION UFN_SCH_ToTime(aValue VARCHAR(50)) RETURNS TIME
DETERMINISTIC
BEGIN
    DECLARE vText VARCHAR(50);
    SET vText = REPLACE(TRIM(COALESCE(aValue, '')), ':', '');
    IF vText = '' OR vText REGEXP '[^0-9]' OR LENGTH(vText) > 6 THEN
        RETURN NULL;
    END IF;
    IF LENGTH(vText) <= 4 THEN
        SET vText = CONCAT(LPAD(vText, 4, '0'), '00');
    END IF;
    SET vText = LPAD(vText, 6, '0');
    RETURN MAKETIME(CAST(LEFT(vText, 2) AS UNSIGNED), CAST(SUBSTRING(vText, 3, 2) AS UNSIGNED), CAST(SUBSTRING(vText, 5, 2) AS UNSIGNED));
END //

-- A yes/no filter of USP_SCH_GetScheduledJobs: 1, 0, or NULL for "any".
CREATE FUNCTION UFN_SCH_Flag(aValue VARCHAR(20)) RETURNS INT
DETERMINISTIC
BEGIN
    DECLARE vText VARCHAR(20);
    SET vText = UPPER(TRIM(COALESCE(aValue, '')));
    IF vText IN ('1', 'Y', 'YES', 'TRUE') THEN
        RETURN 1;
    END IF;
    IF vText IN ('0', 'N', 'NO', 'FALSE') THEN
        RETURN 0;
    END IF;
    RETURN NULL;
END //

-- The first run of a job's schedule after aFrom (at or after it when aInclusive is 1), or NULL when there is none.
-- Schedule type 1 runs once at STARTDATE STARTTIME. Schedule type 2 recurs from STARTDATE to ENDDATE (none: no end):
--   occurrence type 1 every OCCURRENCEINTERVAL days; 2 every OCCURRENCEINTERVAL weeks on the days in OCCURRENCEPERIOD
--   (comma-separated CommonData.Days numbers, Monday = 1 .. Sunday = 7, or day names; empty: STARTDATE's weekday);
--   3 every OCCURRENCEINTERVAL months on day OCCURRENCEPERIOD of the month (empty: STARTDATE's day; the last day of
--   shorter months). Within such a day, daily frequency type 1 runs once at STARTTIME; 2 runs at STARTTIME and then
--   every DAILYFREQUENCYINTERVAL minutes (DAILYFREQUENCYRECURRANCE 1) or hours (2) up to ENDTIME (none: 23:59:59).
CREATE FUNCTION UFN_SCH_NextRun(aJobID BIGINT, aFrom DATETIME, aInclusive INT) RETURNS DATETIME
READS SQL DATA
BEGIN
    DECLARE vScheduleType, vOccurrenceType, vEvery, vDailyType, vDailyEvery, vDailyUnit INT;
    DECLARE vPeriod VARCHAR(100);
    DECLARE vStartDate, vEndDate, vDay DATE;
    DECLARE vStartTime, vEndTime TIME;
    DECLARE vStartSec, vEndSec, vFromSec, vStep, vSec, vDayOfMonth, vCount INT;
    DECLARE vOccurs INT;
    DECLARE vCandidate DATETIME;

    SELECT SCHEDULETYPEID, OCCURRENCETYPEID, OCCURRENCEINTERVAL, OCCURRENCEPERIOD, DAILYFREQUENCYTYPEID,
           DAILYFREQUENCYINTERVAL, DAILYFREQUENCYRECURRANCE, STARTDATE, ENDDATE, STARTTIME, ENDTIME
      INTO vScheduleType, vOccurrenceType, vEvery, vPeriod, vDailyType, vDailyEvery, vDailyUnit, vStartDate, vEndDate,
           vStartTime, vEndTime
      FROM SCHEDULER_JOB
     WHERE JOBID = aJobID;

    SET vStartDate = COALESCE(vStartDate, CAST(aFrom AS DATE));
    SET vStartSec = COALESCE(TIME_TO_SEC(vStartTime), 0);

    IF COALESCE(vScheduleType, 1) = 1 THEN
        SET vCandidate = TIMESTAMP(vStartDate, SEC_TO_TIME(vStartSec));
        IF vCandidate > aFrom OR (aInclusive = 1 AND vCandidate = aFrom) THEN
            RETURN vCandidate;
        END IF;
        RETURN NULL;
    END IF;

    SET vEvery = GREATEST(COALESCE(vEvery, 1), 1);
    SET vEndSec = GREATEST(COALESCE(TIME_TO_SEC(vEndTime), 86399), vStartSec);
    SET vStep = 0;
    IF vDailyType = 2 THEN
        SET vStep = GREATEST(COALESCE(vDailyEvery, 1), 1) * CASE WHEN vDailyUnit = 2 THEN 3600 ELSE 60 END;
    END IF;
    SET vPeriod = REPLACE(COALESCE(vPeriod, ''), ' ', '');
    SET vDayOfMonth = DAY(vStartDate);
    IF vOccurrenceType = 3 AND vPeriod REGEXP '^[0-9]+$' THEN
        SET vDayOfMonth = COALESCE(NULLIF(CAST(vPeriod AS UNSIGNED), 0), vDayOfMonth);
    END IF;
    SET vFromSec = TIME_TO_SEC(CAST(aFrom AS TIME));
    SET vDay = GREATEST(vStartDate, CAST(aFrom AS DATE));
    SET vCount = 0;

    WHILE vCount < 4000 AND (vEndDate IS NULL OR vDay <= vEndDate) DO
        IF vOccurrenceType = 2 THEN
            SET vOccurs = MOD(DATEDIFF(DATE_SUB(vDay, INTERVAL WEEKDAY(vDay) DAY),
                                       DATE_SUB(vStartDate, INTERVAL WEEKDAY(vStartDate) DAY)) DIV 7, vEvery) = 0
                      AND (CASE WHEN vPeriod = '' THEN WEEKDAY(vDay) = WEEKDAY(vStartDate)
                                ELSE FIND_IN_SET(WEEKDAY(vDay) + 1, vPeriod) > 0 OR FIND_IN_SET(DAYNAME(vDay), vPeriod) > 0 END);
        ELSEIF vOccurrenceType = 3 THEN
            SET vOccurs = MOD(PERIOD_DIFF(DATE_FORMAT(vDay, '%Y%m'), DATE_FORMAT(vStartDate, '%Y%m')), vEvery) = 0
                      AND DAY(vDay) = LEAST(vDayOfMonth, DAY(LAST_DAY(vDay)));
        ELSE
            SET vOccurs = MOD(DATEDIFF(vDay, vStartDate), vEvery) = 0;
        END IF;

        IF vOccurs THEN
            IF vDay > CAST(aFrom AS DATE) OR vFromSec < vStartSec OR (aInclusive = 1 AND vFromSec = vStartSec) THEN
                SET vSec = vStartSec;
            ELSEIF vStep = 0 THEN
                SET vSec = NULL;
            ELSE
                SET vSec = vStartSec + CEILING((vFromSec - vStartSec) / vStep) * vStep;
                IF vSec = vFromSec AND aInclusive = 0 THEN
                    SET vSec = vSec + vStep;
                END IF;
            END IF;
            IF vSec IS NOT NULL AND vSec <= vEndSec THEN
                RETURN TIMESTAMP(vDay, SEC_TO_TIME(vSec));
            END IF;
        END IF;

        SET vDay = DATE_ADD(vDay, INTERVAL 1 DAY);
        SET vCount = vCount + 1;
    END WHILE;

    RETURN NULL;
END //

-- Sets a job's next run to the first run of its schedule after aFrom (see UFN_SCH_NextRun); with none left the job is
-- completed (ISCOMPLETED 'Y'). A job that is not scheduled gets no next run. aUpdateLastRunDate 'Y' also sets the
-- last run to now.
CREATE PROCEDURE USP_SCH_SetNextRun(aJobID BIGINT, aFrom DATETIME, aInclusive INT, aUpdateLastRunDate VARCHAR(10))
BEGIN
    DECLARE vNext DATETIME;
    DECLARE vNow DATETIME DEFAULT NOW();

    IF (SELECT ISSCHEDULED FROM SCHEDULER_JOB WHERE JOBID = aJobID) = 1 THEN
        SET vNext = UFN_SCH_NextRun(aJobID, aFrom, aInclusive);
        UPDATE SCHEDULER_JOB
           SET NEXTRUNDATE = CAST(vNext AS DATE),
               NEXTRUNTIME = CAST(vNext AS TIME),
               ISCOMPLETED = CASE WHEN vNext IS NULL THEN 'Y' ELSE 'N' END,
               LASTRUNDATE = CASE WHEN UPPER(aUpdateLastRunDate) = 'Y' THEN CAST(vNow AS DATE) ELSE LASTRUNDATE END,
               LASTRUNTIME = CASE WHEN UPPER(aUpdateLastRunDate) = 'Y' THEN CAST(vNow AS TIME) ELSE LASTRUNTIME END
         WHERE JOBID = aJobID;
    ELSE
        UPDATE SCHEDULER_JOB
           SET NEXTRUNDATE = NULL,
               NEXTRUNTIME = NULL,
               LASTRUNDATE = CASE WHEN UPPER(aUpdateLastRunDate) = 'Y' THEN CAST(vNow AS DATE) ELSE LASTRUNDATE END,
               LASTRUNTIME = CASE WHEN UPPER(aUpdateLastRunDate) = 'Y' THEN CAST(vNow AS TIME) ELSE LASTRUNTIME END
         WHERE JOBID = aJobID;
    END IF;
END //

-- ---------------------------------------------------------------------------------------------------------------
-- Job definitions
-- ---------------------------------------------------------------------------------------------------------------

-- Inserts (ajobId 0 or unknown) or updates a job; ajobId returns its id. A scheduled job's next run is worked out
-- by USP_SCH_RUNUNPROCESSEDJOBS, which SaveJobDetails calls afterwards; a job that is not scheduled has none.
CREATE PROCEDURE USP_SCH_SaveJobDetails(
    INOUT ajobId BIGINT, aJobName VARCHAR(255), aJobDescription VARCHAR(4000), aIsActive INT, aEmailId VARCHAR(4000),
    aWhenToSendEmail VARCHAR(10), aIsScheduled INT, aScheduleTypeId INT, aOccurenceTypeId INT, aOccurenceIntervel INT,
    aOccurenceSubDayTypeId INT, aOccurencePeriod VARCHAR(100), aDailyFreqTypeId INT, aDailyFreqIntervel INT,
    aDailyFreqRecurence INT, aStartTime VARCHAR(20), aEndTime VARCHAR(20), aStartDate VARCHAR(20), aEndDate VARCHAR(20),
    aNextRunDate VARCHAR(20), aNextRunTime VARCHAR(20), aLastRunDate VARCHAR(20), aLastRunTime VARCHAR(20),
    aIsCompleted VARCHAR(10), aRecurrenceInfo VARCHAR(4000))
BEGIN
    DECLARE vScheduled INT DEFAULT COALESCE(aIsScheduled, 0);

    IF COALESCE(ajobId, 0) > 0 AND EXISTS (SELECT 1 FROM SCHEDULER_JOB WHERE JOBID = ajobId) THEN
        UPDATE SCHEDULER_JOB
           SET JOBNAME = COALESCE(aJobName, ''),
               JOBDESCRIPTION = aJobDescription,
               ISACTIVE = COALESCE(aIsActive, 0),
               EMAILID = COALESCE(aEmailId, ''),
               WHENTOSENDEMAIL = COALESCE(NULLIF(aWhenToSendEmail, ''), '000'),
               ISSCHEDULED = vScheduled,
               SCHEDULETYPEID = aScheduleTypeId,
               OCCURRENCETYPEID = aOccurenceTypeId,
               OCCURRENCEINTERVAL = aOccurenceIntervel,
               OCCURRENCE_SUBDAY_TYPEID = aOccurenceSubDayTypeId,
               OCCURRENCEPERIOD = aOccurencePeriod,
               DAILYFREQUENCYTYPEID = aDailyFreqTypeId,
               DAILYFREQUENCYINTERVAL = aDailyFreqIntervel,
               DAILYFREQUENCYRECURRANCE = aDailyFreqRecurence,
               STARTTIME = UFN_SCH_ToTime(aStartTime),
               ENDTIME = UFN_SCH_ToTime(aEndTime),
               STARTDATE = UFN_SCH_ToDate(aStartDate),
               ENDDATE = UFN_SCH_ToDate(aEndDate),
               NEXTRUNDATE = CASE WHEN vScheduled = 1 THEN COALESCE(UFN_SCH_ToDate(aNextRunDate), NEXTRUNDATE) END,
               NEXTRUNTIME = CASE WHEN vScheduled = 1 THEN COALESCE(UFN_SCH_ToTime(aNextRunTime), NEXTRUNTIME) END,
               LASTRUNDATE = COALESCE(UFN_SCH_ToDate(aLastRunDate), LASTRUNDATE),
               LASTRUNTIME = COALESCE(UFN_SCH_ToTime(aLastRunTime), LASTRUNTIME),
               ISCOMPLETED = UPPER(LEFT(COALESCE(NULLIF(TRIM(aIsCompleted), ''), 'N'), 1)),
               RECURRENCEINFO = aRecurrenceInfo
         WHERE JOBID = ajobId;
    ELSE
        INSERT INTO SCHEDULER_JOB (JOBNAME, JOBDESCRIPTION, ISACTIVE, EMAILID, WHENTOSENDEMAIL, ISSCHEDULED, SCHEDULETYPEID,
                                   OCCURRENCETYPEID, OCCURRENCEINTERVAL, OCCURRENCE_SUBDAY_TYPEID, OCCURRENCEPERIOD,
                                   DAILYFREQUENCYTYPEID, DAILYFREQUENCYINTERVAL, DAILYFREQUENCYRECURRANCE, STARTTIME,
                                   ENDTIME, STARTDATE, ENDDATE, NEXTRUNDATE, NEXTRUNTIME, LASTRUNDATE, LASTRUNTIME,
                                   ISCOMPLETED, RECURRENCEINFO)
        VALUES (COALESCE(aJobName, ''), aJobDescription, COALESCE(aIsActive, 0), COALESCE(aEmailId, ''),
                COALESCE(NULLIF(aWhenToSendEmail, ''), '000'), vScheduled, aScheduleTypeId, aOccurenceTypeId,
                aOccurenceIntervel, aOccurenceSubDayTypeId, aOccurencePeriod, aDailyFreqTypeId, aDailyFreqIntervel,
                aDailyFreqRecurence, UFN_SCH_ToTime(aStartTime), UFN_SCH_ToTime(aEndTime), UFN_SCH_ToDate(aStartDate),
                UFN_SCH_ToDate(aEndDate), CASE WHEN vScheduled = 1 THEN UFN_SCH_ToDate(aNextRunDate) END,
                CASE WHEN vScheduled = 1 THEN UFN_SCH_ToTime(aNextRunTime) END, UFN_SCH_ToDate(aLastRunDate),
                UFN_SCH_ToTime(aLastRunTime), UPPER(LEFT(COALESCE(NULLIF(TRIM(aIsCompleted), ''), 'N'), 1)),
                aRecurrenceInfo);
        SET ajobId = LAST_INSERT_ID();
    END IF;
END //

-- SaveJobInfo's variant: a job given by name (ajobId 0) is updated when a job of that name exists; the occurrence
-- type may come by name (aOccurenceType) instead of by id.
CREATE PROCEDURE USP_SCH_SaveJobInfo(
    INOUT ajobId BIGINT, aJobName VARCHAR(255), aJobDescription VARCHAR(4000), aIsActive INT, aEmailId VARCHAR(4000),
    aWhenToSendEmail VARCHAR(10), aIsScheduled INT, aScheduleTypeId INT, aOccurenceType VARCHAR(100),
    aOccurenceTypeID INT, aOccurenceIntervel INT, aOccurenceSubDayTypeId INT, aOccurencePeriod VARCHAR(100),
    aDailyFreqTypeId INT, aDailyFreqIntervel INT, aDailyFreqRecurence INT, aStartTime VARCHAR(20), aEndTime VARCHAR(20),
    aStartDate VARCHAR(20), aEndDate VARCHAR(20), aNextRunDate VARCHAR(20), aNextRunTime VARCHAR(20),
    aLastRunDate VARCHAR(20), aLastRunTime VARCHAR(20), aIsCompleted VARCHAR(10), aRecurrenceInfo VARCHAR(4000))
BEGIN
    DECLARE vOccurrenceTypeId INT DEFAULT NULLIF(aOccurenceTypeID, 0);

    IF COALESCE(ajobId, 0) = 0 THEN
        SET ajobId = (SELECT MAX(JOBID) FROM SCHEDULER_JOB WHERE JOBNAME = aJobName AND ISDELETED = 0);
    END IF;
    IF vOccurrenceTypeId IS NULL THEN
        SET vOccurrenceTypeId = (SELECT MIN(OPTIONID) FROM SCHEDULER_OPTIONS
                                  WHERE OPTIONTYPE = 'Scheduler Occurrence Type' AND DESCRIPTION = aOccurenceType);
    END IF;

    CALL USP_SCH_SaveJobDetails(ajobId, aJobName, aJobDescription, aIsActive, aEmailId, aWhenToSendEmail, aIsScheduled,
                                aScheduleTypeId, vOccurrenceTypeId, aOccurenceIntervel, aOccurenceSubDayTypeId,
                                aOccurencePeriod, aDailyFreqTypeId, aDailyFreqIntervel, aDailyFreqRecurence, aStartTime,
                                aEndTime, aStartDate, aEndDate, aNextRunDate, aNextRunTime, aLastRunDate, aLastRunTime,
                                aIsCompleted, aRecurrenceInfo);
END //

-- Inserts (aStepID 0 or unknown) or updates a step; aStepID returns its id.
CREATE PROCEDURE USP_SCH_SaveJobSteps(
    INOUT aStepID BIGINT, aStepName VARCHAR(255), aJobID BIGINT, aProcessID BIGINT, aProcessTypeID INT,
    aActionOnSucessID INT, aActionOnFailureId INT, aStepSequence INT, aProcessCategoryid BIGINT)
BEGIN
    IF COALESCE(aStepID, 0) > 0 AND EXISTS (SELECT 1 FROM SCHEDULER_JOBSTEP WHERE STEPID = aStepID) THEN
        UPDATE SCHEDULER_JOBSTEP
           SET STEPNAME = aStepName,
               JOBID = aJobID,
               PROCESSID = aProcessID,
               PROCESSTYPEID = aProcessTypeID,
               PROCESSCATEGORYID = aProcessCategoryid,
               ACTIONSUCCESSID = aActionOnSucessID,
               ACTIONFAILUREID = aActionOnFailureId,
               STEPSEQUENCE = aStepSequence
         WHERE STEPID = aStepID;
    ELSE
        INSERT INTO SCHEDULER_JOBSTEP (STEPNAME, JOBID, PROCESSID, PROCESSTYPEID, PROCESSCATEGORYID, ACTIONSUCCESSID,
                                       ACTIONFAILUREID, STEPSEQUENCE)
        VALUES (aStepName, aJobID, aProcessID, aProcessTypeID, aProcessCategoryid, aActionOnSucessID, aActionOnFailureId,
                aStepSequence);
        SET aStepID = LAST_INSERT_ID();
    END IF;
END //

-- SaveJobInfo's variant: the process type, category and process may come by name. A Tracking-like step's process is
-- a TRK_SUBCATEGORY; any other process is a SCHEDULER_PROCESS, added when none of that type and name exists. A step
-- given by name (aStepID 0) is updated when the job has a step of that name.
CREATE PROCEDURE USP_SCH_SaveJobStepsInfo(
    INOUT aStepID BIGINT, aStepName VARCHAR(255), aJobID BIGINT, aProcessID BIGINT, aProcessName VARCHAR(1000),
    aProcessType VARCHAR(100), aProcessTypeID INT, aActionOnSucessID INT, aActionOnFailureId INT, aStepSequence INT,
    aProcessCategory VARCHAR(255), aProcessCategoryID BIGINT)
BEGIN
    DECLARE vTypeId INT DEFAULT NULLIF(aProcessTypeID, 0);
    DECLARE vTypeCode VARCHAR(100);
    DECLARE vCategoryId BIGINT DEFAULT NULLIF(aProcessCategoryID, 0);
    DECLARE vProcessId BIGINT DEFAULT NULLIF(aProcessID, 0);

    IF vTypeId IS NULL THEN
        SET vTypeId = (SELECT MIN(OPTIONID) FROM SCHEDULER_OPTIONS
                        WHERE OPTIONTYPE = 'Scheduler Process Type' AND (DESCRIPTION = aProcessType OR OPTIONVALUE = aProcessType));
    END IF;
    SET vTypeCode = (SELECT MIN(OPTIONVALUE) FROM SCHEDULER_OPTIONS WHERE OPTIONTYPE = 'Scheduler Process Type' AND OPTIONID = vTypeId);

    IF vCategoryId IS NULL AND COALESCE(aProcessCategory, '') <> '' THEN
        SET vCategoryId = COALESCE((SELECT MIN(CATEGORYID) FROM TRK_CATEGORY WHERE CATEGORYNAME = aProcessCategory OR DISPLAYTEXT = aProcessCategory),
                                   (SELECT MIN(OPTIONID) FROM SCHEDULER_OPTIONS WHERE OPTIONTYPE = 'Scheduler Integration Category' AND DESCRIPTION = aProcessCategory));
    END IF;

    IF vProcessId IS NULL AND COALESCE(aProcessName, '') <> '' THEN
        IF vTypeCode IN ('tracking', 'smartview', 'smartvue', 'reportsmartvue', 'ssrs', 'crystalreports') THEN
            SET vProcessId = (SELECT MIN(SUBCATEGORYID) FROM TRK_SUBCATEGORY
                               WHERE (SUBCATEGORYNAME = aProcessName OR DISPLAYTEXT = aProcessName)
                                 AND (vCategoryId IS NULL OR CATEGORYID = vCategoryId));
        ELSE
            SET vProcessId = (SELECT MIN(PROCESSID) FROM SCHEDULER_PROCESS WHERE PROCESSTYPEID = vTypeId AND PROCESSNAME = aProcessName);
            IF vProcessId IS NULL THEN
                INSERT INTO SCHEDULER_PROCESS (PROCESSTYPEID, PROCESSNAME) VALUES (COALESCE(vTypeId, 0), aProcessName);
                SET vProcessId = LAST_INSERT_ID();
            END IF;
        END IF;
    END IF;

    IF COALESCE(aStepID, 0) = 0 THEN
        SET aStepID = (SELECT MAX(STEPID) FROM SCHEDULER_JOBSTEP WHERE JOBID = aJobID AND STEPNAME = aStepName);
    END IF;

    CALL USP_SCH_SaveJobSteps(aStepID, aStepName, aJobID, COALESCE(vProcessId, 0), vTypeId, aActionOnSucessID,
                              aActionOnFailureId, aStepSequence, COALESCE(vCategoryId, 0));
    UPDATE SCHEDULER_JOBSTEP SET PROCESSNAME = NULLIF(aProcessName, '') WHERE STEPID = aStepID;
END //

-- Removes a step's parameter values and output before they are saved again.
CREATE PROCEDURE USP_SCH_DelStpParamNStpOutput(aStepID BIGINT, aIsTrackingOrReport BIGINT)
BEGIN
    DELETE FROM SCHEDULER_JOBSTEPPARAM WHERE STEPID = aStepID;
    DELETE FROM SCHEDULER_JOBSTEPOUTPUT WHERE STEPID = aStepID;
END //

-- A parameter value of a report or tracking step.
CREATE PROCEDURE USP_SCH_SaveParamValues(
    aTypeID INT, aParamid VARCHAR(100), aStepID BIGINT, aParamValue TEXT, aOperator VARCHAR(50), aIsSortby INT,
    aParamType VARCHAR(50), aParamName VARCHAR(255))
BEGIN
    INSERT INTO SCHEDULER_JOBSTEPPARAM (STEPID, TYPEID, PARAMID, PARAMNAME, PARAMVALUE, OPERATOR, ISSORTBY, PARAMTYPE, ISPROCESSPARAM)
    VALUES (aStepID, aTypeID, aParamid, aParamName, aParamValue, aOperator, aIsSortby, aParamType, 0);
END //

-- A parameter value of a Procedure, Executable or other step (in the order saved, or the process's parameter order).
CREATE PROCEDURE USP_SCH_SaveProcessParamVal(aParamID VARCHAR(100), aStepID BIGINT, aParamValue TEXT)
BEGIN
    INSERT INTO SCHEDULER_JOBSTEPPARAM (STEPID, PARAMID, PARAMVALUE, ISPROCESSPARAM)
    VALUES (aStepID, aParamID, aParamValue, 1);
END //

-- The output of a report or tracking step: format and destination ids (CommonData.OutputFormat, Destination).
CREATE PROCEDURE USP_SCH_SaveJobStepOutput(aStepID BIGINT, aOutputFormatID INT, aDestinationTypeID INT, aDestinationSource TEXT)
BEGIN
    REPLACE INTO SCHEDULER_JOBSTEPOUTPUT (STEPID, OUTPUTFORMATID, DESTINATIONTYPEID, DESTINATIONSOURCE)
    VALUES (aStepID, aOutputFormatID, aDestinationTypeID, aDestinationSource);
END //

-- SaveJobInfo's variant: format and destination by name.
CREATE PROCEDURE USP_SCH_SaveJobStepOutputInfo(
    aStepID BIGINT, aProcessType VARCHAR(100), aOutputFormatName VARCHAR(50), aDestinationTypeName VARCHAR(50),
    aDestinationSource TEXT)
BEGIN
    CALL USP_SCH_SaveJobStepOutput(aStepID,
        (SELECT MIN(OUTPUTFORMATID) FROM SCHEDULER_OUTPUTFORMAT WHERE OUTPUTFORMATNAME = aOutputFormatName),
        (SELECT MIN(DESTINATIONTYPEID) FROM SCHEDULER_DESTINATIONTYPE WHERE DESTINATIONTYPENAME = aDestinationTypeName),
        aDestinationSource);
END //

-- Removes the steps whose ids are listed, comma-separated, with their parameter values and outputs.
CREATE PROCEDURE USP_SCH_DelStepInfo(aStepIds VARCHAR(4000))
BEGIN
    DECLARE vIds VARCHAR(4000) DEFAULT REPLACE(COALESCE(aStepIds, ''), ' ', '');
    DELETE FROM SCHEDULER_JOBSTEPPARAM WHERE FIND_IN_SET(STEPID, vIds) > 0;
    DELETE FROM SCHEDULER_JOBSTEPOUTPUT WHERE FIND_IN_SET(STEPID, vIds) > 0;
    DELETE FROM SCHEDULER_JOBSTEP WHERE FIND_IN_SET(STEPID, vIds) > 0;
END //

-- Deletes a job: it is marked deleted (ISDELETED 1), made inactive and loses its next run; its history stays.
CREATE PROCEDURE USP_SCH_DeleteJob(aJobID BIGINT)
BEGIN
    UPDATE SCHEDULER_JOB SET ISDELETED = 1, ISACTIVE = 0, NEXTRUNDATE = NULL, NEXTRUNTIME = NULL WHERE JOBID = aJobID;
END //

-- DeleteJobInfo's variant: the job by id, or by name when the id is 0.
CREATE PROCEDURE USP_SCH_DeleteJobByName(aJobName VARCHAR(255), aJobID BIGINT)
BEGIN
    IF COALESCE(aJobID, 0) > 0 THEN
        CALL USP_SCH_DeleteJob(aJobID);
    ELSE
        UPDATE SCHEDULER_JOB SET ISDELETED = 1, ISACTIVE = 0, NEXTRUNDATE = NULL, NEXTRUNTIME = NULL
         WHERE JOBNAME = aJobName AND ISDELETED = 0;
    END IF;
END //

-- The number of jobs (not deleted) of that name (ExecuteScalar).
CREATE PROCEDURE USP_SCH_ChechForJobName(aJobName VARCHAR(255))
BEGIN
    SELECT COUNT(*) AS JOBCOUNT FROM SCHEDULER_JOB WHERE JOBNAME = TRIM(aJobName) AND ISDELETED = 0;
END //

-- The job list, filtered: name contains aJobName; the yes/no filters take 1/0, Y/N, Yes/No or True/False and an
-- empty value (or any other) for "any"; the start date between aStartDate and aEndDate (either may be empty).
-- Deleted jobs only when aShowDeleted is yes.
CREATE PROCEDURE USP_SCH_GetScheduledJobs(
    aJobName VARCHAR(255), aIsActive VARCHAR(20), aStartDate VARCHAR(50), aEndDate VARCHAR(50), aIsScheduled VARCHAR(20),
    aIsCompleted VARCHAR(20), aShowDeleted VARCHAR(20))
BEGIN
    DECLARE vFrom DATE DEFAULT UFN_SCH_ToDate(aStartDate);
    DECLARE vTo DATE DEFAULT UFN_SCH_ToDate(aEndDate);

    SELECT v.*
      FROM V_SCH_JOBDETAILS v
      JOIN SCHEDULER_JOB j ON j.JOBID = v.JobId
     WHERE (COALESCE(aJobName, '') = '' OR j.JOBNAME LIKE CONCAT('%', aJobName, '%'))
       AND (UFN_SCH_Flag(aIsActive) IS NULL OR j.ISACTIVE = UFN_SCH_Flag(aIsActive))
       AND (UFN_SCH_Flag(aIsScheduled) IS NULL OR j.ISSCHEDULED = UFN_SCH_Flag(aIsScheduled))
       AND (UFN_SCH_Flag(aIsCompleted) IS NULL OR (j.ISCOMPLETED = 'Y') = (UFN_SCH_Flag(aIsCompleted) = 1))
       AND (j.ISDELETED = 0 OR UFN_SCH_Flag(aShowDeleted) = 1)
       AND (vFrom IS NULL OR j.STARTDATE >= vFrom)
       AND (vTo IS NULL OR j.STARTDATE <= vTo)
     ORDER BY j.JOBNAME, j.JOBID;
END //

-- One job, with the columns ReadJobDetailsEntity reads (dates MM/dd/yyyy, times HH:mm:ss).
CREATE PROCEDURE USP_SCH_GetJobDetails(aJobID BIGINT)
BEGIN
    SELECT * FROM V_SCH_JOBDETAILS WHERE JobId = aJobID;
END //

-- GetJobInfo's variant: the job by id, or by name when the id is 0 (a job not deleted first, then the newest).
CREATE PROCEDURE USP_SCH_GetJobDetailsByName(aJobID BIGINT, aJobName VARCHAR(255))
BEGIN
    IF COALESCE(aJobID, 0) > 0 THEN
        SELECT * FROM V_SCH_JOBDETAILS WHERE JobId = aJobID;
    ELSE
        SELECT * FROM V_SCH_JOBDETAILS WHERE JobName = aJobName ORDER BY IsDeleted, JobId DESC LIMIT 1;
    END IF;
END //

-- A job's steps in the order they run, with the columns ReadJobSteps reads. ProcessType is the process type's
-- CommonData.ProcessType name; typeid is that type's number, except 2 (reports) for SSRS and CrystalReports, so
-- that SaveJobDetails saves their parameters and output. INTEGRATIONTYPE is E (export) or I (import) for
-- IntegrationManager steps only.
CREATE PROCEDURE USP_SCH_GETJOBSTEPS(aJobID BIGINT)
BEGIN
    SELECT s.STEPID AS StepId,
           s.PROCESSCATEGORYID,
           o.OPTIONVALUE AS ProcessType,
           CASE WHEN o.OPTIONVALUE = 'IntegrationManager' THEN
                CASE s.PROCESSCATEGORYID WHEN 2 THEN 'E' WHEN 1 THEN 'I' END END AS INTEGRATIONTYPE,
           CASE WHEN o.OPTIONVALUE IN ('ssrs', 'crystalreports') THEN 2 ELSE s.PROCESSTYPEID END AS typeid,
           s.STEPNAME AS StepName,
           s.JOBID AS JobId,
           s.PROCESSTYPEID AS ProcessTypeId,
           s.ACTIONSUCCESSID AS ActionSuccessId,
           s.ACTIONFAILUREID AS ActionFailureId,
           COALESCE(CASE WHEN o.OPTIONVALUE IN ('tracking', 'smartview', 'smartvue', 'reportsmartvue', 'ssrs', 'crystalreports')
                         THEN sc.SUBCATEGORYNAME END,
                    p.PROCESSNAME, s.PROCESSNAME) AS ProcessName,
           s.PROCESSID AS ProcessId,
           CAST(NULL AS CHAR(255)) AS INTEGRATIONNAME,
           s.STEPSEQUENCE AS StepSequence
      FROM SCHEDULER_JOBSTEP s
      LEFT JOIN SCHEDULER_OPTIONS o ON o.OPTIONTYPE = 'Scheduler Process Type' AND o.OPTIONID = s.PROCESSTYPEID AND o.DISTRIBUTIONID = 0
      LEFT JOIN SCHEDULER_PROCESS p ON p.PROCESSID = s.PROCESSID AND p.PROCESSTYPEID = s.PROCESSTYPEID
      LEFT JOIN TRK_SUBCATEGORY sc ON sc.SUBCATEGORYID = s.PROCESSID
     WHERE s.JOBID = aJobID
     ORDER BY s.STEPSEQUENCE, s.STEPID;
END //

-- A step's parameter values, in the order they are passed, as ReadJobSteps and CommonData.GetParamValues read them:
-- [0] ParamId, [1] ParamName, [2] ParamValue, [3] Operator, [4] IsSortby, [5] ParamType, [6] FileType.
CREATE PROCEDURE USP_SCH_GetProcessParamValues(aStepID BIGINT, aIsTrackingOrReport INT)
BEGIN
    SELECT v.PARAMID AS ParamId,
           COALESCE(v.PARAMNAME, pp.PARAMNAME) AS ParamName,
           v.PARAMVALUE AS ParamValue,
           v.OPERATOR AS Operator,
           v.ISSORTBY AS IsSortby,
           COALESCE(v.PARAMTYPE, pp.PARAMTYPE) AS ParamType,
           CAST(NULL AS CHAR(50)) AS FileType,
           v.STEPID AS StepId,
           v.STEPPARAMID
      FROM SCHEDULER_JOBSTEPPARAM v
      JOIN SCHEDULER_JOBSTEP s ON s.STEPID = v.STEPID
      LEFT JOIN SCHEDULER_PROCESSPARAM pp ON v.ISPROCESSPARAM = 1 AND pp.PROCESSID = s.PROCESSID AND CAST(pp.PARAMID AS CHAR) = v.PARAMID
     WHERE v.STEPID = aStepID
     ORDER BY COALESCE(pp.PARAMSEQUENCE, 2147483647), v.STEPPARAMID;
END //

-- A step's output (no row when it has none).
CREATE PROCEDURE USP_SCH_GetStepOutPutDetails(aStepID BIGINT)
BEGIN
    SELECT COALESCE(o.OUTPUTFORMATID, 0) AS OUTPUTFORMATID,
           COALESCE(f.OUTPUTFORMATNAME, '') AS OUTPUTFORMATNAME,
           COALESCE(o.DESTINATIONTYPEID, 0) AS DESTINATIONTYPEID,
           COALESCE(d.DESTINATIONTYPENAME, '') AS DESTINATIONTYPENAME,
           COALESCE(o.DESTINATIONSOURCE, '') AS DESTINATIONSOURCE
      FROM SCHEDULER_JOBSTEPOUTPUT o
      LEFT JOIN SCHEDULER_OUTPUTFORMAT f ON f.OUTPUTFORMATID = o.OUTPUTFORMATID
      LEFT JOIN SCHEDULER_DESTINATIONTYPE d ON d.DESTINATIONTYPEID = o.DESTINATIONTYPEID
     WHERE o.STEPID = aStepID;
END //

-- ---------------------------------------------------------------------------------------------------------------
-- Look-ups for the job screens
-- ---------------------------------------------------------------------------------------------------------------

-- The options of a type (all of them when aDescription is empty), for distribution 0 and the one given; [0] is the id.
CREATE PROCEDURE USP_SCH_GetOptions(aType VARCHAR(100), aDescription VARCHAR(255), adistributionID INT)
BEGIN
    SELECT OPTIONID, DESCRIPTION, OPTIONVALUE, OPTIONTYPE, DISTRIBUTIONID
      FROM SCHEDULER_OPTIONS
     WHERE OPTIONTYPE = aType
       AND (COALESCE(aDescription, '') = '' OR DESCRIPTION = aDescription)
       AND (DISTRIBUTIONID = 0 OR DISTRIBUTIONID = COALESCE(adistributionID, 0))
     ORDER BY OPTIONID, DISTRIBUTIONID DESC;
END //

-- The output formats, or the destinations when aType is 'Scheduler Destination'.
CREATE PROCEDURE USP_SCH_GetSchedulerFileFormat(aType VARCHAR(100))
BEGIN
    IF aType = 'Scheduler Destination' THEN
        SELECT DESTINATIONTYPEID, DESTINATIONTYPENAME FROM SCHEDULER_DESTINATIONTYPE ORDER BY DESTINATIONTYPEID;
    ELSE
        SELECT OUTPUTFORMATID, OUTPUTFORMATNAME FROM SCHEDULER_OUTPUTFORMAT ORDER BY OUTPUTFORMATID;
    END IF;
END //

-- The processes of a type, given by description, code or id (all when empty).
CREATE PROCEDURE USP_SCH_GetSchedulingProcesses(aType VARCHAR(100))
BEGIN
    SELECT p.PROCESSID, p.PROCESSNAME, p.PROCESSTYPEID, o.DESCRIPTION AS PROCESSTYPE, p.DESCRIPTION
      FROM SCHEDULER_PROCESS p
      LEFT JOIN SCHEDULER_OPTIONS o ON o.OPTIONTYPE = 'Scheduler Process Type' AND o.OPTIONID = p.PROCESSTYPEID AND o.DISTRIBUTIONID = 0
     WHERE COALESCE(aType, '') = '' OR o.DESCRIPTION = aType OR o.OPTIONVALUE = aType OR CAST(p.PROCESSTYPEID AS CHAR) = aType
     ORDER BY p.PROCESSNAME, p.PROCESSID;
END //

-- The parameters of a process, in the order they are passed.
CREATE PROCEDURE USP_SCH_GetProcessParmas(aProcID INT)
BEGIN
    SELECT PARAMID, PROCESSID, PARAMNAME, PARAMTYPE, PARAMSEQUENCE
      FROM SCHEDULER_PROCESSPARAM
     WHERE PROCESSID = aProcID
     ORDER BY PARAMSEQUENCE, PARAMID;
END //

-- The date ranges for date criteria.
CREATE PROCEDURE USP_SCH_GetDateRanges()
BEGIN
    SELECT DATERANGEID, DESCRIPTION, DATERANGETYPEID,
           CASE DATERANGETYPEID WHEN 1 THEN 'Custom' WHEN 2 THEN 'CustomRefernce' END AS DATERANGETYPE,
           OPERATOR, DATERANGEVALUE
      FROM SCHEDULER_DATERANGE
     ORDER BY DATERANGEID;
END //

-- The tracking categories of a type (all when empty); hidden ones only when aShowHidden is 1.
CREATE PROCEDURE USP_SCH_GetCategory(aCategoryType VARCHAR(100), aShowHidden INT)
BEGIN
    SELECT CATEGORYID, CATEGORYNAME, DISPLAYTEXT, CATEGORYTYPE
      FROM TRK_CATEGORY
     WHERE (COALESCE(aCategoryType, '') = '' OR CATEGORYTYPE = aCategoryType)
       AND (ISHIDDEN = 0 OR aShowHidden = 1)
     ORDER BY CATEGORYNAME, CATEGORYID;
END //

-- The subcategories of a category (given by name, display text or id).
CREATE PROCEDURE USP_SCH_GetSubCategory(aCategoryType VARCHAR(100), aCategoryName VARCHAR(255), aShowHidden INT)
BEGIN
    SELECT s.SUBCATEGORYID, s.SUBCATEGORYNAME, s.DISPLAYTEXT, s.CATEGORYID, c.CATEGORYNAME
      FROM TRK_SUBCATEGORY s
      JOIN TRK_CATEGORY c ON c.CATEGORYID = s.CATEGORYID
     WHERE (COALESCE(aCategoryType, '') = '' OR c.CATEGORYTYPE = aCategoryType)
       AND (c.CATEGORYNAME = aCategoryName OR c.DISPLAYTEXT = aCategoryName OR CAST(c.CATEGORYID AS CHAR) = aCategoryName)
       AND ((s.ISHIDDEN = 0 AND c.ISHIDDEN = 0) OR aShowHidden = 1)
     ORDER BY s.SUBCATEGORYNAME, s.SUBCATEGORYID;
END //

-- Searchable lists of report parameters (CSSIGRREPORTPARAMS.SEARCH*), keyed by the parameter id: [0] value, [1] text.
-- USP_SCH_SearchableList runs a list's query with the condition aWhere ('TEXT': the text starts with aArg, 'VALUE':
-- the value is aArg, else no row) on its text or value field; a parameter with no list gives no row.
CREATE PROCEDURE USP_SCH_SearchableList(aTableFieldID BIGINT, aWhere VARCHAR(10), aArg VARCHAR(4000))
BEGIN
    DECLARE vTable, vValue, vText VARCHAR(255);
    SELECT SEARCHTABLENAME, SEARCHVALUEFIELD, SEARCHTEXTFIELD INTO vTable, vValue, vText
      FROM CSSIGRREPORTPARAMS WHERE PARAMID = aTableFieldID AND SEARCHTABLENAME IS NOT NULL;
    IF vTable IS NULL THEN
        SELECT PARAMID, PARAMNAME FROM CSSIGRREPORTPARAMS WHERE 1 = 0;
    ELSE
        SET @sch_search_sql = CONCAT('SELECT ', vValue, ', ', vText, ' FROM ', vTable, ' WHERE ',
                                     CASE aWhere WHEN 'TEXT' THEN CONCAT(vText, ' LIKE ? ORDER BY ', vText)
                                                 WHEN 'VALUE' THEN CONCAT(vValue, ' = ?')
                                                 ELSE '? IS NULL AND 1 = 0' END);
        SET @sch_search_arg = aArg;
        PREPARE sch_search FROM @sch_search_sql;
        EXECUTE sch_search USING @sch_search_arg;
        DEALLOCATE PREPARE sch_search;
    END IF;
END //

-- The items whose text starts with aSearchString.
CREATE PROCEDURE USP_SCH_GetSearchbleComboItems(aTableFieldID BIGINT, aSearchString VARCHAR(4000))
BEGIN
    CALL USP_SCH_SearchableList(aTableFieldID, 'TEXT', CONCAT(COALESCE(aSearchString, ''), '%'));
END //

-- The item of a searchable list whose value is aValue.
CREATE PROCEDURE USP_SCH_SetSearchableCombo(aTableFieldID BIGINT, aValue VARCHAR(4000))
BEGIN
    CALL USP_SCH_SearchableList(aTableFieldID, 'VALUE', aValue);
END //

-- The columns of a searchable list, without rows.
CREATE PROCEDURE USP_SCH_GetSearchFieldStruct(aTableFieldID BIGINT)
BEGIN
    CALL USP_SCH_SearchableList(aTableFieldID, 'NONE', NULL);
END //

-- ---------------------------------------------------------------------------------------------------------------
-- Running jobs
-- ---------------------------------------------------------------------------------------------------------------

-- The current date (aIsDateOnly 1: MM/dd/yyyy, which RunJob turns into the run date MMddyyyy) or date and time
-- (MM/dd/yyyy HH:mm:ss, for the job execution log).
CREATE PROCEDURE USP_SCH_GetCurrentDateTime(aIsDateOnly INT)
BEGIN
    IF aIsDateOnly = 1 THEN
        SELECT DATE_FORMAT(NOW(), '%m/%d/%Y') AS CURRENTDATETIME;
    ELSE
        SELECT DATE_FORMAT(NOW(), '%m/%d/%Y %H:%i:%s') AS CURRENTDATETIME;
    END IF;
END //

-- The current time, HH:mm:ss (RunJob turns it into HHmmss).
CREATE PROCEDURE USP_SCH_GetCurrnetTime()
BEGIN
    SELECT DATE_FORMAT(NOW(), '%H:%i:%s') AS CURRENTTIME;
END //

-- Moves a job's next run on past its current due time (or past now, if that is later): the due time is used up.
-- A job scheduled once is then completed. aUpdateLastRunDate 'Y' sets the last run to now.
CREATE PROCEDURE USP_SCH_CALCULATENEXTRUNDATE(aJobID BIGINT, aUpdateLastRunDate VARCHAR(10))
BEGIN
    DECLARE vNow DATETIME DEFAULT NOW();
    DECLARE vDue DATETIME;
    SET vDue = (SELECT TIMESTAMP(NEXTRUNDATE, COALESCE(NEXTRUNTIME, '00:00:00')) FROM SCHEDULER_JOB WHERE JOBID = aJobID);
    CALL USP_SCH_SetNextRun(aJobID, GREATEST(COALESCE(vDue, vNow), vNow), 0, aUpdateLastRunDate);
END //

-- Works the next run out afresh from now (at or after now), leaving out runs that were missed: for one job, or with
-- aJobID 0 for every active scheduled job whose next run has passed or is missing. SaveJobDetails calls it with 'N'.
CREATE PROCEDURE USP_SCH_RUNUNPROCESSEDJOBS(aJobID BIGINT, aUpdateLastRunDate VARCHAR(10))
BEGIN
    DECLARE vNow DATETIME DEFAULT NOW();
    DECLARE vJobId BIGINT;
    DECLARE vDone INT DEFAULT 0;
    DECLARE cJobs CURSOR FOR
        SELECT JOBID FROM SCHEDULER_JOB
         WHERE ISACTIVE = 1 AND ISSCHEDULED = 1 AND ISDELETED = 0 AND ISCOMPLETED <> 'Y'
           AND (NEXTRUNDATE IS NULL OR TIMESTAMP(NEXTRUNDATE, NEXTRUNTIME) < vNow);
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET vDone = 1;

    IF COALESCE(aJobID, 0) > 0 THEN
        CALL USP_SCH_SetNextRun(aJobID, vNow, 1, aUpdateLastRunDate);
    ELSE
        OPEN cJobs;
        read_jobs: LOOP
            FETCH cJobs INTO vJobId;
            IF vDone = 1 THEN
                LEAVE read_jobs;
            END IF;
            CALL USP_SCH_SetNextRun(vJobId, vNow, 1, aUpdateLastRunDate);
        END LOOP;
        CLOSE cJobs;
    END IF;
END //

-- Picks the jobs to run: active, scheduled, not completed, not deleted, and due within aIntDuration minutes from now
-- (or overdue). Each picked job's due time is used up at once (USP_SCH_CALCULATENEXTRUNDATE, last run set to now),
-- so a due time is picked once. aIM 0 picks the jobs without an IntegrationManager step, 1 those with one.
-- Returns JOBID, JOBNAME and the due time.
CREATE PROCEDURE USP_SCH_PickJobsForExecution(aIntDuration INT, aIM INT)
BEGIN
    DECLARE vLimit DATETIME DEFAULT DATE_ADD(NOW(), INTERVAL COALESCE(aIntDuration, 0) MINUTE);
    DECLARE vJobId BIGINT;
    DECLARE vDue DATETIME;
    DECLARE vDone INT DEFAULT 0;
    DECLARE cJobs CURSOR FOR
        SELECT j.JOBID, TIMESTAMP(j.NEXTRUNDATE, j.NEXTRUNTIME)
          FROM SCHEDULER_JOB j
         WHERE j.ISACTIVE = 1 AND j.ISSCHEDULED = 1 AND j.ISDELETED = 0 AND j.ISCOMPLETED <> 'Y'
           AND j.NEXTRUNDATE IS NOT NULL
           AND TIMESTAMP(j.NEXTRUNDATE, j.NEXTRUNTIME) <= vLimit
           AND aIM = EXISTS (SELECT 1 FROM SCHEDULER_JOBSTEP s
                              JOIN SCHEDULER_OPTIONS o ON o.OPTIONTYPE = 'Scheduler Process Type' AND o.OPTIONID = s.PROCESSTYPEID
                             WHERE s.JOBID = j.JOBID AND o.OPTIONVALUE = 'IntegrationManager')
         ORDER BY TIMESTAMP(j.NEXTRUNDATE, j.NEXTRUNTIME), j.JOBID
           FOR UPDATE;
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET vDone = 1;

    DROP TEMPORARY TABLE IF EXISTS TMP_SCH_PICKED;
    CREATE TEMPORARY TABLE TMP_SCH_PICKED (PICKORDER INT AUTO_INCREMENT PRIMARY KEY, JOBID BIGINT, DUE DATETIME);
    START TRANSACTION;
    OPEN cJobs;
    read_jobs: LOOP
        FETCH cJobs INTO vJobId, vDue;
        IF vDone = 1 THEN
            LEAVE read_jobs;
        END IF;
        INSERT INTO TMP_SCH_PICKED (JOBID, DUE) VALUES (vJobId, vDue);
        CALL USP_SCH_CALCULATENEXTRUNDATE(vJobId, 'Y');
    END LOOP;
    CLOSE cJobs;
    COMMIT;
END //

-- The jobs to run now (ExecuteScheduledJobs): [0] JOBID, [1] JOBNAME. See USP_SCH_PickJobsForExecution.
CREATE PROCEDURE USP_SCH_GetJobsForExecution(aIntDuration INT)
BEGIN
    CALL USP_SCH_PickJobsForExecution(aIntDuration, 0);
    SELECT t.JOBID, j.JOBNAME, t.DUE
      FROM TMP_SCH_PICKED t
      JOIN SCHEDULER_JOB j ON j.JOBID = t.JOBID
     ORDER BY t.PICKORDER;
    DROP TEMPORARY TABLE TMP_SCH_PICKED;
END //

-- The IntegrationManager jobs to run now, for an outside runner (GetIMJobsForExecution): one row whose [0] is
-- their ids, comma-separated, or no row when there are none.
CREATE PROCEDURE USP_SCH_IM_GetJobsForExecution(aIntDuration INT)
BEGIN
    CALL USP_SCH_PickJobsForExecution(aIntDuration, 1);
    SELECT GROUP_CONCAT(JOBID ORDER BY PICKORDER SEPARATOR ',') AS JOBIDS
      FROM TMP_SCH_PICKED
    HAVING COUNT(*) > 0;
    DROP TEMPORARY TABLE TMP_SCH_PICKED;
END //

-- 'Y' when the job has no run left (ISCOMPLETED), else 'N'.
CREATE PROCEDURE USP_SCH_IsJobCompleted(aJobID BIGINT)
BEGIN
    SELECT ISCOMPLETED FROM SCHEDULER_JOB WHERE JOBID = aJobID;
END //

-- The job's current status: 3 while it runs, else 0.
CREATE PROCEDURE USP_SCH_GetJobCurrentStatus(ajobID BIGINT)
BEGIN
    SELECT COALESCE(CURRENTSTATUSID, 0) AS CURRENTSTATUSID FROM SCHEDULER_JOB WHERE JOBID = ajobID;
END //

-- The job's runs (newest first) and their steps: two result sets, loaded as Job and Steps.
CREATE PROCEDURE USP_SCH_GetJobHistory(aJobID BIGINT)
BEGIN
    SELECT h.HISTORYID, h.JOBID, j.JOBNAME, h.RUNDATE, h.STARTTIME, h.ENDTIME, h.RUNSTATUSID, o.DESCRIPTION AS RUNSTATUS,
           h.RUNMESSAGE
      FROM Scheduler_JobHistory h
      LEFT JOIN SCHEDULER_JOB j ON j.JOBID = h.JOBID
      LEFT JOIN SCHEDULER_OPTIONS o ON o.OPTIONTYPE = 'Scheduler Run Status' AND o.OPTIONID = h.RUNSTATUSID AND o.DISTRIBUTIONID = 0
     WHERE h.JOBID = aJobID
     ORDER BY h.HISTORYID DESC;

    SELECT ss.STEPSTATUSID, ss.HISTORYID, ss.JOBID, ss.STEPID, s.STEPNAME, ss.STATUSID, o.DESCRIPTION AS STATUS,
           ss.STATUSMESSAGE
      FROM Scheduler_JobStepStatusHistory ss
      LEFT JOIN SCHEDULER_JOBSTEP s ON s.STEPID = ss.STEPID
      LEFT JOIN SCHEDULER_OPTIONS o ON o.OPTIONTYPE = 'Scheduler Run Status' AND o.OPTIONID = ss.STATUSID AND o.DISTRIBUTIONID = 0
     WHERE ss.JOBID = aJobID
     ORDER BY ss.HISTORYID DESC, ss.STEPSTATUSID;
END //

-- ---------------------------------------------------------------------------------------------------------------
-- Sample procedure for Procedure steps: ExecuteJobSteps passes the step's parameter values, in order, as strings.
-- ---------------------------------------------------------------------------------------------------------------
CREATE PROCEDURE USP_SCH_SAMPLE_PROCEDURE(aName VARCHAR(255), aValue VARCHAR(4000))
BEGIN
    INSERT INTO SCHEDULER_SAMPLE (SAMPLENAME, SAMPLEVALUE) VALUES (aName, aValue);
END //

DELIMITER ;
