namespace PELTANIX.ZALSALOR.Scheduler.Types
{
    /// <summary>
    /// An Email destination: the recipients (each list split on ';'), the subject and the body of the mail.
    /// </summary>
    public class Email
    {
        public string EmailTo { get; set; }
        public string EmailCC { get; set; }
        public string EmailBCC { get; set; }
        public string EmailSubject { get; set; }
        public string EmailBody { get; set; }

        /// <summary>
        /// Reads &lt;Email&gt;&lt;EmailTo&gt;..&lt;/EmailTo&gt;&lt;EmailCC/&gt;&lt;EmailBCC/&gt;&lt;EmailSubject&gt;..&lt;/EmailSubject&gt;&lt;EmailBody&gt;..&lt;/EmailBody&gt;&lt;/Email&gt;;
        /// a missing element reads as string.Empty.
        /// </summary>
        public Email ReadEmailtypeXMl(string destinationSource)
        {
            System.Xml.XmlDocument document = DestinationXml.Load(destinationSource);
            Email email = new Email();
            email.EmailTo = DestinationXml.Value(document, "EmailTo");
            email.EmailCC = DestinationXml.Value(document, "EmailCC");
            email.EmailBCC = DestinationXml.Value(document, "EmailBCC");
            email.EmailSubject = DestinationXml.Value(document, "EmailSubject");
            email.EmailBody = DestinationXml.Value(document, "EmailBody");
            return email;
        }
    }
}
