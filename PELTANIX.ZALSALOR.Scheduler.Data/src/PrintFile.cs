/*
 * Sends files to a printer three ways: plain text drawn page by page with a PrintDocument, any
 * file through the shell print verb, and PDFs through Acrobat COM objects. The text path shares
 * its reader and font through fields that PrintDocument sets before the page handler reads them.
 * The shell and PDF paths print to the system default printer, so they save the current default,
 * switch it through WMI and restore it in finally.
 */
using System;

using System.IO;
using System.Windows.Forms;
using System.Management;
using System.Diagnostics;
using System.Text;
using System.Threading;

using Acrobat;

using System.Drawing.Printing;
using System.Drawing;



namespace PELTANIX.ZALSALOR.Scheduler.Data
{
    class PrintFile
    {
        private Font printFont;
        private StreamReader streamToPrint;
        /// <summary>
        /// Static, so every instance shares the last path given to PrintDocument.
        /// </summary>
        private static string filePath;

        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            float posY = 0;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float topMargin = ev.MarginBounds.Top;
            string line = null;
            // Lines per page is the margin height divided by the font's line height; for example,
            // 900 / 15 gives 60 lines, drawn at top, top+15, top+30 and so on.
            linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);

            // count is tested first, so a full page stops without consuming the next line from the
            // reader.
            while (count < linesPerPage && ((line = streamToPrint.ReadLine()) != null))
            {
                posY = topMargin + (count * printFont.GetHeight(ev.Graphics));
                ev.Graphics.DrawString(line, printFont, Brushes.Blue, leftMargin, posY, new StringFormat());
                count++;
            }
            // line is non-null only when the page filled before the file ended; the printer then
            // calls this handler again, and the reader resumes where it stopped.
            if (line != null)
                ev.HasMorePages = true;
            else
                ev.HasMorePages = false;
        }

        public void PrintDocument(string afilePath,string aPrinterName)
        {

            try
            {
                // An empty path returns without printing; null passes this check and then fails in
                // the StreamReader constructor.
                if (afilePath != "")
                    filePath = afilePath;
                else
                    return;
               
                {
                    streamToPrint =
                       new StreamReader(filePath);
                    try
                    {
                        printFont = new Font("Arial", 10);
                        System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                        pd.PrinterSettings.PrinterName = aPrinterName;
                        pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                        pd.Print();
                    }
                    finally
                    {
                        // The reader is closed only after Print returns or throws, because the
                        // handler reads from it on every page.
                        streamToPrint.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;

            }

        }

        public void PrintCSVfile(string aFilePath, string aPrinterName)
        {
            try
            {
            }
            catch
            {
                throw;
            }
            finally
            {
            }
            

        }

        public void PrintSelectedfile(string aFilePath, string aPrinterName)
        {

            string defaultprinter = string.Empty;
            try
            {
                PrintDialog myPrintDialog = new PrintDialog();
                // A new PrintDialog's settings name the current default printer, which is saved so
                // finally can restore it.
                defaultprinter = myPrintDialog.PrinterSettings.PrinterName.ToString();

                // The print verb sends output to the default printer, so the requested printer
                // becomes the default for this job.
                SetAsDefaultPrinter(aPrinterName);

                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = aFilePath;
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.Verb = "print";
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.StartInfo.CreateNoWindow = true;
                process.Start();

                // Polls each second until the handling application exits, so the default printer
                // is not restored in the middle of the job.
                while (!process.HasExited)
                {
                    Thread.Sleep(1000);
                }
                process.Dispose();
               
            }
            catch
            {
                throw;
            }
            finally
            {
               // If restoring throws, that exception replaces any exception from the try block.
               SetAsDefaultPrinter(defaultprinter);
            }
        }
   



        public void PrintPDFFile(string aFilePath, string aPrinterName)
        {
            int numPages = 1;
            string defaultprinter = string.Empty;
            
            try
            {

                PrintDialog myPrintDialog = new PrintDialog();
                defaultprinter = myPrintDialog.PrinterSettings.PrinterName.ToString();
                SetAsDefaultPrinter(aPrinterName);
                Type acroAVDocType = Type.GetTypeFromProgID("AcroExch.AVDoc");
                Type acroPDDocType = Type.GetTypeFromProgID("AcroExch.PDDoc");

                CAcroAVDoc doc = (CAcroAVDoc)Activator.CreateInstance(acroAVDocType);
                doc.Open(aFilePath, "Print");

                CAcroPDDoc pdf = (CAcroPDDoc)Activator.CreateInstance(acroPDDocType);
                pdf = (CAcroPDDoc)doc.GetPDDoc();
                numPages = pdf.GetNumPages();

                // Page indexes are zero-based, so a 5-page file prints pages 0 through 4.
                doc.PrintPagesSilent(0, numPages - 1, 0, 1, 1);
                doc.Close(1);
            }
            catch
            {
                throw;
            }
            finally
            {
                SetAsDefaultPrinter(defaultprinter);
            }
        }
        private static int SetAsDefaultPrinter(string printerDevice)
        {
            int returnErrorCode = 0;

            // Backslashes are doubled before quotes are escaped, so the backslash added before a
            // quote is not doubled too; \\srv\p becomes \\\\srv\\p inside the quoted key, and null
            // becomes empty.
            string escapedDevice = (printerDevice ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'");
            string query = string.Format("win32_printer.DeviceId='{0}'", escapedDevice);
            using (ManagementObject printer = new ManagementObject(query))
            {
                ManagementBaseObject methodParams = printer.InvokeMethod("SetDefaultPrinter",null, null);
                // ReturnValue is a boxed uint, so it is unboxed as uint before being converted to
                // int.
                returnErrorCode = (int)(uint)methodParams.Properties["ReturnValue"].Value;
            }

            return returnErrorCode;
        }


        public void RunExecutable(string executable, string arguments)
        {
            var info = new ProcessStartInfo(executable, arguments);
            info.CreateNoWindow = true;
            info.WindowStyle = ProcessWindowStyle.Hidden;
            info.RedirectStandardOutput = true;
            info.UseShellExecute = false;

            var process = new Process();
            process.StartInfo = info;
            process.Start();

            var stdOut = new StringBuilder();

            // Output is read to the end before WaitForExit, so a child that fills the pipe buffer
            // is not left blocked.
            using (StreamReader reader = process.StandardOutput)
            {
                string result = reader.ReadLine();
                while (result != null)
                {

                    stdOut.Append(result);
                    stdOut.Append(Environment.NewLine);
                    result = reader.ReadLine();
                    Thread.Sleep(100);
                }
            }

            process.WaitForExit();

            // A non-zero exit code throws an exception that carries the collected output.
            if (process.ExitCode != 0)
            {
                throw new Exception(String.Format("\"{0}\" exited with ExitCode {1}. Output: {2}",
                    executable, process.ExitCode, stdOut.ToString()));
            }
        }



    }

    
}
