-- The tracking configuration, in MariaDB's SQL, for the mysql client (DELIMITER). Loaded by scripts/db.sh load after
-- schema.sql, procedures.sql and seed.sql. A tracking category holds subcategories; a subcategory holds layouts
-- (TRK_SUBCATEGORYLAYOUT), and each layout its table fields (TRK_TABLEFIELD.SUBCATEGORYLAYOUTID). The layout
-- "SearchCriteriaLayout" names the procedure that searches the subcategory's data and holds the fields a step's
-- parameters narrow it by; the layout "SearchResultLayout" holds the columns that are exported (SHOWINGRID 1,
-- in GRIDDISPLAYORDER), each named in the search's result by its ELEMENTNAME.
--
-- Ids and codes:
--   TRK_CATEGORY.CATEGORYTYPE   the name of a CommonData.CategoryType (Search for tracking, Report for SSRS reports,
--                               ReportSmartZALSALOR); the look-ups take Default (or nothing) for any type
--   TRK_TABLEFIELD.DATATYPEID   TRK_DATATYPE: CommonData.TRK_DataType (1 Integer .. 5 DateTime .. 8 NoDataType)
--   TRK_TABLEFIELD.OPERATOR     TRK_OPERATOR: the operators that CommonData.ConstructTableFieldCriteria knows for
--                               String and Integer fields (DateTime fields take the operator of the step's parameter)
--   TRK_TABLEFIELD.SHOWINQS     not NULL: the field is offered as a step parameter (GetReportParam)
--
-- Seeded: category 1 "Scheduler" (Search) with subcategory 1 "Job Runs", the scheduler's own runs (Scheduler_JobHistory
-- with SCHEDULER_JOB), searched by USP_TRK_SCH_GetJobRuns:
--   layout 1 SearchCriteriaLayout: table field 1 Job Name (String, Equal To), 2 Run Date (DateTime)
--   layout 2 SearchResultLayout:   table fields 3 Run Id, 4 Job Name, 5 Run Date, 6 Start Time, 7 End Time,
--                                  8 Run Status, 9 Message
-- A step of this subcategory: PROCESSCATEGORYID 1, PROCESSID 1; its parameters' PARAMID is the table field id.

-- ---------------------------------------------------------------------------------------------------------------
-- Tables
-- ---------------------------------------------------------------------------------------------------------------

CREATE TABLE TRK_SUBCATEGORYLAYOUT (
    SUBCATEGORYLAYOUTID INT PRIMARY KEY,
    SUBCATEGORYID       INT NOT NULL,
    LAYOUTDESCRIPTION   VARCHAR(100) NOT NULL,
    STOREDPROCEDURENAME VARCHAR(255),
    SELECTQUERY         TEXT,
    PREPROCESSSP        VARCHAR(255),
    PREPROCESSQUERY     TEXT,
    REPORTDBTABLES      VARCHAR(1000),
    KEY IX_TRK_SUBCATEGORYLAYOUT_SUBCATEGORY (SUBCATEGORYID)
);

CREATE TABLE TRK_DATATYPE (
    DATATYPEID          INT PRIMARY KEY,
    DATATYPEDESCRIPTION VARCHAR(50) NOT NULL
);

CREATE TABLE TRK_OPERATOR (
    OPERATORID          INT PRIMARY KEY,
    OPERATORDESCRIPTION VARCHAR(50) NOT NULL
);

-- The control a field is shown in (ExportPrintReports reads its name and namespace for report parameters).
CREATE TABLE TRK_DISPLAYTYPE (
    DISPLAYTYPEID        INT PRIMARY KEY,
    DISPLAYTYPENAME      VARCHAR(100) NOT NULL,
    DISPLAYTYPENAMESPACE VARCHAR(255)
);

-- The report of a report subcategory (ExportPrintReports reads one row); none is seeded here.
CREATE TABLE TRK_REPORT (
    REPORTID                INT PRIMARY KEY,
    SUBCATEGORYID           INT NOT NULL,
    FILENAME                VARCHAR(1000),
    REPORTMETHODDESCRIPTION VARCHAR(100),
    SHOWGROUPTREEINVIEWER   VARCHAR(10),
    EXTRAPARAMETERLIST      TEXT,
    DESCRIPTION             VARCHAR(255),
    KEY IX_TRK_REPORT_SUBCATEGORY (SUBCATEGORYID)
);

-- A table field belongs to one layout. ELEMENTNAME is its column in the search's result; TABLENAME.FIELDNAME (or
-- FIELDNAME alone) is what a search criterion compares. The grid and report columns are read by Export,
-- ExportExcelXLSX and ExportPrintReports.
ALTER TABLE TRK_TABLEFIELD
    ADD COLUMN SUBCATEGORYLAYOUTID            INT AFTER SUBCATEGORYID,
    ADD COLUMN ELEMENTNAME                    VARCHAR(255) AFTER FIELDNAME,
    ADD COLUMN DATAMODEDESCRIPTION            VARCHAR(50),
    ADD COLUMN DISPLAYFORMAT                  VARCHAR(100),
    ADD COLUMN SHOWINGRID                     INT NOT NULL DEFAULT 0,
    ADD COLUMN GRIDDISPLAYORDER               INT,
    ADD COLUMN CUSTOMDISPLAYORDER             INT,
    ADD COLUMN BANDLEVEL                      INT,
    ADD COLUMN PARENTCONTROLID                INT,
    ADD COLUMN ISSORTABLE                     INT,
    ADD COLUMN FORMULA                        VARCHAR(1000),
    ADD COLUMN PARAMETERNAME                  VARCHAR(255),
    ADD COLUMN REPORTPARAMETERTYPEDESCRIPTION VARCHAR(100),
    ADD COLUMN FINDNUSEENTITYNAME             VARCHAR(255),
    ADD KEY IX_TRK_TABLEFIELD_LAYOUT (SUBCATEGORYLAYOUTID);

-- The scheduler's runs, as the subcategory "Job Runs" searches them: the run date (stored MMddyyyy) as a date and
-- the times (stored HHmmss) as HH:mm:ss.
CREATE VIEW V_TRK_SCH_JOBRUN AS
SELECT h.HISTORYID,
       h.JOBID,
       j.JOBNAME,
       STR_TO_DATE(h.RUNDATE, '%m%d%Y') AS RUNDATE,
       TIME_FORMAT(STR_TO_DATE(NULLIF(h.STARTTIME, ''), '%H%i%s'), '%H:%i:%s') AS STARTTIME,
       TIME_FORMAT(STR_TO_DATE(NULLIF(h.ENDTIME, ''), '%H%i%s'), '%H:%i:%s') AS ENDTIME,
       h.RUNSTATUSID,
       o.DESCRIPTION AS RUNSTATUS,
       h.RUNMESSAGE
  FROM Scheduler_JobHistory h
  LEFT JOIN SCHEDULER_JOB j ON j.JOBID = h.JOBID
  LEFT JOIN SCHEDULER_OPTIONS o ON o.OPTIONTYPE = 'Scheduler Run Status' AND o.OPTIONID = h.RUNSTATUSID AND o.DISTRIBUTIONID = 0;

-- ---------------------------------------------------------------------------------------------------------------
-- Rows
-- ---------------------------------------------------------------------------------------------------------------

INSERT INTO TRK_DATATYPE (DATATYPEID, DATATYPEDESCRIPTION) VALUES
    (1, 'Integer'), (2, 'Double'), (3, 'Decimal'), (4, 'String'), (5, 'DateTime'), (6, 'Currency'), (7, 'Guid'),
    (8, 'NoDataType');

INSERT INTO TRK_OPERATOR (OPERATORID, OPERATORDESCRIPTION) VALUES
    (1, 'Equal To'), (2, 'Not Equal To'), (3, 'Greater Than'), (4, 'Less Than'), (5, 'Greater Than Or Equal To'),
    (6, 'Less Than Or Equal To'), (7, 'Like%'), (8, '%Like'), (9, '%Like%');

INSERT INTO TRK_DISPLAYTYPE (DISPLAYTYPEID, DISPLAYTYPENAME, DISPLAYTYPENAMESPACE) VALUES
    (1, 'TextBox', NULL), (2, 'DateRange', NULL);

INSERT INTO TRK_CATEGORY (CATEGORYID, CATEGORYNAME, DISPLAYTEXT, CATEGORYTYPE, ISHIDDEN) VALUES
    (1, 'Scheduler', 'Scheduler', 'Search', 0);

INSERT INTO TRK_SUBCATEGORY (SUBCATEGORYID, CATEGORYID, SUBCATEGORYNAME, DISPLAYTEXT, ISHIDDEN) VALUES
    (1, 1, 'Job Runs', 'Job Runs', 0);

INSERT INTO TRK_SUBCATEGORYLAYOUT (SUBCATEGORYLAYOUTID, SUBCATEGORYID, LAYOUTDESCRIPTION, STOREDPROCEDURENAME) VALUES
    (1, 1, 'SearchCriteriaLayout', 'USP_TRK_SCH_GetJobRuns'),
    (2, 1, 'SearchResultLayout', NULL);

INSERT INTO TRK_TABLEFIELD (TABLEFIELDID, SUBCATEGORYID, SUBCATEGORYLAYOUTID, TABLENAME, FIELDNAME, ELEMENTNAME,
                            DISPLAYTEXT, DISPLAYTYPEID, SEENBYUSER, DATATYPEID, OPERATOR, SHOWINQS, SHOWINGRID,
                            GRIDDISPLAYORDER, PARAMETERNAME) VALUES
    (1, 1, 1, 'V_TRK_SCH_JOBRUN', 'JOBNAME', 'JOBNAME', 'Job Name', 1, 'Job Name', 4, 1, 1, 0, NULL, 'JobName'),
    (2, 1, 1, 'V_TRK_SCH_JOBRUN', 'RUNDATE', 'RUNDATE', 'Run Date', 2, 'Run Date', 5, NULL, 1, 0, NULL, 'RunDate'),
    (3, 1, 2, 'V_TRK_SCH_JOBRUN', 'HISTORYID', 'HISTORYID', 'Run Id', 1, 'Run Id', 1, NULL, NULL, 1, 1, NULL),
    (4, 1, 2, 'V_TRK_SCH_JOBRUN', 'JOBNAME', 'JOBNAME', 'Job Name', 1, 'Job Name', 4, NULL, NULL, 1, 2, NULL),
    (5, 1, 2, 'V_TRK_SCH_JOBRUN', 'RUNDATE', 'RUNDATE', 'Run Date', 1, 'Run Date', 5, NULL, NULL, 1, 3, NULL),
    (6, 1, 2, 'V_TRK_SCH_JOBRUN', 'STARTTIME', 'STARTTIME', 'Start Time', 1, 'Start Time', 4, NULL, NULL, 1, 4, NULL),
    (7, 1, 2, 'V_TRK_SCH_JOBRUN', 'ENDTIME', 'ENDTIME', 'End Time', 1, 'End Time', 4, NULL, NULL, 1, 5, NULL),
    (8, 1, 2, 'V_TRK_SCH_JOBRUN', 'RUNSTATUS', 'RUNSTATUS', 'Run Status', 1, 'Run Status', 4, NULL, NULL, 1, 6, NULL),
    (9, 1, 2, 'V_TRK_SCH_JOBRUN', 'RUNMESSAGE', 'RUNMESSAGE', 'Message', 1, 'Message', 4, NULL, NULL, 1, 7, NULL);

-- ---------------------------------------------------------------------------------------------------------------
-- Procedures
-- ---------------------------------------------------------------------------------------------------------------

DELIMITER //

-- The configuration of a subcategory, given by the names (or display texts) of its category and itself and by the
-- category type (Default or nothing: any), as five result sets: CATEGORY, SUBCATEGORY, LAYOUT, TABLEFIELD and REPORT
-- (GetTrackingUIData, and the Tracking service's GetTrackingData, which names them).
CREATE PROCEDURE USP_SCH_TRK_GET_TrackingData(aCategoryName VARCHAR(255), aSubCategoryName VARCHAR(255), aCategoryType VARCHAR(100))
BEGIN
    DECLARE vSubCategoryId INT;

    SET vSubCategoryId = (SELECT MIN(s.SUBCATEGORYID)
                            FROM TRK_SUBCATEGORY s
                            JOIN TRK_CATEGORY c ON c.CATEGORYID = s.CATEGORYID
                           WHERE (c.CATEGORYNAME = aCategoryName OR c.DISPLAYTEXT = aCategoryName)
                             AND (s.SUBCATEGORYNAME = aSubCategoryName OR s.DISPLAYTEXT = aSubCategoryName)
                             AND (COALESCE(aCategoryType, '') IN ('', 'Default') OR c.CATEGORYTYPE = aCategoryType));

    SELECT c.CATEGORYID, c.CATEGORYNAME, c.DISPLAYTEXT, c.CATEGORYTYPE
      FROM TRK_CATEGORY c
      JOIN TRK_SUBCATEGORY s ON s.CATEGORYID = c.CATEGORYID
     WHERE s.SUBCATEGORYID = vSubCategoryId;

    SELECT s.SUBCATEGORYID, s.CATEGORYID, s.SUBCATEGORYNAME, s.DISPLAYTEXT
      FROM TRK_SUBCATEGORY s
     WHERE s.SUBCATEGORYID = vSubCategoryId;

    SELECT l.SUBCATEGORYLAYOUTID, l.SUBCATEGORYID, l.LAYOUTDESCRIPTION, l.STOREDPROCEDURENAME, l.SELECTQUERY,
           l.PREPROCESSSP, l.PREPROCESSQUERY, l.REPORTDBTABLES
      FROM TRK_SUBCATEGORYLAYOUT l
     WHERE l.SUBCATEGORYID = vSubCategoryId
     ORDER BY l.SUBCATEGORYLAYOUTID;

    SELECT f.TABLEFIELDID, f.SUBCATEGORYID, f.SUBCATEGORYLAYOUTID, f.TABLENAME, f.FIELDNAME, f.ELEMENTNAME,
           f.DISPLAYTEXT, f.SEENBYUSER, f.DISPLAYTYPEID, d.DISPLAYTYPENAME, d.DISPLAYTYPENAMESPACE, f.DATATYPEID,
           t.DATATYPEDESCRIPTION, f.DATAMODEDESCRIPTION, f.OPERATOR, o.OPERATORDESCRIPTION, f.MASK, f.DISPLAYFORMAT,
           f.SHOWINQS, f.SHOWINGRID, f.GRIDDISPLAYORDER, f.CUSTOMDISPLAYORDER, f.BANDLEVEL, f.PARENTCONTROLID,
           f.ISSORTABLE, f.FORMULA, f.PARAMETERNAME, f.REPORTPARAMETERTYPEDESCRIPTION, f.FINDNUSEENTITYNAME,
           f.FILLINGQUERY
      FROM TRK_TABLEFIELD f
      JOIN TRK_SUBCATEGORYLAYOUT l ON l.SUBCATEGORYLAYOUTID = f.SUBCATEGORYLAYOUTID
      LEFT JOIN TRK_DISPLAYTYPE d ON d.DISPLAYTYPEID = f.DISPLAYTYPEID
      LEFT JOIN TRK_DATATYPE t ON t.DATATYPEID = f.DATATYPEID
      LEFT JOIN TRK_OPERATOR o ON o.OPERATORID = f.OPERATOR
     WHERE l.SUBCATEGORYID = vSubCategoryId
     ORDER BY f.SUBCATEGORYLAYOUTID, f.GRIDDISPLAYORDER, f.TABLEFIELDID;

    SELECT r.REPORTID, r.SUBCATEGORYID, r.FILENAME, r.REPORTMETHODDESCRIPTION, r.SHOWGROUPTREEINVIEWER,
           r.EXTRAPARAMETERLIST, r.DESCRIPTION
      FROM TRK_REPORT r
     WHERE r.SUBCATEGORYID = vSubCategoryId
     ORDER BY r.REPORTID;
END //

-- A tracking-like step's category and subcategory names and [2] its process type in capitals (SSRS, REPORTSMARTVUE,
-- TRACKING, SMARTVIEW ...), which Export and ExportPrintReports compare with 'SSRS' and 'REPORTSMARTVUE'.
CREATE PROCEDURE USP_SCH_GetTRKCatSubCat(aStepID BIGINT)
BEGIN
    SELECT c.CATEGORYNAME, sc.SUBCATEGORYNAME, UPPER(o.OPTIONVALUE) AS PROCESSTYPE
      FROM SCHEDULER_JOBSTEP s
      JOIN TRK_SUBCATEGORY sc ON sc.SUBCATEGORYID = s.PROCESSID
      JOIN TRK_CATEGORY c ON c.CATEGORYID = sc.CATEGORYID
      LEFT JOIN SCHEDULER_OPTIONS o ON o.OPTIONTYPE = 'Scheduler Process Type' AND o.OPTIONID = s.PROCESSTYPEID AND o.DISTRIBUTIONID = 0
     WHERE s.STEPID = aStepID;
END //

-- The exported columns of a step's subcategory (its SearchResultLayout fields shown in the grid): FieldName is the
-- column's name in the search's result (ELEMENTNAME), DisplayText the name it is exported under.
CREATE PROCEDURE USP_SCH_GetTRKLayOutColumns(aStepId BIGINT)
BEGIN
    SELECT f.ELEMENTNAME AS FieldName, f.DISPLAYTEXT AS DisplayText
      FROM SCHEDULER_JOBSTEP s
      JOIN TRK_SUBCATEGORYLAYOUT l ON l.SUBCATEGORYID = s.PROCESSID AND l.LAYOUTDESCRIPTION = 'SearchResultLayout'
      JOIN TRK_TABLEFIELD f ON f.SUBCATEGORYLAYOUTID = l.SUBCATEGORYLAYOUTID AND f.SHOWINGRID = 1
     WHERE s.STEPID = aStepId
     ORDER BY f.GRIDDISPLAYORDER, f.TABLEFIELDID;
END //

-- The entity data of a tracking search: runs the procedure that the criteria XML names (STOREDPROCEDURENAME) with the
-- criteria's WHEREQUERY (the text of that element, its XML character references decoded). Its result's columns are
-- named by the table fields' ELEMENTNAME.
CREATE PROCEDURE USP_TRK_GET_TrackingEntityData(aXmlString LONGTEXT)
BEGIN
    DECLARE vProcedure VARCHAR(255);
    SET vProcedure = TRIM(ExtractValue(aXmlString, '//STOREDPROCEDURENAME'));
    SET @trk_where = REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(ExtractValue(aXmlString, '//WHEREQUERY'),
                         '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&apos;', ''''), '&amp;', '&');
    SET @trk_call = CONCAT('CALL `', REPLACE(vProcedure, '`', '``'), '`(?)');
    PREPARE trk_call FROM @trk_call;
    EXECUTE trk_call USING @trk_where;
    DEALLOCATE PREPARE trk_call;
END //

-- The search of the subcategory "Job Runs": the scheduler's runs (V_TRK_SCH_JOBRUN) that aWhereQuery (a search
-- criteria clause, as CommonData.ConstructTableFieldCriteria builds it; empty for all) selects, oldest first. The
-- clause's date literals come as 'MM/dd/yyyy', which SQL Server reads as dates; here each is turned into
-- 'yyyy-MM-dd' first, so that it compares with RUNDATE as a date.
CREATE PROCEDURE USP_TRK_SCH_GetJobRuns(aWhereQuery TEXT)
BEGIN
    DECLARE vWhere TEXT DEFAULT TRIM(COALESCE(aWhereQuery, ''));
    DECLARE vLiteral VARCHAR(20);

    WHILE vWhere REGEXP '''[0-9]{1,2}/[0-9]{1,2}/[0-9]{4}''' DO
        SET vLiteral = REGEXP_SUBSTR(vWhere, '''[0-9]{1,2}/[0-9]{1,2}/[0-9]{4}''');
        SET vWhere = REPLACE(vWhere, vLiteral,
                             CONCAT('''', COALESCE(DATE_FORMAT(STR_TO_DATE(vLiteral, '''%m/%d/%Y'''), '%Y-%m-%d'), 'no date'), ''''));
    END WHILE;

    SET @trk_search = CONCAT('SELECT HISTORYID, JOBID, JOBNAME, RUNDATE, STARTTIME, ENDTIME, RUNSTATUS, RUNMESSAGE ',
                             'FROM V_TRK_SCH_JOBRUN',
                             CASE WHEN vWhere <> '' THEN CONCAT(' WHERE ', vWhere) ELSE '' END,
                             ' ORDER BY HISTORYID');
    PREPARE trk_search FROM @trk_search;
    EXECUTE trk_search;
    DEALLOCATE PREPARE trk_search;
END //

DELIMITER ;
