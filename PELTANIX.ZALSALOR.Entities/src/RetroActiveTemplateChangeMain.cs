/*
 * Describes one retroactive template change as a WCF data contract: the template type, the old and
 * new schedule and contract template by ID and name, an optional date range, notes, and submit and
 * process flags. Every member is a plain auto-property, and the class checks none of them against
 * each other.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.STS.Entities;
using System;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The class includes all the parameters to RetroActive Template Change
    /// </summary>
  [DataContract(Name = "RetroActiveTemplateChangeMain", Namespace = "http://www.contracts.example")]
  public class RetroActiveTemplateChangeMain :BaseEntity
    {
        [DataMember]
        public int RetroactiveTemplateChangeID { get; set; }

        [DataMember]
        public int TemplateTypeID { get; set; }

        [DataMember]
        public string TemplateType { get; set; }

        [DataMember]
        public int OldScheduleID { get; set; }

        [DataMember]
        public string OldScheduleName { get; set; }

        [DataMember]
        public int NewScheduleID { get; set; }

        [DataMember]
        public string NewScheudleName { get; set; }

        [DataMember]
        public int OldContractTemplateID { get; set; }

        [DataMember]
        public string OldContractTemplateName { get; set; }

        [DataMember]
        public int NewContractTemplateID { get; set; }

        [DataMember]
        public string NewContractTemplateName { get; set; }


        /// <summary>
        /// StartDate and EndDate are nullable, so either end of the range can be left unset.
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public bool IsProcessRetroActive { get; set; }

        [DataMember]
        public bool IsSubmitted { get; set; }

        /// <summary>
        /// IsProcessed is an int, unlike the bool flags beside it, so it must be compared as a
        /// number rather than tested as true or false.
        /// </summary>
        [DataMember]
        public int IsProcessed { get; set; }

    }
}
