/*
 * Extends Appointment with three integer identifiers and a string UniqueID, which are serialized
 * together with the base members.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    [CustomAttribute("Background Appointment", "Background Appointment")]
    public class BackgroundAppointment : Appointment
    {
        /// <summary>
        /// Nothing here assigns a start value, so the integer IDs are 0 until they are set.
        /// </summary>
        [DataMemberAttribute]
        public int RequestID { get; set; }
		[DataMemberAttribute]
		public string UniqueID { get; set; }
		[DataMemberAttribute]
		public int TransactionID { get; set; }
		[DataMemberAttribute]
        public int WAArrangementID { get; set; }

    }
}
