namespace PELTANIX.ZALSALOR.Scheduler.Types
{
    /// <summary>
    /// A Disk destination: the folder (or file) the output is written to.
    /// </summary>
    public class Disk
    {
        public string PathName { get; set; }

        /// <summary>
        /// The full name of the file that was written.
        /// </summary>
        public string FullFileName { get; set; }

        /// <summary>
        /// Reads &lt;Disk&gt;&lt;PathName&gt;..&lt;/PathName&gt;&lt;/Disk&gt;.
        /// </summary>
        public Disk ReadDisktypeXMl(string destinationSource)
        {
            System.Xml.XmlDocument document = DestinationXml.Load(destinationSource);
            Disk disk = new Disk();
            disk.PathName = DestinationXml.Value(document, "PathName");
            return disk;
        }
    }
}
