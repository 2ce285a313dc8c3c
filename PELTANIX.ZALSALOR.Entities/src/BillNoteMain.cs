/*
 * Describes a serializable note tied to a policy bill group through PolicyBillGroupID, with an
 * optional date range, a description, a processed flag, and who posted it and when.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
     [DataContract(Name = "BillNoteMain", Namespace = "http://www.contracts.example")]
    public class BillNoteMain : BaseEntity
    {
         [DataMember]
         public int BillNoteID { get; set; }

         /// <summary>
         /// Both bounds are nullable, and an absent value deserializes as null rather than a
         /// default date.
         /// </summary>
         [DataMember]
         public DateTime? FromDate { get; set; }

         [DataMember]
         public DateTime? ToDate { get; set; }

         [DataMember]
         public int PolicyBillGroupID { get; set; }

         [DataMember]
         public string Description { get; set; }

         [DataMember]
         public bool IsProcessed { get; set; }

         [DataMember]
         public DateTime? PostedOn { get; set; }

         [DataMember]
         public string PostedBy { get; set; }
    }
}
