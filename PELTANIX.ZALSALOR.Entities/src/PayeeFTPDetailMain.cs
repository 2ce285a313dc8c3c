/*
 * Data contract for a payee's file delivery settings. It holds the embedded payee, an int FTP
 * value, a PDF generation flag, an email ID, a file prefix, and the file delimiter given both as
 * text and by ID.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PayeeFTPDetailMain", Namespace = "http://schemas.example")]
    public class PayeeFTPDetailMain: BaseEntity
    {
        [DataMember]
        public PayeeBase Payee { get; set; }

        

        [DataMember]
       public int FTP { get; set; }

        [DataMember]
        public bool GeneratePDF { get; set; }

        [DataMember]
        public string EmailID { get; set; }

        /// <summary>
        /// Delimiter text and its ID travel side by side; updating one without the other leaves
        /// them out of step.
        /// </summary>
        [DataMember]
        public string FileDelimiter { get; set; }

        [DataMember]
        public int FileDelimiterID { get; set; }


        [DataMember]
        public string FilePrefix { get; set; }
    }
}
