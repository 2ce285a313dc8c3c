/*
 * Approval entity that adds a list of AdditionalAppointmentState items to
 * NewAppointmentRAApprovalMain under a spaced contract name.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "New Appointment RA Approval", Namespace = "http://www.contracts.example")]
    [CustomAttribute("New Appointment RA Approval", "New Appointment RA Approval")]
    public class NewAppointmentRAApproval : NewAppointmentRAApprovalMain
    {
        #region Properties

        /// <summary>
        /// DataMember sets no Name, so the property name is the element name, and renaming it
        /// changes the wire format.
        /// </summary>
        [DataMember]
        public List<AdditionalAppointmentState> AppiontmentList { get; set; }

        #endregion
    }
}
