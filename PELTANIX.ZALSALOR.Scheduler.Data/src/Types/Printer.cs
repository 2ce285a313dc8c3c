namespace PELTANIX.ZALSALOR.Scheduler.Types
{
    /// <summary>
    /// A Print destination: the printer to print on.
    /// </summary>
    public class Printer
    {
        public string PrinterName { get; set; }

        /// <summary>
        /// Reads &lt;Printer&gt;&lt;PrinterName&gt;..&lt;/PrinterName&gt;&lt;/Printer&gt;.
        /// </summary>
        public Printer ReadPrintertypeXMl(string destinationSource)
        {
            System.Xml.XmlDocument document = DestinationXml.Load(destinationSource);
            Printer printer = new Printer();
            printer.PrinterName = DestinationXml.Value(document, "PrinterName");
            return printer;
        }
    }
}
