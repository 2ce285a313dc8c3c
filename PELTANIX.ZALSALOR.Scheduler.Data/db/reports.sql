-- The report configuration, in MariaDB's SQL. Loaded by scripts/db.sh load after tracking.sql, into whose tables it
-- adds a report category (CATEGORYTYPE 'Report', which ExportPrintReports asks for), as a tracking category is set up:
-- a subcategory, its layout "SearchCriteriaLayout" with the table fields that become the report's parameters, and the
-- subcategory's report (TRK_REPORT: FILENAME is the report's name on the report server, DESCRIPTION the name the
-- report form gets).
--
-- Seeded: category 2 "Scheduler Reports" (Report) with subcategory 2 "Job Run Report", the scheduler's runs
-- (V_TRK_SCH_JOBRUN of tracking.sql) as a report:
--   layout 3 SearchCriteriaLayout: table field 10 Job Name (String, Equal To; report parameter JobName, element
--                                  JOBNAME), 11 Run Date (DateTime; report parameter RunDate, element RUNDATE)
--   report 1: report JobRuns in the report server's folder, described as "Job Runs"
-- An SSRS or CrystalReports step of this subcategory: PROCESSCATEGORYID 2, PROCESSID 2 (typeid 2 on the screens); its
-- parameters' PARAMID is the table field id. USP_SCH_GetTRKCatSubCat gives its process type: 'SSRS' or
-- 'CRYSTALREPORTS'.
--
-- TRK_REPORTSETTINGS holds the report settings that the Tracking service's GetReportSettings gives (stubs/Services):
-- one row a distribution, each column the element of the settings of that name. The report server is the stand-in of
-- stubs/ReportingWebForms, which is never connected to; its URL only names it.

CREATE TABLE TRK_REPORTSETTINGS (
    DISTRIBUTIONID  INT PRIMARY KEY,
    REPORTSERVERURL VARCHAR(1000),
    REPORTFOLDER    VARCHAR(255),
    MESSAGETITLE    VARCHAR(255)
);

INSERT INTO TRK_REPORTSETTINGS (DISTRIBUTIONID, REPORTSERVERURL, REPORTFOLDER, MESSAGETITLE) VALUES
    (0, 'http://localhost/ReportServer', 'Scheduler', 'Scheduler Reports');

INSERT INTO TRK_CATEGORY (CATEGORYID, CATEGORYNAME, DISPLAYTEXT, CATEGORYTYPE, ISHIDDEN) VALUES
    (2, 'Scheduler Reports', 'Scheduler Reports', 'Report', 0);

INSERT INTO TRK_SUBCATEGORY (SUBCATEGORYID, CATEGORYID, SUBCATEGORYNAME, DISPLAYTEXT, ISHIDDEN) VALUES
    (2, 2, 'Job Run Report', 'Job Run Report', 0);

INSERT INTO TRK_SUBCATEGORYLAYOUT (SUBCATEGORYLAYOUTID, SUBCATEGORYID, LAYOUTDESCRIPTION, STOREDPROCEDURENAME) VALUES
    (3, 2, 'SearchCriteriaLayout', 'USP_TRK_SCH_GetJobRuns');

INSERT INTO TRK_TABLEFIELD (TABLEFIELDID, SUBCATEGORYID, SUBCATEGORYLAYOUTID, TABLENAME, FIELDNAME, ELEMENTNAME,
                            DISPLAYTEXT, DISPLAYTYPEID, SEENBYUSER, DATATYPEID, OPERATOR, SHOWINQS, PARAMETERNAME) VALUES
    (10, 2, 3, 'V_TRK_SCH_JOBRUN', 'JOBNAME', 'JOBNAME', 'Job Name', 1, 'Job Name', 4, 1, 1, 'JobName'),
    (11, 2, 3, 'V_TRK_SCH_JOBRUN', 'RUNDATE', 'RUNDATE', 'Run Date', 2, 'Run Date', 5, NULL, 1, 'RunDate');

INSERT INTO TRK_REPORT (REPORTID, SUBCATEGORYID, FILENAME, DESCRIPTION, SHOWGROUPTREEINVIEWER) VALUES
    (1, 2, 'JobRuns', 'Job Runs', '0');
