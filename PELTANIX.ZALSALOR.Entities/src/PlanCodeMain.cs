/*
 * Carries one plan code record as a data contract: the plan number, its product type, product and
 * carrier each as an ID plus a display name, a date range and the owning company.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PlanCodeMain", Namespace = "http://www.contracts.example")]
    public class PlanCodeMain : BaseEntity
    {

        [DataMember]
        public int PlanCodeID { get; set; }

        [DataMember]
        public string PlanNumber { get; set; }

        [DataMember]
        public int ProductTypeID { get; set; }
        [DataMember]
        public string ProductTypeName { get; set; }
        [DataMember]
        public int ProductID { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public int CarrierID { get; set; }
        [DataMember]
        public string CarrierName { get; set; }


        /// <summary>
        /// StartDate and EndDate are not nullable, so an unset date serializes as DateTime.MinValue
        /// instead of being left empty.
        /// </summary>
        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime EndDate { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
