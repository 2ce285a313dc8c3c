/*
 * Runs a stored procedure with the caller's tracking XML, builds a timestamped export file name
 * and, for the Excel type, streams the returned records into an XLSX file, returning the file name
 * without its folder. The XLSX is built in three passes over the same file. The first creates the
 * workbook, its styles and a template sheet whose only content is a frozen first row. The second
 * copies that template into one data sheet per batch of rows, writing a header row and typed,
 * styled cells chosen by the layout rows in the user-interface DataSet. The third reopens the file
 * and rebuilds each data sheet with column widths measured in the second pass; the sheetIds and
 * sheetColumnWidths dictionaries, keyed by sheet name, carry that state between passes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;

//For Excel Export Operations
using System.Data.OleDb;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Spreadsheet;


namespace PELTANIX.ZALSALOR.Scheduler.Data
{
    /// <summary>
    /// Class for Export to Excel functionality
    /// </summary>
    public class ExportExcelXLSX
    {
         /// <summary>
         /// The class has no fields, so one instance can serve any number of exports; every call
         /// builds its database objects and spreadsheet state locally.
         /// </summary>
         public ExportExcelXLSX()
        {
        }

        /// <summary>
        /// Function to get the data from the Database and generate export file on the Server 
        /// </summary>
        /// <param name="userID">string containing the User ID</param>
        /// <param name="userInterfaceData">Dataset containing information of the user interface </param>
        /// <param name="fileType">string containing the type of file (Excel, CSV) to generate</param>
        /// <param name="selectedCategoryDisplayText">string containing the selected category name</param>
        /// <param name="selectedSubCategoryDisplayText">string containing the selected sub-category name</param>
        /// <param name="strTrackingEntityData">string containing the XML string of tracking entity data</param>
        /// <param name="entityName">The Entity Name</param>
        /// <param name="ExportFileDirectory">The folder on the server in which the export file is created</param>
        /// <returns>string containing the file name of the exported file</returns>
        public string GenerateFileOnServer(string userID, DataSet userInterfaceData, 
                                            string fileType, 
                                            string selectedCategoryDisplayText, string selectedSubCategoryDisplayText,
                                            string strTrackingEntityData, string entityName,string ExportFileDirectory)
        {
            // Declared outside the try so the finally block can close the reader on every exit
            // path, including the early return for a blank folder.
            IDataReader readData = null;
            try
            {
                //Create the database object
                Database dbZalsalorSchedulerDB = DatabaseFactory.CreateDatabase();
                // Filled from the Enterprise Library Database just below; the stored procedure
                // name is the only command this method runs.
                DbCommand dbCmd = null;
                string strStoredProc = "USP_TRK_GET_TrackingEntityData";



                //Get the stored procedure command object
                dbCmd = dbZalsalorSchedulerDB.GetStoredProcCommand(strStoredProc);

                //Set the command timeout as a very high value for no timeout
                dbCmd.CommandTimeout = 0;

                //Add XML string of of Tracking Entity table keys
                dbZalsalorSchedulerDB.AddInParameter(dbCmd, "@aXmlString", DbType.String, strTrackingEntityData);
                // Taken before the query runs so that the start and end stamps written into the
                // tracking XML bracket both the procedure call and the file generation.
                string startDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                //To Process the Records Set needed For the Export it will return the Readers
                readData = dbZalsalorSchedulerDB.ExecuteReader(dbCmd);
                // Taken after ExecuteReader returns, so the stamp in the file name reflects when
                // results began to arrive rather than when the call started.
                DateTime fileNameCreateDateTime = DateTime.Now;

                // The name is category, sub-category and user joined by underscores, then a
                // 14-digit stamp down to the second; for example "Orders", "Open" and "u1" give
                // Orders_Open_u1_ followed by the stamp, so two calls in the same second with the
                // same three values produce the same name.
                string strFileName = string.Format("{0}_{1}_{2}_{3:yyyyMMddHHmmss}",
                                                   selectedCategoryDisplayText, selectedSubCategoryDisplayText,
                                                   userID, fileNameCreateDateTime);

                //User Specific File Folder path for Export on Server
                string strFolderPath = ExportFileDirectory;
                // A blank export folder returns an empty name before any file is written.
                if (strFolderPath.Trim().Length == 0)
                    return string.Empty;

                // Stays empty when the file type matches none of the branches below, in which case
                // the returned name also has no extension.
                string strFileNameWithPath = string.Empty;

                // File types are compared exactly and case-sensitively; both "ToServer(.CSV)" and
                // "CSV" select the CSV name.
                if (fileType == "ToServer(.CSV)" || fileType == "CSV")
                {
                    strFileName = string.Format("{0}.CSV", strFileName);
                    // The folder is trimmed and joined with a single backslash, so a folder ending
                    // in a backslash yields a doubled separator in the path.
                    strFileNameWithPath = string.Format("{0}\\{1}", strFolderPath.Trim(), strFileName);
                }
                else if (fileType == "Excel")
                {
                    strFileName = string.Format("{0}.XLSX", strFileName);
                    // For Excel the full path is needed because ConvertDataReaderToExcel creates,
                    // reopens and rewrites the file at that location while consuming the open
                    // reader.
                    strFileNameWithPath = string.Format("{0}\\{1}", strFolderPath.Trim(), strFileName);
                    //Using Open Xml

                    ConvertDataReaderToExcel(readData, strFileNameWithPath, userInterfaceData, null);


                }
                else if (fileType == "XML")
                {
                    strFileName = string.Format("{0}.XML", strFileName);
                    // The XML branch, like CSV, only sets the extension and full path here.
                    strFileNameWithPath = string.Format("{0}\\{1}", strFolderPath.Trim(), strFileName);
                }

                // Update the XML string with the Start DateTime
                string endDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                // The tracking XML passed to the procedure is parsed again so the start and end
                // times can be written into it.
                System.Xml.XmlDataDocument xdoc = new System.Xml.XmlDataDocument();
                xdoc.LoadXml(strTrackingEntityData);
                // local-name() matches the element by its name alone, so it is found whatever
                // namespace prefix the XML uses; the element must exist, because SelectSingleNode
                // returns null when nothing matches and the assignment would then throw.
                System.Xml.XmlNode nodeSPSTARTDATETIME = xdoc.SelectSingleNode("//*[local-name()='SPSTARTDATETIME']");
                // InnerXml replaces any existing content of the element with the formatted start
                // time, which contains no markup characters.
                nodeSPSTARTDATETIME.InnerXml = startDateTime;
                System.Xml.XmlNode nodeSPENDDATETIME = xdoc.SelectSingleNode("//*[local-name()='SPENDDATETIME']");
                nodeSPENDDATETIME.InnerXml = endDateTime;

                // Only the file name is returned, not the folder, so callers must combine it with
                // ExportFileDirectory themselves to reach the file.
                return strFileName;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs after the return value is computed, so the reader is released whether the
                // method returned a name, returned early or threw.
                if (readData != null) readData.Close();
            }
        }

        /// <summary>
        /// The utility function that creates the excel document based on the dataset passed.
        /// </summary>
        /// <param name="dbReader">Database Reader filled with data. It iterates thru the db reader and fills in the data</param>
        /// <param name="fileName">The file name of the excel to be created. The excel is then saved under this filename.</param>
        /// <param name="userInterfaceData">Dataset containing information of the user interface</param>
        /// <param name="tableNames">Names of the tables to be created for the excel worksheets. It's currently not used</param>
        private void ConvertDataReaderToExcel(IDataReader dbReader, string fileName, DataSet userInterfaceData, string[] tableNames)
        {
            try
            {

                // Becomes true on the first record read; when it stays false the reader was empty
                // and a header-only sheet is written instead.
                bool isSheetExists = false;

                // Fixed relationship id for the template sheet part, used to fetch it again in the
                // second pass and to find and delete its Sheet entry at the end.
                string templateSheetPartId = "wspTemplate";
                WorksheetPart templateWorksheetPart = null;

                // Shared by all passes: the template takes number 0, so data sheets are named and
                // numbered from 1, which the width pass relies on.
                int sheetCounter = 0;
                // Maps each data sheet name to the relationship id of its worksheet part so the
                // width pass can find the part again after the file is reopened.
                Dictionary<string, string> sheetIds = new Dictionary<string, string>();
                // Maps each data sheet name to the widths, in characters, measured for its columns
                // while its rows were written.
                Dictionary<string, int[]> sheetColumnWidths = new Dictionary<string, int[]>();
                string dataType = string.Empty;
                string cellValue = string.Empty;

                // A width floor for date columns, set per cell by the date branch from the display
                // format and compared against the column's current width.
                int maximumColumnWidth = 10;

                // Starts empty so that, without layout data, the export still runs and writes
                // sheets with no columns.
                List<DataRow> displayedTableFields = new List<DataRow>();

                int displayedTableFieldsCount = 0;
                Columns columns = null;
                int[] columnNamesWidth = null;
                string[] columnNames = null;

            #region Creating Spreadsheet with Template

                // First pass: creating the file replaces any existing file at this path and builds
                // only the workbook, styles and the template sheet.
                using (var document = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook))
                {
                    var fileVersion = new FileVersion { ApplicationName = "Microsoft Office Excel" };

                    // A newly created document has no workbook part yet, so the null branch below
                    // always adds one here.
                    var workbookPart = document.WorkbookPart;

                    if (workbookPart == null)
                    {
                        workbookPart = document.AddWorkbookPart();
                    }

                    // The stylesheet must exist before any cell refers to it, because every
                    // StyleIndex set later is a position in its CellFormats list.
                    var stylePart = workbookPart.AddNewPart<WorkbookStylesPart>();
                    stylePart.Stylesheet = GenerateXLStyleSheet();
                    stylePart.Stylesheet.Save();

                    var workbook = workbookPart.Workbook;

                    // The Workbook element is built with a FileVersion and an empty Sheets
                    // collection, which the Sheet entries are appended to below.
                    if (workbook == null)
                    {
                        workbook = new Workbook();
                        workbook.Append(fileVersion);
                        var sheets = new Sheets();
                        workbook.Append(sheets);
                        workbookPart.Workbook = workbook;
                    }

                    // In a new document there are no worksheet parts, so the template part is
                    // added under the fixed id; the else branch reads it back by that id.
                    if (workbookPart.WorksheetParts.Count() == 0)
                    {
                        templateWorksheetPart = workbookPart.AddNewPart<WorksheetPart>(templateSheetPartId);
                    }
                    else
                    {
                        templateWorksheetPart = workbookPart.GetPartById(templateSheetPartId) as WorksheetPart;
                    }
                    
                    var worksheet = new Worksheet();

                    // The new Worksheet is attached before children are appended, and SheetViews
                    // is set before SheetData is appended because that is the element order the
                    // schema requires.
                    templateWorksheetPart.Worksheet = worksheet;

                    //Freze the pane
                    var pane = new Pane() { State = PaneStateValues.Frozen, VerticalSplit = 1, TopLeftCell = "A2" };
                    // VerticalSplit 1 with a frozen state and top-left cell A2 keeps the first
                    // row, the header, visible while scrolling; every data sheet inherits this
                    // view because it is copied from the template.
                    var sheetView = new SheetView() { WorkbookViewId = 0U };
                    sheetView.AppendChild(pane);
                    worksheet.SheetViews = new SheetViews();
                    worksheet.SheetViews.Append(sheetView);

                    // The template is registered as Sheet 0 with SheetId 0; this entry is removed
                    // at the end of the second pass once all data sheets exist.
                    Sheet itemSheet = new Sheet()
                    {
                        Name = "Sheet " + sheetCounter.ToString(),
                        SheetId = (UInt32)sheetCounter,
                        Id = templateSheetPartId
                    };
                    
                    // After this increment the first data sheet becomes Sheet 1.
                    sheetCounter++;
                    SheetData sheetData = new SheetData();
                    // The template's SheetData is left empty; it only marks where the second pass
                    // inserts the header and data rows.
                    worksheet.Append(sheetData);

                    workbook.Sheets.AppendChild(itemSheet);

                    templateWorksheetPart.Worksheet.Save();                    
                    document.WorkbookPart.Workbook.Save();
                    // Closing saves the package so the second pass can reopen the same file for
                    // editing.
                    document.Close();
                }
            
            #endregion

                // Column selection comes only from the LAYOUT and TABLEFIELD tables; without the
                // DataSet no columns are exported.
                if (userInterfaceData != null)
                {

                    DataTable layoutData = userInterfaceData.Tables["LAYOUT"];
                    // Only the first row whose description is SearchResultLayout is used; its
                    // SUBCATEGORYLAYOUTID selects the fields shown in the grid.
                    DataRow[] results = layoutData.Select(string.Format("LAYOUTDESCRIPTION='{0}'", "SearchResultLayout"));

                    if (results != null && results.Length > 0)
                    {
                        DataRow currentSearchLayout = results[0];
                        // The id goes through ToString and Convert.ToInt32, so a DBNull or
                        // non-numeric value here throws and aborts the export.
                        int subCategoryLayoutId = Convert.ToInt32(currentSearchLayout["SUBCATEGORYLAYOUTID"].ToString());

                        // Fields are ordered by GRIDDISPLAYORDER unless the ordering is switched
                        // to CUSTOMDISPLAYORDER in the branch below.
                        string columnOrderBy = "GRIDDISPLAYORDER ASC";
                        string selectFilter = string.Format("SUBCATEGORYLAYOUTID={0} AND SHOWINGRID=1", subCategoryLayoutId);
                        string CUSTOMDISPLAYORDER = "CUSTOMDISPLAYORDER";

                        DataTable tableLayoutFieldData = userInterfaceData.Tables["TABLEFIELD"];
                        DataTable customDisplayOrder = null;

                        DataView customDisplayOrderView = null;

                        if (customDisplayOrder != null && customDisplayOrder.Rows != null && customDisplayOrder.Rows.Count > 0)
                        {
                            selectFilter = string.Format("CUSTOMDISPLAYORDER IS NOT NULL AND CUSTOMDISPLAYORDER<>{0}", "0");

                            customDisplayOrderView = new DataView(customDisplayOrder);
                            customDisplayOrderView.RowFilter = selectFilter;
                            if (customDisplayOrderView.Count > 0)
                                columnOrderBy = "CUSTOMDISPLAYORDER ASC";

                        }

                        // The final filter keeps fields shown in the grid for this layout whose
                        // BANDLEVEL is 0 or null.
                        selectFilter = string.Format("SUBCATEGORYLAYOUTID={0} AND SHOWINGRID=1 AND (BANDLEVEL=0 OR BANDLEVEL IS NULL)", subCategoryLayoutId);
                        if (columnOrderBy == "CUSTOMDISPLAYORDER ASC")
                            selectFilter += " AND (CUSTOMDISPLAYORDER IS NOT NULL OR CUSTOMDISPLAYORDER<>0)";

                        // DataTable.Select applies the filter and sort together; the order of the
                        // returned rows fixes the left-to-right column order in every sheet.
                        DataRow[] displayedTableFieldsArray = tableLayoutFieldData.Select(selectFilter, columnOrderBy);
                        if (displayedTableFieldsArray != null && displayedTableFieldsArray.Length > 0)
                        {
                            displayedTableFields = new List<DataRow>(displayedTableFieldsArray);
                        }
                        // Fixes the size of the width and column-name arrays, and so the number of
                        // columns written to every sheet.
                        displayedTableFieldsCount = displayedTableFields.Count;

                    }
                }

                // One width per displayed field, filled first from header text length and widened
                // by longer cell values.
                columnNamesWidth = new Int32[displayedTableFieldsCount];
                columnNames = new string[displayedTableFieldsCount];
                // Letters are computed once by position, so the Nth displayed field always lands
                // in the Nth column of every sheet.
                for (int i = 0; i < displayedTableFieldsCount; i++)
                {
                    columnNames[i] = GetExcelColumnName(i);
                }

                // Second pass: the file is reopened for editing and the reader is drained into one
                // or more data sheets copied from the template.
                int columnIndex = 0;
                using (var document = SpreadsheetDocument.Open(fileName, true))
                {
                    var workbookPart = document.WorkbookPart;                    
                    // The template part is fetched again by its fixed id because the first
                    // document object was closed.
                    templateWorksheetPart = workbookPart.GetPartById(templateSheetPartId) as WorksheetPart;

                    WorksheetPart newWorksheetPart = null;
                    string newSheetPartId = string.Empty;
                    string sheetName = string.Empty;
                    // The template reader and new-sheet writer are created together when a sheet
                    // starts and closed together when it ends.
                    OpenXmlReader valueListReader = null;
                    OpenXmlWriter valueListWriter = null;
                    // Counts data rows in the current sheet; zero means the next record starts a
                    // new sheet.
                    int rowCounter = 0;

                    // The first Read positions the reader on a record; the inner do-while keeps
                    // reading, so this outer loop runs again only after a sheet fills up.
                    while (dbReader.Read())
                    {
                        isSheetExists = true;

                        // A new worksheet part and Sheet entry are created only at the start of a
                        // sheet, that is, for the first record and after a full sheet resets the
                        // counter.
                        if (rowCounter == 0)
                        {
                            // Add a new worksheet part to the workbook.
                            newWorksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                            newSheetPartId = workbookPart.GetIdOfPart(newWorksheetPart);
                            sheetName = "Sheet " + sheetCounter.ToString();
                            // The name-to-id pair is kept because the width pass looks parts up by
                            // sheet name after the file is reopened.
                            sheetIds.Add(sheetName, newSheetPartId);

                            Sheet itemSheet = new Sheet()
                            {
                                Name = sheetName,
                                SheetId = (UInt32)sheetCounter,
                                Id = newSheetPartId
                            };

                            workbookPart.Workbook.Sheets.AppendChild(itemSheet);
                            sheetCounter++;

                            // The template part is read from its start for every new sheet so its
                            // SheetViews, with the frozen header row, are copied into each data
                            // sheet.
                            valueListReader = OpenXmlReader.Create(templateWorksheetPart);
                            valueListWriter = OpenXmlWriter.Create(newWorksheetPart);
                        }

                        // One Row object is reused for the header and every data row; only its
                        // start tag and attributes are written, with cells written as separate
                        // elements.
                        Row row = new Row();
                        // Copies the template element by element, replacing its empty SheetData
                        // with the header and data rows.
                        while (valueListReader.Read())
                        {
                            if (valueListReader.ElementType == typeof(SheetData))
                            {
                                // The template's SheetData end tag is skipped because the
                                // generated SheetData is already closed after the data rows.
                                if (valueListReader.IsEndElement)
                                    continue;

                #region Adding Headers
                                // A fresh SheetData is opened instead of copying the template's,
                                // since the rows are streamed into it directly.
                                valueListWriter.WriteStartElement(new SheetData());
                                //Put the Row with Header Text
                                row.RowIndex = (UInt32)(rowCounter + 1);
                                // The header row always gets row index 1 because the counter is
                                // zero whenever a sheet starts.
                                row.Height = 12.6d;
                                row.CustomHeight = true;
                                valueListWriter.WriteStartElement(row);

                                columnIndex = 0;
                                foreach (DataRow column in displayedTableFields)
                                {
                                    // Each column's width starts at the length of its header text;
                                    // data cells can only widen it.
                                    columnNamesWidth[columnIndex] = column["DISPLAYTEXT"].ToString().Length;

                                    Cell bannerCell = new Cell()
                                    {
                                        CellReference = columnNames[columnIndex] + "1",
                                        DataType = CellValues.InlineString
                                    };
                                    bannerCell.InlineString = new InlineString { Text = new Text(column["DISPLAYTEXT"].ToString()) };
                                    // Style 6 is the header cell format: header font, solid header
                                    // fill, thin border, centered text.
                                    bannerCell.StyleIndex = 6u;
                                    valueListWriter.WriteElement(bannerCell);

                                    columnIndex++;
                                }                                  

                                // Closes the header row; data rows follow inside the same
                                // SheetData.
                                valueListWriter.WriteEndElement();

                #endregion

                #region Adding Data
                                // A do-while is used because the outer loop already read the first
                                // record of this sheet, so that record must be written before Read
                                // is called again.
                                do
                                {                     
                                    // Data rows start at row 2, below the header; a counter of 0
                                    // writes row 2, 1 writes row 3, and so on.
                                    row.RowIndex = (UInt32)(rowCounter + 2);
                                    row.Height = 17.25d;
                                    row.CustomHeight = true;
                                    valueListWriter.WriteStartElement(row);
                                    for (int i = 0; i < displayedTableFields.Count; i++)
                                    {
                                        // ELEMENTNAME is the reader column this field is taken
                                        // from, and DATATYPEDESCRIPTION chooses how the cell is
                                        // typed and styled.
                                        string colFieldName = displayedTableFields[i]["ELEMENTNAME"].ToString().Trim();
                                        string colDataType = displayedTableFields[i]["DATATYPEDESCRIPTION"].ToString().Trim();
                                        // A DBNull, null or blank DISPLAYFORMAT becomes an empty
                                        // string, so the format comparisons below never see a
                                        // null.
                                        string colDisplayFormat = (displayedTableFields[i]["DISPLAYFORMAT"] == System.Convert.DBNull || displayedTableFields[i]["DISPLAYFORMAT"] == null || displayedTableFields[i]["DISPLAYFORMAT"].ToString().Trim().Length == 0) ? string.Empty : displayedTableFields[i]["DISPLAYFORMAT"].ToString().Trim();
                                        int colIndex = -1;
                                        try
                                        {
                                            // GetOrdinal throws when the reader has no column with
                                            // this name; the empty catch leaves the index at -1 so
                                            // the field is skipped for this row.
                                            colIndex = dbReader.GetOrdinal(colFieldName);
                                        }
                                        catch
                                        {
                                        }
                                        // When the field is missing from the reader no cell is
                                        // written, leaving that column empty in the row.
                                        if (colIndex > -1)
                                        {
                                            object cellValueObj = dbReader.GetValue(colIndex);
                                            // The provider's type name for the column, used to
                                            // tell a date stored as text from a real date type.
                                            string colDataTypeName = dbReader.GetDataTypeName(colIndex);
                                            Cell newCell = new Cell();
                                            // Style 5, a bordered top-aligned cell, is the
                                            // fallback for null values and for types that do not
                                            // set a style below.
                                            newCell.StyleIndex = 5u;
                                            // The cell reference uses the same row number as the
                                            // row index, for example column B for the second field
                                            // and row 5 for a counter of 3.
                                            newCell.CellReference = columnNames[i] + (rowCounter + 2).ToString();
                                            dataType = colDataType;
                                            cellValue = cellValueObj.ToString();
                                            // A DBNull value still produces a cell, with style 5
                                            // but no value or type, so the border stays continuous
                                            // across empty values.
                                            if (dbReader[colIndex] != DBNull.Value)
                                            {
                                                if (dataType == "DateTime")
                                                {
                                                    // Dates are written as OLE Automation serial numbers
                                                    // so the number formats in the stylesheet display
                                                    // them as dates.
                                                    if (!string.IsNullOrEmpty(cellValue))
                                                    {
                                                        System.Globalization.CultureInfo provider = System.Globalization.CultureInfo.InvariantCulture;
                                                        DateTime cellDateValue;
                                                        // A date held as VARCHAR must be in MM/dd/yyyy form,
                                                        // parsed with the invariant culture; other types are
                                                        // parsed with DateTime.Parse in the current culture.
                                                        if (colDataTypeName.ToUpper() == "VARCHAR")
                                                            cellDateValue = DateTime.ParseExact(cellValue, "MM/dd/yyyy", provider);
                                                        else
                                                            cellDateValue = DateTime.Parse(cellValue);
                                                        // The value is formatted with the display format, or
                                                        // MM/dd/yyyy when there is none, and parsed back, so
                                                        // parts the format leaves out are dropped; with no
                                                        // format, a value with a time of day comes back at
                                                        // midnight.
                                                        if (string.IsNullOrEmpty(colDisplayFormat))
                                                            cellDateValue = DateTime.Parse(cellDateValue.ToString("MM/dd/yyyy"));
                                                        else
                                                            cellDateValue = DateTime.Parse(cellDateValue.ToString(colDisplayFormat));
                                                        newCell.CellValue = new CellValue(cellDateValue.ToOADate().ToString());
                                                    }
                                                    // The display format, upper-cased, selects the date
                                                    // style: " TT" picks date-time with AM/PM, then
                                                    // MM/YYYY month and year, then MMMM DD, YYYY long
                                                    // date, else MM/dd/yyyy.
                                                    if (colDisplayFormat.ToUpper().IndexOf(" TT") > -1)
                                                    {
                                                        newCell.StyleIndex = 9u;
                                                        // These widths are the character floors for each
                                                        // date layout, so a date column is never narrower
                                                        // than its displayed text needs.
                                                        maximumColumnWidth = 22;
                                                    }
                                                    else if (colDisplayFormat.ToUpper().IndexOf("MM/YYYY") > -1)
                                                    {
                                                        newCell.StyleIndex = 8u;
                                                        maximumColumnWidth = 7;
                                                    }
                                                    else if (colDisplayFormat.ToUpper().IndexOf("MMMM DD, YYYY") > -1)
                                                    {
                                                        newCell.StyleIndex = 14u;
                                                        maximumColumnWidth = 17;
                                                    }
                                                    else
                                                    {
                                                        newCell.StyleIndex = 7u;
                                                        maximumColumnWidth = 10;
                                                    }

                                                    // A date column's width becomes the larger of its
                                                    // current width and the floor for this cell's
                                                    // format.
                                                    if (maximumColumnWidth > columnNamesWidth[i])
                                                        columnNamesWidth[i] = maximumColumnWidth;

                                                }
                                                else if (dataType == "Integer" || dataType == "Double")
                                                {
                                                    // dont consider styles for integer
                                                    newCell.DataType = CellValues.Number;
                                                    // Integer and Double values are written as numbers
                                                    // with their ToString text and keep style 5, so the
                                                    // spreadsheet shows them in its general format.
                                                    newCell.CellValue = new CellValue(cellValue);
                                                    // Width grows with the text length of the value, for
                                                    // example 7 for "1234.56".
                                                    if (cellValue.Length > columnNamesWidth[i])
                                                        columnNamesWidth[i] = cellValue.Length;
                                                }
                                                else if (dataType == "Decimal")
                                                {
                                                    newCell.DataType = CellValues.Number;
                                                    // Decimal values are written as numbers; the display
                                                    // format then chooses the number of decimals shown.
                                                    newCell.CellValue = new CellValue(cellValue);
                                                    //Add Styles for Format if Decimals in Display Format
                                                    if (colDisplayFormat.ToUpper() == "0.00" || string.IsNullOrEmpty(colDisplayFormat.ToUpper()))
                                                        newCell.StyleIndex = 15u;
                                                    // 0.000, 0.0000 and 0.00000 select styles 16 to 18,
                                                    // showing three to five decimals; 0.00 or no format
                                                    // selects style 15, and any other format leaves
                                                    // style 5.
                                                    if (colDisplayFormat.ToUpper() == "0.000")
                                                        newCell.StyleIndex = 16u;
                                                    if (colDisplayFormat.ToUpper() == "0.0000")
                                                        newCell.StyleIndex = 17u;
                                                    if (colDisplayFormat.ToUpper() == "0.00000")
                                                        newCell.StyleIndex = 18u;

                                                    if (cellValue.Length > columnNamesWidth[i])
                                                        columnNamesWidth[i] = cellValue.Length;

                                                }
                                                else if (dataType == "Currency")
                                                {
                                                    newCell.DataType = CellValues.Number;
                                                    // Currency values are written as plain numbers; the
                                                    // dollar sign and parentheses for negatives come
                                                    // from the style's number format.
                                                    newCell.CellValue = new CellValue(cellValue);
                                                    // C0, C1 and C3, or the matching literal format
                                                    // strings, select styles 11 to 13; anything else,
                                                    // including C2 or no format, selects style 10 with
                                                    // two decimals.
                                                    if (colDisplayFormat.ToUpper() == "C0" || colDisplayFormat.ToUpper() == "$#,##0;($#,##0)")
                                                        newCell.StyleIndex = 11u;
                                                    else if (colDisplayFormat.ToUpper() == "C1" || colDisplayFormat.ToUpper() == "$#,##0.0;($#,##0.0)")
                                                        newCell.StyleIndex = 12u;
                                                    else if (colDisplayFormat.ToUpper() == "C3" || colDisplayFormat.ToUpper() == "$#,##0.000;($#,##0.000)")
                                                        newCell.StyleIndex = 13u;
                                                    else
                                                        newCell.StyleIndex = 10u;

                                                    if (cellValue.Length > columnNamesWidth[i])
                                                        columnNamesWidth[i] = cellValue.Length;
                                                }
                                                else
                                                {
                                                    // Every other data type is written as an inline
                                                    // string, which needs no shared string table.
                                                    newCell.DataType = CellValues.InlineString;
                                                    newCell.InlineString = new InlineString { Text = new Text(cellValue) };
                                                    if (cellValue.Length > columnNamesWidth[i])
                                                        columnNamesWidth[i] = cellValue.Length;
                                                }
                                            }                          


                                            // Each cell is streamed out immediately, so memory
                                            // does not grow with the number of records.
                                            valueListWriter.WriteElement(newCell);

                                        }

                                    }

                                    // Closes the current data row.
                                    valueListWriter.WriteEndElement();
                                    // 1048576 is the sheet's row limit: when the counter is
                                    // 1048574 the row just written has index 1048576, so the
                                    // counter is reset and the loop left for a new sheet; each
                                    // sheet holds 1048575 data rows below its header.
                                    if (rowCounter + 1 == 1048575)		// new worksheet with new name when reach maximum Rows
                                    {
                                        rowCounter = 0;
                                        // Leaving here, rather than at the Read below, means the
                                        // reader stays on the record just written; the outer
                                        // loop's Read then moves to the first record of the next
                                        // sheet, so no record is skipped or repeated.
                                        break;
                                    }
                                    rowCounter++;
                                } while (dbReader.Read());

                #endregion

                                // Closes the generated SheetData; the loop then keeps copying the
                                // template's remaining elements, such as the Worksheet end tag.
                                valueListWriter.WriteEndElement(); //End of Sheetdata
                            }
                            else if (valueListReader.IsStartElement)
                            {
                                // Template elements other than SheetData, such as the sheet views
                                // and pane, are copied unchanged by writing their start and end
                                // tags.
                                valueListWriter.WriteStartElement(valueListReader);
                            }
                            else if (valueListReader.IsEndElement)
                            {
                                valueListWriter.WriteEndElement();
                            }
                        }

                        // Both are closed before the next sheet starts, which finishes writing
                        // this worksheet part.
                        valueListReader.Close();
                        valueListWriter.Close();

                        // Widths are stored under this sheet's name and a new array is started, so
                        // later sheets measure their own values and do not change this one.
                        sheetColumnWidths.Add(sheetName, columnNamesWidth);
                        columnNamesWidth = new int[displayedTableFieldsCount];
                    }

                    // With an empty reader no sheet was created above, so a single sheet with only
                    // the header row is written to keep the workbook from ending up with no
                    // visible sheet.
                    if (!isSheetExists)
                    {
                        // Add a new worksheet part to the workbook.                    
                        newWorksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                        newSheetPartId = workbookPart.GetIdOfPart(newWorksheetPart);
                        // This sheet is named Sheet 1 because only the template was numbered
                        // before it.
                        sheetName = "Sheet " + sheetCounter.ToString();
                        sheetIds.Add(sheetName, newSheetPartId);

                        Sheet itemSheet = new Sheet()
                        {
                            Name = sheetName,
                            SheetId = (UInt32)sheetCounter,
                            Id = newSheetPartId
                        };

                        workbookPart.Workbook.Sheets.AppendChild(itemSheet);
                        sheetCounter++;

                        valueListReader = OpenXmlReader.Create(templateWorksheetPart);
                        valueListWriter = OpenXmlWriter.Create(newWorksheetPart);

                        Row row = new Row();
                        while (valueListReader.Read())
                        {
                            if (valueListReader.ElementType == typeof(SheetData))
                            {
                                if (valueListReader.IsEndElement)
                                    continue;

                                valueListWriter.WriteStartElement(new SheetData());
                                //Put the Row with Header Text
                                row.RowIndex = (UInt32)(rowCounter + 1);
                                row.Height = 12.6d;
                                row.CustomHeight = true;
                                valueListWriter.WriteStartElement(row);

                                columnIndex = 0;
                                foreach (DataRow column in displayedTableFields)
                                {
                                    Cell bannerCell = new Cell()
                                    {
                                        CellReference = columnNames[columnIndex] + "1",
                                        DataType = CellValues.InlineString
                                    };
                                    bannerCell.InlineString = new InlineString { Text = new Text(column["DISPLAYTEXT"].ToString()) };
                                    bannerCell.StyleIndex = 6u;
                                    // Widths come only from the header text since there are no
                                    // data rows.
                                    columnNamesWidth[columnIndex] = column["DISPLAYTEXT"].ToString().Length;
                                    valueListWriter.WriteElement(bannerCell);
                                    columnIndex++;
                                }

                                // The first call closes the header row and the second closes
                                // SheetData, because this path has no data loop to close it.
                                valueListWriter.WriteEndElement();
                                valueListWriter.WriteEndElement();

                            }
                            else if (valueListReader.IsStartElement)
                            {
                                valueListWriter.WriteStartElement(valueListReader);
                            }
                            else if (valueListReader.IsEndElement)
                            {
                                valueListWriter.WriteEndElement();
                            }
                        }

                        valueListReader.Close();
                        valueListWriter.Close();

                        // Stored like any data sheet so the width pass handles this sheet the same
                        // way.
                        sheetColumnWidths.Add(sheetName, columnNamesWidth);
                        columnNamesWidth = new int[displayedTableFieldsCount];

                    }

                    // The template's Sheet entry is found by its relationship id; First throws if
                    // no entry has that id.
                    Sheet wspSheet = workbookPart.Workbook.Descendants<Sheet>().Where(s => s.Id.Value.Equals(templateSheetPartId)).First();

                    // The template has served as the source for every data sheet, so its part and
                    // Sheet entry are removed and only data sheets remain.
                    workbookPart.DeletePart(templateWorksheetPart);

                    workbookPart.Workbook.Sheets.RemoveChild(wspSheet);
                    document.Close();
                }

                #region Setting Dynamic Column Widths
                // Third pass: the file is reopened once more so each data sheet can be rebuilt
                // with a Columns element carrying the measured widths.
                double maxWidth = 0;

                // Segoe UI 8.5 matches font 0 in the stylesheet, the font data cells use, so the
                // measured digit width fits the cells as displayed.
                System.Drawing.Font font = new System.Drawing.Font("Segoe UI", 8.5f);
                // The width in pixels of the digit zero, the character the column-width formulas
                // below are based on.
                System.Drawing.Size textSize = System.Windows.Forms.TextRenderer.MeasureText("0", font);

                //The width of a single character for column width of 256 units is:   floor(((width in pixels of text at 100% percent scale) / (width in pixels of max digit width of font) * 256) / 256) / 256
                //The number of pixels in a column width of 255.86 is:   floor(((255.86 * (width in pixels of max digit of font)) / 256) + 5 pixels of padding)
                //Justifying   ((((255.86 * (width in pixels of max digit of font)) / 256) + 5) / (max digit width of font)) * 256
                double maxColumnWidth = (textSize.Width / 7d * 256 - 18) / 256;
                // The value is raised by 0.2 and rounded to two decimals through decimal to avoid
                // binary rounding; 0.9297 becomes 1.13.
                maxColumnWidth = Decimal.ToDouble(Decimal.Round((decimal)maxColumnWidth + 0.2m, 2));

                using (SpreadsheetDocument excelDoc = SpreadsheetDocument.Open(fileName, true))
                {
                    WorkbookPart part = excelDoc.WorkbookPart;

                    // One pass per data sheet; the template was removed from the count because it
                    // was never added to sheetIds.
                    for (int counter = 0; counter < sheetIds.Count; counter++)
                    {
                        // Data sheets are named from Sheet 1, so counter 0 looks up Sheet 1, which
                        // holds because the template took number 0.
                        WorksheetPart originalSheetPart = part.GetPartById(sheetIds["Sheet " + (counter + 1)]) as WorksheetPart;
                        // The relationship id is kept so the workbook's Sheet entry for this part
                        // can be found and repointed after the rewrite.
                        String originalSheetId = part.GetIdOfPart(originalSheetPart);



                        //pass the width to make the values at least fit to the cell
                        var part1 = part.AddNewPart<WorksheetPart>();
                        // Each data sheet is rebuilt into a new part, since the Columns element
                        // has to be inserted before SheetData and the streamed part cannot be
                        // edited in place.
                        String newSheetId = part.GetIdOfPart(part1);

                        columns = new Columns();
                        // The widths measured in the second pass for this same sheet name.
                        int[] currentColumnWidths = sheetColumnWidths["Sheet " + (counter + 1)];
                        //iterate through each column and set the column width
                        for (int i = 0; i < currentColumnWidths.Length; i++)
                        {
                            // Each width adds 9 pixels of padding to the text width and truncates
                            // to a multiple of 1/256; for 10 characters with a factor of 1.13,
                            // ((11.3 + 9) / 1.13) * 256 truncated and divided by 256 gives about
                            // 17.96.
                            maxWidth = Math.Truncate((((currentColumnWidths[i] * maxColumnWidth) + 5 + 4) / maxColumnWidth) * 256) / 256;
                            // Each Column covers exactly one column, with Min and Max both set to
                            // its 1-based position.
                            columns.Append(new Column()
                            {
                                Min = (UInt32)(i + 1),
                                Max = (UInt32)(i + 1),
                                BestFit = true,
                                CustomWidth = true,
                                Width = maxWidth
                            });
                        }

                        // The old part is streamed into the new one so large sheets are not loaded
                        // into memory whole.
                        OpenXmlReader reader = OpenXmlReader.Create(originalSheetPart);
                        OpenXmlWriter newSheetWriter = OpenXmlWriter.Create(part1);
                        while (reader.Read())
                        {
                            if (reader.ElementType == typeof(Row))
                            {
                                // LoadCurrentElement reads the whole row with its cells and moves
                                // the reader past it, so rows are copied in one step and their
                                // children are not visited again.
                                newSheetWriter.WriteElement(reader.LoadCurrentElement());
                            } 
                                //append the column element right after sheetData
                            else if (reader.ElementType == typeof(SheetData))
                            {
                                // The SheetData end tag is skipped, so the Worksheet end tag
                                // written by the loop closes SheetData instead.
                                if (reader.IsEndElement)
                                    continue;

                                newSheetWriter.WriteElement(columns);
                                newSheetWriter.WriteStartElement(new SheetData());
                            }
                            else if (reader.IsStartElement)
                            {
                                newSheetWriter.WriteStartElement(reader);
                            }
                            else if (reader.IsEndElement)
                            {
                                newSheetWriter.WriteEndElement();
                            }

                        }

                        // Closes the Worksheet, balancing the SheetData end tag that the loop
                        // skipped.
                        newSheetWriter.WriteEndElement();

                        reader.Close();
                        newSheetWriter.Close();

                        // The Sheet entry that pointed to the old part is found by the id saved
                        // before the rewrite.
                        var sheet = part.Workbook.Descendants<Sheet>().Where(s => s.Id.Value.Equals(originalSheetId)).First();

                        // Repointing the entry keeps the sheet's name, number and position while
                        // its content now comes from the rebuilt part.
                        sheet.Id.Value = newSheetId;

                        // The old part is deleted only after the entry no longer refers to it.
                        part.DeletePart(originalSheetPart);
                    }
                    excelDoc.Close();
                }

                #endregion
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so a failure in any pass reaches the
                // caller unchanged.
                throw;
            }

        }

        #region ExportExcelXLSX Utility Functions

        /// <summary>
        /// Generate Stylesheet for Export to Excel
        /// </summary>
        private Stylesheet GenerateXLStyleSheet()
        {
            // Stylesheet
            return new Stylesheet(
                //Number Formats
                new NumberingFormats(
                    // Id 164 - DateTime MM/dd/yyyy
                    new NumberingFormat() { NumberFormatId = 164U, FormatCode = "MM/dd/yyyy" },
                    // Id 165 - DateTime MM/yyyy
                    new NumberingFormat() { NumberFormatId = 165U, FormatCode = "MM/yyyy" },
                    // Id 166 - DateTime MM/dd/yyyy hh:mm:ss AM/PM
                    new NumberingFormat() { NumberFormatId = 166U, FormatCode = "MM/dd/yyyy hh:mm:ss AM/PM" },
                    // Id 167 - Currency
                    new NumberingFormat() { NumberFormatId = 167U, FormatCode = "$#,##0.00;($#,##0.00)" },
                    // Id 168 - Currency C0
                    new NumberingFormat() { NumberFormatId = 168U, FormatCode = "$#,##0;($#,##0)" },
                    // Id 169 - Currency C1
                    new NumberingFormat() { NumberFormatId = 169U, FormatCode = "$#,##0.0;($#,##0.0)" },
                    // Id 170 - Currency C3
                    new NumberingFormat() { NumberFormatId = 170U, FormatCode = "$#,##0.000;($#,##0.000)" },
                    // Id 171 - DateTime MMMM dd, yyyy
                    new NumberingFormat() { NumberFormatId = 171U, FormatCode = "MMMM dd, yyyy" },
                    // Id 172 - Double D1
                    new NumberingFormat() { NumberFormatId = 172U, FormatCode = "#0.00" },
                    // Id 173 - Double D2
                    new NumberingFormat() { NumberFormatId = 173U, FormatCode = "#0.000" },
                    // Id 174 - Double D3
                    new NumberingFormat() { NumberFormatId = 174U, FormatCode = "#0.0000" },
                    // Id 175 - Double D4
                    new NumberingFormat() { NumberFormatId = 175U, FormatCode = "#0.00000" }
                ) { Count = 16 },
                new Fonts(
                    // Index 0 - default
                    new Font(
                        new FontSize() { Val = 8.5 },
                        new Color() { Rgb = new HexBinaryValue() { Value = "00000000" } },
                        new FontName() { Val = "Segoe UI" }),
                    new Font(
                        new FontSize() { Val = 8.5 },
                        new Color() { Rgb = new HexBinaryValue() { Value = "FF627A98" } },
                        new FontName() { Val = "Segoe UI" }),
                    //Index 2 - Metric  Info 
                    new Font(
                        new Italic(),
                        new FontSize() { Val = 11 },
                        new Color() { Rgb = new HexBinaryValue() { Value = "00000000" } },
                        new FontName() { Val = "Calibri" }),
                    //Index 3 - Report Title
                    new Font(
                        new FontSize() { Val = 16 },
                        new Color() { Rgb = new HexBinaryValue() { Value = "00000000" } },
                        new FontName() { Val = "Times New Roman" })

                                         ) { Count = 4 },
                new Fills(
                    // Index 0 - default
                    new Fill(
                        new PatternFill() { PatternType = PatternValues.None }),
                    // Index 1 - default
                    new Fill(
                        new PatternFill() { PatternType = PatternValues.Gray125 }),
                    // Index 2 - Header
                    new Fill(
                        new PatternFill(
                            new ForegroundColor { Rgb = new HexBinaryValue() { Value = "FFF6FBFC" } },
                            new BackgroundColor { Indexed = 64U })
                        { PatternType = PatternValues.Solid })
                )
                {
                    // Fill 0 (none) and fill 1 (gray125) come first as the spreadsheet format
                    // expects, so the solid header fill used by cell format 6 is at index 2.
                    Count = 3
                },
                //Borders of Cells
                new Borders(
                    //Index 0 - default (no border)
                    new Border(
                        new LeftBorder(),
                        new RightBorder(),
                        new TopBorder(),
                        new BottomBorder(),
                        new DiagonalBorder()),
                    //Index 1  - border for header (blue)
                    new Border(
                        new LeftBorder(
                            new Color() { Rgb = new HexBinaryValue() { Value = "FFBFC5D2" } }
                            )
                        { Style = BorderStyleValues.Thin },
                        new RightBorder(
                            new Color() { Rgb = new HexBinaryValue() { Value = "FFBFC5D2" } }
                            )
                        { Style = BorderStyleValues.Thin },
                        new TopBorder(
                            new Color() { Rgb = new HexBinaryValue() { Value = "FFBFC5D2" } }
                            )
                        { Style = BorderStyleValues.Thin },
                        new BottomBorder(
                            new Color() { Rgb = new HexBinaryValue() { Value = "FFBFC5D2" } }
                            )
                        { Style = BorderStyleValues.Thin },
                        new DiagonalBorder())
                ) { Count = 2 },


                //Cells Format 
                new CellFormats(
                    // Index 0 - default
                    new CellFormat() { NumberFormatId = 0, FontId = 0, FillId = 0, BorderId = 0 },
                    // Index 1 - header
                    new CellFormat() { NumberFormatId = 0, FontId = 1, FillId = 0, BorderId = 0, ApplyFont = true },
                    // Index 2 - Metric info
                    new CellFormat() { NumberFormatId = 0, FontId = 2, FillId = 0, BorderId = 0, ApplyFont = true },
                    // Index 3 - Report Title
                    new CellFormat() { NumberFormatId = 0, FontId = 3, FillId = 0, BorderId = 0, ApplyFont = true },

                // Index 4 - DEFAULT
                new CellFormat(new Alignment() { Horizontal = HorizontalAlignmentValues.Center, Vertical = VerticalAlignmentValues.Center }) { NumberFormatId = 0, FontId = 0, FillId = 0, BorderId = 0, ApplyAlignment = true },
                    // Index 5 - Default Cell (no style, but border)
                    new CellFormat(new Alignment() { Vertical = VerticalAlignmentValues.Top }) { NumberFormatId = 0, FontId = 0, FillId = 0, BorderId = 1, ApplyBorder = true, ApplyAlignment = true },
                    // Index 6 - Header Cell
                    new CellFormat(new Alignment() { Horizontal = HorizontalAlignmentValues.Center, Vertical = VerticalAlignmentValues.Top }) { NumberFormatId = 0, FontId = 1, FillId = 2, BorderId = 1, ApplyBorder = true, ApplyFont = true, ApplyFill = true, ApplyAlignment = true },
                    // Index 7  - DateTime MM/dd/yyyy
                    new CellFormat(new Alignment() { Horizontal = HorizontalAlignmentValues.Center, Vertical = VerticalAlignmentValues.Top }) { NumberFormatId = 164, FontId = 0, FillId = 0, BorderId = 1, ApplyNumberFormat = true, ApplyBorder = true, ApplyAlignment = true },
                    // Index 8 - DateTime MM/yyyy
                    new CellFormat(new Alignment() { Horizontal = HorizontalAlignmentValues.Center, Vertical = VerticalAlignmentValues.Top }) { NumberFormatId = 165, FontId = 0, FillId = 0, BorderId = 1, ApplyNumberFormat = true, ApplyBorder = true, ApplyAlignment = true },
                    // Index 9 - DateTime MM/dd/yyyy hh:mm:ss AM/PM
                    new CellFormat(new Alignment() { Horizontal = HorizontalAlignmentValues.Center, Vertical = VerticalAlignmentValues.Top }) { NumberFormatId = 166, FontId = 0, FillId = 0, BorderId = 1, ApplyNumberFormat = true, ApplyBorder = true, ApplyAlignment = true },
                    // Index 10 - CurrencyC<*>
                    new CellFormat(new Alignment() { Horizontal = HorizontalAlignmentValues.Right, Vertical = VerticalAlignmentValues.Top }) { NumberFormatId = 167, FontId = 0, FillId = 0, BorderId = 1, ApplyNumberFormat = true, ApplyBorder = true, ApplyAlignment = true },
                     // Index 11 - Currency C0
                    new CellFormat(new Alignment() { Horizontal = HorizontalAlignmentValues.Right, Vertical = VerticalAlignmentValues.Top }) { NumberFormatId = 168, FontId = 0, FillId = 0, BorderId = 1, ApplyNumberFormat = true, ApplyBorder = true, ApplyAlignment = true },
                    // Index 12 - Currency C1
                    new CellFormat(new Alignment() { Horizontal = HorizontalAlignmentValues.Right, Vertical = VerticalAlignmentValues.Top }) { NumberFormatId = 169, FontId = 0, FillId = 0, BorderId = 1, ApplyNumberFormat = true, ApplyBorder = true, ApplyAlignment = true },
                    // Index 13 - Currency C3
                    new CellFormat(new Alignment() { Horizontal = HorizontalAlignmentValues.Right, Vertical = VerticalAlignmentValues.Top }) { NumberFormatId = 170, FontId = 0, FillId = 0, BorderId = 1, ApplyNumberFormat = true, ApplyBorder = true, ApplyAlignment = true },
                    // Index 14 - DateTime MMMM dd, yyyy
                    new CellFormat(new Alignment() { Horizontal = HorizontalAlignmentValues.Center, Vertical = VerticalAlignmentValues.Top }) { NumberFormatId = 171, FontId = 0, FillId = 0, BorderId = 1, ApplyNumberFormat = true, ApplyBorder = true, ApplyAlignment = true },
                    // Index 15 - Double D1
                    new CellFormat(new Alignment() { Horizontal = HorizontalAlignmentValues.Right, Vertical = VerticalAlignmentValues.Top }) { NumberFormatId = 172, FontId = 0, FillId = 0, BorderId = 1, ApplyNumberFormat = true, ApplyBorder = true, ApplyAlignment = true },
                     // Index 16 - Double D2
                    new CellFormat(new Alignment() { Horizontal = HorizontalAlignmentValues.Right, Vertical = VerticalAlignmentValues.Top }) { NumberFormatId = 173, FontId = 0, FillId = 0, BorderId = 1, ApplyNumberFormat = true, ApplyBorder = true, ApplyAlignment = true },
                    // Index 17 - Double D3
                    new CellFormat(new Alignment() { Horizontal = HorizontalAlignmentValues.Right, Vertical = VerticalAlignmentValues.Top }) { NumberFormatId = 174, FontId = 0, FillId = 0, BorderId = 1, ApplyNumberFormat = true, ApplyBorder = true, ApplyAlignment = true },
                    // Index 18 - Double D4
                    new CellFormat(new Alignment() { Horizontal = HorizontalAlignmentValues.Right, Vertical = VerticalAlignmentValues.Top }) { NumberFormatId = 175, FontId = 0, FillId = 0, BorderId = 1, ApplyNumberFormat = true, ApplyBorder = true, ApplyAlignment = true }
                    ) { Count = 19 }

            ); // return 

        }

        /// <summary>
        /// Returns the Excel column letters for a zero-based column index
        /// </summary>
        /// <param name="columnIndex">zero-based column index</param>
        /// <returns>the column letters</returns>
        private static string GetExcelColumnName(int columnIndex)
        {

            // Indexes 0 to 25 map directly to the single letters A to Z.
            if (columnIndex < 26)
                return ((char)('A' + columnIndex)).ToString();

            // The first letter counts whole groups of 26, minus one because the single-letter
            // range already used the first group; for index 27 that is 'A' + 1 - 1 = 'A'.
            char firstChar = (char)('A' + (columnIndex / 26) - 1);
            // The second letter is the position within the group; for index 27 it is 'A' + 1 =
            // 'B', giving AB, and index 52 gives BA.
            char secondChar = (char)('A' + (columnIndex % 26));

            return string.Format("{0}{1}", firstChar, secondChar);
        }
        /// <summary>
        /// Given text and a SharedStringTablePart, creates a SharedStringItem in the specified SharedStringTablePart,
        /// returns the index of the new SharedStringItem.
        /// </summary>
        private int InsertSharedStringItem(SpreadsheetDocument myDoc, string value)
        {
            // Set the initial index value to 0.
            // This value will be returned if the specified string already exists.
            int i = 0;

            // Set the boolean value to false;
            bool found = false;

            // The workbook has at most one shared string table part in use here; the first one
            // found is reused, otherwise one is created.
            SharedStringTablePart shareStringPart;

            // '     Verify that our part does not already exist, if yes retrieve it
            if (myDoc.WorkbookPart.GetPartsOfType<SharedStringTablePart>().Count() > 0)
            {
                shareStringPart = myDoc.WorkbookPart.GetPartsOfType<SharedStringTablePart>().First();
            }
            else
            {
                //     ' if our part hasn't been created, create it         
                shareStringPart = myDoc.WorkbookPart.AddNewPart<SharedStringTablePart>();
            }

            // '     Retrieve our SharedStringTable if available
            if (shareStringPart.SharedStringTable == null)
            {
                // A new part has no table yet, so an empty SharedStringTable is attached before it
                // is searched.
                shareStringPart.SharedStringTable = new SharedStringTable();
            }

            // If the specified string already exists it returns the index of the string.
            foreach (SharedStringItem item in shareStringPart.SharedStringTable.Elements<SharedStringItem>())
            {
                // Items are compared by their full inner text, so an item with several formatted
                // runs matches only if their joined text equals the value.
                if (item.InnerText == value)
                {
                    found = true;
                    break;
                }
                // Counts items passed over, so after the loop the counter is either the position
                // of the match or the item count.
                i++;
            }

            // Otherwise, attach a new SharedStringItem with our target string 
            // then return the index of the inserted string.
            if (!found)
            {
                // When no match was found the counter already equals the item count, which is the
                // position of the item appended here; with "x" and "y" in the table, "z" is
                // appended and gets index 2.
                shareStringPart.SharedStringTable.AppendChild(new SharedStringItem(new Text(value)));
                // Saving writes the updated table back to its part so the new item is kept when
                // the document is saved.
                shareStringPart.SharedStringTable.Save();
            }

            // Returns a zero-based index into the shared string table, for example 1 for "y" in a
            // table holding "x" and "y".
            return i;
        }
        #endregion




    }

}
